#!/usr/bin/env bash
# The start: builds the web part into site/, then serves site/ at http://127.0.0.1:8080/ until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src/AjaxVisualWebPart
fastcgi-mono-server4 /applications=/:"$PWD/site" /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD/site" -c nginx.conf
