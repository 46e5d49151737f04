#!/usr/bin/env bash
# Installs, builds, starts, stops and tests the site: PostgreSQL, fastcgi-mono-server4 and nginx on 127.0.0.1.
#   scripts/site.sh test    install what is missing, build, start on the test ports, run tests/, stop
#   scripts/site.sh start   install what is missing, build, start on the ports below and print the page's address
#   scripts/site.sh stop    stop what start started
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)

# The ports, in one place: HTTP and FastCGI here, the database's in web/web.config (Connection-Default-Port).
HTTP_PORT=8080
FCGI_PORT=9000
TEST_HTTP_PORT=8181
TEST_FCGI_PORT=9101
TEST_DB_PORT=5434

install_missing() {
  local need=()
  for p in mono-complete mono-fastcgi-server4 nginx postgresql; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
  done
  if [ ${#need[@]} -gt 0 ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
  fi
  # Debian's nginx package starts a default server; this site runs its own.
  service nginx stop >/dev/null 2>&1 || true
}

build() {
  dotnet build "$root/web/pccreacioncorredor.csproj" -c Release -nologo -v q -clp:ErrorsOnly
  cp "$root/stubs/gxclient.js" "$root/web/gxclient.js"
}

# start NAME SITE_DIR HTTP_PORT FCGI_PORT: the database port is the one the site's web.config names.
start_on() {
  local name=$1 site=$2 http=$3 fcgi=$4
  local run="$root/.run/$name" data="$root/.pgdata/$name"
  local db
  db=$(sed -n 's/.*key="Connection-Default-Port" *value="\([0-9]*\)".*/\1/p' "$site/web.config")
  mkdir -p "$run/tmp" "$root/.pgdata"
  chmod 755 "$root/.pgdata"
  local pgbin=/usr/lib/postgresql/15/bin
  if [ ! -f "$data/PG_VERSION" ]; then
    install -d -o postgres -g postgres "$data"
    su postgres -s /bin/sh -c "$pgbin/initdb -D '$data' -A trust -U postgres -E UTF8 >/dev/null"
    fresh=1
  else
    fresh=0
  fi
  su postgres -s /bin/sh -c "$pgbin/pg_ctl -D '$data' -l '$data/log' -w -o \"-c listen_addresses=127.0.0.1 -p $db -c unix_socket_directories='$data'\" start >/dev/null"
  if [ "$fresh" = 1 ]; then
    psql -h 127.0.0.1 -p "$db" -U postgres -q -c "CREATE DATABASE pcc"
    psql -h 127.0.0.1 -p "$db" -U postgres -q -d pcc -v ON_ERROR_STOP=1 -f "$root/db/schema.sql"
  fi
  cd "$site"
  nohup fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:"$fcgi" >"$run/fastcgi.log" 2>&1 &
  echo $! >"$run/fastcgi.pid"
  cd "$root"
  cat >"$run/nginx.conf" <<EOF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
  include /etc/nginx/mime.types;
  access_log off;
  client_body_temp_path $run/tmp; fastcgi_temp_path $run/tmp; proxy_temp_path $run/tmp;
  uwsgi_temp_path $run/tmp; scgi_temp_path $run/tmp;
  server {
    listen 127.0.0.1:$http;
    root $site;
    index pccreacioncorredor.aspx;
    location ~ \.aspx\$ {
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_pass 127.0.0.1:$fcgi;
    }
  }
}
EOF
  nginx -c "$run/nginx.conf"
  # The first request compiles nothing but loads Mono's ASP.NET host: wait for the page.
  for _ in $(seq 1 60); do
    curl -sf -o /dev/null "http://127.0.0.1:$http/pccreacioncorredor.aspx" && return 0
    sleep 1
  done
  echo "site did not answer; see $run/fastcgi.log" >&2
  return 1
}

stop_on() {
  local name=$1 run="$root/.run/$1" data="$root/.pgdata/$1"
  [ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
  [ -f "$run/fastcgi.pid" ] && kill "$(cat "$run/fastcgi.pid")" 2>/dev/null || true
  rm -f "$run/nginx.pid" "$run/fastcgi.pid"
  [ -f "$data/postmaster.pid" ] && su postgres -s /bin/sh -c "/usr/lib/postgresql/15/bin/pg_ctl -D '$data' -m fast stop >/dev/null" || true
}

case "${1:-}" in
  start)
    install_missing; build
    stop_on site
    start_on site "$root/web" "$HTTP_PORT" "$FCGI_PORT"
    echo "PCCreacion Corredor: http://127.0.0.1:$HTTP_PORT/pccreacioncorredor.aspx"
    ;;
  stop)
    stop_on site
    ;;
  test)
    install_missing; build
    stop_on test
    # A fresh database for every run, and a copy of the site whose web.config names the test database port.
    rm -rf "$root/.pgdata/test" "$root/.run/testsite"
    mkdir -p "$root/.run"
    cp -r "$root/web" "$root/.run/testsite"
    sed -i "s/\(key=\"Connection-Default-Port\" *value=\"\)[0-9]*/\1$TEST_DB_PORT/" "$root/.run/testsite/web.config"
    trap 'stop_on test' EXIT
    start_on test "$root/.run/testsite" "$TEST_HTTP_PORT" "$TEST_FCGI_PORT"
    set +e
    PCC_URL="http://127.0.0.1:$TEST_HTTP_PORT/" PCC_DB_PORT="$TEST_DB_PORT" \
      dotnet test "$root/tests" -nologo -v q --logger "console;verbosity=normal" | tee "$root/.run/tests.log"
    rc=${PIPESTATUS[0]}
    set -e
    passed=$(sed -n 's/^ *Passed: *\([0-9]*\)$/\1/p' "$root/.run/tests.log")
    failed=$(sed -n 's/^ *Failed: *\([0-9]*\)$/\1/p' "$root/.run/tests.log")
    echo "tests: ${passed:-0} passed, ${failed:-0} failed"
    exit "$rc"
    ;;
  *)
    echo "usage: $0 start|stop|test" >&2; exit 2
    ;;
esac
