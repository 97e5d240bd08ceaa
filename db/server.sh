#!/bin/bash
# Starts the project's own MariaDB server, the stand-in for SQL Server, unless one already answers
# at the host and port of db/server.cnf. Its data folder is .mariadb/ at the top of the project.
set -e
cd "$(dirname "$0")"
setting() { sed -n "s/^$1=//p" server.cnf; }
HOST=$(setting host); PORT=$(setting port); DBUSER=$(setting user)
DATA="$(cd .. && pwd)/.mariadb"
if mariadb-admin -h "$HOST" -P "$PORT" -u "$DBUSER" ping >/dev/null 2>&1; then exit 0; fi
if [ ! -f "$DATA/installed" ]; then
    mkdir -p "$DATA"
    mariadb-install-db --user="$(id -un)" --datadir="$DATA/data" --auth-root-authentication-method=socket >"$DATA/install.log" 2>&1
    touch "$DATA/installed"
fi
mariadbd --user="$(id -un)" --datadir="$DATA/data" --bind-address="$HOST" --port="$PORT" \
    --socket="$DATA/mariadb.sock" --pid-file="$DATA/mariadb.pid" --log-error="$DATA/error.log" >/dev/null 2>&1 &
for i in $(seq 60); do
    if mariadb -S "$DATA/mariadb.sock" -u root -e "CREATE USER IF NOT EXISTS '$DBUSER'@'$HOST'; GRANT ALL ON *.* TO '$DBUSER'@'$HOST';" 2>/dev/null; then
        exit 0
    fi
    sleep 1
done
echo "db/server.sh: MariaDB did not start; see $DATA/error.log" >&2
exit 1
