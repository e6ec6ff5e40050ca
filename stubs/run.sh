#!/usr/bin/env bash
# Runs a command with the stand-ins up: the tracker on /dev/ttyUSB0, its cable's
# modem lines (LD_PRELOAD) and the licence server (through http_proxy).
# The tracker's output goes to $TRACKER_OUT (default: tracker.out here).
here=$(cd "$(dirname "$0")" && pwd)
port=18089
export TRACKER_OUT=${TRACKER_OUT:-$PWD/tracker.out}
gcc -shared -fPIC -o "$here/modemlines.so" "$here/modemlines.c" -ldl || exit 1
python3 -u "$here/tracker.py" /dev/ttyUSB0 > "$TRACKER_OUT" 2>&1 &
tracker=$!
python3 -u "$here/licence_server.py" "$port" &
licence=$!
sleep 1
MONO_IOMAP=all LD_PRELOAD="$here/modemlines.so" http_proxy="http://127.0.0.1:$port" "$@"
status=$?
kill $tracker $licence
wait $tracker $licence 2>/dev/null
exit $status
