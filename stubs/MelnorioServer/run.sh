#!/usr/bin/env bash
# Starts (or stops) the stand-in application server with its database, on 127.0.0.1:
#   run.sh start   makes a PostgreSQL cluster in a temporary folder (port 55432), loads db/*.sql,
#                  maps the machine's user name to the seeded user $MELNORIO_WINUSER (default mmuster; Windows sign-in),
#                  builds and starts the server (port 5080, the URLs of 016_Verwaltung/App.config)
#   run.sh stop    stops both and removes the temporary folder
# The state (folder, server PID) is kept in $MELNORIO_STATE (default /tmp/melnorio-server.state).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
state="${MELNORIO_STATE:-/tmp/melnorio-server.state}"
pgport="${MELNORIO_PGPORT:-55432}"
url="http://127.0.0.1:5080"
pgbin="$(dirname "$(readlink -f "$(command -v pg_ctl)")")"

# PostgreSQL refuses to run as root: as root the cluster belongs to the user postgres.
as_pg() {
  if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

stop() {
  [ -f "$state" ] || return 0
  # shellcheck disable=SC1090
  . "$state"
  if [ -n "${server_pid:-}" ] && kill -0 "$server_pid" 2>/dev/null; then
    kill "$server_pid" 2>/dev/null || true
    for _ in $(seq 1 20); do kill -0 "$server_pid" 2>/dev/null || break; sleep 0.5; done
  fi
  if [ -n "${dir:-}" ] && [ -d "$dir/data" ]; then
    as_pg "$pgbin/pg_ctl" -D "$dir/data" -m fast -w stop >/dev/null 2>&1 || true
  fi
  [ -n "${dir:-}" ] && rm -rf "$dir"
  rm -f "$state"
}

start() {
  stop
  if [ "$(id -u)" = 0 ] && ! id postgres >/dev/null 2>&1; then
    useradd --system --no-create-home --shell /usr/sbin/nologin postgres
  fi
  dir="$(mktemp -d /tmp/melnorio-server.XXXXXX)"
  chmod 755 "$dir"
  [ "$(id -u)" = 0 ] && chown postgres "$dir"
  echo "dir=$dir" > "$state"
  as_pg "$pgbin/initdb" -D "$dir/data" -U melnorio --auth=trust -E UTF8 --locale=C.UTF-8 >"$dir/initdb.log" 2>&1
  as_pg "$pgbin/pg_ctl" -D "$dir/data" -l "$dir/postgres.log" -w \
    -o "-c listen_addresses=127.0.0.1 -p $pgport -k $dir -c fsync=off" start >/dev/null
  as_pg psql -q -h 127.0.0.1 -p "$pgport" -U melnorio -d postgres -c "CREATE DATABASE melnorio" >/dev/null
  for f in "$here"/db/*.sql; do
    as_pg psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$pgport" -U melnorio -d melnorio -f "$f" >/dev/null
  done
  # The machine's user signs in through Windows sign-in (LoginActiveDirectory) as the seeded user
  # $MELNORIO_WINUSER (default mmuster; admin holds every right).
  echo "UPDATE tblUser SET MSAD_ID = :'winuser' WHERE UserID = :'seeduser';" \
    | as_pg psql -q -v ON_ERROR_STOP=1 -v winuser="$(id -un)" -v seeduser="${MELNORIO_WINUSER:-mmuster}" -h 127.0.0.1 -p "$pgport" -U melnorio -d melnorio >/dev/null

  if curl -s -o /dev/null "$url/"; then
    echo "Port of $url is in use by another process" >&2
    exit 1
  fi
  dotnet build "$here/MelnorioServer.csproj" -c Release -o "$dir/server" -v q -nologo >"$dir/build.log" 2>&1 \
    || { cat "$dir/build.log"; exit 1; }
  (cd "$dir/server" && exec env ConnectionStrings__Melnorio="Host=127.0.0.1;Port=$pgport;Username=melnorio;Database=melnorio" \
      dotnet MelnorioServer.dll >"$dir/server.log" 2>&1) &
  server_pid=$!
  echo "server_pid=$server_pid" >> "$state"
  for _ in $(seq 1 120); do
    kill -0 "$server_pid" 2>/dev/null || break
    if curl -s -o /dev/null "$url/api/VariableWert/GetVariableWert?name=x"; then
      echo "MelnorioServer on $url (database 127.0.0.1:$pgport, logs in $dir)"
      return 0
    fi
    sleep 1
  done
  echo "MelnorioServer did not start:" >&2
  cat "$dir/server.log" >&2
  exit 1
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
