#!/usr/bin/env bash
# Starts the admin program together with the Email_Disclaimer web-service stand-in
# (stubs/Email_Disclaimer), whose data stays in run/Email_Disclaimer.xml, and stops the
# stand-in when the program ends. The program's own caches go to run/ too. Runs under
# xvfb-run where there is no display. Arguments go to the program (an .odf file to open).
set -euo pipefail
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/OutlookDisclaimerManager.slnx" -v q -nologo >/dev/null
export APPDATA=$top/run/
# Form1 writes its caches as "$APPDATA\Outlook Disclaimer Manager\<name>.xml" and reads them
# through XmlTextReader, which under Mono takes the backslashes for folders: link the two.
mkdir -p "${APPDATA}Outlook Disclaimer Manager"
for cache in Templates Computers Usernames; do
  ln -sf "../\\Outlook Disclaimer Manager\\$cache.xml" "${APPDATA}Outlook Disclaimer Manager/$cache.xml"
done
dotnet "$top/stubs/Email_Disclaimer/bin/Debug/net10.0/Email_Disclaimer.dll" "$top/run/Email_Disclaimer.xml" &
trap "kill $!" EXIT
for i in $(seq 100); do (echo > /dev/tcp/127.0.0.1/8731) 2>/dev/null && break; sleep 0.2; done
program=(mono "$top/001_DocumentTemplates/bin/Debug/net48/OutlookDisclaimerManager.exe" "$@")
if [ -n "${DISPLAY:-}" ]; then "${program[@]}"; else xvfb-run -a "${program[@]}"; fi
