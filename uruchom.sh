#!/usr/bin/env bash
# Starts the program: the SQL Server stand-in (PostgreSQL behind it) first, then the exe under Mono, on the current
# DISPLAY or, without one, under Xvfb.
set -eu
cd "$(dirname "$0")"
bash stubs/SqlServer/start.sh
dotnet build src/ProgramLojalnosciowy.csproj -nologo -v q
export MONO_IOMAP=all
if [ -n "${DISPLAY:-}" ]; then exec mono "bin/Program Lojalnosciowy - Hurtowy.exe"; fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono "bin/Program Lojalnosciowy - Hurtowy.exe"
