#!/usr/bin/env bash
# Builds both programs and runs every test suite.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/AfterLife.Editors.Tests/AfterLife.Editors.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
	tests/AfterLife.Editors.Tests/bin/Debug/net48/AfterLife.Editors.Tests.dll
dotnet test tests/AfterLife.Mobile.Tests/AfterLife.Mobile.Tests.csproj -nologo
