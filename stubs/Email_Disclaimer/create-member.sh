#!/usr/bin/env bash
# Creates a member on the running Email_Disclaimer stand-in (no screen of the program does
# that) and prints the member's serial. Usage: create-member.sh USERNAME PASSWORD EMAIL
set -euo pipefail
ns=http://e24242e1-4b1f-41c7-9a72-5a6c4a7c4d6f.24754d5a-46b5-48e9-a9b0-b349803efbc9.net/
curl -s http://localhost:8731/Email_Disclaimer.asmx -H 'Content-Type: text/xml; charset=utf-8' -H "SOAPAction: \"${ns}CreateMember\"" \
  -d "<Envelope xmlns=\"http://schemas.xmlsoap.org/soap/envelope/\"><Body><CreateMember xmlns=\"$ns\"><_Username>$1</_Username><_Password>$2</_Password><_Email>$3</_Email></CreateMember></Body></Envelope>" \
  | sed -n 's:.*<CreateMemberResult>\(.*\)</CreateMemberResult>.*:\1:p'
