#!/bin/bash
# Installs what the program, its stand-in and its tests need (as root), then builds the program.
set -e
cd "$(dirname "$0")"
packages="mono-devel libmono-system-windows-forms4.0-cil libmono-system-web4.0-cil libgdiplus xvfb fonts-wqy-zenhei"
if ! dpkg -s $packages >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $packages
fi
[ -d stubs/node_modules ] || (cd stubs && npm ci --no-audit --no-fund)
dotnet build src/idcard.csproj -nologo -v q
