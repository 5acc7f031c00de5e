#!/usr/bin/env bash
# Builds everything and runs the tests under Mono and Xvfb; the last line is "N passed, N failed".
set -u
cd "$(dirname "$0")"
. ./services.sh

dotnet build Sto_Move.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
start_services || { echo "0 passed, 1 failed"; exit 1; }
packages="${NUGET_PACKAGES:-$(dotnet nuget locals global-packages -l | sed -n 's/^global-packages: //p')}"
runner="${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
mono "$runner" tests/bin/Debug/net48/Sto_Move.Tests.dll -noshadow 2>&1 | tee "$out"
summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$out" | tail -n 1)
rm -f "$out"
read -r total errors failed skipped <<<"$(echo "$summary" | tr -dc '0-9 ' | tr -s ' ')"
if [ -z "${total:-}" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" -eq 0 ]
