#!/usr/bin/env bash
# Stand-in for the signer's USB token (a device, not a real one): a certificate with its RSA private key in
# Mono's CurrentUser\My store, where PrintSigned finds a token by its subject name, and the certificate
# trusted for the current user (as a token's issuing authority is), so that PrintSigned takes it as valid.
# Usage: bash make-token.sh ["/C=VN/O=.../CN=..."]   (does nothing when that subject is already there)
# A token is removed with: certmgr -del -c My <its Unique Hash from certmgr -list -c My>
set -euo pipefail
SUBJECT="${1:-/C=VN/O=So GTVT Ha Noi/CN=Nguyen Van Ky}"
if certmgr -list -c My 2>/dev/null | grep "CN=${SUBJECT##*CN=}" >/dev/null; then
    exit 0
fi
dir=$(mktemp -d)
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "$SUBJECT" -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
openssl pkcs12 -export -inkey "$dir/key.pem" -in "$dir/cert.pem" -out "$dir/token.pfx" -passout pass:token \
    -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
certmgr -add -c -p token My "$dir/token.pfx" >/dev/null
cert-sync --user "$dir/cert.pem" >/dev/null
rm -rf "$dir"
