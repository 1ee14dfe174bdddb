#!/usr/bin/env bash
# Stand-in for the Portal server: starts stubs/Portal over HTTPS on localhost:8181.
# Makes a throwaway CA and server certificate (outside the repository), has Mono trust the CA,
# points tokens.example at this machine, starts the server in the background and prints its PID.
set -e
aqui=$(cd "$(dirname "$0")" && pwd)
certs=${PORTAL_CERTS:-/tmp/obnelin-portal}
mkdir -p "$certs" && cd "$certs"

openssl req -x509 -newkey rsa:2048 -nodes -days 30 -subj "/CN=ObneLin Portal stand-in CA $(date +%s%N)" \
    -keyout ca.key -out ca.crt 2>/dev/null
openssl req -newkey rsa:2048 -nodes -subj "/CN=localhost" -keyout servidor.key -out servidor.csr 2>/dev/null
printf 'subjectAltName=DNS:localhost,DNS:tokens.example\nbasicConstraints=CA:FALSE\nextendedKeyUsage=serverAuth\n' > ext.cnf
openssl x509 -req -in servidor.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 30 \
    -extfile ext.cnf -out servidor.crt 2>/dev/null
cert-sync --user ca.crt >/dev/null

grep -q '[[:space:]]tokens\.example\b' /etc/hosts || echo '127.0.0.1 tokens.example' >> /etc/hosts

dotnet build "$aqui/Portal" -c Release -o "$certs/bin" >/dev/null
Kestrel__Certificates__Default__Path="$certs/servidor.crt" \
Kestrel__Certificates__Default__KeyPath="$certs/servidor.key" \
    nohup dotnet "$certs/bin/Portal.dll" --urls https://localhost:8181 >"$certs/portal.log" 2>&1 &
pid=$!

for _ in $(seq 60); do
    if curl -s -o /dev/null --cacert ca.crt -X POST https://localhost:8181/api/validar-token; then
        echo "$pid"
        exit 0
    fi
    kill -0 "$pid" 2>/dev/null || break
    sleep 1
done
echo "Portal stand-in did not answer; see $certs/portal.log" >&2
kill "$pid" 2>/dev/null || true
exit 1
