#!/usr/bin/env bash
# Stand-in for the host EMR's install on this machine. Starts a PostgreSQL server as an ordinary user-run
# server on localhost (as the postgres user when run by root), creates the EMR's database and login named in
# install/IniFiles/DBServer.ini, loads schema.sql and sample.sql, adds this PC's addresses to PCINFO, and
# registers install/ as the EMR's install folder in Mono's registry (machine hive: $MONO_REGISTRY_PATH, else
# /etc/mono/registry). Running it again recreates the database. Data folder: $CHECKUP2_PGDATA, else
# /tmp/checkup2-emr-pg.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
install="$here/install"
setting() { sed -n "s/^$1=//p" "$install/IniFiles/DBServer.ini" | tr -d '\r'; }
port=$(setting PGPort) db=$(setting DBName) user=$(setting DBUser) password=$(setting DBPassword)
data=${CHECKUP2_PGDATA:-/tmp/checkup2-emr-pg}
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
as=()
if [ "$(id -u)" = 0 ]; then as=(runuser -u postgres --); fi

if ! "${as[@]}" "$bin/pg_ctl" -D "$data" status >/dev/null 2>&1; then
    if [ ! -f "$data/PG_VERSION" ]; then
        mkdir -p "$data"
        if [ ${#as[@]} -gt 0 ]; then chown postgres "$data"; fi
        "${as[@]}" "$bin/initdb" -D "$data" -E UTF8 --locale=C.UTF-8 --auth-local=trust --auth-host=scram-sha-256 >/dev/null
    fi
    "${as[@]}" "$bin/pg_ctl" -D "$data" -l "$data/server.log" -w \
        -o "-p $port -k $data -c listen_addresses=localhost" start >/dev/null
fi

psql() { "${as[@]}" env PGOPTIONS='-c client_min_messages=warning' "$bin/psql" -X -q -v ON_ERROR_STOP=1 -h "$data" -p "$port" "$@"; }
psql -d postgres -c "DROP DATABASE IF EXISTS $db WITH (FORCE)" -c "DROP ROLE IF EXISTS $user" \
    -c "CREATE ROLE $user LOGIN PASSWORD '$password'" -c "CREATE DATABASE $db OWNER $user"
cat "$here/schema.sql" "$here/sample.sql" | psql -d "$db" -U "$user"
n=0
for ip in $(hostname -I 2>/dev/null | tr ' ' '\n' | grep -F . || true); do
    n=$((n + 1))
    psql -d "$db" -U "$user" -c "INSERT INTO PCINFO (PCID, IPADDR, YOYANGNUM) VALUES ('PC$n', '$ip', '11100001')"
done

key="${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/wow6432node/norlador/liveservice"
mkdir -p "$key"
printf '<values>\n<value name="InstallPath"\ntype="string">%s</value>\n</values>\n' "$install" > "$key/values.xml"
echo "EMR stand-in ready: database $db on localhost:$port, install folder $install"
