#!/usr/bin/env bash
# Builds the program and its tests, starts the SQL Server stand-in with fresh databases and runs the xunit tests
# under Mono and Xvfb. Prints the totals as "N passed, N failed"; fails when a test fails.
set -u
cd "$(dirname "$0")/.."
bash stubs/SqlServer/start.sh || exit 1
dotnet build tests/ProgramLojalnosciowy.Tests/ProgramLojalnosciowy.Tests.csproj -nologo -v q || exit 1
out=tests/ProgramLojalnosciowy.Tests/bin
export MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$out/xunit.console.exe" "$out/ProgramLojalnosciowy.Tests.dll" \
  -noappdomain -noshadow -parallel none -xml /tmp/xunit-wyniki.xml "$@" | tee /tmp/xunit-wyniki.log
rc=${PIPESTATUS[0]}
python3 - <<'PY' || rc=1
import xml.etree.ElementTree as E
a = E.parse('/tmp/xunit-wyniki.xml').getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed', 0), int(a.get('failed', 0)) + int(a.get('errors', 0))))
PY
exit $rc
