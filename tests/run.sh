#!/usr/bin/env bash
# The one build-and-test command: builds the libraries and the test project and runs the tests.
set -euo pipefail
cd "$(dirname "$0")/.."

dotnet build tests/Enterprise.Tests/Enterprise.Tests.csproj --nologo -v q -clp:ErrorsOnly
dotnet test tests/Enterprise.Tests/Enterprise.Tests.csproj --no-build --nologo -v q
