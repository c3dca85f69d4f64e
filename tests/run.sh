#!/usr/bin/env bash
# The one build-and-test command: builds the libraries, the stand-in server and the test project,
# starts PostgreSQL (the Single database) and the stand-in server on free 127.0.0.1 ports, runs the
# tests and stops what it started.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$PWD
pids=()
pgdata=""
cleanup() {
    for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done
    if [ -n "$pgdata" ]; then
        runuser -u postgres -- "$pgbin/pg_ctl" -D "$pgdata/data" -m fast stop > /dev/null 2>&1 || true
        rm -rf "$pgdata"
    fi
}
trap cleanup EXIT

free_port() { python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])'; }

dotnet build stubs/ErpServer/ErpServer.csproj --nologo -v q -clp:ErrorsOnly
dotnet build tests/Enterprise.Tests/Enterprise.Tests.csproj --nologo -v q -clp:ErrorsOnly

# PostgreSQL for the Single database: stand-in schema plus the test rows. It refuses to run as
# root, so it runs as the postgres user on a temp data dir with trust auth.
pgbin=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1 || true)
if [ -z "$pgbin" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql > /dev/null
    pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
fi
pgdata=$(mktemp -d)
chown postgres "$pgdata"
runuser -u postgres -- "$pgbin/initdb" -D "$pgdata/data" -A trust -U postgres > /dev/null
pgport=$(free_port)
runuser -u postgres -- "$pgbin/pg_ctl" -D "$pgdata/data" -l "$pgdata/log" -w \
    -o "-p $pgport -k $pgdata -c listen_addresses=127.0.0.1" start > /dev/null
psql -q -h 127.0.0.1 -p "$pgport" -U postgres -c "create database single" > /dev/null
psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$pgport" -U postgres -d single -f stubs/single/schema.sql -f tests/data/single.sql > /dev/null
export SINGLE_CONNECTION="Host=127.0.0.1;Port=$pgport;Database=single;Username=postgres"

# Stand-in back-office server, seeded from tests/data/seed.json.
port=$(free_port)
dotnet stubs/ErpServer/bin/Debug/net10.0/ErpServer.dll --urls "http://127.0.0.1:$port" "$root/tests/data/seed.json" > "${TMPDIR:-/tmp}/erpserver.log" 2>&1 &
pids+=($!)
base="http://127.0.0.1:$port"
for _ in $(seq 60); do curl -sf "$base/api/Authentication/TestConnection" > /dev/null && break; sleep 0.5; done
curl -sf "$base/api/Authentication/TestConnection" > /dev/null || { cat "${TMPDIR:-/tmp}/erpserver.log"; exit 1; }
export ERP_API_URL="$base/" CNPJWS_URL="$base/cnpjws/" RECEITAWS_URL="$base/receitaws/v1/cnpj/" VIACEP_URL="$base/viacep/ws/"

dotnet test tests/Enterprise.Tests/Enterprise.Tests.csproj --no-build --nologo -v q
