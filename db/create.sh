#!/bin/bash
# Creates the PostgreSQL database that stands in for the program's SQL Server database.
#   bash db/create.sh DBNAME
# Run as root, with PostgreSQL already started (pg_ctlcluster 15 main start). Drops DBNAME if it
# exists, creates it owned by the login role ralte (password ralte, created if missing; the
# program connects with PGUSER=ralte PGPASSWORD=ralte to Host=localhost), then loads, as ralte,
# db/schema.sql and every other db/*.sql file in name order, stopping at the first error.
set -e

DB="$1"
if [ -z "$DB" ]; then
    echo "usage: $0 DBNAME" >&2
    exit 1
fi
DIR="$(cd "$(dirname "$0")" && pwd)"

PGOPTIONS=--client-min-messages=warning runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 -v db="$DB" >/dev/null <<'SQL'
SELECT 'CREATE ROLE ralte LOGIN PASSWORD ''ralte'''
WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = 'ralte') \gexec
DROP DATABASE IF EXISTS :"db" WITH (FORCE);
CREATE DATABASE :"db" OWNER ralte;
SQL

load() {
    PGOPTIONS=--client-min-messages=warning PGPASSWORD=ralte psql -X -q -v ON_ERROR_STOP=1 -h localhost -U ralte -d "$DB" -f "$1" >/dev/null
}

load "$DIR/schema.sql"
export LC_ALL=C
for f in "$DIR"/*.sql; do
    [ "$(basename "$f")" = schema.sql ] && continue
    load "$f"
done
echo "Database $DB created."
