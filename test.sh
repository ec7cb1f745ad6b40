#!/bin/bash
# Builds everything, starts the card service stand-in, runs the tests under Mono (under xvfb-run
# where there is no display), stops the stand-in and prints "N passed, N failed".
set -e
cd "$(dirname "$0")"
dotnet build MelraRa.slnx
source ./service.sh
export MONO_IOMAP=all
XVFB=()
[ -z "$DISPLAY" ] && XVFB=(xvfb-run -a -s "-screen 0 1280x800x24")
cd tests/bin/Debug/net48
status=0
"${XVFB[@]}" mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe Tests.dll -noshadow -xml results.xml "$@" || status=$?
python3 -c "
import xml.etree.ElementTree as ET
a = ET.parse('results.xml').getroot().find('assembly')
print('%s passed, %s failed' % (a.get('passed'), int(a.get('failed')) + int(a.get('errors'))))"
exit $status
