#!/bin/sh
# Serves src/ on http://127.0.0.1:8080: Mono's FastCGI host on 127.0.0.1:9000 behind nginx. Ctrl+C stops both.
cd "$(dirname "$0")"
fastcgi-mono-server4 /socket=tcp:127.0.0.1:9000 /applications=/:"$PWD/src" &
MONO=$!
nginx -p "$PWD" -c nginx.conf &
trap 'kill $MONO $!' EXIT
trap exit INT TERM
wait
