#!/usr/bin/env bash
# Starts OBVIVAN with everything it needs on this machine (see README): MariaDB, the database
# from 002_OBVIVAN/Scripts when it is missing, the stand-in servers, and the settings file that
# points the program at them. Arguments (WS, EOD) pass through to the program.
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
exe_dir="$here/002_OBVIVAN/bin/Debug/net48"
[ -f "$exe_dir/OBVIVAN.exe" ] || dotnet build "$here/OBVIVAN.slnx" -v q -nologo
"$here/tools/services-up.sh"
config="$exe_dir/Configuration/OBVIVANConfig.xml"
if [ ! -f "$config" ]; then
  mkdir -p "$(dirname "$config")" "${OBVIVAN_DATA:-$HOME/.obvivan}/Backups" "${OBVIVAN_DATA:-$HOME/.obvivan}/Updates"
  item() { printf '  <ConfigurationItem Name="%s">\n    <Value>%s</Value>\n    <Encryption>false</Encryption>\n  </ConfigurationItem>\n' "$1" "$2"; }
  {
    echo '<?xml version="1.0" encoding="utf-8"?>'
    echo '<ArrayOfConfigurationItem xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" xmlns:xsd="http://www.w3.org/2001/XMLSchema">'
    item SQLServerName "127.0.0.1,1433"
    item DatabaseName "${OBVIVAN_DB:-OBVIVAN}"
    item DBUserName "${OBVIVAN_DB_USER:-obvivan}"
    item DBPassword "${OBVIVAN_DB_PASSWORD:-obvivan}"
    item MasterUnit 1
    item BackupPath "${OBVIVAN_DATA:-$HOME/.obvivan}/Backups/"
    item UpdatePath "${OBVIVAN_DATA:-$HOME/.obvivan}/Updates/"
    item URL_MMWebServices "http://127.0.0.1:8085/ServiceCenter/ServiceCenter.asmx"
    item URL_MMDBBackup "http://127.0.0.1:8085/POSBackup/Service1.asmx"
    item URL_POSUpdate "http://127.0.0.1:8085/POSUpdates/POSUpdateService.asmx"
    item EnableProxy 0
    item WebServicesUserID obvivan
    item WebServicesPassword obvivan
    item LinklyAuthUrl "http://127.0.0.1:8085/linkly-auth"
    item LinklyRequestUri "http://127.0.0.1:8085/linkly"
    echo '</ArrayOfConfigurationItem>'
  } >"$config"
fi
cd "$exe_dir"
# Before the settings are loaded the program logs under its Windows default folder
# (C:\RalmeLin\<name>\Backups\Data\Logs); Mono opens that path relative to this folder.
mkdir -p "C:/RalmeLin/l-RalmeLinPOS/Backups/Data/Logs"
export MONO_IOMAP=all LANG=en_AU.UTF-8
if [ -n "${DISPLAY:-}" ]; then exec mono OBVIVAN.exe "$@"; fi
exec xvfb-run -a -s "-screen 0 1280x1024x24" mono OBVIVAN.exe "$@"
