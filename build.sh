#!/usr/bin/env bash
# Installs what the suite needs and is missing (Mono, Xvfb, Mono.Addins, 7-Zip), then builds every
# assembly into out/ and the stand-ins for the Windows calls (stubs/win32) and the window manager (stubs/wm) beside them.
set -euo pipefail
cd "$(dirname "$0")"
need=""
command -v mono >/dev/null || need="$need mono-devel"
command -v xvfb-run >/dev/null || need="$need xvfb"
command -v xauth >/dev/null || need="$need xauth"
command -v gcc >/dev/null || need="$need gcc"
[ -f /usr/lib/cli/Mono.Addins-0.2/Mono.Addins.dll ] || need="$need libmono-addins-cil-dev"
command -v 7z >/dev/null || need="$need p7zip-full"
[ -f /usr/include/X11/Xlib.h ] || need="$need libx11-dev"
if [ -n "$need" ]; then
    sudo=""; [ "$(id -u)" = 0 ] || sudo=sudo
    $sudo apt-get update -q
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y -q $need
fi
mkdir -p out
gcc -shared -fPIC -O2 -o out/libgalronixwin32.so stubs/win32/win32.c
gcc -O2 -o out/galronix-wm stubs/wm/wm.c -lX11
dotnet build GalroNix.sln -nologo -v:q "$@"
