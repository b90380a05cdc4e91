#!/usr/bin/env bash
# Starts the program's MariaDB (own data folder, 127.0.0.1:3306, sql_mode=MSSQL) if it is not
# running, creates the login the program uses and, when the database is missing, creates it from
# 002_OBVIVAN/Scripts (Script_1..4.sql, batches split at GO lines).
# Environment: OBVIVAN_DATA (default ~/.obvivan), OBVIVAN_DB (default OBVIVAN),
# OBVIVAN_DB_USER / OBVIVAN_DB_PASSWORD (default obvivan / obvivan).
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
data=${OBVIVAN_DATA:-$HOME/.obvivan}
db=${OBVIVAN_DB:-OBVIVAN}
user=${OBVIVAN_DB_USER:-obvivan}
pass=${OBVIVAN_DB_PASSWORD:-obvivan}
sock="$data/mariadb.sock"
mkdir -p "$data"
sql() { mariadb --protocol=socket -S "$sock" -uroot "$@"; }
if ! sql -e 'select 1' >/dev/null 2>&1; then
  if [ ! -d "$data/mariadb/mysql" ]; then
    mariadb-install-db --user=root --datadir="$data/mariadb" --auth-root-authentication-method=socket \
      --lower-case-table-names=1 >"$data/install-db.log" 2>&1
  fi
  nohup mariadbd --user=root --datadir="$data/mariadb" --socket="$sock" --bind-address=127.0.0.1 \
    --port=3306 --lower-case-table-names=1 --sql-mode=MSSQL --log-bin-trust-function-creators=1 \
    --pid-file="$data/mariadb.pid" >"$data/mariadb.log" 2>&1 &
  for _ in $(seq 1 60); do sql -e 'select 1' >/dev/null 2>&1 && break; sleep 0.5; done
fi
sql -e "CREATE USER IF NOT EXISTS '$user'@'%' IDENTIFIED BY '$pass'; CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pass';
GRANT ALL PRIVILEGES ON *.* TO '$user'@'%' WITH GRANT OPTION; GRANT ALL PRIVILEGES ON *.* TO '$user'@'localhost' WITH GRANT OPTION;"
if [ -z "$(sql -N -e "SHOW DATABASES LIKE '$db'")" ] && [ "${OBVIVAN_SKIP_SCRIPTS:-}" != 1 ]; then
  sql -e "CREATE DATABASE \`$db\`"
  for f in Script_1.sql Script_2.sql Script_3.sql Script_4.sql; do
    [ -f "$here/002_OBVIVAN/Scripts/$f" ] || continue
    { echo 'DELIMITER ;;'; sed -e 's/\r$//' -e 's/^[[:space:]]*GO[[:space:]]*$/;;/I' "$here/002_OBVIVAN/Scripts/$f"; echo ';;'; } \
      | sql "$db" || { echo "db-up: $f failed" >&2; exit 1; }
  done
fi
