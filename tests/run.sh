#!/usr/bin/env bash
# Builds everything and runs every test project; ends with "N passed, N failed".
cd "$(dirname "$0")/.." || exit 1
export HOME="$(mktemp -d)" XDG_DATA_HOME="$(mktemp -d)" MONO_IOMAP=all
dotnet build SamplesRegistry.sln -c Release 2>&1 | grep -E " error |Build succeeded|Error\(s\)" | sort -u
log="$(mktemp)"
for p in tests/*/*.csproj; do
  timeout 1500 xvfb-run -a dotnet test "$p" -c Release --no-build 2>&1 | tee -a "$log" | grep -E "^\s*(Failed|Passed|Skipped) |Passed!|Failed!|error" || echo "Failed!  - Failed:     1, Passed:     0 - $p did not run" >> "$log"
done
passed=$(grep -oE "(Passed|Failed)! +- Failed: +[0-9]+, Passed: +[0-9]+" "$log" | awk -F'Passed: +' '{s+=$2} END {print s+0}')
failed=$(grep -oE "(Passed|Failed)! +- Failed: +[0-9]+" "$log" | awk -F'Failed: +' '{s+=$2} END {print s+0}')
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
