#!/usr/bin/env bash
# Installs what a new machine lacks, builds every part and runs the tests under Mono and Xvfb.
set -euo pipefail
source "$(dirname "$0")/setup.sh"
runner="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd "$root/Tests/Quadatec.Almoazen.Tests/bin/Debug/net48"
HOME="$(mktemp -d)" ALSA_CONFIG_PATH="$root/stubs/asound.conf" \
    xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" Quadatec.Almoazen.Tests.dll -parallel none
