#!/usr/bin/env bash
# Builds the program and its tests, starts PostgreSQL if it is not running, creates the test database afresh from
# db/ and runs the tests (as root, like db/create.sh). Extra arguments go to dotnet test.
set -euo pipefail
cd "$(dirname "$0")/.."
read -r PGVER PGCLUSTER _ < <(pg_lsclusters -h | head -n 1)
pg_ctlcluster "$PGVER" "$PGCLUSTER" status >/dev/null 2>&1 || pg_ctlcluster "$PGVER" "$PGCLUSTER" start
bash db/create.sh ralte_test >/dev/null
export PGUSER=ralte PGPASSWORD=ralte MONO_IOMAP=all LANG=fr_FR.UTF-8 DOTNET_CLI_UI_LANGUAGE=en RALTE_TEST_DB=ralte_test
xvfb-run -a dotnet test tests/RalteNia.Tests "$@"
