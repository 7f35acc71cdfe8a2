#!/usr/bin/env bash
# Starts obdaVo under Xvfb (or on $DISPLAY when set), optionally with a stand-in tool:
#   ./start.sh                     no adapter: the program starts offline and polls
#   ./start.sh pg2 Smart           a Smart behind the PG2 stand-in
#   ./start.sh pga1 EK22           an EK22 behind the PGA1 stand-in (libftd2xx.so)
# Tool types: EK15 EK22 Smart Akkupumpe AkkupumpeV2 Micro Mini108. The tool's memory is kept in
# stubs/xpress/<type>.bin (created blank on first use).
set -euo pipefail
cd "$(dirname "$0")"
make -s -C stubs/xpress
dotnet build -v q -nologo obdaVo.sln >/dev/null
exe=obdaVo/bin/Debug/net48/obdaVo.exe
export MONO_IOMAP=all
unset XPRESS_PG2_DEVICE
case "${1:-}" in
  pg2)
    stubs/xpress/xpress-pg2 -t "$2" -m "stubs/xpress/$2.bin" -o /tmp/xpress-pg2.$$.path &
    trap 'kill %1' EXIT
    while [ ! -s /tmp/xpress-pg2.$$.path ]; do sleep 0.1; done
    export XPRESS_PG2_DEVICE=$(cat /tmp/xpress-pg2.$$.path) ;;
  pga1)
    export XPRESS_TOOL="$2" XPRESS_MEMORY="stubs/xpress/$2.bin" LD_LIBRARY_PATH="$PWD/stubs/xpress" ;;
esac
if [ -n "${DISPLAY:-}" ]; then mono "$exe"; else xvfb-run -a -s "-screen 0 1280x1024x24" mono "$exe"; fi
