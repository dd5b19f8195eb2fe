#!/usr/bin/env bash
# Builds the program and the stand-ins from stubs/, lays them out beside the program and starts it:
# the three services (installed, stopped, on the first start), the updater at Update/iUpdate.exe
# and the activation server in the background.
set -e
cd "$(dirname "$0")"
dotnet build src
dotnet build stubs/ActivationServer
dotnet build stubs/iUpdate
out=src/bin/Debug/net48
mkdir -p "$out/Services" "$out/Update"
for service in RENLETIAmaster11 RENLETIAremote11 RENLETIAdeployGateway11; do
  [ -f "$out/Services/$service" ] || echo Stopped > "$out/Services/$service"
done
cp stubs/iUpdate/bin/Debug/net48/iUpdate.exe "$out/Update/"
mono stubs/ActivationServer/bin/Debug/net48/ActivationServer.exe &
trap 'kill $! 2>/dev/null' EXIT
export MONO_IOMAP=all
if [ -n "$DISPLAY" ]; then
  mono "$out/RENLETIA.master_Service_Configuration.exe"
else
  xvfb-run -a mono "$out/RENLETIA.master_Service_Configuration.exe"
fi
