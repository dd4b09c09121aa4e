#!/usr/bin/env bash
# Starts the uploader in console mode in this terminal (ESC stops it).
# The run folder .run/uploader holds the agent's registry key, as the Windows installer would make it.
set -eu
cd "$(dirname "$0")"
run=$PWD/.run/uploader
mkdir -p "$run/registry/LocalMachine/software/lorraria"
export MONO_REGISTRY_PATH=$run/registry MONO_IOMAP=all
dotnet build 003_LorrariaCloudUploader/Lorraria.CloudUploader.csproj -nologo -v q
cd 003_LorrariaCloudUploader/bin/Debug/net48
mono Lorraria.CloudUploader.exe /console
