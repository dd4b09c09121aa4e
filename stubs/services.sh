# Sourced by run-tests.sh and examples/run.sh with $run set to a run folder: starts every stand-in and
# emulator on 127.0.0.1, exports the settings that point the code at them, and stops them all when the
# calling script exits. Returns non-zero when one does not start.
mkdir -p "$run/registry/LocalMachine/software/lorraria"
export MONO_IOMAP=all MONO_REGISTRY_PATH=$run/registry XDG_CONFIG_HOME=$run/config CLOUDAPI_DATA=$run/cloudapi
export COSMOS_CONNECTION="AccountEndpoint=https://127.0.0.1:3011/;AccountKey=dGVzdC1rZXk=;DisableServerCertificateValidation=True"
export AZURE_COSMOS_USE_QUERY_PLAN_INTEROP_LINUX=true
export SENDGRID_API_URL=http://127.0.0.1:3025 SENDGRID_DATA=$run/sendgrid
pids=()
trap 'kill "${pids[@]}" 2>/dev/null' EXIT

# wait_port PORT: waits until something listens on 127.0.0.1:PORT
wait_port() {
  for _ in $(seq 1 100); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.2; done
  echo "nothing listens on port $1" >&2; return 1
}

start_services() {
  bash stubs/CloudApi/start.sh "$run" || return 1
  pids+=($(cat "$run/cloudapi.pid"))

  [ -d node_modules ] || npm ci --no-audit --no-fund >/dev/null || return 1
  node node_modules/.bin/cosmosdb-server --host 127.0.0.1 --port 3011 > "$run/cosmos.log" 2>&1 &
  pids+=($!)
  node node_modules/.bin/azurite --silent --disableTelemetry --skipApiVersionCheck --loose --blobHost 127.0.0.1 \
    --queueHost 127.0.0.1 --tableHost 127.0.0.1 --location "$run/azurite" > "$run/azurite.log" 2>&1 &
  pids+=($!)
  dotnet build stubs/SendGridApi -nologo -v q >/dev/null || return 1
  dotnet stubs/SendGridApi/bin/Debug/net10.0/SendGridApi.dll --data "$SENDGRID_DATA" --port 3025 > "$run/sendgrid.log" 2>&1 &
  pids+=($!)
  wait_port 3011 && wait_port 10000 && wait_port 10002 && wait_port 3025
}
start_services
