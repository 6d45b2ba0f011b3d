#!/usr/bin/env bash
# The test command, run as root: installs unixODBC, the PostgreSQL ODBC driver and PostgreSQL,
# starts the server on 127.0.0.1, makes the test role, database and DSNs, builds the program and
# the user32 stand-in, and runs the tests against them.
set -euo pipefail
cd "$(dirname "$0")/.."

export DEBIAN_FRONTEND=noninteractive
apt-get update -q
apt-get install -y -q unixodbc odbc-postgresql postgresql

# Debian's cluster, listening on 127.0.0.1 only.
version=$(ls /usr/lib/postgresql | sort -V | tail -n 1)
pg_lsclusters -h | grep -q "^$version main " || pg_createcluster "$version" main
echo "listen_addresses = '127.0.0.1'" > "/etc/postgresql/$version/main/conf.d/odbc-tests.conf"
pg_ctlcluster "$version" main restart

export ODBC_TEST_USER=odbctest ODBC_TEST_PASSWORD=odbctest ODBC_TEST_DATABASE=odbctest
runuser -u postgres -- psql -q -v ON_ERROR_STOP=1 -v user="$ODBC_TEST_USER" \
    -v password="$ODBC_TEST_PASSWORD" -v database="$ODBC_TEST_DATABASE" <<'SQL'
DROP DATABASE IF EXISTS :"database";
DROP ROLE IF EXISTS :"user";
CREATE ROLE :"user" LOGIN PASSWORD :'password';
CREATE DATABASE :"database" OWNER :"user";
SQL

work=$(mktemp -d)
trap 'rm -rf "$work"' EXIT
# unixODBC reads ODBCINI from the C environment, so it is set before the test process starts.
export ODBCINI="$work/odbc.ini"
cat > "$ODBCINI" <<INI
[pgunicode]
Driver=PostgreSQL Unicode
Servername=localhost
Database=$ODBC_TEST_DATABASE

[pgansi]
Driver=PostgreSQL ANSI
Servername=localhost
Database=$ODBC_TEST_DATABASE

[pgsettings]
Driver=PostgreSQL Unicode
Servername=localhost
Database=$ODBC_TEST_DATABASE
ConnSettings=SET nosuchsetting = 1;
INI

export ODBC_TEST_USER32="$work/libuser32.so"
gcc -shared -fPIC -o "$ODBC_TEST_USER32" stubs/user32.c

dotnet build src/ODBC/ODBC.csproj
dotnet test tests/ODBC.Tests.csproj
