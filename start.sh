#!/usr/bin/env bash
# Builds and starts the program; creates its database file from schema.sql when it is missing.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build 001_AMSDev/AMS_Dev.csproj -nologo -v q
cd 001_AMSDev/bin/Debug/net48
[ -f AMS.db ] || sqlite3 AMS.db < schema.sql
export MONO_IOMAP=all PATH="$OLDPWD/stubs/bin:$PATH"
if [ -n "${DISPLAY:-}" ]; then exec mono AMS_Dev.exe; else exec xvfb-run -a mono AMS_Dev.exe; fi
