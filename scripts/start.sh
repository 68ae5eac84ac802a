#!/usr/bin/env bash
# Starts the program on the current display ($DISPLAY) against the local database with the sample rows.
# Arguments are passed to the program (the first one picks radio group 2's default when that group is enabled).
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh h7623dk
dotnet build src/H7623DK.csproj -v q -nologo
MONO_IOMAP=all exec mono src/bin/Debug/H7623DK.exe "$@"
