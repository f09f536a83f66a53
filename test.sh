#!/bin/bash
# Builds the program and runs its tests under Mono, on $DISPLAY or on an Xvfb of its own.
# The tests start the SQL Server stand-in (stubs/SqlServer) themselves; it is stopped here.
set -e
cd "$(dirname "$0")"
source scripts/env.sh
export SQLSTANDIN_PORT=${SQLSTANDIN_PORT:-14330}
CLEANUP+="SQLSTANDIN_PGPORT=$((SQLSTANDIN_PORT + 10000)) SQLSTANDIN_DATA=/tmp/restaurant-tests-$SQLSTANDIN_PORT bash stubs/SqlServer/run.sh stop >/dev/null 2>&1;"
flock /tmp/restaurant-tests.lock dotnet test tests/Restaurant.Tests "$@"
