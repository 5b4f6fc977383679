#!/usr/bin/env bash
# Builds MilaTro, its stand-ins and its tests, starts the web stand-in on loopback, and runs the
# tests under Xvfb with http_proxy pointing at it.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build MilaTro.sln -nologo -v q -clp:ErrorsOnly
. stubs/webserver.sh
out=$(mktemp)
status=0
xvfb-run -a mono tests/bin/Debug/net48/xunit.console.exe tests/bin/Debug/net48/MilaTro.Tests.dll -parallel none "$@" 2>&1 | tee "$out" || status=$?
total=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*' "$out" | tail -1)
[ -n "$total" ] || { echo "0 passed, 1 failed"; exit 1; }
read -r t e f <<< "$(echo "$total" | grep -o '[0-9]*' | tr '\n' ' ')"
echo "$((t - e - f)) passed, $((e + f)) failed"
exit $status
