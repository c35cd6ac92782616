#!/bin/sh
# Stand-in for the Oracle database server: starts MariaDB (Debian's packages) in sql_mode=ORACLE,
# bound to 127.0.0.1 on $ORACLE_STANDIN_PORT (default 3307), and (re)loads schema.sql and data.sql.
# Safe to run twice: a running stand-in is reused and the alias databases are dropped and recreated.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=${ORACLE_STANDIN_PORT:-3307}
DATA=$HERE/data
SOCK=$DATA/mysqld.sock
RUNAS=$(id -un)
[ "$(id -u)" = 0 ] && RUNAS=mysql

mkdir -p "$DATA"
[ "$(id -u)" = 0 ] && chown "$RUNAS" "$DATA"
if [ ! -d "$DATA/db/mysql" ]; then
	mariadb-install-db --user="$RUNAS" --datadir="$DATA/db" --auth-root-authentication-method=socket \
		--skip-test-db --lower-case-table-names=1 > "$DATA/install.log" 2>&1
fi
if ! mariadb-admin --socket="$SOCK" -u "$(id -un)" ping > /dev/null 2>&1; then
	mariadbd --no-defaults --user="$RUNAS" --datadir="$DATA/db" --socket="$SOCK" \
		--bind-address=127.0.0.1 --port="$PORT" --pid-file="$DATA/mysqld.pid" \
		--sql-mode=ORACLE,STRICT_ALL_TABLES --lower-case-table-names=1 --log-error="$DATA/error.log" > /dev/null 2>&1 &
	i=0
	until mariadb-admin --socket="$SOCK" -u "$(id -un)" ping > /dev/null 2>&1; do
		i=$((i + 1))
		[ $i -gt 60 ] && { echo "stand-in did not start, see $DATA/error.log" >&2; exit 1; }
		sleep 1
	done
fi
SQL="mariadb --socket=$SOCK -u $(id -un)"
for ALIAS in ORCL10 ORCL11 ORCL12; do
	echo "DROP DATABASE IF EXISTS $ALIAS; CREATE DATABASE $ALIAS;" | $SQL
	$SQL -D "$ALIAS" < "$HERE/schema.sql"
done
$SQL < "$HERE/data.sql"
echo "Oracle stand-in ready on 127.0.0.1:$PORT"
