#!/usr/bin/env bash
# Starts the program joined to the meter stand-in (stubs/meter), which answers in place of the
# meter, a device that is not here: socat links a pseudo-terminal to the stand-in, the program's
# portName setting is pointed at it, and stubs/ptyfix.so lets Mono's SerialPort open it.
# Usage: stubs/start.sh [CSVFILE]   (records "MM/dd/yyyy HH:mm:ss,°C or OL"; default stubs/sample.csv)
set -eu
csv=$(realpath "${1:-$(dirname "$0")/sample.csv}")
cd "$(dirname "$0")/.."
dotnet build src -nologo -v q
dotnet build stubs/meter -nologo -v q
gcc -shared -fPIC -o stubs/ptyfix.so stubs/ptyfix.c -ldl
link=$(mktemp -d)/meter
socat PTY,link="$link",raw,echo=0 EXEC:"mono stubs/meter/bin/Debug/net48/Meter.exe $csv" &
trap 'kill $!' EXIT
while [ ! -e "$link" ]; do sleep 0.1; done
app=src/bin/Debug/net48
sed -i "/\"portName\"/,/<\/setting>/s|<value>.*</value>|<value>$link</value>|" $app/Datalogger.exe.config
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/ptyfix.so" mono $app/Datalogger.exe
