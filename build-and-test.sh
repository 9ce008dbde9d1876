#!/usr/bin/env bash
# Builds the whole solution and runs every test under Mono; ends with one line "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build Alvavik.sln -c Release -nologo -v q -clp:ErrorsOnly
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
(cd bin/Release && xvfb-run -a mono "$runner" Alvavik.Tests.dll -noshadow) | tee /tmp/xunit-output.txt
rc=${PIPESTATUS[0]}
set -e
total=$(grep -oE 'Total: [0-9]+' /tmp/xunit-output.txt | tail -1 | grep -oE '[0-9]+' || echo 0)
failed=$(grep -oE 'Failed: [0-9]+' /tmp/xunit-output.txt | tail -1 | grep -oE '[0-9]+' || echo 0)
errors=$(grep -oE 'Errors: [0-9]+' /tmp/xunit-output.txt | tail -1 | grep -oE '[0-9]+' || echo 0)
skipped=$(grep -oE 'Skipped: [0-9]+' /tmp/xunit-output.txt | tail -1 | grep -oE '[0-9]+' || echo 0)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ "$total" -gt 0 ]
