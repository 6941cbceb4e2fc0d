#!/usr/bin/env bash
# Starts the service stand-in (stubs/RalmelinStub) and then the client, from a working folder
# outside the source tree (default ~/jalvevan-run, or the first argument), under Xvfb when there
# is no display. The client's config file and work orders live in that folder.
set -euo pipefail
src="$(cd "$(dirname "$0")" && pwd)"
run="${1:-$HOME/jalvevan-run}"
dotnet build "$src/src/jalvevan.csproj" -c Release -v q -nologo
dotnet build "$src/stubs/RalmelinStub/RalmelinStub.csproj" -c Release -v q -nologo
mkdir -p "$run"
cp -r "$src/src/bin/Release/net48/." "$run/"
mono "$src/stubs/RalmelinStub/bin/Release/net48/RalmelinStub.exe" --port 8642 &
stub=$!
trap 'kill $stub' EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :98 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  trap 'kill $stub $!' EXIT
  export DISPLAY=:98
fi
sleep 2
cd "$run"
mono jalvevan.exe
