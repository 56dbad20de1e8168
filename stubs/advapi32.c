/* Stand-in for the Windows logon API: advapi32.dll's LogonUser (UTF-16, CharSet.Unicode) and kernel32.dll's
 * CloseHandle. Mono loads "advapi32.dll" as libadvapi32.so from LD_LIBRARY_PATH; /etc/mono/config maps
 * kernel32.dll to __Internal, where CloseHandle is found once LogonUser has loaded this library (RTLD_GLOBAL).
 * LogonUser accepts an account when its "user:password" line is in the file logon-accounts beside this library;
 * a domain given as user@domain or in lpszDomain ("." = this machine) is matched as user@domain.
 * Build: gcc -shared -fPIC -O2 -o stubs/libadvapi32.so stubs/advapi32.c */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

#define ERROR_INVALID_HANDLE 6
#define ERROR_LOGON_FAILURE 1326
#define TOKEN_BASE 0x10000
static intptr_t issued;

/* UTF-16 (as Mono marshals a Unicode string) to UTF-8 */
static void utf8(const uint16_t *s, char *out, size_t size)
{
    size_t n = 0, outleft = size - 1;
    while (s && s[n])
        n++;
    char *in = (char *)s;
    size_t inleft = n * 2;
    iconv_t cd = iconv_open("UTF-8", "UTF-16LE");
    iconv(cd, &in, &inleft, &out, &outleft);
    iconv_close(cd);
    *out = 0;
}

int LogonUser(const uint16_t *user, const uint16_t *domain, const uint16_t *password, int type, int provider, intptr_t *token)
{
    char u[512], d[256], p[256], path[4096], line[1024];
    Dl_info info;
    int ok = 0;
    utf8(user, u, 256);
    utf8(domain, d, sizeof d);
    utf8(password, p, sizeof p);
    if (!strchr(u, '@') && d[0] && strcmp(d, ".") != 0)
        strcat(strcat(u, "@"), d);
    *token = 0;
    dladdr((void *)LogonUser, &info);
    snprintf(path, sizeof path, "%s", info.dli_fname);
    strcpy(strrchr(path, '/') ? strrchr(path, '/') + 1 : path, "logon-accounts");
    FILE *f = fopen(path, "r");
    while (f && !ok && fgets(line, sizeof line, f)) {
        char *colon = strchr(line, ':');
        line[strcspn(line, "\r\n")] = 0;
        if (colon) {
            *colon = 0;
            ok = strcasecmp(line, u) == 0 && strcmp(colon + 1, p) == 0;
        }
    }
    if (f)
        fclose(f);
    if (ok)
        *token = TOKEN_BASE + issued++;
    errno = ok ? 0 : ERROR_LOGON_FAILURE;
    return ok;
}

int LogonUserW(const uint16_t *user, const uint16_t *domain, const uint16_t *password, int type, int provider, intptr_t *token)
{
    return LogonUser(user, domain, password, type, provider, token);
}

int CloseHandle(intptr_t handle)
{
    if (handle >= TOKEN_BASE && handle < TOKEN_BASE + issued)
        return 1;
    errno = ERROR_INVALID_HANDLE;
    return 0;
}
