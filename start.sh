#!/usr/bin/env bash
# Starts one program of the suite by name, e.g. ./start.sh ScreenBrightness (under Xvfb where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
name=${1:?usage: ./start.sh PROGRAM [arguments]}; shift
[ -f "out/$name.exe" ] || ./build.sh
export MONO_IOMAP=all
if [ -z "${DISPLAY:-}" ]; then exec xvfb-run -a ./start.sh "$name" "$@"; fi
# Where no window manager runs (a bare Xvfb), its stand-in minimizes and restores windows (stubs/wm);
# it ends with the display.
out/galronix-wm &
# A program that talks to a local stand-in server has a hook that starts it (and stops it at the end).
if [ -f "stubs/start/$name.sh" ]; then . "stubs/start/$name.sh"; fi
mono "out/$name.exe" "$@"
