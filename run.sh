#!/bin/bash
# Starts the utility against the device stand-in (stubs/zaldatia_device) on /dev/ttyUSB0; run it as root.
# DEVICE_ARGS gives the stand-in its options, for example:
#   DEVICE_ARGS="-v 1.2.3 -n 20261210 -r 21.5,45,9.2,5.0,24.0" ./run.sh
# It uses $DISPLAY; on a machine without a display: xvfb-run -a ./run.sh
set -e
cd "$(dirname "$0")"
EXE=src/ValdeVan/bin/Debug/LED_Config.exe
[ -f $EXE ] && [ -x stubs/build/zaldatia_device ] || ./build.sh
stubs/build/zaldatia_device -p /dev/ttyUSB0 -s stubs/build/settings.bin -f stubs/build/firmware.bin $DEVICE_ARGS &
DEVICE=$!
trap 'kill $DEVICE' EXIT
while [ ! -e /dev/ttyUSB0 ]; do kill -0 $DEVICE; sleep 0.1; done
LD_PRELOAD="$PWD/stubs/build/pty_modem_lines.so" mono $EXE
