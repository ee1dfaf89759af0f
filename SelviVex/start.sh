#!/bin/sh
# Starts the HMI (SelviVex) under Mono. On Windows the Internet Settings key that Program reads always exists; here it is
# made in Mono's registry first. Arguments are passed on to SelviVex.exe.
HERE=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$HOME/.mono/registry/CurrentUser/software/microsoft/windows/currentversion/internet settings"
export MONO_IOMAP=all PATH="$HERE/../stubs/Windows:$PATH"   # w32tm stand-in
exec mono "$HERE/bin/Debug/SelviVex.exe" "$@"
