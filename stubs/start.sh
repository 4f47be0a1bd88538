#!/bin/bash
# Starts the program as a user would with the board attached: builds what is missing, makes the
# virtual serial port /dev/ttyUSB0 with socat, the board stand-in (stubs/board) at its other end,
# and runs the window under Mono with stubs/modem_lines.so preloaded. socat ends with the window.
set -e
cd "$(dirname "$0")/.."
[ -f stubs/modem_lines.so ] || gcc -shared -fPIC -o stubs/modem_lines.so stubs/modem_lines.c -ldl
[ -f src/bin/Debug/net48/first_project.exe ] || dotnet build src
[ -f stubs/board/bin/Debug/net48/board.exe ] || dotnet build stubs/board
socat PTY,link=/dev/ttyUSB0,raw,echo=0 EXEC:"mono stubs/board/bin/Debug/net48/board.exe" &
socat_pid=$!
trap 'kill $socat_pid' EXIT
while [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
LD_PRELOAD="$PWD/stubs/modem_lines.so" mono src/bin/Debug/net48/first_project.exe
