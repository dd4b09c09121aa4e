#!/usr/bin/env bash
# Starts the cloud API stand-in, then the uploader in console mode in this terminal (ESC stops both).
# The run folder .run/uploader holds the agent's registry key, as the Windows installer would make it,
# and the stand-in's data folder .run/uploader/cloudapi.
set -eu
cd "$(dirname "$0")"
run=$PWD/.run/uploader
mkdir -p "$run/registry/LocalMachine/software/lorraria"
export MONO_REGISTRY_PATH=$run/registry MONO_IOMAP=all XDG_CONFIG_HOME=$run/config
bash stubs/CloudApi/start.sh "$run"
trap 'kill $(cat "$run/cloudapi.pid") 2>/dev/null' EXIT
dotnet build 003_LorrariaCloudUploader/Lorraria.CloudUploader.csproj -nologo -v q
cd 003_LorrariaCloudUploader/bin/Debug/net48
mono Lorraria.CloudUploader.exe /console
