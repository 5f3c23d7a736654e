#!/usr/bin/env bash
# Starts the built TorlaTec.exe with Mono and what it needs from stubs/: TNS_ADMIN at the stand-in
# tnsnames.ora, and stubs/bin (sdo2shp.exe, explorer) on PATH, written so that both Linux and the
# program's own search (which splits PATH on ';') find it. Without a display it runs under Xvfb.
# Without arguments the window opens; with arguments it is the command line.
here=$(cd "$(dirname "$0")" && pwd)
export TNS_ADMIN="$here/Oracle.ManagedDataAccess"
export PATH="$PATH:$here/bin:;$here/bin"
exe="$here/../src/bin/Debug/net48/TorlaTec.exe"
if [ -n "${DISPLAY:-}" ]; then exec mono "$exe" "$@"; fi
exec xvfb-run -a mono "$exe" "$@"
