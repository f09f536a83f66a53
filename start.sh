#!/bin/bash
# Builds the program, starts what it needs (SQL Server stand-in, printer, pole display, X), then
# runs it under Mono.
set -e
cd "$(dirname "$0")"
source scripts/env.sh
dotnet build src/Restaurant.csproj -v q -nologo
export SQLSTANDIN_DATA=${SQLSTANDIN_DATA:-$RUN_DIR/sqlserver}
export SQLSTANDIN_PGPORT=${SQLSTANDIN_PGPORT:-11433}
bash stubs/SqlServer/run.sh start
CLEANUP+="bash $PWD/stubs/SqlServer/run.sh stop;"
cd src/bin/Debug/net48
mono Restaurant.exe
