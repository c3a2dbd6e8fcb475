#!/bin/bash
# Builds the program and the stand-ins, starts the meter stand-in (127.0.0.1, port 23) and the
# serial line (/dev/ttyUSB9 -> the meter), then the program under Mono. Without a DISPLAY it runs
# on a virtual screen :99 with openbox (screenshot: DISPLAY=:99 import -window root shot.png).
# Options after the script name go to the meter stand-in, e.g. ./start.sh --model RM3545A-2
set -u
cd "$(dirname "$0")"
root=$PWD
dotnet build src/RM3546Application.csproj -v q -nologo || exit 1
dotnet build stubs/Meter/Meter.csproj -v q -nologo || exit 1
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl || exit 1

mono stubs/Meter/bin/Debug/net48/Meter.exe 23 "$@" &
meter=$!
sleep 1
socat PTY,link=/dev/ttyUSB9,raw,echo=0 TCP:127.0.0.1:23 &
line=$!
screen=
if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1920x1080x24 &
    screen=$!
    export DISPLAY=:99
    sleep 1
    # A window manager, so that the main window opens maximized as the program asks.
    openbox &
    screen="$screen $!"
fi
trap 'kill $meter $line $screen 2>/dev/null' EXIT

MONO_IOMAP=all LD_PRELOAD="$root/stubs/ptyfix.so" mono src/bin/Debug/net48/RM3546Application.exe
