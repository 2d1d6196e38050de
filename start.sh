#!/usr/bin/env bash
# Builds if needed and starts the program (under Xvfb when no display is set), with the stand-in
# sound device and the stand-in server (prayer times and update repository) running and pointed at.
# Arguments go to the program: ./start.sh hide starts it in the tray.
set -euo pipefail
source "$(dirname "$0")/setup.sh"
port="${STUB_PORT:-8765}"
(cd "$root/stubs" && exec env PORT="$port" node server.js >/dev/null) &
server=$!
trap 'kill $server' EXIT
export PRAYER_TIMES_API="http://127.0.0.1:$port" UPDATE_REPOSITORY="http://127.0.0.1:$port/repository.json"
export ALSA_CONFIG_PATH="$root/stubs/asound.conf"
cd "$root/Quadatec.Almoazen.Client/bin/Debug/net48"
if [ -n "${DISPLAY:-}" ]; then
    mono Quadatec.Almoazen.Client.exe "$@"
else
    xvfb-run -a -s "-screen 0 1280x1024x24" mono Quadatec.Almoazen.Client.exe "$@"
fi
