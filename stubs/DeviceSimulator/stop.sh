#!/bin/bash
# Stops what start.sh started in <dir> (PIDs in <dir>/sim.pids) and removes the links and the FIFO. Usage: stop.sh <dir>
dir=$(realpath "${1:?usage: stop.sh <workdir>}")
[ -f "$dir/sim.pids" ] && kill $(cat "$dir/sim.pids") 2>/dev/null
rm -f "$dir/sim.pids" "$dir/${IFACE_PORT:-COM5}" "$dir/${PROBE_PORT:-COM7}" "$dir/iface.dev" "$dir/probe.dev" "$dir/ctl"
exit 0
