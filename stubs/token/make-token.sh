#!/usr/bin/env bash
# Stand-in for the signer's USB token (a device, not a real one): a certificate with its RSA private key in
# Mono's CurrentUser\My store, where PrintSigned finds a token by its subject name, and the certificate
# trusted for the current user (as a token's issuing authority is), so that PrintSigned takes it as valid.
# Usage: bash make-token.sh ["/C=VN/O=.../CN=..."]   (does nothing when that subject is already there)
# A token is removed with: certmgr -del -c My <its Unique Hash from certmgr -list -c My>
set -euo pipefail
SUBJECT="${1:-/C=VN/O=So GTVT Ha Noi/CN=Nguyen Van Ky}"
X=System.Security.Cryptography.X509Certificates
# Mono cannot load some generated keys (BTLS refuses an RSA component that starts with a zero byte): a token of
# that subject whose private key does not load is removed, and a new one is made until one loads.
for _ in $(seq 10); do
    csharp -e "var s = new $X.X509Store($X.StoreName.My, $X.StoreLocation.CurrentUser); s.Open($X.OpenFlags.ReadWrite);
        var found = false; foreach (var c in s.Certificates.Find($X.X509FindType.FindBySubjectName, \"${SUBJECT##*CN=}\", false))
        if (c.PrivateKey == null) s.Remove(c); else found = true;
        Environment.Exit(found ? 0 : 1);" && exit 0
    dir=$(mktemp -d)
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "$SUBJECT" -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
    openssl pkcs12 -export -inkey "$dir/key.pem" -in "$dir/cert.pem" -out "$dir/token.pfx" -passout pass:token \
        -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
    certmgr -add -c -p token My "$dir/token.pfx" >/dev/null
    # (the trust store Mono validates with keeps one file per subject, which cert-sync does not replace)
    rm -f ~/.config/.mono/new-certs/Trust/"$(openssl x509 -noout -subject_hash -in "$dir/cert.pem")".0
    cert-sync --user "$dir/cert.pem" >/dev/null
    rm -rf "$dir"
done
echo "make-token.sh: no token whose private key Mono loads" >&2; exit 1
