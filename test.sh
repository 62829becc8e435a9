#!/bin/bash
# Starts the program as the README does, then checks that its archive gunzips to randomdata.csv.
cd "$(dirname "$0")/src" || exit 1
rm -f randomdata.csv.gz
if dotnet run && gzip -dc randomdata.csv.gz | cmp - randomdata.csv; then
	echo "1 passed, 0 failed"
else
	echo "0 passed, 1 failed"
	exit 1
fi
