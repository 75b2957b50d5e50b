#!/bin/sh
# Serves APPDIR (web.config, bin/) at http://127.0.0.1:PORT/sobre.aspx through nginx and fastcgi-mono-server4.
# Creates the database from db/schema.sql when it is missing. Usage: serve.sh APPDIR PORT FCGIPORT [background]
set -e
here=$(cd "$(dirname "$0")" && pwd)
app=$(cd "$1" && pwd); port=$2; fcgi=$3
run="$app/run"
mkdir -p "$run" "$app/data"
[ -f "$app/data/sobre.db" ] || sqlite3 "$app/data/sobre.db" < "$here/db/schema.sql"
sed -e "s|@RUNDIR@|$run|g" -e "s|@APPDIR@|$app|g" -e "s|@PORT@|$port|g" -e "s|@FCGIPORT@|$fcgi|g" "$here/nginx.conf" > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$fcgi > "$run/fastcgi.log" 2>&1 &
echo $! > "$run/fastcgi.pid"
if [ "$4" = background ]; then
   nginx -c "$run/nginx.conf" > "$run/nginx.log" 2>&1 &
   exit 0
fi
echo "Sobre: http://127.0.0.1:$port/sobre.aspx"
trap 'kill $(cat "$run/fastcgi.pid") 2>/dev/null' EXIT INT TERM
nginx -c "$run/nginx.conf"
