#!/bin/bash
# Builds the whole product with its tests, then runs every test assembly with Mono under Xvfb.
set -eu -o pipefail
cd "$(dirname "$0")/.."
export DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1 MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit

dotnet build AutoMagicTest.slnx -nologo -v q

runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
status=0 finished=0 failed=0 skipped=0
for dll in tests/*.Tests/bin/*.Tests.dll; do
    name=$(basename "$dll" .dll)
    log=$(mktemp)
    timeout 1200 xvfb-run -a mono "$runner" "$dll" -noshadow -verbose > "$log" 2>&1 &
    pid=$!
    # Now and then Mono hangs unloading the tests' app domain after the last test has finished:
    # once the assembly reports Finished, the runner gets a minute to exit, then it is stopped.
    while kill -0 $pid 2>/dev/null && ! grep -q "Finished: *$name\$" "$log"; do sleep 1; done
    for i in $(seq 60); do kill -0 $pid 2>/dev/null || break; sleep 1; done
    if kill -0 $pid 2>/dev/null; then
        pkill -f "xunit.console.exe $dll" || true
        echo "$name: the runner did not exit after its tests finished; stopped"
    fi
    wait $pid || true
    grep -v -e "\[STARTING\]" -e "\[FINISHED\]" "$log" || true
    grep -q "Finished: *$name\$" "$log" || { echo "$name: the runner ended before its tests finished"; status=1; }
    finished=$((finished + $(grep -c "\[FINISHED\]" "$log" || true)))
    failed=$((failed + $(grep -c "\[FAIL\]" "$log" || true)))
    skipped=$((skipped + $(grep -c "\[SKIP\]" "$log" || true)))
    rm -f "$log"
done

[ $failed -eq 0 ] || status=1
echo "$((finished - failed - skipped)) passed, $failed failed, $skipped skipped"
exit $status
