#!/bin/bash
# Builds the whole product with its tests, then runs every test assembly with Mono under Xvfb.
set -eu -o pipefail
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1 MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit

dotnet build AutoMagicTest.slnx -nologo -v q

runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
log=$(mktemp)
status=0
timeout 1800 xvfb-run -a mono "$runner" tests/*.Tests/bin/*.Tests.dll -noshadow 2>&1 | tee "$log" || status=$?

awk '/Total: +[0-9]+, Errors/ { gsub(/,/, ""); for (i = 1; i <= NF; i++) { if ($i == "Total:") t += $(i+1); if ($i == "Errors:") e += $(i+1); if ($i == "Failed:") f += $(i+1); if ($i == "Skipped:") s += $(i+1) } }
     END { printf "%d passed, %d failed, %d skipped\n", t - e - f - s, e + f, s }' "$log"
rm -f "$log"
exit $status
