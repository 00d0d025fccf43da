#!/bin/bash
# Installs what the build and the tests need, builds, and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! [ -e /usr/lib/libgdiplus.so ] || ! command -v xdg-open >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-devel xvfb xauth libgdiplus gcc xdg-utils >/dev/null
fi
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
dotnet build tests -c Release -nologo -v q
# A window that stops answering would stall the run: it ends, red, after five minutes.
LD_PRELOAD="$PWD/stubs/ptyshim.so" timeout -k 10 300 xvfb-run -a mono tests/bin/Release/net48/xunit.console.exe tests/bin/Release/net48/Zigbee.Tests.dll
