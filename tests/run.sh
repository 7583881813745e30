#!/bin/bash
# Builds the program and the tests, creates a fresh database and runs the tests under Mono and
# Xvfb. Prints "N passed, N failed"; exits 1 when a test fails.
set -uo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
cd "$root"
dotnet build tests/EldeNia.Tests.csproj -nologo -v q || exit 1
OCDBusinessData/Sql/create-database.sh --fresh || exit 1
export MONO_IOMAP=all ELDENIA_LABEL_DIR="$root/tests/bin/labels" XDG_DATA_HOME="$(mktemp -d)"
export PATH="$root/stubs:$PATH"
runner=$(ls -d ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
out=$(mktemp)
xvfb-run -a mono "$runner" tests/bin/Debug/net48/EldeNia.Tests.dll -noshadow -parallel none 2>&1 | tee "$out"
rc=${PIPESTATUS[0]}
line=$(grep -E "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+" "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$line")
rm -f "$out"
if [ -z "$line" ]; then echo "0 passed, 1 failed"; exit 1; fi
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
[ "$rc" -eq 0 ] && [ $((failed + errors)) -eq 0 ]
