#!/usr/bin/env bash
# Builds everything, starts the database, the SQL Server stand-in and a display, then the example host with PMain.
set -u
cd "$(dirname "$0")"
. ./services.sh
dotnet build Sto_Move.slnx -nologo -v q || exit 1
start_services || exit 1
echo "SQL Server stand-in on 127.0.0.1:$STO_SQL_PORT, display $DISPLAY"
mono example/bin/Debug/net48/Example.exe
