#!/usr/bin/env bash
# Builds the launcher and the stand-ins, lays out the game folder game/ and runs the launcher there.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src -nologo -v q
mkdir -p game
cp src/bin/Debug/net48/Launcher.exe src/bin/Debug/net48/Launcher.exe.config game/
mcs -nologo -target:winexe -out:game/z.exe -r:System.Windows.Forms -r:System.Drawing stubs/game.cs src/Config.cs
gcc -shared -fPIC -o game/libuser32.so stubs/user32.c -lX11
export MONO_IOMAP=all PATH="$PWD/stubs:$PATH"
cd game
if [ -n "${DISPLAY:-}" ]; then
    exec mono Launcher.exe
fi
exec xvfb-run -a -s "-screen 0 1280x800x24" mono Launcher.exe
