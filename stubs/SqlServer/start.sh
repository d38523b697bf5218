#!/usr/bin/env bash
# Stands in for Microsoft SQL Server: starts PostgreSQL, (re)creates the databases master and firma_demo,
# loads their schemas and starts the TDS listener in the background. --reset: only recreate the databases.
set -euo pipefail
here="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
port="${SQLSTANDIN_PORT:-1433}"
pghost="${PGHOST:-127.0.0.1}" pgport="${PGPORT:-5432}"
sql() { PGPASSWORD="${PGPASSWORD:-standin}" PGOPTIONS="-c client_min_messages=warning" \
  psql -h "$pghost" -p "$pgport" -U "${PGUSER:-standin}" -q -v ON_ERROR_STOP=1 "$@"; }

as_postgres() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else sudo -u postgres "$@"; fi; }
listening() { (exec 3<>"/dev/tcp/$1/$2") 2>/dev/null; }

if ! listening "$pghost" "$pgport"; then
  echo "starting PostgreSQL"
  pg_ctlcluster 15 main start 2>/dev/null || service postgresql start
  for _ in $(seq 60); do listening "$pghost" "$pgport" && break; sleep 0.5; done
fi
as_postgres psql -h /var/run/postgresql -p "$pgport" -U postgres -q -d postgres -c "do \$\$ begin if not exists (select from pg_roles where rolname = 'standin') then
  create role standin login superuser password 'standin'; end if; end \$\$" >/dev/null

for db in master firma_demo; do
  sql -d postgres -c "drop database if exists $db with (force)" \
    -c "create database $db template template0 encoding 'UTF8' locale 'C.UTF-8' locale_provider icu icu_locale 'pl-PL'"
done
load() {
  if [ -f "$2" ]; then sql -d "$1" -f "$2" >/dev/null
  else echo "warning: $2 does not exist yet, not loaded" >&2; fi
}
load master "$here/master.sql"
load firma_demo "$here/host.sql"
load firma_demo "$here/../../src/ProgramLojalnosciowy3/BazaDanych.sql"
load firma_demo "$here/sample.sql"
echo "databases master and firma_demo loaded"
[ "${1:-}" = "--reset" ] && exit 0

if listening 127.0.0.1 "$port"; then echo "listener already on 127.0.0.1:$port"; exit 0; fi
dll="$here/bin/SqlServerStandIn.dll"
if [ ! -f "$dll" ] || [ -n "$(find "$here" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$dll")" ]; then
  dotnet build "$here/SqlServer.csproj" -c Release -o "$here/bin" -nologo -v q
fi
SQLSTANDIN_PORT="$port" nohup dotnet "$dll" </dev/null >/tmp/sqlstandin.log 2>&1 &
for _ in $(seq 120); do
  if listening 127.0.0.1 "$port"; then echo "SQL Server stand-in listening on 127.0.0.1:$port (log /tmp/sqlstandin.log)"; exit 0; fi
  sleep 0.5
done
echo "the listener did not start, see /tmp/sqlstandin.log" >&2
exit 1
