#!/bin/bash
# Installs the Debian packages that are missing, then builds the solution and stubs/.
set -e
cd "$(dirname "$0")"
PACKAGES="mono-devel mono-xbuild libmono-system-windows-forms4.0-cil libmono-system-configuration-install4.0-cil libnunit-cil-dev nunit-console xvfb xauth socat gcc make"
MISSING=$(for p in $PACKAGES; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$MISSING" ]; then
    SUDO=$([ "$(id -u)" = 0 ] || echo sudo)
    $SUDO apt-get update -qq
    DEBIAN_FRONTEND=noninteractive $SUDO apt-get install -y -qq $MISSING
fi
xbuild /nologo /v:minimal ZALDATIA_Mk2_Config.sln
make -s -C stubs
