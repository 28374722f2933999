#!/bin/sh
# Starts a local PostgreSQL for GALDETO (run as the postgres user, data under a temp folder) if
# it is not running, and loads db/schema.sql and db/data.sql into a fresh database "galdeto".
# The port is PGPORT, else the PgPort that 001_GALDETO/src/App.config names.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${PGPORT:-$(sed -n 's/.*key="PgPort" value="\([0-9]*\)".*/\1/p' "$HERE/../001_GALDETO/src/App.config")}
DIR=${TMPDIR:-/tmp}/galdeto-pg-$PORT
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as_pg() { runuser -u postgres -- "$@"; }
if ! as_pg "$BIN/pg_ctl" -D "$DIR/data" status >/dev/null 2>&1; then
  rm -rf "$DIR"; mkdir -p "$DIR"; chown postgres "$DIR"
  as_pg "$BIN/initdb" -D "$DIR/data" -U postgres --auth-local=trust --auth-host=trust -E UTF8 --locale=C.UTF-8 >/dev/null
  as_pg "$BIN/pg_ctl" -D "$DIR/data" -l "$DIR/log" -w -o "-p $PORT -k $DIR -c listen_addresses=localhost" start >/dev/null
fi
psql() { as_pg "$BIN/psql" -h "$DIR" -p "$PORT" -U postgres -v ON_ERROR_STOP=1 -q "$@"; }
psql -c "drop database if exists galdeto with (force)" \
     -c "do \$\$ begin create role galdeto login; exception when duplicate_object then null; end \$\$" \
     -c "create database galdeto owner galdeto"
cat "$HERE/schema.sql" "$HERE/data.sql" | as_pg "$BIN/psql" -h "$DIR" -p "$PORT" -U galdeto -d galdeto -v ON_ERROR_STOP=1 -q
echo "PostgreSQL on port $PORT, database galdeto loaded"
