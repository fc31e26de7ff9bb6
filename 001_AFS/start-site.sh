#!/usr/bin/env bash
# Serves the AFS site at http://127.0.0.1:PORT/afs/ with nginx in front of fastcgi-mono-server4
# (Debian's xsp4 does not start). Build first: dotnet build Backend.slnx
# Usage: 001_AFS/start-site.sh [PORT] [SITE_DIR] [FASTCGI_PORT]   (defaults: 8080, 001_AFS/site, PORT+1)
set -eu
PORT=${1:-8080}
SITE=$(cd "${2:-$(dirname "$0")/site}" && pwd)
FCGI=${3:-$((PORT + 1))}
RUN=$(mktemp -d)
mkdir -p "$SITE/Logs" "$SITE/agente/main"
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
  access_log off;
  client_max_body_size 100m;
  client_body_temp_path $RUN/body;
  fastcgi_temp_path $RUN/fastcgi;
  proxy_temp_path $RUN/proxy;
  uwsgi_temp_path $RUN/uwsgi;
  scgi_temp_path $RUN/scgi;
  server {
    listen 127.0.0.1:$PORT;
    root $SITE;
    location / {
      fastcgi_pass 127.0.0.1:$FCGI;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
MONO_IOMAP=all fastcgi-mono-server4 /applications=/afs:"$SITE" /socket=tcp:127.0.0.1:$FCGI > "$RUN/fastcgi.log" 2>&1 &
FASTCGI_PID=$!
nginx -c "$RUN/nginx.conf" &
NGINX_PID=$!
trap 'kill $NGINX_PID $FASTCGI_PID 2>/dev/null; rm -rf "$RUN"' EXIT INT TERM
echo "AFS at http://127.0.0.1:$PORT/afs/ (site $SITE)"
wait $NGINX_PID
