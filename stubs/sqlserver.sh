#!/usr/bin/env bash
# Starts the SQL Server stand-in for the tests and examples (not part of the product): installs PostgreSQL when
# missing and starts it, makes the stand-in's database afresh, builds and starts the stand-in in the background
# (pid and log in stubs/.run/), then loads through it, over TDS: the Netsis tables, the sample data and every
# 001_TalriZoData/sql/*.sql. Running it again starts everything afresh.
# Settings: SQLSTANDIN_PORT (14330), SQLSTANDIN_DB (netsis), SQLSTANDIN_USER (netsis), SQLSTANDIN_PASSWORD (Netsis123).
set -euo pipefail
cd "$(dirname "$0")/.."
export SQLSTANDIN_PORT=${SQLSTANDIN_PORT:-14330} SQLSTANDIN_DB=${SQLSTANDIN_DB:-netsis}
export SQLSTANDIN_USER=${SQLSTANDIN_USER:-netsis} SQLSTANDIN_PASSWORD=${SQLSTANDIN_PASSWORD:-Netsis123}
db=$SQLSTANDIN_DB user=$SQLSTANDIN_USER run=stubs/.run
dll=stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll
mkdir -p "$run"

# PostgreSQL (Debian's package; it refuses to run as root, so it runs as postgres).
if ! command -v pg_lsclusters >/dev/null || [ -z "$(pg_lsclusters -h)" ]; then
    apt-get install -y postgresql || { apt-get update && apt-get install -y postgresql; }
fi
read -r pgver pgname pgport _ <<<"$(pg_lsclusters -h | head -n 1)"
pg_ctlcluster "$pgver" "$pgname" start >/dev/null 2>&1 || true
export SQLSTANDIN_PGPORT=$pgport
pg() { (cd / && runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 -p "$pgport" "$@"); }
for i in $(seq 60); do pg -c 'SELECT 1' >/dev/null 2>&1 && break; [ "$i" -lt 60 ] || exit 1; sleep 1; done

# A stand-in left from an earlier run is stopped first.
if [ -f "$run/sqlserver.pid" ] && kill -0 "$(cat "$run/sqlserver.pid")" 2>/dev/null; then
    kill "$(cat "$run/sqlserver.pid")"
    while kill -0 "$(cat "$run/sqlserver.pid")" 2>/dev/null; do sleep 0.2; done
fi

pg <<SQL
DROP DATABASE IF EXISTS $db WITH (FORCE);
SELECT format('CREATE ROLE %I', '$user') WHERE NOT EXISTS (SELECT FROM pg_roles WHERE rolname = '$user') \gexec
ALTER ROLE $user LOGIN PASSWORD '$SQLSTANDIN_PASSWORD';
CREATE DATABASE $db OWNER $user ENCODING 'UTF8' TEMPLATE template0 LOCALE 'C';
SQL
# What PostgreSQL lacks for the T-SQL that the project sends (types from C functions need a superuser).
pg -d "$db" <<SQL
SET client_min_messages = warning;
ALTER DATABASE $db SET search_path = dbo, public;
CREATE SCHEMA dbo AUTHORIZATION $user;
CREATE SCHEMA sys AUTHORIZATION $user;
-- Entity Framework's catalog queries. Every catalog name is accepted (all map to this database), so db_id
-- knows every name; sys.databases is there for the query to parse.
CREATE FUNCTION dbo.db_id(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT 1';
CREATE VIEW sys.databases AS SELECT current_database()::text AS name;
CREATE FUNCTION dbo.serverproperty(text) RETURNS int LANGUAGE sql IMMUTABLE
    AS 'SELECT CASE WHEN lower(\$1) = ''engineedition'' THEN 3 END'; -- 3: an on-premises edition, not Azure
-- Netsis's TRK converts its Turkish code page; the stand-in keeps text as Unicode already.
CREATE FUNCTION dbo.trk(text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT \$1';
CREATE FUNCTION dbo.len(text) RETURNS int LANGUAGE sql IMMUTABLE AS 'SELECT length(rtrim(\$1))';
CREATE FUNCTION dbo.textplus(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS 'SELECT \$1 || \$2';
CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = dbo.textplus);
CREATE DOMAIN dbo.datetime AS timestamp;
-- tinyint: a base type of its own (so that its columns go back as SQL Server tinyint), stored as smallint.
CREATE TYPE dbo.tinyint;
CREATE FUNCTION dbo.tinyintin(cstring) RETURNS dbo.tinyint LANGUAGE internal IMMUTABLE STRICT AS 'int2in';
CREATE FUNCTION dbo.tinyintout(dbo.tinyint) RETURNS cstring LANGUAGE internal IMMUTABLE STRICT AS 'int2out';
CREATE FUNCTION dbo.tinyintrecv(internal) RETURNS dbo.tinyint LANGUAGE internal IMMUTABLE STRICT AS 'int2recv';
CREATE FUNCTION dbo.tinyintsend(dbo.tinyint) RETURNS bytea LANGUAGE internal IMMUTABLE STRICT AS 'int2send';
CREATE TYPE dbo.tinyint (INPUT = dbo.tinyintin, OUTPUT = dbo.tinyintout, RECEIVE = dbo.tinyintrecv,
    SEND = dbo.tinyintsend, LIKE = smallint, CATEGORY = 'N');
CREATE FUNCTION dbo.tinyint_int(dbo.tinyint) RETURNS int LANGUAGE internal IMMUTABLE STRICT AS 'i2toi4';
CREATE FUNCTION dbo.int_tinyint(int) RETURNS dbo.tinyint LANGUAGE internal IMMUTABLE STRICT AS 'i4toi2';
CREATE CAST (dbo.tinyint AS int) WITH FUNCTION dbo.tinyint_int AS IMPLICIT;
CREATE CAST (int AS dbo.tinyint) WITH FUNCTION dbo.int_tinyint AS ASSIGNMENT;
CREATE CAST (dbo.tinyint AS smallint) WITHOUT FUNCTION AS ASSIGNMENT;
CREATE CAST (smallint AS dbo.tinyint) WITHOUT FUNCTION AS ASSIGNMENT;
SQL

dotnet build stubs/SqlServer/SqlServerStandIn.csproj -c Release -nologo -v q
if (exec 3<>"/dev/tcp/127.0.0.1/$SQLSTANDIN_PORT") 2>/dev/null; then
    echo "port $SQLSTANDIN_PORT is taken by another program (set SQLSTANDIN_PORT)" >&2; exit 1
fi
setsid nohup dotnet "$dll" >"$run/sqlserver.log" 2>&1 </dev/null &
echo $! >"$run/sqlserver.pid"
for i in $(seq 100); do
    kill -0 "$(cat "$run/sqlserver.pid")" 2>/dev/null || { cat "$run/sqlserver.log"; exit 1; }
    (exec 3<>"/dev/tcp/127.0.0.1/$SQLSTANDIN_PORT") 2>/dev/null && break
    [ "$i" -lt 100 ] || { echo "the SQL Server stand-in does not listen on $SQLSTANDIN_PORT" >&2; exit 1; }
    sleep 0.3
done

shopt -s nullglob
dotnet "$dll" load stubs/SqlServer/netsis-schema.sql stubs/SqlServer/netsis-data.sql 001_TalriZoData/sql/*.sql
echo "SQL Server stand-in on 127.0.0.1,$SQLSTANDIN_PORT (log: $run/sqlserver.log)"
