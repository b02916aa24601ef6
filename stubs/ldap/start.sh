#!/usr/bin/env bash
# Stand-in for Active Directory: loads users.ldif into a fresh database of its own
# and starts Debian's slapd on port 389 (pid file run/slapd.pid). Run it inside a
# private network namespace (see the README); stop it with: kill "$(cat run/slapd.pid)"
set -e
cd "$(dirname "$0")"
if [ -f run/slapd.pid ]; then kill "$(cat run/slapd.pid)" 2>/dev/null || true; sleep 1; fi
rm -rf run
mkdir -p run/db
slapadd -f slapd.conf -l users.ldif
slapd -f slapd.conf -h ldap://:389/
for i in $(seq 50); do [ -f run/slapd.pid ] && break; sleep 0.1; done
