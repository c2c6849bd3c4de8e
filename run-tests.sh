#!/usr/bin/env bash
# Builds everything and runs all tests (under Xvfb: some tests open the program's windows).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/bin/Debug/net48
MONO_IOMAP=all PATH="$OLDPWD/stubs/bin:$PATH" xvfb-run -a mono "$runner" Tests.dll -noshadow "$@"
