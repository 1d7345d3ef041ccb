#!/usr/bin/env bash
# Builds the solution and runs every test under Mono (with a virtual X display for the tests that make controls).
set -o pipefail
cd "$(dirname "$0")"
dotnet build NUD.sln -v q -nologo || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd bin
# Mono's WinForms/libgdiplus now and then aborts natively after many windows (heap corruption in GLib, a double free
# in a font's finalizer): each test class runs in its own process, and a class whose run ends without the runner's
# summary is run again, up to three times; a test that fails is not. The summaries decide the outcome.
classes=$(csharp -e 'foreach (var t in System.Reflection.Assembly.LoadFrom("Tests.dll").GetTypes()) foreach (var m in t.GetMethods()) if (System.Linq.Enumerable.Any(m.CustomAttributes, a => a.AttributeType.Name == "FactAttribute" || a.AttributeType.Name == "TheoryAttribute")) { print(t.FullName); break; }' | sort)
[ -n "$classes" ] || exit 1
: > ../TestResults.txt
total=0; failed=0
for class in $classes; do
    for attempt in 1 2 3; do
        MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace timeout 900 xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Tests.dll -noshadow -parallel none -class "$class" > ../TestRun.txt 2>&1
        grep -qE "Total: [0-9]+" ../TestRun.txt && break
        echo "$class: the test runner ended without its summary; running the class again."
    done
    cat ../TestRun.txt >> ../TestResults.txt
    line=$(grep -E "Total: [0-9]+" ../TestRun.txt | tail -1)
    if [ -z "$line" ]; then echo "$class: no summary"; cat ../TestRun.txt; failed=$((failed + 1)); continue; fi
    n=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
    f=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+), Failed: ([0-9]+).*/\1+\2/')
    total=$((total + n)); failed=$((failed + f))
    [ "$((f))" -eq 0 ] || cat ../TestRun.txt
    echo "$class: $line"
done
rm -f ../TestRun.txt
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ]
