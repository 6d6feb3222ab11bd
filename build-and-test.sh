#!/usr/bin/env bash
# Builds every part of the project and runs all tests.
set -euo pipefail
cd "$(dirname "$0")"

dotnet build 001_SelriVio/src/SelriVio.csproj -c Release
dotnet build stubs/Infragistics/Infragistics.csproj -c Release
dotnet test tests/SelriVio.Tests/SelriVio.Tests.csproj -c Release
