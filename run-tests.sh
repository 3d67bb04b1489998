#!/usr/bin/env bash
# Builds the program and its tests with the .NET SDK, runs the xunit tests under mono inside a
# virtual X display, and ends with the plain line "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
CONFIG=${CONFIG:-Release}
OUT=tests/Alvovo.Tests/bin/$CONFIG/net48

dotnet build tests/Alvovo.Tests/Alvovo.Tests.csproj -c "$CONFIG" -nologo -clp:ErrorsOnly || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }

rm -f test-results.xml
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x1024x24" \
  mono --debug "$OUT/xunit.console.exe" "$OUT/Alvovo.Tests.dll" -noshadow -noappdomain -parallel none -xml test-results.xml
rc=$?

if [ -f test-results.xml ]; then
  read -r total passed failed < <(python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('test-results.xml').getroot().findall('assembly')
s = lambda k: sum(int(x.get(k, 0)) for x in a)
print(s('total'), s('passed'), s('failed') + s('errors'))
PY
)
  echo "$passed passed, $failed failed"
  [ "$total" -gt 0 ] || { echo "no tests ran"; exit 1; }
  [ "$failed" -eq 0 ] || rc=1
else
  echo "0 passed, 1 failed"
  [ $rc -ne 0 ] || rc=1
fi
exit $rc
