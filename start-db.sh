#!/usr/bin/env bash
# Starts the project's private MariaDB on 127.0.0.1:3307 (data in .db/), creates the database
# radribbonbarprism and its user, and loads RadRibbonBarPrism.Dal/schema.sql.
# Running it again leaves a running server and its rows as they are.
set -e
here=$(cd "$(dirname "$0")" && pwd)
db="$here/.db"
sock="$db/mysqld.sock"
client="mariadb --no-defaults --socket=$sock -uroot"
mkdir -p "$db"
if [ ! -d "$db/data/mysql" ]; then
  mariadb-install-db --no-defaults --datadir="$db/data" --user=root --auth-root-authentication-method=normal > "$db/install.log"
fi
if ! mariadb-admin --no-defaults --socket="$sock" -uroot ping > /dev/null 2>&1; then
  setsid mariadbd --no-defaults --user=root --datadir="$db/data" --socket="$sock" --pid-file="$db/mysqld.pid" \
    --port=3307 --bind-address=127.0.0.1 --skip-name-resolve --old-mode=NO_NULL_COLLATION_IDS \
    --log-error="$db/mysqld.log" < /dev/null > /dev/null 2>&1 &
  for i in $(seq 60); do
    mariadb-admin --no-defaults --socket="$sock" -uroot ping > /dev/null 2>&1 && break
    sleep 1
  done
fi
$client <<'SQL'
CREATE DATABASE IF NOT EXISTS radribbonbarprism;
CREATE USER IF NOT EXISTS 'radribbonbarprism'@'127.0.0.1' IDENTIFIED BY 'radribbonbarprism';
GRANT ALL PRIVILEGES ON radribbonbarprism.* TO 'radribbonbarprism'@'127.0.0.1';
SQL
$client radribbonbarprism < "$here/RadRibbonBarPrism.Dal/schema.sql"
