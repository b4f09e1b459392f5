#!/usr/bin/env bash
# Builds everything (program, stand-ins, host, tests) and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/Tests.csproj -nologo -v q
cd tests/bin/Debug/net48
MONO_IOMAP=all mono xunit.console.exe Tests.dll -noappdomain -parallel none
