#!/usr/bin/env bash
# Starts the program against the stand-in programmer + LED driver:  bash run.sh [LED series [driver type]]
# (default 21; one of 1 3 4 6 7 8 10 16-21 23-28 33-37, or 33 4: see stubs/device/profiles).
# A pty pair made by socat plays the programmer's serial port: the program's end is the link
# COM1 beside the exe (the port the default settings name), stubs/device/sim.py answers on the
# other end. Uses $DISPLAY, or Xvfb when there is none. Files of the run go to $SOLTEVIO_RUN.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
series=${1:-21}
driver=${2:-}
bin=$root/SolteVio/bin/Debug/net48
run=${SOLTEVIO_RUN:-/tmp/soltevio}
mkdir -p "$run"
[ -f "$bin/SolteVio.exe" ] || dotnet build "$root/SolteVio/SolteVio.csproj" >"$run/build.log"
gcc -shared -fPIC -o "$root/stubs/pty-shim/ptyshim.so" "$root/stubs/pty-shim/ptyshim.c" -ldl

socat pty,raw,echo=0,link="$run/ttyDEV" pty,raw,echo=0,link="$bin/COM1" 2>"$run/socat.log" &
socat_pid=$!
trap 'kill $socat_pid ${sim_pid:-} 2>/dev/null || true' EXIT
for _ in $(seq 50); do [ -e "$run/ttyDEV" ] && [ -e "$bin/COM1" ] && break; sleep 0.1; done
python3 "$root/stubs/device/sim.py" --tty "$run/ttyDEV" --series "$series" ${driver:+--driver-type "$driver"} --image-out "$run/upgrade-image.bin" 2>"$run/sim.log" &
sim_pid=$!

export LD_PRELOAD=$root/stubs/pty-shim/ptyshim.so MONO_IOMAP=all
export WMI_SERIAL_PORTS=${WMI_SERIAL_PORTS-COM1}
export ZEBRA_PRINTERS=${ZEBRA_PRINTERS-ZDesigner GK420t} ZEBRA_OUTPUT_DIR=${ZEBRA_OUTPUT_DIR-$run/labels}
cd "$bin"
if [ -n "${DISPLAY:-}" ]; then mono SolteVio.exe; else xvfb-run -a -s "-screen 0 1600x1000x24" mono SolteVio.exe; fi
