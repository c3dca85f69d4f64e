#!/usr/bin/env bash
# The one build-and-test command: builds the libraries, the stand-in server and the test project,
# starts the stand-in server on a free 127.0.0.1 port, runs the tests and stops what it started.
set -euo pipefail
cd "$(dirname "$0")/.."
root=$PWD
pids=()
trap 'for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done' EXIT

free_port() { python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])'; }

dotnet build stubs/ErpServer/ErpServer.csproj --nologo -v q -clp:ErrorsOnly
dotnet build tests/Enterprise.Tests/Enterprise.Tests.csproj --nologo -v q -clp:ErrorsOnly

# Stand-in back-office server, seeded from tests/data/seed.json.
port=$(free_port)
dotnet stubs/ErpServer/bin/Debug/net10.0/ErpServer.dll --urls "http://127.0.0.1:$port" "$root/tests/data/seed.json" > "${TMPDIR:-/tmp}/erpserver.log" 2>&1 &
pids+=($!)
base="http://127.0.0.1:$port"
for _ in $(seq 60); do curl -sf "$base/api/Authentication/TestConnection" > /dev/null && break; sleep 0.5; done
curl -sf "$base/api/Authentication/TestConnection" > /dev/null || { cat "${TMPDIR:-/tmp}/erpserver.log"; exit 1; }
export ERP_API_URL="$base/" CNPJWS_URL="$base/cnpjws/" RECEITAWS_URL="$base/receitaws/v1/cnpj/" VIACEP_URL="$base/viacep/ws/"

dotnet test tests/Enterprise.Tests/Enterprise.Tests.csproj --no-build --nologo -v q
