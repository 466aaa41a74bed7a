#!/bin/sh
# Stand-in for the delivery agency's SQL Server database: starts the local PostgreSQL 15
# cluster if it is down, creates the role and database custpos if missing, and (re)loads
# schema.sql and seed.sql into it.
set -e
dir=$(cd "$(dirname "$0")" && pwd)

pg_lsclusters -h 15 main | grep -q online || pg_ctlcluster 15 main start

(cd / && su postgres -c "psql -XqAt") <<'EOF'
select 'create role custpos login password ''custpos''' where not exists (select from pg_roles where rolname = 'custpos')\gexec
select 'create database custpos owner custpos' where not exists (select from pg_database where datname = 'custpos')\gexec
alter database custpos set search_path = dbo, public;
EOF

cat "$dir/schema.sql" "$dir/seed.sql" |
  PGPASSWORD=custpos PGOPTIONS="-c client_min_messages=warning" psql -XqAt -v ON_ERROR_STOP=1 -h localhost -U custpos -d custpos --single-transaction >/dev/null
