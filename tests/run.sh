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
timeout 1500 xvfb-run -a -s "-screen 0 1280x900x24" mono "$runner" \
    tests/bin/Debug/net48/talleNia.Tests.dll -noshadow -parallel none -xml tests/bin/results.xml "$@"
rc=$?
set -e
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse("tests/bin/results.xml").getroot().find("assembly")
print("%s passed, %s failed, %s skipped" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors", "0")), a.get("skipped")))
PY
exit $rc
