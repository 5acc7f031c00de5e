#!/usr/bin/env bash
# Builds the plug-in and its stand-ins.
set -u
cd "$(dirname "$0")"
. ./services.sh
dotnet build Sto_Move.slnx -nologo -v q
