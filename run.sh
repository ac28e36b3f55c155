#!/usr/bin/env bash
# Builds and starts the SQL Server stand-in, the site (fastcgi-mono-server4) and nginx on 127.0.0.1:8080.
# "./run.sh" keeps them up until stopped; "./run.sh test" runs the tests against them, stops them
# and exits with the tests' status.
set -e
cd "$(dirname "$0")"
export SITE_URL=${SITE_URL:-http://127.0.0.1:8080}
dotnet build src
dotnet build stubs
mkdir -p .run
mono stubs/bin/SqlServerStandIn.exe 14330 src/App_Data/Users.sql &
pids=$!
fastcgi-mono-server4 /applications=/:$PWD/src /socket=tcp:127.0.0.1:9000 > .run/mono.log 2>&1 &
pids="$pids $!"
nginx -p "$PWD/" -c nginx.conf &
pids="$pids $!"
trap 'kill $pids' EXIT
# The first request compiles the views.
until curl -sf -o /dev/null "$SITE_URL/Home"; do sleep 1; done
echo "Site up at $SITE_URL"
if [ "$1" = test ]; then dotnet test tests; else wait; fi
