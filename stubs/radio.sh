#!/usr/bin/env bash
# Attaches the radio stand-in (stubs/radio.py) to a serial port that Mono lists, runs a command
# with the modem-line library (stubs/modemlines.c) preloaded, then stops what it started.
#   RADIO_PORT       the CPS end of the line to the stand-in        (default /dev/ttyUSB9)
#   RADIO_IDLE_PORT  a second port with nothing on its other end    (default /dev/ttyUSB8)
#   RADIO_MEMORY     the stand-in's 320-byte memory file            (default ~/.radio-memory)
# Usage: stubs/radio.sh COMMAND [ARG...]
set -u
here=$(cd "$(dirname "$0")" && pwd)
port=${RADIO_PORT:-/dev/ttyUSB9}
idle=${RADIO_IDLE_PORT:-/dev/ttyUSB8}
memory=${RADIO_MEMORY:-$HOME/.radio-memory}
line=$(mktemp -u /tmp/radio-line.XXXXXX)
idleline=$(mktemp -u /tmp/radio-idle.XXXXXX)

gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl || exit 1

pids=()
stop() { kill "${pids[@]}" 2>/dev/null; wait "${pids[@]}" 2>/dev/null; }
trap stop EXIT
trap 'exit 130' INT TERM

socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$line" & pids+=($!)
socat pty,raw,echo=0,link="$idle" pty,raw,echo=0,link="$idleline" & pids+=($!)
for i in $(seq 50); do [ -e "$port" ] && [ -e "$line" ] && [ -e "$idle" ] && break; sleep 0.1; done
# Hold the CPS ends open, so that socat does not end when the program closes its port.
exec 3<>"$port" 4<>"$idle"
python3 "$here/radio.py" "$line" "$memory" & pids+=($!)

LD_PRELOAD="$here/modemlines.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
