#!/usr/bin/env bash
# Builds every project and runs all tests; the last line is "N passed, N failed".
set -u
cd "$(dirname "$0")"
run=$PWD/.run/tests
source stubs/services.sh || { echo "0 passed, 1 failed"; exit 1; }

dotnet build Lorraria.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
timeout 2400 dotnet test Lorraria.slnx --no-build -nologo 2>&1 | tee "$run/test.log"
status=${PIPESTATUS[0]}

passed=$(grep -oE 'Passed: +[0-9]+' "$run/test.log" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$run/test.log" | awk '{s+=$2} END {print s+0}')
[ "$status" -ne 0 ] && [ "$failed" -eq 0 ] && failed=1
echo "$passed passed, $failed failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ]
