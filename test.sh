#!/bin/sh
# Builds the solution and runs the tests under a virtual display.
set -e
cd "$(dirname "$0")"
dotnet build ResultsVisualization.slnx
xvfb-run -a mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe tests/bin/Debug/net48/ResultsVisualization.Tests.dll
