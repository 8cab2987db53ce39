#!/usr/bin/env bash
# Starts the program as a user would: builds it if needed and runs it under Mono.
set -e
cd "$(dirname "$0")"
[ -f bin/Debug/net48/Interface_III.exe ] || dotnet build Interface_III.csproj
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/fonts.conf"
exec mono bin/Debug/net48/Interface_III.exe
