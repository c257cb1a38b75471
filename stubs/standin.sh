#!/usr/bin/env bash
# Starts the stand-in of the recording server (stubs/StandIn) with the arguments it is given,
# such as --port 8129 --listings FILE --tuners 2. Once, it makes a self-signed certificate for
# localhost and 127.0.0.1 and trusts it on this machine (root is needed for that), so clients
# accept it. Its subject holds the time it was made: Mono's store keeps one certificate a subject.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
cert=$here/standin.crt
key=$here/standin.key
trusted=/usr/local/share/ca-certificates/recording-server-standin.crt
if [ ! -f "$cert" ] || [ ! -f "$key" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 \
    -subj "/CN=localhost/O=stand-in $(date -u +%Y%m%d%H%M%S%N)" \
    -addext subjectAltName=DNS:localhost,DNS:127.0.0.1,IP:127.0.0.1 -keyout "$key" -out "$cert" 2>/dev/null
fi
if ! cmp -s "$cert" "$trusted"; then
  cp "$cert" "$trusted"
  update-ca-certificates >/dev/null 2>&1
fi
dotnet build "$here/StandIn" -nologo -v q -o "$here/StandIn/bin/out" >/dev/null
exec dotnet "$here/StandIn/bin/out/StandIn.dll" --cert "$cert" --key "$key" "$@"
