#!/usr/bin/env bash
# ./run.sh test  : install what is missing, build, load a fresh schema, start the services, run the tests, stop.
# ./run.sh start : the same set-up, then leave the site running at http://127.0.0.1:8080/ .
set -euo pipefail
cd "$(dirname "$0")"
ROOT=$(pwd)
RUN="$ROOT/.run"
mode=${1:-}
[ "$mode" = test ] || [ "$mode" = start ] || { echo "usage: ./run.sh test|start" >&2; exit 2; }
export MONO_IOMAP=all
mkdir -p "$RUN"
PG_STARTED=

install() {
  local need=()
  for p in mono-complete mono-fastcgi-server4 libmono-system-web-mvc3.0-cil nginx postgresql sqlite3 libgdiplus; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
  done
  if [ ${#need[@]} -gt 0 ]; then
    apt-get update -q
    DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
  fi
}

wait_port() {
  for _ in $(seq 1 120); do
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
    sleep 0.5
  done
  echo "nothing listens on port $1" >&2; return 1
}

build() {
  dotnet build -v q -nologo src/ShopOnline.csproj
  dotnet build -v q -nologo -c Release stubs/SqlServer/SqlServer.csproj
  [ "$mode" = test ] && dotnet build -v q -nologo tests/ShopOnline.Tests/ShopOnline.Tests.csproj
  return 0
}

database() {
  local v; v=$(ls /etc/postgresql | sort -n | tail -1)
  if ! pg_ctlcluster "$v" main status >/dev/null 2>&1; then
    pg_ctlcluster "$v" main start
    PG_STARTED=$v
  fi
  wait_port 5432
  local psql="su postgres -c"
  $psql "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname='shoponline'\"" | grep -q 1 ||
    $psql "psql -qc \"CREATE ROLE shoponline LOGIN PASSWORD 'shoponline'\""
  if [ "$mode" = test ]; then
    $psql "psql -qc 'DROP DATABASE IF EXISTS \"ShopOnlineDB\" WITH (FORCE)'"
  fi
  $psql "psql -qtAc \"SELECT 1 FROM pg_database WHERE datname='ShopOnlineDB'\"" | grep -q 1 ||
    $psql "psql -qc 'CREATE DATABASE \"ShopOnlineDB\" OWNER shoponline'"
  if ! $psql "psql -d ShopOnlineDB -qtAc \"SELECT 1 FROM pg_namespace WHERE nspname='dbo'\"" | grep -q 1; then
    PGPASSWORD=shoponline PGOPTIONS='-c client_min_messages=warning' psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U shoponline -d ShopOnlineDB -f src/App_Data/ShopOnlineDB.sql
  fi
  [ "$mode" = test ] && rm -f src/App_Data/aspnetdb.sqlite
  [ -f src/App_Data/aspnetdb.sqlite ] || sqlite3 src/App_Data/aspnetdb.sqlite < src/App_Data/aspnetdb.sql
}

start_services() {
  stop_services
  dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll > "$RUN/sqlserver.log" 2>&1 &
  echo $! > "$RUN/sqlserver.pid"
  wait_port 1433
  fastcgi-mono-server4 /applications=/:"$ROOT/src" /socket=tcp:127.0.0.1:9000 > "$RUN/fastcgi.log" 2>&1 &
  echo $! > "$RUN/fastcgi.pid"
  wait_port 9000
  cat > "$RUN/nginx.conf" <<CONF
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events {}
http {
  access_log $RUN/nginx-access.log;
  client_max_body_size 10m;
  server {
    listen 127.0.0.1:8080;
    root $ROOT/src;
    location / {
      fastcgi_pass 127.0.0.1:9000;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
    }
  }
}
CONF
  nginx -c "$RUN/nginx.conf" 2>/dev/null
  wait_port 8080
  # the first request compiles the site
  curl -s -o /dev/null --max-time 300 http://127.0.0.1:8080/ || true
}

stop_services() {
  [ -f "$RUN/nginx.pid" ] && nginx -c "$RUN/nginx.conf" -s stop 2>/dev/null || true
  rm -f "$RUN/nginx.pid"
  for p in fastcgi sqlserver; do
    [ -f "$RUN/$p.pid" ] && kill "$(cat "$RUN/$p.pid")" 2>/dev/null || true
    rm -f "$RUN/$p.pid"
  done
  sleep 1
}

install
build
database
start_services
if [ "$mode" = start ]; then
  echo "ShopOnline is running at http://127.0.0.1:8080/"
  exit 0
fi
trap 'stop_services; [ -z "${PG_STARTED:-}" ] || pg_ctlcluster "$PG_STARTED" main stop' EXIT
dotnet test --no-build tests/ShopOnline.Tests/ShopOnline.Tests.csproj
