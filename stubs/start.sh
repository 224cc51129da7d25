#!/usr/bin/env bash
# Starts every stand-in server of stubs/ in the background (after the solution is built) and waits for its port
# (the SQL stand-in opens it once its catalogs of fixed name are made: up to a minute on a machine's first run).
# Logs and pids go to $STUBS_RUN (default stubs/run). Stop them with stubs/stop.sh.
set -u
here=$(cd "$(dirname "$0")" && pwd)
run=${STUBS_RUN:-$here/run}
mkdir -p "$run"
export MONO_IOMAP=all
# name:port of each stand-in server; a server that is not built yet is skipped.
for entry in SqlServerStandIn:1433 VendorService:8090 SwishServices:8091; do
  name=${entry%%:*}; port=${entry##*:}
  exe="$here/$name/bin/Debug/net48/$name.exe"
  [ -f "$exe" ] || continue
  (cd "$here/$name/bin/Debug/net48" && exec mono "$exe") >"$run/$name.log" 2>&1 &
  echo $! > "$run/$name.pid"
  for i in $(seq 1 300); do
    (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break
    sleep 0.2
  done
done
