#!/bin/bash
# Stand-in for Microsoft SQL Server: starts MariaDB (own datadir and socket, no systemd, no TCP port)
# and the TDS stand-in in front of it, so the program's SqlClient/OleDb connection strings reach it.
#   start.sh          start what isn't running; create and load the database if it doesn't exist
#   start.sh reset    as start, but drop the database first and load it again
#   start.sh stop     stop what this script started
# Environment: TALLENIA_DB_DIR (datadir, socket, pid files; default /tmp/talleNia-db),
#   TALLENIA_DB_SOCKET (default $TALLENIA_DB_DIR/mariadb.sock), TALLENIA_TDS_PORT (default 1433),
#   TALLENIA_DB_NAME (default talleNia).
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
dir="${TALLENIA_DB_DIR:-/tmp/talleNia-db}"
sock="${TALLENIA_DB_SOCKET:-$dir/mariadb.sock}"
port="${TALLENIA_TDS_PORT:-1433}"
db="${TALLENIA_DB_NAME:-talleNia}"
dll="$here/bin/Release/net10.0/SqlServer.dll"
mkdir -p "$dir"

stop_pid() { # pid file: stop the process it names, wait for it to go
    [ -f "$1" ] || return 0
    local pid; pid="$(cat "$1")"
    if kill -0 "$pid" 2>/dev/null; then
        kill "$pid"
        for _ in $(seq 100); do kill -0 "$pid" 2>/dev/null || break; sleep 0.2; done
    fi
    rm -f "$1"
}

if [ "${1:-}" = stop ]; then
    stop_pid "$dir/tds.pid"
    stop_pid "$dir/mariadb.pid.started"
    exit 0
fi

sql() { mariadb --socket="$sock" -uroot "$@"; }

if ! mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1; then
    if [ ! -d "$dir/data/mysql" ]; then
        mariadb-install-db --user=root --datadir="$dir/data" --lower-case-table-names=1 \
            --skip-test-db >"$dir/install.log" 2>&1 || { cat "$dir/install.log"; exit 1; }
    fi
    mariadbd --user=root --datadir="$dir/data" --socket="$sock" --skip-networking \
        --lower-case-table-names=1 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
        --pid-file="$dir/mariadb.pid" --log-error="$dir/mariadb.err" >/dev/null 2>&1 &
    echo $! >"$dir/mariadb.pid.started"
    for _ in $(seq 150); do
        mariadb-admin --socket="$sock" -uroot ping >/dev/null 2>&1 && break
        kill -0 "$(cat "$dir/mariadb.pid.started")" 2>/dev/null || { cat "$dir/mariadb.err"; exit 1; }
        sleep 0.2
    done
fi
# The program's login (User ID=sa;Password=talleNia) is MariaDB's.
sql -e "CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY 'talleNia';
        GRANT ALL PRIVILEGES ON *.* TO 'sa'@'localhost' WITH GRANT OPTION;"

[ "${1:-}" = reset ] && sql -e "DROP DATABASE IF EXISTS \`$db\`"
if [ -z "$(sql -N -e "SHOW DATABASES LIKE '$db'")" ]; then
    sql -e "CREATE DATABASE \`$db\` CHARACTER SET utf8mb4"
    for f in "$root"/002_talleNia/Database/*.sql; do
        [ -e "$f" ] || continue
        sql "$db" <"$f" || { echo "start.sh: loading $f failed" >&2; sql -e "DROP DATABASE \`$db\`"; exit 1; }
    done
fi

listening() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
if ! listening; then
    if [ ! -f "$dll" ] || [ -n "$(find "$here" -name '*.cs*' -newer "$dll" -not -path '*/obj/*' -not -path '*/bin/*')" ]; then
        dotnet build "$here/SqlServer.csproj" -c Release -nologo -v q >"$dir/build.log" 2>&1 \
            || { cat "$dir/build.log"; exit 1; }
    fi
    nohup dotnet "$dll" "$port" "Server=$sock;Protocol=Unix" >"$dir/tds.log" 2>&1 </dev/null &
    echo $! >"$dir/tds.pid"
    for _ in $(seq 150); do
        listening && break
        kill -0 "$(cat "$dir/tds.pid")" 2>/dev/null || { cat "$dir/tds.log"; exit 1; }
        sleep 0.2
    done
    listening || { echo "start.sh: the TDS stand-in does not answer on port $port" >&2; exit 1; }
fi
echo "SQL Server stand-in on 127.0.0.1,$port (MariaDB socket $sock, database $db)"
