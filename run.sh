#!/bin/sh
# Builds the add-in and the host example, then starts the host on the add-in's manifest.
set -e
cd "$(dirname "$0")"
dotnet build src/Revit2WELROZOAddIn.csproj -nologo -v q
dotnet build examples/RevitHost/RevitHost.csproj -nologo -v q
run="mono examples/RevitHost/bin/Debug/net48/RevitHost.exe src/bin/Debug/net48/Revit2WELROZOAddIn.addin"
if [ -z "$DISPLAY" ]; then
    exec xvfb-run -a $run
fi
exec $run
