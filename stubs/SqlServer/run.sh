#!/usr/bin/env bash
# Stand-in for Microsoft SQL Server for this project: starts/stops a private PostgreSQL cluster
# and the TDS stand-in in front of it.
#   run.sh start | stop | status
# env: SQLSTANDIN_DATA (default ${XDG_RUNTIME_DIR:-/tmp}/sqlstandin), SQLSTANDIN_PORT (1433),
#      SQLSTANDIN_BROWSER_PORT (1434), SQLSTANDIN_PGPORT (54330), SQLSTANDIN_LOG=1 (trace to log)
set -euo pipefail
HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DATA="${SQLSTANDIN_DATA:-${XDG_RUNTIME_DIR:-/tmp}/sqlstandin}"
PORT="${SQLSTANDIN_PORT:-1433}"
BPORT="${SQLSTANDIN_BROWSER_PORT:-1434}"
PGPORT="${SQLSTANDIN_PGPORT:-54330}"
PGBIN="${SQLSTANDIN_PGBIN:-$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -1)}"
PGDATA="$DATA/pg"
DLL="$HERE/bin/Release/net10.0/SqlServerStandIn.dll"

as_pg() {  # PostgreSQL refuses to run as root
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

ensure_pg_installed() {
  if [ -z "$PGBIN" ] || [ ! -x "$PGBIN/initdb" ]; then
    if [ "$(id -u)" = 0 ] && command -v apt-get >/dev/null; then
      apt-get install -y -q postgresql >/dev/null 2>&1 || { apt-get update -q >/dev/null && apt-get install -y -q postgresql >/dev/null; }
      PGBIN="$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)"
    else
      echo "sqlstandin: PostgreSQL server binaries not found (install postgresql)" >&2; exit 1
    fi
  fi
}

build() {
  local newest
  newest="$(find "$HERE" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$DLL" 2>/dev/null | head -1 || true)"
  if [ ! -f "$DLL" ] || [ -n "$newest" ]; then
    dotnet build "$HERE/SqlServer.csproj" -c Release -nologo -v q >"$DATA/build.log" 2>&1 || { cat "$DATA/build.log" >&2; exit 1; }
  fi
}

start_pg() {
  if [ "$(id -u)" = 0 ]; then
    id postgres >/dev/null 2>&1 || useradd -r -M -d "$DATA" postgres
    chown postgres "$DATA"
  fi
  if [ ! -f "$PGDATA/PG_VERSION" ]; then
    rm -rf "$PGDATA"; mkdir -p "$PGDATA"; [ "$(id -u)" = 0 ] && chown postgres "$PGDATA"
    local loc=C.UTF-8; locale -a 2>/dev/null | grep -qi '^c.utf-\?8$' || loc=C
    as_pg "$PGBIN/initdb" -D "$PGDATA" -U postgres --auth=trust -E UTF8 --locale="$loc" >"$DATA/initdb.log" 2>&1 \
      || { cat "$DATA/initdb.log" >&2; exit 1; }
    cat >>"$PGDATA/postgresql.conf" <<EOF
listen_addresses = '127.0.0.1'
port = $PGPORT
unix_socket_directories = '$PGDATA'
datestyle = 'iso, mdy'
max_connections = 60
fsync = off
synchronous_commit = off
full_page_writes = off
EOF
  fi
  if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
    sed -i "s/^port = .*/port = $PGPORT/" "$PGDATA/postgresql.conf"
    as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -l "$DATA/postgres.log" -w -t 60 -o "-p $PGPORT" start >/dev/null \
      || { tail -20 "$DATA/postgres.log" >&2; exit 1; }
  fi
}

start() {
  mkdir -p "$DATA"
  if [ -f "$DATA/standin.pid" ] && kill -0 "$(cat "$DATA/standin.pid")" 2>/dev/null && port_open "$PORT"; then
    echo "sqlstandin: already running on 127.0.0.1:$PORT"; return 0
  fi
  ensure_pg_installed
  build
  start_pg
  SQLSTANDIN_PORT="$PORT" SQLSTANDIN_BROWSER_PORT="$BPORT" SQLSTANDIN_PGPORT="$PGPORT" SQLSTANDIN_PGHOST=127.0.0.1 \
    nohup dotnet "$DLL" >>"$DATA/standin.log" 2>&1 </dev/null &
  echo $! >"$DATA/standin.pid"
  for _ in $(seq 1 150); do
    if port_open "$PORT"; then echo "sqlstandin: SQL Server stand-in on 127.0.0.1:$PORT (data in $DATA)"; return 0; fi
    kill -0 "$(cat "$DATA/standin.pid")" 2>/dev/null || break
    sleep 0.2
  done
  echo "sqlstandin: did not start; see $DATA/standin.log" >&2; tail -20 "$DATA/standin.log" >&2; exit 1
}

stop() {
  if [ -f "$DATA/standin.pid" ]; then
    local pid; pid="$(cat "$DATA/standin.pid")"
    if kill -0 "$pid" 2>/dev/null; then
      kill "$pid" 2>/dev/null || true
      for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
      kill -9 "$pid" 2>/dev/null || true
    fi
    rm -f "$DATA/standin.pid"
  fi
  if [ -n "$PGBIN" ] && [ -f "$PGDATA/PG_VERSION" ]; then
    as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop >/dev/null 2>&1 || true
  fi
  echo "sqlstandin: stopped"
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  restart) stop; start ;;
  status) if port_open "$PORT"; then echo "running on 127.0.0.1:$PORT"; else echo "not running"; exit 1; fi ;;
  *) echo "usage: $0 start|stop|restart|status" >&2; exit 2 ;;
esac
