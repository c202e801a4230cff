#!/bin/sh
# Starts the stand-in for the scanner device (tests only, not part of the
# program) on a pseudo-terminal pair; prints the port to give the program.
# Usage: sh stubs/scanner.sh MODEL   (stop with Ctrl-C or SIGTERM)
d=$(cd "$(dirname "$0")" && pwd)
[ -f "$d/ptyserial.so" ] ||
    gcc -shared -fPIC -o "$d/ptyserial.so" "$d/ptyserial.c" -ldl || exit 1
t=$(mktemp -d)
socat pty,raw,echo=0,link="$t/dev" pty,raw,echo=0,link="$t/scanner" & s=$!
while [ ! -e "$t/dev" ] || [ ! -e "$t/scanner" ]; do
    kill -0 $s || exit 1; sleep 0.1
done
python3 "$d/scanner.py" "${1:-BC160J-WED}" "$t/dev" & p=$!
trap 'kill $p $s 2>/dev/null; wait; rm -rf "$t"; exit 0' INT TERM
echo "Port: $t/scanner"
wait
