#!/bin/bash
# Builds the program, starts the SQL Server stand-in, then runs the program under Mono.
set -e
cd "$(dirname "$0")"
source scripts/env.sh
dotnet build src/Restaurant.csproj -v q -nologo
export SQLSTANDIN_DATA=${SQLSTANDIN_DATA:-$PWD/.run/sqlserver}
bash stubs/SqlServer/run.sh start
trap 'bash stubs/SqlServer/run.sh stop; [ -n "$XVFB_PID" ] && kill $XVFB_PID 2>/dev/null' EXIT
mono src/bin/Debug/net48/Restaurant.exe
