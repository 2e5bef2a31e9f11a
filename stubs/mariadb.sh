#!/usr/bin/env bash
# Stand-in for the Oracle server: a local MariaDB (Debian's mariadb-server) that clsSIIRE reaches through
# stubs/Oracle.DataAccess. `bash stubs/mariadb.sh` installs it when missing, starts it on 127.0.0.1 and
# loads sql/schema.sql afresh in sql_mode ORACLE; `bash stubs/mariadb.sh stop` stops the server it started.
set -euo pipefail
top=$(cd "$(dirname "$0")/.." && pwd)
data=${TMPDIR:-/tmp}/clssiire-mariadb
sock=$data/mysqld.sock
client() { mariadb --protocol=socket --socket="$sock" -uroot "$@"; }

if [[ ${1:-start} == stop ]]; then
  [[ -f $data/mysqld.pid ]] && kill "$(cat "$data/mysqld.pid")" 2>/dev/null || true
  for _ in $(seq 60); do [[ -e $data/mysqld.pid ]] || break; sleep 0.5; done
  exit 0
fi

if ! command -v mariadbd >/dev/null; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server >/dev/null
fi

if ! client -e 'SELECT 1' >/dev/null 2>&1; then
  if [[ ! -d $data/mysql ]]; then
    mkdir -p "$data"
    mariadb-install-db --user=root --datadir="$data" --auth-root-authentication-method=normal >"$data/install.log" 2>&1
  fi
  mariadbd --user=root --datadir="$data" --socket="$sock" --pid-file="$data/mysqld.pid" \
    --bind-address=127.0.0.1 --port=3306 --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci \
    >"$data/mariadbd.log" 2>&1 </dev/null &
  for _ in $(seq 60); do client -e 'SELECT 1' >/dev/null 2>&1 && break; sleep 0.5; done
  client -e 'SELECT 1' >/dev/null || { cat "$data/mariadbd.log" >&2; exit 1; }
fi

client <<SQL
DROP DATABASE IF EXISTS clssiire;
CREATE DATABASE clssiire CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'clssiire'@'127.0.0.1' IDENTIFIED BY 'clssiire';
GRANT ALL ON clssiire.* TO 'clssiire'@'127.0.0.1';
USE clssiire;
SET sql_mode = 'ORACLE';
SOURCE $top/sql/schema.sql
SQL
echo "MariaDB is up on 127.0.0.1:3306, database clssiire"
