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
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  tests/jalvevan.Tests/bin/Release/net48/jalvevan.Tests.dll "$@"
