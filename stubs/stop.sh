#!/usr/bin/env bash
# Stops the stand-in servers that stubs/start.sh started.
here=$(cd "$(dirname "$0")" && pwd)
run=${STUBS_RUN:-$here/run}
for f in "$run"/*.pid; do [ -f "$f" ] && kill "$(cat "$f")" 2>/dev/null; rm -f "$f"; done
exit 0
