#!/usr/bin/env bash
# Starts the project's own MariaDB (Debian's mariadb-server) on 127.0.0.1:53309 with its data in db/data.
# First run: initialises the data folder, lets root in with the three placeholder passwords the code
# holds and creates amr_fenvitia_meter and ux_evaluation_pro. Each start loads db/<database>.sql into each.
# Run again while the server is up: does nothing.  `db/start.sh stop` stops it.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
data="$here/data"; run="$here/run"; port=53309
sock="$run/mysqld.sock"
client() { mariadb --socket="$sock" -uroot "$@"; }
if [ "${1:-}" = stop ]; then
    [ -f "$run/mysqld.pid" ] && kill "$(cat "$run/mysqld.pid")" 2>/dev/null || true
    exit 0
fi
if mariadb-admin --socket="$sock" -uroot -p'<password>' ping >/dev/null 2>&1; then exit 0; fi
mkdir -p "$run"
new=0
if [ ! -d "$data/mysql" ]; then
    mariadb-install-db --no-defaults --user="$(id -un)" --datadir="$data" --auth-root-authentication-method=normal >"$run/install.log" 2>&1
    new=1
fi
mariadbd --no-defaults --user="$(id -un)" --datadir="$data" --socket="$sock" --pid-file="$run/mysqld.pid" \
    --port=$port --bind-address=127.0.0.1 --event-scheduler=ON --local-infile=1 \
    --log-error="$run/error.log" >/dev/null 2>&1 &
for _ in $(seq 60); do mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
    mariadb-admin --socket="$sock" -uroot -p'<password>' ping >/dev/null 2>&1 && break; sleep 1; done
if [ $new = 1 ]; then
    client <<'SQL'
CREATE DATABASE IF NOT EXISTS amr_fenvitia_meter;
CREATE DATABASE IF NOT EXISTS ux_evaluation_pro;
ALTER USER root@localhost IDENTIFIED VIA mysql_native_password USING PASSWORD('<password>') OR mysql_native_password USING PASSWORD('CHANGE_ME') OR mysql_native_password USING PASSWORD('YOUR_DB_PASSWORD');
SQL
fi
for f in "$here"/*.sql; do   # schema files are idempotent (CREATE TABLE IF NOT EXISTS)
    [ -e "$f" ] || continue
    mariadb --socket="$sock" -uroot -p'<password>' "$(basename "$f" .sql)" < "$f"
done
mariadb-admin --socket="$sock" -uroot -p'<password>' ping >/dev/null
