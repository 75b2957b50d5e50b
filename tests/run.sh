#!/bin/sh
# Builds nothing itself (make test builds first): serves the page from a fresh folder and database on ports 8181/9181, runs the tests, stops the servers.
here=$(cd "$(dirname "$0")/.." && pwd)
app=$(mktemp -d)
mkdir -p "$app/bin" && cp "$here/bin/sobre.dll" "$app/bin/" && cp "$here/web.config" "$app/"
mcs -nologo -out:"$app/SobreTests.exe" -r:Mono.Data.Sqlite -r:System.Data -r:System.Web "$here/tests/SobreTests.cs" || exit 1
sh "$here/serve.sh" "$app" 8181 9181 background
i=0
until curl -s -o /dev/null -m 60 http://127.0.0.1:8181/sobre.aspx || [ $i -ge 60 ]; do sleep 1; i=$((i+1)); done
mono "$app/SobreTests.exe" http://127.0.0.1:8181/ "$app/data/sobre.db"
status=$?
kill $(cat "$app/run/fastcgi.pid") $(cat "$app/run/nginx.pid") 2>/dev/null
rm -rf "$app"
exit $status
