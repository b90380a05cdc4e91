#!/usr/bin/env bash
# Builds everything (OBVIVAN.slnx) and runs the tests under Mono; the last line reads
# 'N passed, N failed'. Tests that need the database start it through tools/services-up.sh.
set -uo pipefail
here=$(cd "$(dirname "$0")" && pwd)
cd "$here"
dotnet build OBVIVAN.slnx -nologo -v q || exit 1
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
export MONO_IOMAP=all LANG=en_AU.UTF-8
out=$(mktemp)
xvfb-run -a mono "$runner" tests/OBVIVAN.Tests/bin/Debug/net48/OBVIVAN.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
line=$(grep -E 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$out" | tail -n 1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
rm -f "$out"
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ $((failed + errors)) -eq 0 ] && [ "$total" -gt 0 ]
