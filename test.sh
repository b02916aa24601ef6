#!/usr/bin/env bash
# Builds everything, then runs all the tests in a private network namespace with only
# loopback up, against the stand-ins in stubs/: the Email_Disclaimer web service (fresh
# data each run) and the directory (slapd). The admin program's windows open under xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build OutlookDisclaimerManager.slnx
exec unshare -n bash -euo pipefail -c '
ip link set lo up
scratch=$(mktemp -d)
export APPDATA=$scratch/ XDG_CONFIG_HOME=$scratch XDG_DATA_HOME=$scratch
bash stubs/ldap/start.sh
dotnet stubs/Email_Disclaimer/bin/Debug/net10.0/Email_Disclaimer.dll "$scratch/Email_Disclaimer.xml" &
trap "kill $! \$(cat stubs/ldap/run/slapd.pid)" EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
xvfb-run -a dotnet test --no-build tests/Tests.csproj
'
