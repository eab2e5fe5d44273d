#!/bin/bash
# Stand-in for the SDS serial display's cable on this machine: two socat pty pairs.
# The program's ends are /dev/ttyUSB0 (display port) and /dev/ttyUSB1 (debug port);
# the device's ends are $SDV_DISPLAY and $SDV_DEBUG. Runs CMD with the modem-line
# shim preloaded (Mono's SerialPort can then open a pty), then stops the pairs.
# Usage: bash stubs/device/with-device.sh CMD [ARGS...]   (exits with CMD's code)
set -u
[ $# -gt 0 ] || { echo "usage: $0 CMD [ARGS...]" >&2; exit 2; }
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
shim="$here/bin/ptyshim.so"
if [ ! -f "$shim" ]; then
    mkdir -p "$here/bin"
    gcc -shared -fPIC -O2 -o "$shim" "$here/ptyshim.c" -ldl || exit 1
fi

export SDV_DEVICE_DIR=/tmp/sdv-device
export SDV_DISPLAY_PORT=/dev/ttyUSB0 SDV_DEBUG_PORT=/dev/ttyUSB1
export SDV_DISPLAY=$SDV_DEVICE_DIR/display SDV_DEBUG=$SDV_DEVICE_DIR/debug
export SDV_PTYSHIM=$shim
mkdir -p "$SDV_DEVICE_DIR"

pids=()
cmd=
cleanup() { kill "${pids[@]}" 2>/dev/null; wait "${pids[@]}" 2>/dev/null; }
trap cleanup EXIT
trap '[ -n "$cmd" ] && kill -INT "$cmd" 2>/dev/null; exit 130' INT
trap '[ -n "$cmd" ] && kill -TERM "$cmd" 2>/dev/null; exit 143' TERM

for pair in "$SDV_DISPLAY_PORT $SDV_DISPLAY" "$SDV_DEBUG_PORT $SDV_DEBUG"; do
    read -r prog dev <<<"$pair"
    if [ -e "$prog" ] && [ ! -L "$prog" ]; then
        echo "$0: $prog exists and is not a link; not replacing it" >&2; exit 1
    fi
    rm -f "$prog" "$dev"
    socat pty,raw,echo=0,link="$prog" pty,raw,echo=0,link="$dev" &
    pids+=($!)
done
ready() { [ -e "$SDV_DISPLAY_PORT" ] && [ -e "$SDV_DISPLAY" ] && [ -e "$SDV_DEBUG_PORT" ] && [ -e "$SDV_DEBUG" ]; }
for _ in $(seq 100); do ready && break; sleep 0.05; done
ready || { echo "$0: socat pty pairs did not start" >&2; exit 1; }

# In the background (stdin kept) so that a TERM or INT stops the pairs at once too.
LD_PRELOAD="$shim${LD_PRELOAD:+:$LD_PRELOAD}" "$@" <&0 &
cmd=$!
wait "$cmd"
