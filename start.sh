#!/usr/bin/env bash
# Starts the program Serwis: builds it and the SQL Server stand-in, starts the stand-in on
# the loopback port named in Serwis/App.config with its database file
# (SERWIS_DB, by default serwis.db beside this script; a new file gets the tables), runs
# Serwis.exe under Mono (under xvfb-run when there is no display) and stops the stand-in when the
# program exits.
set -euo pipefail
cd "$(dirname "$0")"
database="$(realpath -m "${SERWIS_DB:-serwis.db}")"
port="$(grep -o 'Data Source=127\.0\.0\.1,[0-9]*' Serwis/App.config | grep -o '[0-9]*$')"
dotnet build stubs/SqlServer/SqlServerStandIn.csproj -v q -nologo
dotnet build Serwis/Serwis.csproj -v q -nologo
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll "$port" "$database" &
server=$!
trap 'kill "$server" 2>/dev/null; wait "$server" 2>/dev/null || true' EXIT
until (: > "/dev/tcp/127.0.0.1/$port") 2>/dev/null; do
  kill -0 "$server" 2>/dev/null || { echo "The SQL Server stand-in did not start." >&2; exit 1; }
  sleep 0.2
done
program=(mono Serwis/bin/Debug/net48/Serwis.exe)
[ -n "${DISPLAY:-}" ] || program=(xvfb-run -a -s "-screen 0 1280x1024x24" "${program[@]}")
MONO_IOMAP=all "${program[@]}"
