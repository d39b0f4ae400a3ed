#!/usr/bin/env bash
# Builds the library and its tests in Release and runs the tests under Mono with xunit's net48 console runner.
set -euo pipefail
cd "$(dirname "$0")/.."

dotnet build tests/SymeTix.Parser.Tests/SymeTix.Parser.Tests.csproj -c Release
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
log="$(mktemp)"
cd tests/SymeTix.Parser.Tests/bin/Release/net48
set +e
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" SymeTix.Parser.Tests.dll -parallel none "$@" | tee "$log"
rc=${PIPESTATUS[0]}
set -e
# One closing line in the plain 'N passed, N failed' form.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$log" \
    | awk '{ print "xunit: " $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
rm -f "$log"
exit "$rc"
