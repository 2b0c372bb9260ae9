#!/usr/bin/env bash
# Builds the site and serves src/ in the foreground: fastcgi-mono-server4 behind nginx, both on
# 127.0.0.1 only. nginx serves stubs/google-maps.js in place of the Google Maps API (see README).
# Settings: PORT (nginx, 8080), FCGI_PORT (mono, 9000).
set -euo pipefail
cd "$(dirname "$0")"
PORT=${PORT:-8080} FCGI_PORT=${FCGI_PORT:-9000}
dotnet build src -nologo -v quiet
run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid;
error_log stderr;
events {}
http {
  access_log off;
  client_body_temp_path $run; fastcgi_temp_path $run;
  proxy_temp_path $run; uwsgi_temp_path $run; scgi_temp_path $run;
  server {
    listen 127.0.0.1:$PORT;
    root $PWD/src;
    location = /stubs/google-maps.js { root $PWD; default_type text/javascript; }
    location / {
      sub_filter 'http://maps.google.com/maps/api/js?sensor=false' '/stubs/google-maps.js';
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
      include /etc/nginx/fastcgi.conf;
      fastcgi_param PATH_INFO "";
    }
  }
}
CONF
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:"$FCGI_PORT" &
trap 'kill $! 2>/dev/null; rm -rf "$run"' EXIT
nginx -e stderr -c "$run/nginx.conf"
