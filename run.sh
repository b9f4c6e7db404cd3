#!/bin/bash
# Builds MyShop and serves it at http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src/MyShop.csproj
[ -f src/App_Data/Products.db ] || sqlite3 src/App_Data/Products.db < src/App_Data/Products.sql
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
nginx -p "$run" -c "$PWD/nginx.conf" &
wait
