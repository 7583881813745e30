#!/bin/bash
# Starts EldeNia: makes sure PostgreSQL runs and the database exists, builds the program if it
# is not built yet, then runs it under Mono. Run it under a display, e.g. `xvfb-run -a ./start.sh`.
root="$(cd "$(dirname "$0")" && pwd)"
"$root/OCDBusinessData/Sql/create-database.sh" || exit 1
exe="$root/src/bin/Debug/net48/EldeNia.exe"
[ -f "$exe" ] || dotnet build "$root/src/EldeNia.csproj" -nologo -v q || exit 1
export PATH="$root/stubs:$PATH" MONO_IOMAP=all
exec mono "$exe"
