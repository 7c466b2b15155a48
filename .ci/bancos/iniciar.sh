#!/usr/bin/env bash
# Starts MariaDB, PostgreSQL and Firebird 3 on loopback (again if they already run) and creates
# the user agente/agente and the small tables that the integration agent's runs and tests query.
set -e
cd "$(dirname "$0")"
service mariadb start
service postgresql start
service firebird3.0 start

mariadb < mariadb.sql

runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 <<'SQL'
SELECT 'CREATE ROLE agente LOGIN PASSWORD ''agente''' WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'agente') \gexec
SELECT 'CREATE DATABASE ralsavik_pg OWNER agente' WHERE NOT EXISTS (SELECT FROM pg_database WHERE datname = 'ralsavik_pg') \gexec
SQL
PGPASSWORD=agente psql -q -v ON_ERROR_STOP=1 -h localhost -U agente ralsavik_pg -f postgresql.sql

# Debian makes a random SYSDBA password at install and keeps it in this file.
. /etc/firebird/3.0/SYSDBA.password
export ISC_USER ISC_PASSWORD
fdb=/var/lib/firebird/3.0/data/ralsavik.fdb
for i in $(seq 20); do (exec 3<>/dev/tcp/localhost/3050) 2>/dev/null && break; sleep 1; done
[ -f $fdb ] || echo "CREATE DATABASE 'localhost:$fdb';" | isql-fb -q
isql-fb -q -b localhost:$fdb -i firebird.sql
