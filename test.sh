#!/usr/bin/env bash
# Builds everything, then runs all the tests in a private network namespace with only
# loopback up, against the stand-ins in stubs/: the Email_Disclaimer web service (fresh
# data each run) and the directory (slapd). The admin program's windows open under xvfb-run.
set -euo pipefail
cd "$(dirname "$0")"
if [ "${1:-}" != --isolated ]; then
  dotnet build OutlookDisclaimerManager.slnx
  exec unshare -n bash "$0" --isolated
fi
ip link set lo up
scratch=$(mktemp -d)
export APPDATA=$scratch/ XDG_CONFIG_HOME=$scratch XDG_DATA_HOME=$scratch
# Form1 writes its caches as "$APPDATA\Outlook Disclaimer Manager\<name>.xml" and reads them
# through XmlTextReader, which under Mono takes the backslashes for folders: link the two.
mkdir -p "${APPDATA}Outlook Disclaimer Manager"
for cache in Templates Computers Usernames; do
  ln -s "../\\Outlook Disclaimer Manager\\$cache.xml" "${APPDATA}Outlook Disclaimer Manager/$cache.xml"
done
bash stubs/ldap/start.sh
cp tests/Email_Disclaimer.xml "$scratch/"
dotnet stubs/Email_Disclaimer/bin/Debug/net10.0/Email_Disclaimer.dll "$scratch/Email_Disclaimer.xml" &
trap "kill $! \$(cat stubs/ldap/run/slapd.pid)" EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
# The tests run the program many times in one process, each on a UI thread of its own; Mono's
# X input method (XIM) state does not survive that (a SIGSEGV in XFilterEvent now and then).
export MONO_WINFORMS_XIM_STYLE=disabled
xvfb-run -a dotnet test --no-build tests/Tests.csproj --blame-hang-timeout 3m
