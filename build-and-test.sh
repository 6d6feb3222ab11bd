#!/usr/bin/env bash
# Builds every part of the project and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"

# the library (net48 and net10.0), the stand-ins and the program; the library's example and the
# device stand-in
dotnet build RedDotView/src/RedDotView.csproj -c Release
dotnet build SelriVio/example/Example.csproj -c Release
dotnet build stubs/RedDotDevice/RedDotDevice.csproj -c Release

# the library's tests on net10.0, with the device stand-in behind a pseudo-terminal that lists
# as /dev/ttyS0 (needs root: a private mount namespace)
dotnet build tests/SelriVio.Tests/SelriVio.Tests.csproj -c Release
stubs/RedDotDevice/with-device.sh dotnet test tests/SelriVio.Tests/SelriVio.Tests.csproj -c Release --no-build

# the library's example against the device stand-in, which is given two shots
example_output=$(SelriVio/example/run-with-device.sh)
echo "$example_output"
echo "$example_output" | grep -q "^version: 100.25$"
[ "$(echo "$example_output" | grep -c "^shot: ")" -eq 2 ]

# the program's tests on net48 under Mono and Xvfb, with a home of their own (data folder, registry);
# through with-device.sh, so that /dev/ttyS0 is a pseudo-terminal there and not the machine's console
dotnet build tests/RedDotView.Tests/RedDotView.Tests.csproj -c Release
test_home=$(mktemp -d)
(
    cd tests/RedDotView.Tests/bin/Release/net48
    HOME="$test_home" MONO_IOMAP=all ../../../../../stubs/RedDotDevice/with-device.sh \
        xvfb-run -a -s "-screen 0 1600x900x24" mono xunit.console.exe RedDotView.Tests.dll -noshadow -appdomains denied
)
rm -rf "$test_home"
