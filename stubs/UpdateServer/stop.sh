#!/bin/bash
# Stand-in for the update server: stops what start.sh started and removes its /etc/hosts entry and CA trust.
# Usage (as root): bash stop.sh
STATE="${UPDATE_STANDIN_DIR:-/tmp/rm3546-update-standin}"
if [ -f "$STATE/server.pid" ]; then
  pid="$(cat "$STATE/server.pid")"; rm -f "$STATE/server.pid"
  kill "$pid" 2>/dev/null && echo "update server stand-in stopped (pid $pid)"
fi
if grep -q 'rm3546-update-standin' /etc/hosts; then
  grep -v 'rm3546-update-standin' /etc/hosts > "$STATE/hosts.tmp" || true
  cat "$STATE/hosts.tmp" > /etc/hosts && rm -f "$STATE/hosts.tmp"
fi
if [ -f /usr/local/share/ca-certificates/rm3546-update-standin.crt ]; then
  rm -f /usr/local/share/ca-certificates/rm3546-update-standin.crt
  update-ca-certificates >/dev/null 2>&1
fi
exit 0
