#!/usr/bin/env bash
# Starts MilaTro with its stand-ins: the web stand-in on loopback, then the program under Mono
# (under xvfb-run where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build MilaTro.sln -nologo -v q -clp:ErrorsOnly
. stubs/webserver.sh
if [ -n "${DISPLAY:-}" ]; then
	mono src/bin/Debug/net48/MilaTro.exe
else
	xvfb-run -a mono src/bin/Debug/net48/MilaTro.exe
fi
