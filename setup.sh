#!/usr/bin/env bash
# Installs what a new machine lacks (Mono, Xvfb, the stand-in server's package, PowerShell) and
# builds every part. Sourced by test.sh and start.sh.
set -euo pipefail
root="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
if ! command -v mono >/dev/null || ! command -v xvfb-run >/dev/null; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete xvfb >/dev/null
fi
[ -d "$root/stubs/node_modules" ] || (cd "$root/stubs" && npm ci --silent)
[ -x "$root/.tools/pwsh" ] || dotnet tool install PowerShell --version 7.6.10 --tool-path "$root/.tools" >/dev/null
export PATH="$root/stubs:$root/.tools:$PATH"
dotnet build "$root/Almoazen.slnx" -nologo -v quiet
