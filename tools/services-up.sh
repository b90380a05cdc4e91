#!/usr/bin/env bash
# Starts what the program talks to, all on 127.0.0.1: MariaDB with the program's database
# (tools/db-up.sh), the SQL Server stand-in (stubs/SqlServer, port 1433) and the web-services
# stand-in (stubs/WebServices, port 8085) when they are built and not yet listening.
set -euo pipefail
here=$(cd "$(dirname "$0")/.." && pwd)
data=${OBVIVAN_DATA:-$HOME/.obvivan}
mkdir -p "$data"
"$here/tools/db-up.sh"
listening() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
start() { # name port dll args...
  local name=$1 port=$2 dll=$3; shift 3
  listening "$port" && return 0
  [ -f "$dll" ] || { echo "services-up: $dll is not built" >&2; return 0; }
  nohup dotnet "$dll" "$@" >"$data/$name.log" 2>&1 &
  for _ in $(seq 1 60); do listening "$port" && return 0; sleep 0.5; done
  echo "services-up: $name did not start, see $data/$name.log" >&2; return 1
}
start SqlServer 1433 "$here/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" 1433
start WebServices 8085 "$here/stubs/WebServices/bin/Debug/net10.0/WebServices.dll" 8085 "$data/webdata"
