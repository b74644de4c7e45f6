#!/usr/bin/env bash
# Starts EScript on this machine with the stand-ins from stubs/: builds the program and the
# medicines database, brings up the PDF printer queue, and runs the program under Mono (under
# Xvfb when there is no display).
set -eu
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build -nologo -v q EScript.csproj
out=bin/Debug/net48
[ -f "$out/medicines.db" ] || sh stubs/make-medicines-db.sh "$out/medicines.db"
bash stubs/printer.sh
cd "$out"
if [ -n "${DISPLAY:-}" ]; then exec mono EScript.exe; fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono EScript.exe
