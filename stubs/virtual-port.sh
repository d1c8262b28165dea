#!/usr/bin/env bash
# Stand-in for a serial device: sets up the virtual serial port these machines lack.
# A socat pty pair: the program's end is linked at /dev/ttyUSB0, where Mono's
# SerialPort.GetPortNames lists it; the device's end is /tmp/ttyDevice0 (cat it to see what the
# program sends, write to it to send to the program). Also builds stubs/bin/modemlines.so, which
# the program is started with through LD_PRELOAD.
set -euo pipefail
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -O2 -o bin/modemlines.so modemlines.c -ldl
if ! pgrep -f "link=/tmp/ttyDevice0" >/dev/null; then
	setsid socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/ttyDevice0 </dev/null >/dev/null 2>&1 &
fi
for i in $(seq 50); do
	[ -e /dev/ttyUSB0 ] && [ -e /tmp/ttyDevice0 ] && exit 0
	sleep 0.1
done
echo "the virtual serial port did not come up" >&2
exit 1
