#!/bin/bash
# Starts the stand-in for the servo drive on a fake serial line: builds the drive (net10.0, run with
# dotnet; build output goes to $DRIVE_BUILD, default /tmp/drive-build, not into the tree) and the
# LD_PRELOAD library stubs/serial/libmodemlines.so, links /dev/ttyUSB0 ($DRIVE_PORT) <-> /tmp/drive-tty with
# socat in the background, runs the drive with this script's stdin (its console) and options
# (--tty PATH --id N --fw-dir DIR --fault1 HEX --fault2 HEX) until it quits, and stops socat and
# the drive when either ends or the script is stopped (INT/TERM).
# Run ComTest with: LD_PRELOAD=<repo>/stubs/serial/libmodemlines.so mono ComTest.exe
set -e
here=$(cd "$(dirname "$0")" && pwd)
art=${DRIVE_BUILD:-/tmp/drive-build}
gcc -shared -fPIC -O2 -o "$here/../serial/libmodemlines.so" "$here/../serial/modemlines.c" -ldl
dotnet build "$here/Drive.csproj" -c Release --artifacts-path "$art" -nologo -v q 1>&2
port=${DRIVE_PORT:-/dev/ttyUSB0}
tty=/tmp/drive-tty
args=("$@")
for ((i = 0; i + 1 < ${#args[@]}; i++)); do [ "${args[i]}" = --tty ] && tty=${args[i+1]}; done
rm -f "$port" "$tty"
socat "pty,raw,echo=0,link=$port" "pty,raw,echo=0,link=$tty" &
pids=$!
trap 'kill $pids 2>/dev/null' EXIT
trap 'exit 143' INT TERM
for _ in $(seq 50); do [ -e "$port" ] && [ -e "$tty" ] && break; sleep 0.1; done
dotnet "$art/bin/Drive/release/Drive.dll" "$@" <&0 &
pids="$pids $!"
wait $!
