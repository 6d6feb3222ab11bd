#!/usr/bin/env bash
# Builds every part of the project and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"

# the library (net48 and net10.0), the stand-ins and the program
dotnet build 002_RedDotView/src/RedDotView.csproj -c Release

# the library's tests on net10.0
dotnet test tests/SelriVio.Tests/SelriVio.Tests.csproj -c Release

# the program's tests on net48 under Mono and Xvfb, with a home of their own (data folder, registry)
dotnet build tests/RedDotView.Tests/RedDotView.Tests.csproj -c Release
test_home=$(mktemp -d)
(
    cd tests/RedDotView.Tests/bin/Release/net48
    HOME="$test_home" MONO_IOMAP=all xvfb-run -a -s "-screen 0 1600x900x24" \
        mono xunit.console.exe RedDotView.Tests.dll -noshadow -appdomains denied
)
rm -rf "$test_home"
