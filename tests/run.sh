#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with xunit's net472 console under Mono
# (inside Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Basketball_Scoreboard_Premier.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
runner="$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
xvfb=()
[ -n "${DISPLAY:-}" ] || xvfb=(xvfb-run -a -s "-screen 0 1600x1200x24")
log=$(mktemp)
set +e
MONO_IOMAP=all "${xvfb[@]}" mono "$runner" tests/bin/Debug/net48/Basketball_Scoreboard_Premier.Tests.dll "$@" | tee "$log"
status=${PIPESTATUS[0]}
set -e
summary=$(grep -oE 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' "$log" | tail -n 1)
if [ -n "$summary" ]; then
  read -r total errors failed skipped <<<"$(echo "$summary" | grep -oE '[0-9]+' | tr '\n' ' ')"
  echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
fi
exit "$status"
