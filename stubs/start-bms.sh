#!/usr/bin/env bash
# Stand-in for the USB-RS485 adapter and the BMS: builds the BMS stand-in and the pty shim, then links
# a pseudo terminal at PORT (default /dev/ttyUSB0) to BmsDevice answering from FILE (default sample.txt).
# Only for a machine with no real adapter. Start the program with LD_PRELOAD=stubs/ptyshim.so.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
port=${1:-/dev/ttyUSB0}
file=$(readlink -f "${2:-$here/BmsDevice/sample.txt}")
dotnet build -v q -nologo "$here/BmsDevice/BmsDevice.csproj" > /dev/null
[ "$here/ptyshim.so" -nt "$here/ptyshim.c" ] || gcc -shared -fPIC -o "$here/ptyshim.so" "$here/ptyshim.c" -ldl
exec socat pty,raw,echo=0,link="$port" EXEC:"mono $here/BmsDevice/bin/Debug/net48/BmsDevice.exe $file"
