#!/usr/bin/env bash
# Builds everything and runs the tests:  bash test.sh
# The tests start socat and the device stand-in themselves; the pty shim is preloaded so that
# Mono's SerialPort opens a pty, and the UI tests run on Xvfb.
set -euo pipefail
root=$(cd "$(dirname "$0")" && pwd)
gcc -shared -fPIC -o "$root/stubs/pty-shim/ptyshim.so" "$root/stubs/pty-shim/ptyshim.c" -ldl
dotnet build "$root/SolteVio/SolteVio.csproj"
export LD_PRELOAD=$root/stubs/pty-shim/ptyshim.so MONO_IOMAP=all
xvfb-run -a -s "-screen 0 1600x1000x24" dotnet test "$root/tests/Tests.csproj" "$@"
