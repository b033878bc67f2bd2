#!/usr/bin/env bash
# Start command (README): builds, starts the game-server stand-in (stubs/GameServer) on 127.0.0.1
# and starts the program under Mono, under xvfb-run when there is no display. The shipped
# Data\Config.ini points the web view at the stand-in (port 18612).
set -e
cd "$(dirname "$0")/.."
dotnet build melnonia.slnx -v q -nologo
export MONO_IOMAP=all
mono stubs/GameServer/bin/Debug/net48/GameServer.exe 18612 &
server=$!
trap 'kill $server 2>/dev/null' EXIT
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/melnonia.exe
else
  xvfb-run -a mono src/bin/Debug/net48/melnonia.exe
fi
