#!/bin/bash
# Builds the native stand-ins into stubs/native/: libkernel32.so (kernel32 CreateFile) and libptyfix.so (LD_PRELOAD).
set -e
cd "$(dirname "$0")/native"
gcc -shared -fPIC -O2 -o libkernel32.so kernel32.c
gcc -shared -fPIC -O2 -o libptyfix.so ptyfix.c -ldl
