#!/bin/bash
# Builds the program and runs its tests under Mono, on $DISPLAY or on an Xvfb of its own.
# The tests start the SQL Server stand-in (stubs/SqlServer) themselves.
set -e
cd "$(dirname "$0")"
source scripts/env.sh
dotnet test tests/Restaurant.Tests "$@"
