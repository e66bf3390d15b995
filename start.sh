#!/usr/bin/env bash
# Serves the web application (001_LightSwitchApplication) on 127.0.0.1:PORT (default 8080) with
# fastcgi-mono-server4 behind nginx, until it is stopped. Build it first: dotnet build Enterprise.sln
set -e
here=$(cd "$(dirname "$0")" && pwd)
webroot=$here/001_LightSwitchApplication
port=${1:-8080}
run=$(mktemp -d)
export MONO_IOMAP=all TMPDIR=$run/tmp
mkdir -p "$TMPDIR"
if [ ! -f "$webroot/App_Data/ApplicationData.db" ]; then
    sqlite3 "$webroot/App_Data/ApplicationData.db" < "$webroot/App_Data/ApplicationData.sql"
fi
cat > "$run/nginx.conf" <<CONF
daemon off;
user $(id -un);
pid $run/nginx.pid;
error_log stderr;
events {}
http {
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    server {
        listen 127.0.0.1:$port;
        root $webroot;
        location / {
            fastcgi_index Default.aspx;
            fastcgi_pass unix:$run/fastcgi.sock;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$webroot" /socket=unix /filename="$run/fastcgi.sock" &
fastcgi=$!
nginx -c "$run/nginx.conf" &
nginx=$!
trap 'kill $fastcgi $nginx 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 0' INT TERM
echo "Serving $webroot on http://127.0.0.1:$port/"
wait
