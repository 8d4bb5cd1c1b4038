#!/usr/bin/env bash
# Builds the stand-in native benchmark library next to this script (see nb.c).
set -euo pipefail
cd "$(dirname "$0")"
gcc -O2 -shared -fPIC -fvisibility=hidden -Wall -o libnb.dll.so nb.c -lpthread
