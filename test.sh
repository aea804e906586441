#!/usr/bin/env bash
# Builds everything (the launcher, the tests and the stand-ins) and runs the tests under Mono,
# inside xvfb-run so that the Windows Forms test can open windows.
set -euo pipefail
cd "$(dirname "$0")"
out=tests/bin/Debug/net48
dotnet build tests -nologo -v q
mcs -nologo -target:winexe -out:$out/z.exe -r:System.Windows.Forms -r:System.Drawing stubs/game.cs src/Config.cs
gcc -shared -fPIC -o $out/libuser32.so stubs/user32.c -lX11
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
# A 192 DPI display (overlay scale 2) for the overlay test; -noreset keeps the setting after xrdb.
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1280x800x24 -noreset" sh -c \
    'echo "Xft.dpi: 192" | xrdb -nocpp -merge && exec mono "$0" "$1" -noshadow' "$runner" $out/Launcher.Tests.dll
