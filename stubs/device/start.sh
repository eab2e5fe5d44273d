#!/bin/bash
# Starts sdv against the stand-in for the SDS serial display: builds what is missing, links the
# pty pairs (with-device.sh), runs the simulated display (simdisplay.py) on the display end, and
# runs sdv.exe through sdvlaunch.exe (DataReceived under Mono). Stops them all when sdv exits.
# Usage: bash stubs/device/start.sh [single|dual]   (needs $DISPLAY, e.g. under xvfb-run -a)
set -u
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
root="$(cd "$here/../.." && pwd)"
mode="${1:-single}"
readings="$here/readings-$mode.txt"
sdv="$root/sdv/bin/Debug/net48/sdv.exe"
launcher="$here/Launcher/bin/Debug/net48/sdvlaunch.exe"

[ -f "$readings" ] || { echo "usage: $0 [single|dual]" >&2; exit 2; }
[ -n "${DISPLAY:-}" ] || { echo "$0: no \$DISPLAY (run it under xvfb-run -a, or on a desktop)" >&2; exit 2; }
if [ ! -f "$sdv" ] || [ ! -f "$launcher" ]; then
    (cd "$root" && dotnet build sdv.slnx) || exit 1
fi

exec bash "$here/with-device.sh" bash -c '
    python3 "$1" "$SDV_DISPLAY" "$2" & sim=$!
    echo "simulated display on $SDV_DISPLAY ($2), its log: /tmp/sdv-device/display.log" >&2
    MONO_IOMAP=all mono "$3" "$4" & app=$!
    trap "kill $sim $app 2>/dev/null" EXIT
    wait $app' start.sh "$here/simdisplay.py" "$readings" "$launcher" "$sdv"
