#!/usr/bin/env bash
# Builds the client, the service stand-in and the tests, then runs the tests under Mono
# (with a virtual display when there is none). Extra arguments go to the xunit console runner.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/jalvevan.Tests/jalvevan.Tests.csproj -c Release -v q -nologo
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  xvfb=$!
  trap 'kill $xvfb' EXIT
  export DISPLAY=:97
  sleep 1
fi
packages=$(dotnet nuget locals global-packages --list | sed 's/^[^:]*: *//')
results=tests/jalvevan.Tests/bin/results.xml
rm -f "$results"
# Mono's WinForms finalizers may fail as the runner's process exits, after the results are
# written; so the results file, not the exit code, tells how the tests went.
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/jalvevan.Tests/bin/Release/net48/jalvevan.Tests.dll -noappdomain -xml "$results" "$@" || true
python3 - "$results" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find('assembly')
total, failed, errors = int(a.get('total')), int(a.get('failed')), int(a.get('errors'))
print('%d passed, %d failed' % (int(a.get('passed')), failed + errors))
sys.exit(1 if failed or errors or total == 0 else 0)
PY
