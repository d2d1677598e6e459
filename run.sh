#!/bin/bash
# ./run.sh: builds and serves the site on http://localhost:8080/ until stopped.
# ./run.sh test: the same, then runs the tests against it and stops.
set -e
cd "$(dirname "$0")"
root=$PWD
missing=
for p in mono-devel mono-fastcgi-server4 nginx-light python3-aiosmtpd; do
    dpkg -s $p >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
    apt-get update -q && DEBIAN_FRONTEND=noninteractive apt-get install -y -q $missing
fi
dotnet build src/Norsaro

pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait' EXIT
trap 'exit 143' TERM INT
/usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$root/mail" & pids+=($!)
fastcgi-mono-server4 /applications=/:"$root/src/Norsaro" /socket=tcp:127.0.0.1:9000 & pids+=($!)
nginx -c "$root/nginx.conf" -g 'daemon off;' & pids+=($!)
for i in $(seq 120); do
    curl -sf -o /dev/null http://localhost:8080/Search_By_Manufacturer.aspx && break
    [ $i = 120 ] && { echo "the site did not answer" >&2; exit 1; }
    sleep 1
done

if [ "$1" = test ]; then
    dotnet test tests/Norsaro.Tests
    exit
fi
echo "Serving http://localhost:8080/Search_By_Manufacturer.aspx (Ctrl-C stops it)"
wait
