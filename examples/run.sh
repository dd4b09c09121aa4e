#!/usr/bin/env bash
# Runs one library example with the stand-ins and emulators on 127.0.0.1 (stopped again when it ends):
#   bash examples/run.sh pipelines <organization id> <NAIC> <send account>
#   bash examples/run.sh cloudmanagement <AL3 file> <organization id>
#   bash examples/run.sh lorraria <file> <organization id> <text to find>     (ESC stops it)
set -eu
caller=$PWD
cd "$(dirname "$0")/.."
top=$PWD run=$PWD/.run/examples
source stubs/services.sh
example=$1; shift
[ "$example" = pipelines ] || set -- "$(cd "$caller" && realpath "$1")" "${@:2}"
case $example in
  pipelines)
    dotnet build examples/PipelinesCommonExample -nologo -v q >/dev/null
    cd "$run" && dotnet "$top/examples/PipelinesCommonExample/bin/Debug/net10.0/PipelinesCommonExample.dll" "$@" ;;
  cloudmanagement)
    dotnet build examples/CloudManagementExample -nologo -v q >/dev/null
    cd "$run" && mono "$top/examples/CloudManagementExample/bin/Debug/net48/CloudManagementExample.exe" "$@" https://localhost:44320/api/al3json ;;
  lorraria)
    dotnet build examples/LorrariaExample -nologo -v q >/dev/null
    mono examples/LorrariaExample/bin/Debug/net48/LorrariaExample.exe /console "$@" ;;
esac
