#!/usr/bin/env bash
# bash run.sh test   installs what is missing, builds and runs the tests
# bash run.sh start  builds and starts the program
# Both start the stand-ins (see README.md) on loopback and stop them on the way out.
set -u
cd "$(dirname "$0")"
top=$(pwd)
need=""
for p in mono-complete xvfb; do
  dpkg -s $p >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y $need || exit 1
fi
# Restore and build before http_proxy is set below: NuGet would go through it too
case "${1:-}" in
  test) dotnet build tests || exit 1 ;;
  start) dotnet build src && dotnet build stubs/Updater -o src/bin/Debug/net48 || exit 1 ;;
  *) echo "usage: bash run.sh test|start"; exit 2 ;;
esac
export MONO_IOMAP=all
mkdir -p ~/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/run "$top/run/updates"
pids=""
trap 'kill $pids 2>/dev/null' EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :77 -screen 0 1280x900x24 >/dev/null 2>&1 & pids="$pids $!"
  export DISPLAY=:77
fi
# The clinic system's SOAP service and the update server
export SERVICE_URL=http://127.0.0.1:8931/ SERVICE_PASS=sala SERVICE_STORE="$top/run/received.jsonl"
export UPDATE_DIR="$top/run/updates" http_proxy=http://127.0.0.1:8932 no_proxy=127.0.0.1,localhost
python3 stubs/privenor_service.py 8931 "$SERVICE_PASS" "$SERVICE_STORE" & pids="$pids $!"
python3 -m http.server 8932 --bind 127.0.0.1 --directory "$UPDATE_DIR" >/dev/null 2>&1 & pids="$pids $!"
sleep 1
case "$1" in
  test)
    dotnet test tests --no-build
    ;;
  start)
    # Mono under the program's name, so that the second-copy check finds a running copy by it
    [ -x run/ScilvIPPrivenor ] || cp "$(readlink -f "$(command -v mono)")" run/ScilvIPPrivenor
    cd src/bin/Debug/net48 && "$top/run/ScilvIPPrivenor" ScilvIPPrivenor.exe
    ;;
esac
