#!/bin/bash
# Starts the ID-query stand-in (stubs/), then the program pointed at it.
set -e
cd "$(dirname "$0")"
bash setup.sh
port=${PORT:-8377}
node stubs/server.js $port &
trap "kill $!" EXIT
sed -i "/name=\"server\"/{n;s#<value>.*</value>#<value>http://127.0.0.1:$port</value>#}" src/bin/Debug/net48/idcard.exe.config
if [ -n "$DISPLAY" ]; then
  mono src/bin/Debug/net48/idcard.exe
else
  xvfb-run -a mono src/bin/Debug/net48/idcard.exe
fi
