#!/bin/bash
# Starts the machine's PostgreSQL and makes the database "site" anew from src/Schema.sql.
set -e
cd "$(dirname "$0")"
command -v pg_ctlcluster >/dev/null || { apt-get update && apt-get install -y postgresql; }
service postgresql start
su postgres -c "psql -q -c \"ALTER ROLE postgres PASSWORD 'postgres'\""
su postgres -c "psql -q -c 'DROP DATABASE IF EXISTS site WITH (FORCE)' -c 'CREATE DATABASE site'"
su postgres -c "psql -q -v ON_ERROR_STOP=1 -d site" < src/Schema.sql
