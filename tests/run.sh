#!/usr/bin/env bash
# Builds the library and its tests in Release and runs the tests under Mono with xunit's net48 console runner.
set -euo pipefail
cd "$(dirname "$0")/.."

dotnet build tests/SymeTix.Parser.Tests/SymeTix.Parser.Tests.csproj -c Release
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
out=tests/SymeTix.Parser.Tests/bin/Release/net48
cd "$out"
mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" SymeTix.Parser.Tests.dll -parallel none "$@"
