#!/usr/bin/env bash
# Starts one program of the suite by name, e.g. ./start.sh ScreenBrightness (under Xvfb where there is no display).
set -euo pipefail
cd "$(dirname "$0")"
name=${1:?usage: ./start.sh PROGRAM [arguments]}; shift
[ -f "out/$name.exe" ] || ./build.sh
export MONO_IOMAP=all
# A program that talks to a local stand-in server has a hook that starts it (and stops it at the end).
if [ -f "stubs/start/$name.sh" ]; then . "stubs/start/$name.sh"; fi
if [ -n "${DISPLAY:-}" ]; then mono "out/$name.exe" "$@"; else xvfb-run -a mono "out/$name.exe" "$@"; fi
