#!/usr/bin/env bash
# Runs the example against the device stand-in (firmware 100.25) and gives the device two shots.
set -euo pipefail
cd "$(dirname "$0")/../.."
stubs/RedDotDevice/with-device.sh sh -c '
    (sleep 3; echo "shot 120 -160"; sleep 1; echo "shot -30 40"; sleep 6) |
        dotnet stubs/RedDotDevice/bin/Release/net10.0/RedDotDevice.dll "$REDDOT_DEVICE_PTY" 100 25 > /dev/null &
    dotnet SelriVio/example/bin/Release/net10.0/Example.dll /dev/ttyS0 7
    kill $! 2>/dev/null || true'
