#!/usr/bin/env bash
# Builds every project and runs all tests; the last line is "N passed, N failed".
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
run=$PWD/.run/tests
mkdir -p "$run/registry/LocalMachine/software/lorraria"
export MONO_REGISTRY_PATH=$run/registry XDG_CONFIG_HOME=$run/config CLOUDAPI_DATA=$run/cloudapi
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT

bash stubs/CloudApi/start.sh "$run" || { echo "0 passed, 1 failed"; exit 1; }
pids+=($(cat "$run/cloudapi.pid"))

# wait_port PORT: waits until something listens on 127.0.0.1:PORT
wait_port() {
  for _ in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done
  echo "nothing listens on port $1" >&2; return 1
}

[ -d node_modules ] || npm ci --no-audit --no-fund >/dev/null || { echo "0 passed, 1 failed"; exit 1; }
export COSMOS_CONNECTION="AccountEndpoint=https://127.0.0.1:3011/;AccountKey=dGVzdC1rZXk=;DisableServerCertificateValidation=True"
export AZURE_COSMOS_USE_QUERY_PLAN_INTEROP_LINUX=true
node node_modules/.bin/cosmosdb-server --host 127.0.0.1 --port 3011 > "$run/cosmos.log" 2>&1 &
pids+=($!)
wait_port 3011 || { echo "0 passed, 1 failed"; exit 1; }

node node_modules/.bin/azurite --silent --disableTelemetry --skipApiVersionCheck --loose --blobHost 127.0.0.1 --queueHost 127.0.0.1 --tableHost 127.0.0.1 --location "$run/azurite" > "$run/azurite.log" 2>&1 &
pids+=($!)
wait_port 10000 && wait_port 10002 || { echo "0 passed, 1 failed"; exit 1; }

export SENDGRID_API_URL=http://127.0.0.1:3025 SENDGRID_DATA=$run/sendgrid
dotnet build stubs/SendGridApi -nologo -v q >/dev/null
dotnet stubs/SendGridApi/bin/Debug/net10.0/SendGridApi.dll --data "$SENDGRID_DATA" --port 3025 > "$run/sendgrid.log" 2>&1 &
pids+=($!)
wait_port 3025 || { echo "0 passed, 1 failed"; exit 1; }

dotnet build Lorraria.slnx -nologo -v q || { echo "0 passed, 1 failed"; exit 1; }
timeout 2400 dotnet test Lorraria.slnx --no-build -nologo 2>&1 | tee "$run/test.log"
status=${PIPESTATUS[0]}

passed=$(grep -oE 'Passed: +[0-9]+' "$run/test.log" | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: +[0-9]+' "$run/test.log" | awk '{s+=$2} END {print s+0}')
[ "$status" -ne 0 ] && [ "$failed" -eq 0 ] && failed=1
echo "$passed passed, $failed failed"
[ "$status" -eq 0 ] && [ "$failed" -eq 0 ]
