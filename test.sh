#!/bin/bash
# Builds everything, then runs the tests under Mono and Xvfb; ends with "N passed, N failed".
cd "$(dirname "$0")"
bash build.sh || exit 1
export MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/native/libptyfix.so" XDG_DATA_HOME="$(mktemp -d)"
out=$(mktemp)
timeout 2400 xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/Tests.dll -noshadow 2>&1 | tee "$out"
line=$(grep -E "Total: [0-9]+" "$out" | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$line"); failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$line"); errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$line")
[ -n "$line" ] || { echo "0 passed, 1 failed"; exit 1; }
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$failed" = 0 ] && [ "$errors" = 0 ]
