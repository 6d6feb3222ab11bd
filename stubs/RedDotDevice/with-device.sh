#!/usr/bin/env bash
# Runs a command in a private mount namespace (needs root) where /dev/ttyS0 is one end of a
# pseudo-terminal pair made with socat, so that SerialPort.GetPortNames() lists it. The other end,
# where the device stand-in (RedDotDevice) plays the target, is in REDDOT_DEVICE_PTY.
set -euo pipefail
dir=$(mktemp -d)
socat pty,raw,echo=0,link="$dir/device" pty,raw,echo=0,link="$dir/host" &
socat_pid=$!
trap 'kill $socat_pid 2>/dev/null || true; rm -rf "$dir"' EXIT
for _ in $(seq 50); do
    [ -e "$dir/host" ] && [ -e "$dir/device" ] && break
    sleep 0.1
done
[ -e /dev/ttyS0 ] || mknod /dev/ttyS0 c 4 64
export REDDOT_DEVICE_PTY="$dir/device"
unshare -m --propagation private sh -c \
    'host=$(readlink -f "$1"); shift; mount -t tmpfs tmpfs /sys/class && mount --bind "$host" /dev/ttyS0 && exec "$@"' \
    sh "$dir/host" "$@"
