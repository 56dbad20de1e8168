#!/bin/bash
# Starts the PeltaDor Server console under Mono, with the stand-ins of stubs/ for the hosts it talks to (see README).
cd "$(dirname "$0")"
S=$PWD/stubs
WEB_PORT=${WEB_PORT:-8780}
SMTP_PORT=${SMTP_PORT:-2525}
dotnet build src/dorvero.csproj -nologo -v q || exit 1
gcc -shared -fPIC -O2 -o "$S/libadvapi32.so" "$S/advapi32.c" || exit 1
export PATH=$S/bin:$PATH LD_LIBRARY_PATH=$S${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}

# the vendor's web services and an SMTP server, on this machine
"$S/webservices" "$WEB_PORT" & WEB=$!
"$S/smtpd" "$SMTP_PORT" & SMTP=$!
trap 'kill $WEB $SMTP 2>/dev/null' EXIT

# point the registry's addresses of the outside services at the stand-in
python3 - "$WEB_PORT" <<'PY'
import os, sys, xml.etree.ElementTree as ET
d = os.path.expanduser("~/.mono/registry/CurrentUser/software/peltador/server")
os.makedirs(d, exist_ok=True)
f = os.path.join(d, "values.xml")
root = ET.parse(f).getroot() if os.path.exists(f) else ET.Element("values")
for name, path in (("RegistrationURL", "register"), ("IPLookupURL", "ip")):
    v = root.find("value[@name='%s']" % name)
    if v is None:
        v = ET.SubElement(root, "value", name=name, type="string")
    v.text = "http://127.0.0.1:%s/%s" % (sys.argv[1], path)
ET.ElementTree(root).write(f)
PY

# an installed service starts with the machine
sc.exe query PeltaDorServer >/dev/null 2>&1 && sc.exe start PeltaDorServer >/dev/null
mono src/bin/Debug/net48/dorvero.exe
