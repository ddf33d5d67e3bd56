#!/bin/bash
# Starts the program under Mono (inside Xvfb when no display is set) from the working folder run/,
# where the serial port links COM<n> are made (RUN_DIR names another folder).
cd "$(dirname "$0")"
root=$PWD
dir="${RUN_DIR:-$root/run}"
mkdir -p "$dir" && cd "$dir"
export MONO_IOMAP=all LD_PRELOAD="$root/stubs/native/libptyfix.so" FTDI_PROBE_PORT="${FTDI_PROBE_PORT:-COM7}"
exe="$root/src/bin/Debug/net48/ValdaNor.exe"
[ -n "$DISPLAY" ] && exec mono "$exe" "$@"
exec xvfb-run -a -s "-screen 0 1920x1200x24" mono "$exe" "$@"
