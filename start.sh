#!/usr/bin/env bash
# Starts one program of the suite by name, e.g. ./start.sh ScreenBrightness (under Xvfb where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
name=${1:?usage: ./start.sh PROGRAM [arguments]}; shift
[ -f "out/$name.exe" ] || ./build.sh
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then
    # Where no window manager runs (a bare Xvfb), its stand-in minimizes and restores windows (stubs/wm).
    out/galronix-wm &
    exec mono "out/$name.exe" "$@"
fi
exec xvfb-run -a ./start.sh "$name" "$@"
