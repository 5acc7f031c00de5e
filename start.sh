#!/usr/bin/env bash
# Builds the plug-in and starts what it needs: the database, the SQL Server stand-in and a display.
set -u
cd "$(dirname "$0")"
. ./services.sh
dotnet build Sto_Move.slnx -nologo -v q || exit 1
start_services || exit 1
echo "SQL Server stand-in on 127.0.0.1:$STO_SQL_PORT, display $DISPLAY; Ctrl+C stops them."
wait
