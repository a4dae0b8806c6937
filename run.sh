#!/usr/bin/env bash
# PrintGPLX on this machine: `bash run.sh test` builds and runs the tests, `bash run.sh start` starts the program.
set -euo pipefail
cd "$(dirname "$0")"

PACKAGES="mono-complete libgdiplus xvfb xauth"

setup() {
    local missing=""
    for p in $PACKAGES; do
        dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
    done
    if [ -n "$missing" ]; then
        apt-get update -qq
        DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $missing >/dev/null
    fi
}

case "${1:-}" in
    test)
        setup
        dotnet build 001_PrintGPLX/src/PrintGPLX/PrintGPLX.csproj
        xvfb-run -a dotnet test tests/PrintGPLX.Tests/PrintGPLX.Tests.csproj
        ;;
    start)
        setup
        dotnet build 001_PrintGPLX/src/PrintGPLX/PrintGPLX.csproj
        mono 001_PrintGPLX/src/PrintGPLX/bin/Debug/net48/PrintGPLX.exe
        ;;
    *)
        echo "usage: bash run.sh test|start" >&2
        exit 2
        ;;
esac
