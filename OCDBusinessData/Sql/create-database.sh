#!/bin/bash
# Makes sure the local PostgreSQL runs and that the database exists, created from schema.sql
# (tables and seed rows). --fresh drops and recreates it.
# Usage: OCDBusinessData/Sql/create-database.sh [--fresh]
set -e
here="$(cd "$(dirname "$0")" && pwd)"
db=${ELDENIA_DB:-eldenia}
pg_lsclusters -h | grep -q online || service postgresql start >/dev/null
psql_su() { su postgres -c "psql -q -v ON_ERROR_STOP=1 $*"; }
psql_su "-tc \"select 1 from pg_roles where rolname = 'eldenia'\"" | grep -q 1 \
  || psql_su "-c \"create role eldenia login password 'eldenia'\""
if [ "$1" = "--fresh" ]; then
  psql_su "-c \"drop database if exists $db\""
fi
if ! psql_su "-tc \"select 1 from pg_database where datname = '$db'\"" | grep -q 1; then
  psql_su "-c \"create database $db owner eldenia\""
  PGPASSWORD=eldenia psql -q -v ON_ERROR_STOP=1 -h localhost -U eldenia -d $db -f "$here/schema.sql" >/dev/null
  echo "database $db created"
fi
