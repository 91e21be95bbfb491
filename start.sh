#!/usr/bin/env bash
# Starts the SMS gateway and mail server stand-ins and SMSClient under Xvfb (display :99 unless
# DISPLAY is set).
#   ./start.sh [USERID PASSWORD CREDITS]
# The gateway's account defaults to the user ID and password that the program's database holds
# (Parameters rows 2 and 3), or is empty when there is none, with 100 credits. The stand-ins stop
# when the program closes.
set -euo pipefail
cd "$(dirname "$0")"
[ -f SMSClient/bin/Debug/net48/SMSClient.exe ] || dotnet build SMSClient.slnx
app=SMSClient/bin/Debug/net48
gateway=$PWD/stubs/SmsGateway/bin/Debug/net48/SmsGateway.exe
# Read-only, so that a missing database is not made here: the program asks for its connection.
db() { sqlite3 -readonly "$app/SMS.db" "$1" 2>/dev/null || true; }
user=${1:-$(db "SELECT ParameterValue FROM Parameters WHERE ParameterID = 2;")}
password=${2:-$(db "SELECT ParameterValue FROM Parameters WHERE ParameterID = 3;")}
credits=${3:-100}

if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
  sleep 1
fi
tail -f /dev/null | mono "$gateway" "$user" "$password" "$credits" &
# The error log goes to the mail server stand-in, which keeps each mail in the program's mail folder.
grep -q "smtp.errorlogs.example" /etc/hosts || echo "127.0.0.1 smtp.errorlogs.example" >> /etc/hosts
tail -f /dev/null | mono "$PWD/stubs/SmtpServer/bin/Debug/net48/SmtpServer.exe" "$app/mail" &
sleep 1
# Ending the background jobs closes the stand-ins' input, which stops them, and Xvfb.
cleanup() { kill $(jobs -p) 2>/dev/null || true; }
trap cleanup EXIT
echo "SMSClient is starting on display $DISPLAY (screenshot: DISPLAY=$DISPLAY import -window root shot.png)"
cd "$app" && MONO_IOMAP=all mono SMSClient.exe
