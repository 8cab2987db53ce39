#!/usr/bin/env bash
# Starts the program as a user would, with the analyzer stand-in (stubs/analyzer.py) on
# /dev/ttyACM0: builds what is missing, puts the data files under ~/Desktop/JALBEVIO and runs
# the program under Mono. Pass --no-analyzer to start the program alone.
set -e
cd "$(dirname "$0")"
[ -f bin/Debug/net48/Interface_III.exe ] || dotnet build Interface_III.csproj
[ -f stubs/libptyserial.so ] || gcc -shared -fPIC -O2 -o stubs/libptyserial.so stubs/ptyserial.c -ldl
mkdir -p "$HOME/Desktop"
cp -r JALBEVIO "$HOME/Desktop/"
if [ "$1" != "--no-analyzer" ]; then
  python3 stubs/analyzer.py &
  trap 'kill $!' EXIT
  sleep 1
fi
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/fonts.conf" LD_PRELOAD="$PWD/stubs/libptyserial.so"
mono bin/Debug/net48/Interface_III.exe
