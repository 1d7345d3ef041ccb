#!/usr/bin/env bash
# Builds the solution and runs every test under Mono (with a virtual X display for the tests that make controls).
set -o pipefail
cd "$(dirname "$0")"
dotnet build NUD.sln -v q -nologo || exit 1
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd bin
# Mono's WinForms/libgdiplus now and then aborts natively after many windows (heap corruption in GLib, a double free
# in a font's finalizer, now and then a hang): each test class runs in its own process; where a class's run ends
# without the runner's summary, the tests it finished count as it printed them and the others run one by one, each
# up to three times until its runner prints the summary; a test that fails is not run again. A run whose virtual display
# could not be opened ("Could not open display", now and then at a run's start) counts as one without its summary, and
# all of its tests run one by one.
tests=$(csharp -e 'foreach (var t in System.Reflection.Assembly.LoadFrom("Tests.dll").GetTypes()) foreach (var m in t.GetMethods()) if (System.Linq.Enumerable.Any(m.CustomAttributes, a => a.AttributeType.Name == "FactAttribute" || a.AttributeType.Name == "TheoryAttribute")) print(t.FullName + "." + m.Name);' | sort -u)
classes=$(echo "$tests" | sed -E 's/\.[^.]+$//' | sort -u)
[ -n "$classes" ] || exit 1
: > ../TestResults.txt
total=0; failed=0; display=99
# Runs the tests that $1 $2 selects (a class once, for 10 minutes at most; a test up to three times, 5 minutes each),
# until the runner prints its summary. Each run takes the next display number: xvfb-run does not wait for the server
# it stops, and a new one on the same number may meet the old one still going ("Could not open display").
run() {
    limit=300; [ "$1" = -class ] && limit=600
    for attempt in 1 2 3; do
        display=$((display + 1))
        MONO_IOMAP=all MONO_DEBUG=no-gdb-backtrace timeout $limit xvfb-run -a -n $display -s "-screen 0 1280x1024x24" mono "$runner" Tests.dll -noshadow -parallel none -verbose "$1" "$2" > ../TestRun.txt 2>&1
        cat ../TestRun.txt >> ../TestResults.txt
        grep -qE "Total: [0-9]+" ../TestRun.txt && ! grep -q "Could not open display" ../TestRun.txt && break
        [ "$1" = -class ] && return 1
        echo "$2: the test runner ended without its summary; running it again."
    done
    line=$(grep -E "Total: [0-9]+" ../TestRun.txt | tail -1)
    [ -n "$line" ] || return 1
    n=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/')
    f=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+), Failed: ([0-9]+).*/\1+\2/')
    total=$((total + n)); failed=$((failed + f))
    [ "$((f))" -eq 0 ] || cat ../TestRun.txt
    echo "$2: $line"
}
for class in $classes; do
    run -class "$class" && continue
    finished=$(grep -E "^ +$class\.[^ (.]+.* \[FINISHED\]" ../TestRun.txt | sed -E 's/^ +([^ (]+).*/\1/')
    n=$(echo "$finished" | grep -c .); f=$(grep -cE "^ +$class\.[^ (.]+.* \[FAIL\]" ../TestRun.txt)
    if grep -q "Could not open display" ../TestRun.txt; then finished=; n=0; f=0; fi
    total=$((total + n)); failed=$((failed + f))
    echo "$class: the test runner ended without its summary after $n tests ($f failed); running the others one by one."
    [ "$f" -eq 0 ] || cat ../TestRun.txt
    for method in $(echo "$tests" | grep -F "$class." | grep -vE "^$class\.[^.]+\." | grep -vxF "$finished"); do
        run -method "$method" || { echo "$method: no summary"; cat ../TestRun.txt; failed=$((failed + 1)); }
    done
done
rm -f ../TestRun.txt
# The test classes point the database settings beside the programs at their own database and put them back when they end;
# a runner that aborted or hung never did: the shipped settings go back, so the programs in bin/ start as after a build.
cp ../020_DatabaseInterface/ConnectionDatabseConfiguration.xml . && rm -f DatabaseEngineProvider.config
echo "$((total - failed)) passed, $failed failed"
[ "$failed" -eq 0 ]
