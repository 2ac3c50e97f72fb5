#!/usr/bin/env bash
# bash run.sh start PORT  builds if needed, prepares the database and serves web/ on 127.0.0.1:PORT
# bash run.sh test        builds everything, prepares the database and runs the xunit tests
# The database is PostgreSQL on 127.0.0.1:55432; when nothing answers there, a cluster of the
# project's own is created (once) in /tmp/int_postventawwexportcsv-pg and started.
set -euo pipefail
export DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1
cd "$(dirname "$0")"

PGBIN=/usr/lib/postgresql/15/bin
PGDIR=/tmp/int_postventawwexportcsv-pg
PGPORT=55432
DB=intpostventa
PROJECTS=(src/int_postventawwexportcsv.csproj stubs/Host/Host.csproj)

# Builds the projects, then marks the outputs as newer than every source (see needs_build).
build() {
  for project in "${PROJECTS[@]}" "$@"; do
    dotnet build -nologo -v quiet "$project"
  done
  touch web/bin/int_postventawwexportcsv.dll web/bin/Host.exe
}

# True when an output is missing or older than a source file of the projects it is built from.
needs_build() {
  local out
  for out in web/bin/int_postventawwexportcsv.dll web/bin/Host.exe; do
    [ -e "$out" ] || return 0
    [ -z "$(find src stubs Directory.Build.props -newer "$out" -type f -not -path '*/obj/*' -not -path '*/bin/*' -print -quit)" ] || return 0
  done
  return 1
}

database() {
  if ! "$PGBIN/pg_isready" -q -h 127.0.0.1 -p "$PGPORT"; then
    if [ ! -s "$PGDIR/PG_VERSION" ]; then
      rm -rf "$PGDIR"
      runuser -u postgres -- "$PGBIN/initdb" -D "$PGDIR" --auth=trust -U postgres -E UTF8 >/dev/null
    fi
    runuser -u postgres -- "$PGBIN/pg_ctl" -D "$PGDIR" -l "$PGDIR/postgres.log" -w -t 60 \
      -o "-c listen_addresses=127.0.0.1 -p $PGPORT -k $PGDIR" start >/dev/null
    for _ in $(seq 60); do "$PGBIN/pg_isready" -q -h 127.0.0.1 -p "$PGPORT" && break; sleep 1; done
  fi
  local psql=(env PGOPTIONS=--client-min-messages=warning "$PGBIN/psql" -h 127.0.0.1 -p "$PGPORT" -U postgres -X -q -v ON_ERROR_STOP=1)
  if [ -z "$("${psql[@]}" -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'")" ]; then
    "${psql[@]}" -d postgres -c "CREATE DATABASE $DB"
  fi
  "${psql[@]}" -d "$DB" -f src/schema.sql
}

case "${1:-}" in
  start)
    port=${2:?usage: bash run.sh start PORT}
    if needs_build; then build; fi
    database
    exec mono web/bin/Host.exe "$port"
    ;;
  test)
    build tests/Tests.csproj
    database
    log=$(mktemp)
    status=0
    mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Tests.dll 2>&1 | tee "$log" || status=${PIPESTATUS[0]}
    # xunit's summary as a plain closing line.
    sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' "$log" | while read -r total errors failed skipped; do
      echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed, $skipped skipped"
    done
    rm -f "$log"
    exit "$status"
    ;;
  *)
    echo "usage: bash run.sh start PORT | bash run.sh test" >&2
    exit 2
    ;;
esac
