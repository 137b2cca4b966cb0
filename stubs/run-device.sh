#!/bin/sh
# The serial cable and the inverter stand-in for QuadaTo on this machine.
# Makes a pty pair with socat, starts stubs/Device on its far end playing the units at the RS485
# addresses given (default 2 3), prints the port the program must use, and stops both on exit.
# With "-- COMMAND ...", runs COMMAND with the pty shim preloaded (Mono's SerialPort can then open the
# pty), and stops everything when COMMAND ends.
#
#   stubs/run-device.sh [-p PORT] [ADDR[:MODEL] ...] [255] [-v] [-- COMMAND ...]
#   e.g. stubs/run-device.sh 2 3 -- xvfb-run -a mono QuadaTo.exe
#
# PORT (default /tmp/ttyQ0) is the program's end of the line: set it as Settings\COM.PortName.
# Needs socat, mono, gcc and the dotnet SDK: builds stubs/ptyshim/ptyshim.so (when older than its source)
# and stubs/Device (Release) first, unless PTYSHIM / DEVICE_EXE name ready-built ones.
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
PORT=/tmp/ttyQ0
if [ "$1" = "-p" ]; then PORT=$2; shift 2; fi
FAR=$PORT.dev
ARGS=""
while [ $# -gt 0 ] && [ "$1" != "--" ]; do ARGS="$ARGS $1"; shift; done
[ "$1" = "--" ] && shift
[ -n "$ARGS" ] || ARGS="2 3"

SHIM=${PTYSHIM:-$HERE/ptyshim/ptyshim.so}
if [ -z "$PTYSHIM" ] && [ ! "$SHIM" -nt "$HERE/ptyshim/ptyshim.c" ]; then
    gcc -shared -fPIC -o "$SHIM" "$HERE/ptyshim/ptyshim.c" -ldl
fi
DEVICE=$DEVICE_EXE
if [ -z "$DEVICE" ]; then
    dotnet build "$HERE/Device/Device.csproj" -c Release -nologo -v q > /tmp/run-device-build.log 2>&1 \
        || { cat /tmp/run-device-build.log >&2; exit 1; }
    DEVICE=$HERE/Device/bin/Release/net48/Device.exe
fi

SOCAT_PID=""; DEVICE_PID=""
stop() {
    [ -n "$DEVICE_PID" ] && kill "$DEVICE_PID" 2>/dev/null || true
    [ -n "$SOCAT_PID" ] && kill "$SOCAT_PID" 2>/dev/null || true
}
trap stop EXIT
trap 'exit 130' INT TERM HUP PIPE

socat pty,raw,echo=0,link="$PORT" pty,raw,echo=0,link="$FAR" &
SOCAT_PID=$!
i=0; while [ ! -e "$PORT" ] || [ ! -e "$FAR" ]; do i=$((i+1)); [ $i -lt 50 ] || { echo "socat did not start" >&2; exit 1; }; sleep 0.1; done
mono "$DEVICE" "$FAR" $ARGS &
DEVICE_PID=$!
sleep 1
kill -0 "$DEVICE_PID" 2>/dev/null || { echo "the stand-in did not start" >&2; exit 1; }
echo "Port for the program (Settings\\COM.PortName): $PORT   (LD_PRELOAD=$SHIM)"

if [ $# -gt 0 ]; then
    LD_PRELOAD=$SHIM "$@"
else
    wait "$DEVICE_PID"
fi
