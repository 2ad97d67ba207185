#!/usr/bin/env bash
# Starts the program: sets up PostgreSQL where needed, builds, and opens the list of orders through host/.
#   ./run.sh            the list of orders (a double click opens an order)
#   ./run.sh --lookup   the list in lookup mode: prints the order chosen
#   ./run.sh test       builds and runs the tests instead (they reload db/orders.sql before each test)
# It needs an X display (under Xvfb: xvfb-run -a ./run.sh) and runs as root, as the machines here do.
set -euo pipefail
cd "$(dirname "$0")"
service postgresql start >/dev/null
if ! runuser -u postgres -- psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = 'psg'" | grep -q 1; then
  runuser -u postgres -- psql -q -c "CREATE ROLE psg LOGIN PASSWORD 'psg'" -c "CREATE DATABASE orders OWNER psg"
  PGPASSWORD=psg psql -h localhost -U psg -d orders -q -v ON_ERROR_STOP=1 -f db/orders.sql
fi
if [ "${1:-}" = test ]; then
  dotnet test tests/tests.csproj
else
  dotnet build host/host.csproj -v q -nologo
  mono host/bin/Debug/net48/host.exe "$@"
fi
