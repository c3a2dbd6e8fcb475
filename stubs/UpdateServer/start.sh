#!/bin/bash
# Stand-in for the update server: starts update_server.py as https://cloud.updates.example and https://cn.updates.example on 127.0.0.1:443.
# Usage (as root): bash start.sh [--version V1.01] [--seconds 10] [--filler-kb 512]   (options go to update_server.py)
# It installs missing Debian packages, makes a CA and a server certificate, makes the system and Mono trust the CA,
# adds the host names to /etc/hosts and starts the server in the background. stop.sh (also run when the server ends) undoes it.
set -euo pipefail
HERE="$(cd "$(dirname "$0")" && pwd)"
STATE="${UPDATE_STANDIN_DIR:-/tmp/rm3546-update-standin}"
NAMES="cloud.updates.example cn.updates.example"

need=()
command -v openssl >/dev/null || need+=(openssl)
command -v update-ca-certificates >/dev/null || need+=(ca-certificates)
command -v cert-sync >/dev/null || need+=(ca-certificates-mono)
command -v mcs >/dev/null || need+=(mono-mcs)
command -v python3 >/dev/null || need+=(python3)
if [ ${#need[@]} -gt 0 ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get install -y -qq "${need[@]}" || { apt-get update -qq && apt-get install -y -qq "${need[@]}"; }
fi
# update-ca-certificates passes the bundle to Mono's store only through ca-certificates-mono's hook.
[ -x /etc/ca-certificates/update.d/mono-keystore ] || DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --reinstall ca-certificates-mono

bash "$HERE/stop.sh" >/dev/null 2>&1 || true
mkdir -p "$STATE"
cd "$STATE"
rm -f server.log

# CA and server certificate for the host names.
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout ca.key -out ca.crt \
  -subj "/CN=RM3546 update server stand-in CA" \
  -addext "basicConstraints=critical,CA:TRUE" -addext "keyUsage=critical,keyCertSign,cRLSign" 2>/dev/null
openssl req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj "/CN=cloud.updates.example" 2>/dev/null
printf 'subjectAltName=DNS:%s\nextendedKeyUsage=serverAuth\nbasicConstraints=CA:FALSE\n' "${NAMES// /,DNS:}" > server.ext
openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 825 -extfile server.ext -out server.crt 2>/dev/null

# Trust: the system bundle, and through its hook (cert-sync) Mono's machine store.
mkdir -p /usr/local/share/ca-certificates
cp ca.crt /usr/local/share/ca-certificates/rm3546-update-standin.crt
update-ca-certificates >/dev/null 2>&1

# Host names (the line is marked so stop.sh can remove it; written in place, /etc/hosts may be a mount).
[ -z "$(tail -c1 /etc/hosts)" ] || echo >> /etc/hosts
echo "127.0.0.1 $NAMES # rm3546-update-standin" >> /etc/hosts

# Installer stand-in that goes into the zip.
mcs -nologo -out:"$STATE/Setup.exe" "$HERE/Setup.cs"

# Server; if it ends by itself (server.pid still names it), stop.sh removes the hosts entry and the trust.
( python3 "$HERE/update_server.py" --exe "$STATE/Setup.exe" --cert server.crt --key server.key "$@" > server.log 2>&1 &
  spid=$!; echo $spid > server.pid; wait $spid || true
  [ "$(cat server.pid 2>/dev/null)" = "$spid" ] && bash "$HERE/stop.sh" >> server.log 2>&1 ) >/dev/null 2>&1 &

for i in $(seq 50); do
  if grep -q 'update server stand-in on' server.log 2>/dev/null; then cat server.log; exit 0; fi
  sleep 0.2
done
echo "update server stand-in did not start:"; cat server.log 2>/dev/null; bash "$HERE/stop.sh"; exit 1
