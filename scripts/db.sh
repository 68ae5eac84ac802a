#!/usr/bin/env bash
# Starts a local PostgreSQL 15 on 127.0.0.1:54323 (run as the postgres user) and (re)creates the databases named
# as arguments (default both): h7623dk (schema + sample rows) and h7623dk_test (schema only).
set -euo pipefail
cd "$(dirname "$0")/.."
PGBIN=/usr/lib/postgresql/15/bin
PGDATA=${H7623DK_PGDATA:-/tmp/h7623dk-pg}
PORT=54323
as_pg() { runuser -u postgres -- "$@"; }
if [ ! -f "$PGDATA/PG_VERSION" ]; then
    mkdir -p "$PGDATA" && chown postgres:postgres "$PGDATA"
    as_pg "$PGBIN/initdb" -D "$PGDATA" -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi
if ! as_pg "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; then
    as_pg "$PGBIN/pg_ctl" -D "$PGDATA" -o "-h 127.0.0.1 -p $PORT -k /tmp" -l "$PGDATA/server.log" -w start >/dev/null
fi
psql_pg() { psql -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p $PORT -U postgres "$@"; }
for db in ${@:-h7623dk h7623dk_test}; do
    psql_pg -d postgres -c "DROP DATABASE IF EXISTS $db WITH (FORCE)" -c "CREATE DATABASE $db"
    psql_pg -d $db -f db/schema.sql >/dev/null
    [ $db = h7623dk ] && psql_pg -d h7623dk -f tests/data/sample.sql >/dev/null
    echo "PostgreSQL on 127.0.0.1:$PORT: database $db ready"
done
