#!/bin/bash
# Builds the program, starts the ID-query stand-in with the tests' data, runs the tests, then stops it.
set -e
cd "$(dirname "$0")"
bash setup.sh
port=${PORT:-8378}
node stubs/server.js $port tests/stub-data.json &
trap "kill $!" EXIT
export IDCARD_SERVER=http://127.0.0.1:$port
xvfb-run -a dotnet test tests/tests.csproj -nologo
