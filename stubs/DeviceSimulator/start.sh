#!/bin/bash
# Starts the device simulator: socat pty pairs <dir>/$IFACE_PORT<->iface.dev and <dir>/$PROBE_PORT<->probe.dev,
# a control FIFO <dir>/ctl, and the simulator (log <dir>/sim.log); PIDs go to <dir>/sim.pids. Usage: start.sh <dir>
set -e
dir=$(realpath "${1:?usage: start.sh <workdir>}")
here=$(cd "$(dirname "$0")" && pwd)
exe=$here/bin/Debug/net48/DeviceSimulator.exe
[ -f "$exe" ] || (cd "$here" && dotnet build -v q >/dev/null)
mkdir -p "$dir"
rm -f "$dir/${IFACE_PORT:-COM5}" "$dir/${PROBE_PORT:-COM7}" "$dir/iface.dev" "$dir/probe.dev" "$dir/ctl"
mkfifo "$dir/ctl"
socat pty,raw,echo=0,link="$dir/${IFACE_PORT:-COM5}" pty,raw,echo=0,link="$dir/iface.dev" & echo $! > "$dir/sim.pids"
socat pty,raw,echo=0,link="$dir/${PROBE_PORT:-COM7}" pty,raw,echo=0,link="$dir/probe.dev" & echo $! >> "$dir/sim.pids"
for i in $(seq 50); do [ -e "$dir/iface.dev" ] && [ -e "$dir/probe.dev" ] && [ -e "$dir/${IFACE_PORT:-COM5}" ] && [ -e "$dir/${PROBE_PORT:-COM7}" ] && break; sleep 0.1; done
mono "$exe" --interface "$dir/iface.dev" --probe "$dir/probe.dev" --ctl "$dir/ctl" $SIM_ARGS > "$dir/sim.log" 2>&1 &
echo $! >> "$dir/sim.pids"
for i in $(seq 50); do grep -q started "$dir/sim.log" && break; sleep 0.1; done
