#!/usr/bin/env bash
# Builds one site and serves it on http://127.0.0.1:<port>/ until Ctrl-C:
#   ./start.sh 002_MobileFirstWebApplication 8080
#   ./start.sh 003_MobileWeb 8080
# ASP.NET runs under Mono (fastcgi-mono-server4) with the site's src/ as the application root;
# nginx passes the pages to it and serves jQuery and jQuery Mobile from node_modules under /lib/.
set -e
top=$(cd "$(dirname "$0")" && pwd)
site=${1:?usage: ./start.sh <site folder> [port]}
port=${2:-8080}
src="$top/${site%/}/src"

dotnet build "$src" -nologo -v q

run=$(mktemp -d)
trap 'kill $pids 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 130' INT TERM

cat > "$run/nginx.conf" <<CONF
$([ "$(id -u)" = 0 ] && echo 'user root;')
daemon off;
pid $run/nginx.pid;
events {}
http {
    include /etc/nginx/mime.types;
    access_log off;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root $src;
        location /lib/ {
            alias $top/node_modules/;
        }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass unix:$run/mono.sock;
        }
    }
}
CONF

# Its own session keeps Ctrl-C from Mono, which then hangs in its shutdown; the trap stops it.
# When either process ends, the other is stopped too.
setsid fastcgi-mono-server4 /applications=/:"$src" /socket=unix:"$run/mono.sock" &
pids=$!
nginx -e stderr -p "$run" -c "$run/nginx.conf" &
pids="$pids $!"
echo "$site: http://127.0.0.1:$port/"
wait -n
