#!/usr/bin/env bash
# Installs PostgreSQL 15 when it is missing, starts the local cluster and creates the database
# "comprobantes" anew from src/schema.sql (an existing one is dropped). Run as root.
set -euo pipefail
cd "$(dirname "$0")"
if [ ! -x /usr/lib/postgresql/15/bin/postgres ]; then
  apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q postgresql-15
fi
pg_ctlcluster 15 main status >/dev/null || pg_ctlcluster 15 main start
su postgres -c "psql -q -c \"ALTER USER postgres PASSWORD 'postgres'\""
su postgres -c "dropdb --if-exists comprobantes && createdb comprobantes"
su postgres -c "psql -q -v ON_ERROR_STOP=1 -d comprobantes" < src/schema.sql
