#!/bin/bash
# Builds the program and runs its tests under Mono, on $DISPLAY or on an Xvfb of its own.
# The tests start the SQL Server stand-in (stubs/SqlServer) themselves; it is stopped here.
set -e
cd "$(dirname "$0")"
source scripts/env.sh
export SQLSTANDIN_PORT=${SQLSTANDIN_PORT:-14330}
# The screens keep their last choices (KOT's cost centre, counter...) in Mono's registry in ~/.mono:
# the tests start without the user's, which are put back when they end.
REG="$HOME/.mono/registry/CurrentUser/software/vb and vba program settings/restaurant"
rm -rf "$RUN_DIR/registry" && mkdir -p "$RUN_DIR/registry" && if [ -d "$REG" ]; then mv "$REG" "$RUN_DIR/registry/"; fi
CLEANUP+="rm -rf \"$REG\"; mv \"$RUN_DIR/registry/restaurant\" \"$REG\" 2>/dev/null || true;"
CLEANUP+="SQLSTANDIN_PGPORT=$((SQLSTANDIN_PORT + 10000)) SQLSTANDIN_DATA=/tmp/restaurant-tests-$SQLSTANDIN_PORT bash stubs/SqlServer/run.sh stop >/dev/null 2>&1;"
flock /tmp/restaurant-tests.lock dotnet test tests/Restaurant.Tests "$@"
