#!/usr/bin/env bash
# Setup of the SMTP stand-in: makes its certificate for localhost (once) and makes this machine trust it
# (added to Mono's BTLS trust store for the user, as cert-sync --user would, without dropping other entries),
# so SmtpClient's TLS check passes as with a real server.
# Prints the path of the .pfx file that SmtpStandIn.exe takes.
set -euo pipefail
dir="${1:-${XDG_CACHE_HOME:-$HOME/.cache}/checkup2-smtp-stand-in}"
mkdir -p "$dir"
if [ ! -f "$dir/localhost.pfx" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
        -addext "subjectAltName=DNS:localhost,IP:127.0.0.1" -keyout "$dir/localhost.key" -out "$dir/localhost.pem" 2>/dev/null
    openssl pkcs12 -export -in "$dir/localhost.pem" -inkey "$dir/localhost.key" -out "$dir/localhost.pfx" -passout pass: \
        -keypbe PBE-SHA1-3DES -certpbe PBE-SHA1-3DES -macalg sha1 2>/dev/null
fi
trust="$HOME/.config/.mono/new-certs/Trust"
mkdir -p "$trust"
cp "$dir/localhost.pem" "$trust/$(openssl x509 -hash -noout -in "$dir/localhost.pem").0"
echo "$dir/localhost.pfx"
