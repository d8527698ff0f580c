#!/usr/bin/env bash
# Builds the suite and runs its tests under Mono and Xvfb; the last line is "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")"
./build.sh || exit 1
export MONO_IOMAP=all
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# Mono keeps its registry and its file dialog's last folder under $HOME/.mono: the tests start from none.
HOME=$(mktemp -d) xvfb-run -a mono "$runner" out/GalroNix.Tests.dll -noshadow -parallel none "$@" 2>&1 | tee out/test.log
summary=$(grep -E "Total: [0-9]+" out/test.log | tail -1)
total=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<< "$summary")
failed=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<< "$summary")
errors=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<< "$summary")
skipped=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<< "$summary")
if [ -z "$summary" ]; then total=0; failed=1; errors=0; skipped=0; fi
failed=$((failed + errors))
echo "$((total - failed - skipped)) passed, $failed failed"
[ "$failed" = 0 ]
