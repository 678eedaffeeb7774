#!/bin/bash
# Installs what is missing, builds, and runs the NUnit tests under Xvfb (as root: the tests link /dev/ttyUSB* ports).
set -e
cd "$(dirname "$0")"
./build.sh
xvfb-run -a -s "-screen 0 1280x1024x24" env LD_PRELOAD="$PWD/stubs/build/pty_modem_lines.so" \
    nunit-console -nologo -nothread -noresult tests/bin/Debug/Tests.dll
