#!/bin/bash
# Installs what the program needs on a clean Debian machine and builds it, its stand-ins and tests.
set -e
cd "$(dirname "$0")"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null || ! command -v socat >/dev/null; then
  apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb xauth socat >/dev/null
fi
bash stubs/build.sh
dotnet build -nologo -v q -clp:ErrorsOnly src/ValdaNor.csproj
dotnet build -nologo -v q stubs/UpdateServer/UpdateServer.csproj
dotnet build -nologo -v q stubs/DeviceSimulator/DeviceSimulator.csproj
dotnet build -nologo -v q tests/Tests.csproj
