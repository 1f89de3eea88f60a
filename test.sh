#!/bin/sh
# Restores, builds and runs all the tests (WinForms ones under Xvfb when there is no DISPLAY).
set -e
cd "$(dirname "$0")"
dotnet build tests/Revit2WELROZOAddIn.Tests.csproj -nologo -v q
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
run="mono ${packages%/}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/Revit2WELROZOAddIn.Tests.dll -noshadow"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a $run
fi
exec $run
