#!/usr/bin/env bash
# Builds every project of the solution, then runs the xunit tests under Mono and Xvfb.
# Prints "N passed, F failed" and exits non-zero when a test fails.
set -uo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# The program keeps its settings under the user's data folder; the tests get a folder of their own.
# Plans under the temp folder count as new, unsaved plans, so that folder is kept apart too.
export XDG_DATA_HOME="$(mktemp -d)"
export TMPDIR="$(mktemp -d)"

dotnet build EvlaVio.sln -c Debug || exit 1

runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
xvfb-run -a mono "$runner" tests/EvlaVio.Tests/bin/Debug/net48/EvlaVio.Tests.dll 2>&1 | tee "$out"
summary=$(grep -E "Total: [0-9]+" "$out" | tail -1)
rm -f "$out"
total=$(echo "$summary" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$summary" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$summary" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$summary" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
if [ -z "$summary" ]; then
    echo "0 passed, 1 failed"
    exit 1
fi
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$failed" -eq 0 ] && [ "$errors" -eq 0 ] && [ "$total" -gt 0 ]
