#!/usr/bin/env bash
# Builds the mail-server stand-in and starts it in the background with mono, unless something
# already answers at its port. Safe to run twice. Usage: start.sh [URL] (default: the MDUrl setting).
set -euo pipefail
cd "$(dirname "$0")"
URL="${1:-http://127.0.0.1:8090/MdMgmtWS}"
PORT=$(sed -E 's#^[a-z]+://[^:/]+:?([0-9]*).*#\1#' <<<"$URL"); PORT=${PORT:-80}
LOG=/tmp/mdaemon-server-$PORT.log

answers() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if answers; then
    echo "mail-server stand-in already answering on port $PORT"
    exit 0
fi
dotnet build MDaemonServer.csproj -nologo -v q
# Run from a copy, so that later builds of the solution never rewrite the running assembly.
RUN=/tmp/mdaemon-server-$PORT; rm -rf "$RUN"; cp -r bin/Debug/net48 "$RUN"
setsid nohup mono "$RUN/MDaemonServer.exe" "$URL" >>"$LOG" 2>&1 </dev/null &
for i in $(seq 30); do
    answers && { echo "mail-server stand-in started at $URL (log $LOG)"; exit 0; }
    sleep 1
done
echo "mail-server stand-in did not start; see $LOG" >&2
exit 1
