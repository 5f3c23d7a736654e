#!/usr/bin/env bash
# Stand-in for the Oracle NGdW database: starts a private PostgreSQL on a port of localhost and
# loads db/ngdw.sql (the schema), oracle.sql (dual, sys_context) and voorbeeld.sql (the sample),
# owned by the login ngdw with the password NgdW-2026; password authentication is on.
#   ngdw.sh start   (re)creates and starts it; ngdw.sh stop stops it and removes its folder.
# NGDW_PORT (55432) and NGDW_DATA (/tmp/torlatec-ngdw) choose the port and the folder.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
port=${NGDW_PORT:-55432}
data=${NGDW_DATA:-/tmp/torlatec-ngdw}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
cd /

als_postgres() {
  if [ "$(id -u)" = 0 ]; then su postgres -s /bin/sh -c "$*"; else sh -c "$*"; fi
}

stop() {
  if [ -f "$data/pgdata/postmaster.pid" ]; then
    als_postgres "'$bin/pg_ctl' -D '$data/pgdata' -m fast -w stop" >/dev/null
  fi
  rm -rf "$data"
}

case "${1:-}" in
  start)
    stop
    mkdir -p "$data"
    [ "$(id -u)" = 0 ] && chown postgres "$data"
    echo NgdW-2026 > "$data/wachtwoord"
    als_postgres "'$bin/initdb' -D '$data/pgdata' -U ngdw --pwfile='$data/wachtwoord' --auth-local=trust --auth-host=scram-sha-256" >/dev/null
    als_postgres "'$bin/pg_ctl' -D '$data/pgdata' -l '$data/postgres.log' -w -o \"-p $port -k '$data' -c listen_addresses=localhost\" start" >/dev/null
    als_postgres "'$bin/createdb' -h '$data' -p $port -U ngdw ngdw"
    for f in "$here/../../db/ngdw.sql" "$here/oracle.sql" "$here/voorbeeld.sql"; do
      als_postgres "'$bin/psql' -q -v ON_ERROR_STOP=1 -h '$data' -p $port -U ngdw -d ngdw" < "$f" >/dev/null
    done
    echo "NGdW stand-in runs on localhost:$port/ngdw (login ngdw/NgdW-2026); stop it with: $0 stop"
    ;;
  stop)
    stop
    ;;
  *)
    echo "usage: $0 start|stop" >&2
    exit 2
    ;;
esac
