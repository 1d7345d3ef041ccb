#!/usr/bin/env bash
# Builds the solution and runs every test under Mono (with a virtual X display for the tests that make controls).
set -o pipefail
cd "$(dirname "$0")"
dotnet build NUD.sln -v q -nologo || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd bin
# Mono's WinForms/libgdiplus now and then aborts natively after many windows (heap corruption in GLib): a run that
# ends without the runner's summary is run once more; a test that fails is not.
for attempt in 1 2; do
    MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace timeout 1200 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Tests.dll -noshadow -parallel none | tee ../TestResults.txt
    rc=$?
    grep -qE "Total: [0-9]+" ../TestResults.txt && break
    echo "The test runner ended without its summary; running the tests again."
done
line=$(grep -E "Total: [0-9]+" ../TestResults.txt | tail -1)
total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
skipped=$(echo "$line" | sed -E 's/.*Skipped: ([0-9]+).*/\1/')
echo "$((total - failed - errors - skipped)) passed, $((failed + errors)) failed"
exit $rc
