using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace dorvero
{
    // opaque handle of the native sqlite3 library
    public struct sqlite3 { }

    public unsafe struct inidbstruct
    {
        public sqlite3* db;
    }

    // one run of Module1.restoreFiles: the vault's DBs and the version rules of the run
    public unsafe struct restorestruct
    {
        public sqlite3* fs;          // files.db of the vault
        public sqlite3* vdb;         // versions.db of the vault
        public bool all_versions;    // every version, not only the latest one
        public int before_after;     // RESTORE_BEFORE or RESTORE_AFTER, plus RESTORE_MODIFIED; 0 = no date
        public long time;            // the date (DateTime ticks) of before_after
    }

    public unsafe struct spawnRestoreThreadData
    {
        public long backedfiles_user_file_id;
        public bool backedfiles_flag_overwrite;
        public bool backedfiles_flag_restore_all_file_versions;
        public int backedfiles_flag_restore_before_after;
        public long backedfiles_before_after_time;
        public char* vault;
        public char* buffer;
        public sbyte* password;
        public char* account;
        public char* restore_path;
        public char* stage;
        public int cancel;
        public int backedfiles_errors;
    }

    public static unsafe class Module1
    {
        public static int wait_count = 0;   // nesting of the wait cursor
        public static double* progress = null;   // progress of the running restore (0..1), read by the restore form
        public static char* cache = null;        // folder of the restore form where decrypted copies are put before their move into place

        // registry keys (HKEY_CURRENT_USER): the service's settings, read by the service too,
        // and the console's own window and filter choices.
        public const string regServer = @"Software\PeltaDor\Server";
        public const string regConsole = @"Software\PeltaDor\Console";
        public const string serviceName = "PeltaDorServer";

        // -------------------------------------------------------------------
        //                          sqlite3
        // -------------------------------------------------------------------
        const string SQLITE = "sqlite3";
        public const int SQLITE_OK = 0, SQLITE_ROW = 100, SQLITE_DONE = 101, SQLITE_NULL = 5, SQLITE_INTEGER = 1, SQLITE_FLOAT = 2;

        [DllImport(SQLITE, CharSet = CharSet.Unicode)] public static extern int sqlite3_open16(string filename, out sqlite3* db);
        [DllImport(SQLITE)] public static extern int sqlite3_close(sqlite3* db);
        [DllImport(SQLITE, CharSet = CharSet.Unicode)] public static extern int sqlite3_prepare16_v2(sqlite3* db, string sql, int nbytes, out IntPtr stmt, IntPtr tail);
        [DllImport(SQLITE)] public static extern int sqlite3_step(IntPtr stmt);
        [DllImport(SQLITE)] public static extern int sqlite3_finalize(IntPtr stmt);
        [DllImport(SQLITE, CharSet = CharSet.Unicode)] public static extern int sqlite3_bind_text16(IntPtr stmt, int index, string value, int nbytes, IntPtr destructor);
        [DllImport(SQLITE)] public static extern int sqlite3_bind_int64(IntPtr stmt, int index, long value);
        [DllImport(SQLITE)] public static extern int sqlite3_bind_double(IntPtr stmt, int index, double value);
        [DllImport(SQLITE)] public static extern int sqlite3_bind_null(IntPtr stmt, int index);
        [DllImport(SQLITE)] public static extern int sqlite3_column_count(IntPtr stmt);
        [DllImport(SQLITE)] public static extern int sqlite3_column_type(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern char* sqlite3_column_text16(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern long sqlite3_column_int64(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern double sqlite3_column_double(IntPtr stmt, int col);
        [DllImport(SQLITE)] public static extern char* sqlite3_errmsg16(sqlite3* db);
        [DllImport(SQLITE)] public static extern int sqlite3_exec(sqlite3* db, [MarshalAs(UnmanagedType.LPStr)] string sql, IntPtr callback, IntPtr arg, IntPtr errmsg);
        [DllImport(SQLITE)] public static extern int sqlite3_busy_timeout(sqlite3* db, int ms);

        static readonly IntPtr SQLITE_TRANSIENT = new IntPtr(-1);

        // opens (creating if needed) a DB file
        public static sqlite3* dbOpen(string path)
        {
            sqlite3* db;
            if (sqlite3_open16(path, out db) != SQLITE_OK)
            {
                string err = new string(sqlite3_errmsg16(db));
                sqlite3_close(db);
                throw new IOException("Cannot open " + path + ": " + err);
            }
            sqlite3_busy_timeout(db, 5000);
            return db;
        }

        // runs one statement with its values bound as parameters (?1, ?2, ...) and returns its rows;
        // each column is a long, a double, a string or null.
        public static List<object[]> dbQuery(sqlite3* db, string sql, params object[] args)
        {
            IntPtr stmt;
            List<object[]> rows = new List<object[]>();
            if (sqlite3_prepare16_v2(db, sql, -1, out stmt, IntPtr.Zero) != SQLITE_OK)
            {
                throw new InvalidOperationException(new string(sqlite3_errmsg16(db)) + ": " + sql);
            }
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    object a = args[i];
                    if (a == null)
                    {
                        sqlite3_bind_null(stmt, i + 1);
                    }
                    else if (a is string)
                    {
                        sqlite3_bind_text16(stmt, i + 1, (string)a, -1, SQLITE_TRANSIENT);
                    }
                    else if (a is double || a is float)
                    {
                        sqlite3_bind_double(stmt, i + 1, Convert.ToDouble(a));
                    }
                    else if (a is bool)
                    {
                        sqlite3_bind_int64(stmt, i + 1, (bool)a ? 1 : 0);
                    }
                    else
                    {
                        sqlite3_bind_int64(stmt, i + 1, Convert.ToInt64(a));
                    }
                }
                int rc;
                while ((rc = sqlite3_step(stmt)) == SQLITE_ROW)
                {
                    int n = sqlite3_column_count(stmt);
                    object[] row = new object[n];
                    for (int c = 0; c < n; c++)
                    {
                        switch (sqlite3_column_type(stmt, c))
                        {
                            case SQLITE_NULL: row[c] = null; break;
                            case SQLITE_INTEGER: row[c] = sqlite3_column_int64(stmt, c); break;
                            case SQLITE_FLOAT: row[c] = sqlite3_column_double(stmt, c); break;
                            default: row[c] = new string(sqlite3_column_text16(stmt, c)); break;
                        }
                    }
                    rows.Add(row);
                }
                if (rc != SQLITE_DONE)
                {
                    throw new InvalidOperationException(new string(sqlite3_errmsg16(db)) + ": " + sql);
                }
            }
            finally
            {
                sqlite3_finalize(stmt);
            }
            return rows;
        }

        // the account DB named in the settings, with its schema (accountdb.sql beside the program)
        public static string accountDBFile()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(regServer))
            {
                return (string)k.GetValue("DBFile", Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "PeltaDor", "accounts.db"));
            }
        }

        public static List<object[]> accountQuery(string sql, params object[] args)
        {
            string path = accountDBFile();
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            sqlite3* db = dbOpen(path);
            try
            {
                sqlite3_exec(db, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accountdb.sql")), IntPtr.Zero, IntPtr.Zero, IntPtr.Zero);
                return dbQuery(db, sql, args);
            }
            finally
            {
                sqlite3_close(db);
            }
        }

        // -------------------------------------------------------------------
        //                          restore
        // -------------------------------------------------------------------
        public const int RESTORE_BEFORE = 1, RESTORE_AFTER = 2, RESTORE_MODIFIED = 4;
        public const int BUFCHARS = 4096;   // chars of each string buffer of the restore form

        // copies a string into a buffer of size chars, cut to fit, with its ending 0
        public static void strcpy(char* dst, string src, int size)
        {
            int i;
            for (i = 0; i < src.Length && i < size - 1; i++)
            {
                dst[i] = src[i];
            }
            dst[i] = '\0';
        }

        // the versions of a file that the date rule lets through, oldest first:
        // version_id, size, modified, backed_up, sha256. Before takes the dates earlier than
        // the date, after the dates from it on, so that each version falls on one side only.
        public static List<object[]> vaultVersions(sqlite3* vdb, long file_id, int before_after, long time)
        {
            string col = (before_after & RESTORE_MODIFIED) != 0 ? "modified" : "backed_up";
            string when = new DateTime(time).ToString("yyyy-MM-dd HH:mm:ss");
            string sql = "SELECT version_id, size, modified, backed_up, sha256 FROM versions WHERE file_id=?1";
            if ((before_after & RESTORE_BEFORE) != 0)
            {
                sql += " AND " + col + " < ?2";
            }
            else if ((before_after & RESTORE_AFTER) != 0)
            {
                sql += " AND " + col + " >= ?2";
            }
            return dbQuery(vdb, sql + " ORDER BY version_id", file_id, when);
        }

        // the file_id of a full path as the restore form names it (root name, then the names
        // below it, a folder ending with the separator), 0 when the vault does not hold it
        public static long vaultFind(sqlite3* fs, string path)
        {
            char sep = Path.DirectorySeparatorChar;
            path = path.TrimEnd(sep);
            foreach (object[] root in dbQuery(fs, "SELECT file_id, name FROM files WHERE parent_id=0"))
            {
                string name = ((string)root[1]).TrimEnd(sep);
                if (path == name || path.StartsWith(name + sep))
                {
                    long file_id = (long)root[0];
                    foreach (string part in path.Substring(name.Length).Split(new char[] { sep }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        List<object[]> rows = dbQuery(fs, "SELECT file_id FROM files WHERE parent_id=?1 AND name=?2", file_id, part);
                        if (rows.Count == 0)
                        {
                            return 0;
                        }
                        file_id = (long)rows[0][0];
                    }
                    return file_id;
                }
            }
            return 0;
        }

        // decrypts data/<version_id> of the vault: 16-byte salt, 16-byte IV, AES-256-CBC with
        // the key PBKDF2-HMAC-SHA1(password, salt, 1000); a wrong key throws (bad padding or
        // a sha256 that is not the plain content's).
        public static byte[] vaultDecrypt(string vault, long version_id, string password, string sha256)
        {
            byte[] data = File.ReadAllBytes(Path.Combine(vault, "data", version_id.ToString()));
            byte[] salt = new byte[16];
            byte[] iv = new byte[16];
            Array.Copy(data, 0, salt, 0, 16);
            Array.Copy(data, 16, iv, 0, 16);
            using (Aes aes = Aes.Create())
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 1000))
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = kdf.GetBytes(32);
                aes.IV = iv;
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(data, 32, data.Length - 32);
                if (BitConverter.ToString(sha.ComputeHash(plain)).Replace("-", "").ToLowerInvariant() != sha256.ToLowerInvariant())
                {
                    throw new CryptographicException("the content does not match its checksum");
                }
                return plain;
            }
        }

        static void restoreLog(string log, string line)
        {
            File.AppendAllText(log, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "  " + line + Environment.NewLine);
        }

        // adds to jobs (version_id, destination, sha256, modified) the versions to restore of a
        // vault file or folder put at dest; a folder brings its files, and its subfolders when
        // subdirs. Every version: the newest one let through is dest itself, each older one is
        // dest with its backup date before the extension: name.<yyyyMMddHHmmss>.ext.
        static void restoreCollect(restorestruct* r, long file_id, string dest, bool subdirs, List<object[]> jobs)
        {
            List<object[]> file = dbQuery(r->fs, "SELECT is_dir FROM files WHERE file_id=?1", file_id);
            if ((long)file[0][0] != 0)
            {
                Directory.CreateDirectory(dest);
                foreach (object[] child in dbQuery(r->fs, "SELECT file_id, name, is_dir FROM files WHERE parent_id=?1 ORDER BY name", file_id))
                {
                    if ((long)child[2] == 0 || subdirs)
                    {
                        restoreCollect(r, (long)child[0], Path.Combine(dest, (string)child[1]), subdirs, jobs);
                    }
                }
                return;
            }
            List<object[]> versions = vaultVersions(r->vdb, file_id, r->before_after, r->time);
            for (int i = r->all_versions ? 0 : versions.Count - 1; i >= 0 && i < versions.Count; i++)
            {
                object[] v = versions[i];
                string to = dest;
                if (i < versions.Count - 1)
                {
                    string stamp = ((string)v[3]).Replace("-", "").Replace(" ", "").Replace(":", "");
                    to = Path.Combine(Path.GetDirectoryName(dest), Path.GetFileNameWithoutExtension(dest) + "." + stamp + Path.GetExtension(dest));
                }
                jobs.Add(new object[] { v[0], to, v[4], v[2] });
            }
        }

        // restores the selections saved in the vault's files.db under user_file_id
        // (restore_selections: path, subdirs) into restore_path, each selected file or folder under
        // its own name; log_file is the log to append to. Each file is decrypted into cache (the
        // temp folder when none is set), then moved into place. Updates progress and stage, stops
        // when *cancel is set; returns the number of errors.
        public static int restoreFiles(long user_file_id, bool flag_overwrite, bool flag_restore_all_file_versions,
                                       int flag_restore_before_after, long before_after_time, char* vault, char* log_file,
                                       sbyte* password, char* account, char* restore_path, char* stage, int* cancel)
        {
            restorestruct r;
            List<object[]> jobs = new List<object[]>();
            string dir = new string(vault);
            string log = new string(log_file);
            string to = new string(restore_path);
            string key = new string(password, 0, strlen(password), System.Text.Encoding.UTF8);
            string copies = cache != null && new string(cache).Trim() != "" ? new string(cache) : Path.GetTempPath();
            int errors = 0;
            int i;

            Directory.CreateDirectory(Path.GetDirectoryName(log));
            restoreLog(log, "Restore of account " + new string(account) + " from " + dir + " to " + to);
            strcpy(stage, "Reading the vault", BUFCHARS);
            r.fs = dbOpen(Path.Combine(dir, "files.db"));
            r.vdb = dbOpen(Path.Combine(dir, "versions.db"));
            r.all_versions = flag_restore_all_file_versions;
            r.before_after = flag_restore_before_after;
            r.time = before_after_time;
            try
            {
                foreach (object[] sel in dbQuery(r.fs, "SELECT path, subdirs FROM restore_selections WHERE user_file_id=?1", user_file_id))
                {
                    string path = (string)sel[0];
                    long file_id = vaultFind(r.fs, path);
                    if (file_id == 0)
                    {
                        restoreLog(log, "Error: " + path + " is not in the vault");
                        errors++;
                        continue;
                    }
                    try
                    {
                        restoreCollect(&r, file_id, Path.Combine(to, Path.GetFileName(path.TrimEnd(Path.DirectorySeparatorChar))), (long)sel[1] != 0, jobs);
                    }
                    catch (Exception e)
                    {
                        restoreLog(log, "Error: " + path + ": " + e.Message);
                        errors++;
                    }
                }
            }
            finally
            {
                sqlite3_close(r.fs);
                sqlite3_close(r.vdb);
            }

            for (i = 0; i < jobs.Count; i++)
            {
                if (*cancel != 0)
                {
                    restoreLog(log, "Stopped by the user");
                    break;
                }
                string dest = (string)jobs[i][1];
                strcpy(stage, "Restoring " + Path.GetFileName(dest), BUFCHARS);
                if (progress != null)
                {
                    *progress = (double)i / jobs.Count;
                }
                if (!flag_overwrite && File.Exists(dest))
                {
                    restoreLog(log, "Skipped " + dest + " (exists)");
                    continue;
                }
                string copy = null;
                try
                {
                    byte[] plain = vaultDecrypt(dir, (long)jobs[i][0], key, (string)jobs[i][2]);
                    copy = Path.Combine(copies, Path.GetRandomFileName());
                    Directory.CreateDirectory(copies);
                    File.WriteAllBytes(copy, plain);
                    Directory.CreateDirectory(Path.GetDirectoryName(dest));
                    File.Delete(dest);
                    File.Move(copy, dest);
                    File.SetLastWriteTime(dest, DateTime.Parse((string)jobs[i][3]));
                    restoreLog(log, "Restored " + dest + " (" + plain.Length + " bytes, version " + jobs[i][0] + ")");
                }
                catch (CryptographicException)
                {
                    restoreLog(log, "Error: " + dest + " could not be decrypted: wrong encryption key");
                    errors++;
                }
                catch (Exception e)
                {
                    restoreLog(log, "Error: " + dest + ": " + e.Message);
                    errors++;
                    if (File.Exists(copy))
                    {
                        File.Delete(copy);
                    }
                }
            }
            if (progress != null)
            {
                *progress = 1;
            }
            strcpy(stage, *cancel != 0 ? "Stopped" : "Done", BUFCHARS);
            restoreLog(log, "Restore ended: " + i + " of " + jobs.Count + " file versions, " + errors + " errors");
            return errors;
        }

        static int strlen(sbyte* s)
        {
            int n = 0;
            while (s[n] != 0)
            {
                n++;
            }
            return n;
        }
    }
}
