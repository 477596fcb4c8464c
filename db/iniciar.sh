#!/usr/bin/env bash
# Sobe o cluster PostgreSQL particular do programa (127.0.0.1:55432, dados em /tmp/estoque-pg)
# e cria o banco "estoque" com db/schema.sql e db/exemplo.sql na primeira vez.
# Com --recriar, o banco é apagado e criado de novo.
set -euo pipefail
cd "$(dirname "$0")"
PORTA=55432
DIR=/tmp/estoque-pg
BIN=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
como_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }
psql_() { como_postgres "$BIN/psql" -h 127.0.0.1 -p $PORTA -U postgres -v ON_ERROR_STOP=1 -q "$@"; }

mkdir -p $DIR
[ "$(id -u)" = 0 ] && chown postgres $DIR
if [ ! -f $DIR/data/PG_VERSION ]; then
    como_postgres "$BIN/initdb" -D $DIR/data -U postgres -A trust -E UTF8 >/dev/null
fi
if ! como_postgres "$BIN/pg_ctl" -D $DIR/data status >/dev/null 2>&1; then
    como_postgres "$BIN/pg_ctl" -D $DIR/data -l $DIR/log -w \
        -o "-p $PORTA -c listen_addresses=127.0.0.1 -k $DIR" start >/dev/null
fi
if [ "${1:-}" = --recriar ]; then
    psql_ -d postgres -c "DROP DATABASE IF EXISTS estoque"
fi
if [ -z "$(psql_ -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = 'estoque'")" ]; then
    psql_ -d postgres -c "CREATE DATABASE estoque"
    psql_ -d postgres -c "ALTER DATABASE estoque SET DateStyle TO 'ISO, DMY'"
    psql_ -d estoque < schema.sql >/dev/null
    psql_ -d estoque < exemplo.sql >/dev/null
fi
