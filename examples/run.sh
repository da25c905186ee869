#!/usr/bin/env bash
# Runs the example of one library part (controls, document, files, translation) against the SQL
# Server stand-in: builds both, starts the stand-in on a free loopback port with a new database
# file, runs the example under Mono (under xvfb-run when there is no display) and stops the stand-in.
set -euo pipefail
cd "$(dirname "$0")/.."
PART="${1:?Użycie: bash examples/run.sh controls|document|files|translation}"
dotnet build stubs/SqlServer/SqlServerStandIn.csproj -nologo -v q
dotnet build examples/elmeTia.Examples.csproj -nologo -v q
while :; do
  PORT=$((20000 + RANDOM % 20000))
  (echo > "/dev/tcp/127.0.0.1/$PORT") 2>/dev/null || break
done
DATA="$(mktemp -d)"
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll "$PORT" "$DATA/serwis.db" > /dev/null &
SERVER=$!
trap 'kill $SERVER 2>/dev/null; wait $SERVER 2>/dev/null || true; rm -rf "$DATA"' EXIT
for _ in $(seq 150); do
  (echo > "/dev/tcp/127.0.0.1/$PORT") 2>/dev/null && break
  kill -0 "$SERVER"
  sleep 0.2
done
export MONO_IOMAP=all
RUN=(mono examples/bin/Debug/net48/elmeTia.Examples.exe "$PART"
     "Data Source=127.0.0.1,$PORT;Initial Catalog=Serwis;User ID=sa;Password=x;Encrypt=false")
if [ -z "${DISPLAY:-}" ]; then xvfb-run -a "${RUN[@]}"; else "${RUN[@]}"; fi
