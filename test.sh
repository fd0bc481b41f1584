#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests under Mono (in Xvfb, since tests open forms).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/OfflineCOMES.Tests/OfflineCOMES.Tests.csproj -nologo -v q
cd tests/OfflineCOMES.Tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe OfflineCOMES.Tests.dll -noshadow
