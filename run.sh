#!/bin/bash
# Starts the program: builds it if needed, starts the card service stand-in, runs the program
# under Mono (under xvfb-run where there is no display) and stops the stand-in when it ends.
set -e
cd "$(dirname "$0")"
BIN=ValvoVel/bin/Debug/net48
[ -f $BIN/ValvoVel.exe ] && [ -f stubs/CardService/bin/Debug/net10.0/CardService.dll ] || dotnet build MelraRa.slnx
source ./service.sh
export MONO_IOMAP=all
cd $BIN
if [ -n "$DISPLAY" ]; then mono ValvoVel.exe; else xvfb-run -a mono ValvoVel.exe; fi
