#!/bin/bash
# Builds the solution and runs the xunit tests under mono; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")/.."
dotnet build talleNia.slnx -nologo -v q
export MONO_IOMAP=all
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# The program keeps its settings in the user's registry (under HOME with Mono): the tests get a HOME of their own.
export HOME="$(mktemp -d)"
set +e
# The screens need a display (Xvfb); a dialog left open by a failing screen ends the run at the time limit.
rm -f tests/bin/results.xml
setsid timeout 1500 xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" \
    tests/bin/Debug/net48/talleNia.Tests.dll -noshadow -noappdomain -parallel none -xml tests/bin/results.xml "$@" &
run=$!
# Mono may hang on exit over a thread the program left running: once the results are written, the run
# gets 30 seconds to end by itself, then it is ended.
while kill -0 $run 2>/dev/null && [ ! -s tests/bin/results.xml ]; do sleep 1; done
for i in $(seq 30); do kill -0 $run 2>/dev/null || break; sleep 1; done
kill -- -$run 2>/dev/null
wait $run
[ -s tests/bin/results.xml ] || exit 1
sleep 1
python3 - <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
failed = int(a.get("failed")) + int(a.get("errors", "0"))
print("%s passed, %s failed, %s skipped" % (a.get("passed"), failed, a.get("skipped")))
sys.exit(1 if failed or int(a.get("total")) == 0 else 0)
PY
