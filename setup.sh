#!/bin/bash
# Installs Mono and PostgreSQL, starts PostgreSQL and loads the schema; safe to run again.
set -e
cd "$(dirname "$0")"
apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -yq mono-complete postgresql >/dev/null
service postgresql start
su postgres -c "psql -qc \"ALTER USER postgres PASSWORD 'dornetec'\""
export PGHOST=127.0.0.1 PGUSER=postgres PGPASSWORD=dornetec
psql -tc "SELECT 1 FROM pg_database WHERE datname='dornetec'" | grep -q 1 || createdb dornetec
psql -qd dornetec -f 001_BLL/src/DORNETEC.Service/DAL/TB_USERS.sql
