#!/usr/bin/env bash
# Starts the cloud API stand-in in the background for a run folder (argument 1), on 127.0.0.1.
# Makes a self-signed certificate for localhost and makes it trusted for Mono under the run folder's
# XDG_CONFIG_HOME (the caller exports the same XDG_CONFIG_HOME for the program). Writes <run>/cloudapi.pid.
set -eu
run=$1
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$run/cloudapi" "$run/config"
if [ ! -f "$run/cert.pem" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj /CN=localhost \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -keyout "$run/key.pem" -out "$run/cert.pem" 2>/dev/null
  XDG_CONFIG_HOME=$run/config cert-sync --quiet --user "$run/cert.pem" >/dev/null
fi
dotnet build "$here/CloudApi.csproj" -nologo -v q >/dev/null
dotnet "$here/bin/Debug/net10.0/CloudApi.dll" --data "$run/cloudapi" --cert "$run/cert.pem" --key "$run/key.pem" \
  > "$run/cloudapi.log" 2>&1 &
echo $! > "$run/cloudapi.pid"
for _ in $(seq 1 50); do
  (exec 3<>/dev/tcp/127.0.0.1/64769) 2>/dev/null && exit 0
  sleep 0.2
done
echo "cloud API stand-in did not start; see $run/cloudapi.log" >&2
exit 1
