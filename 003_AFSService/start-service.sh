#!/usr/bin/env bash
# Starts the sync service (AFSSyncService) under mono-service, as a secondary AFS that mirrors
# its parent (SyncService.conf: parent=http://127.0.0.1:8080/). Build first: dotnet build Backend.slnx
# windir is 003_AFSService/run, whose aamsettings.ini names the secondary's AFSPath (absolute,
# /tmp/afs-secondary) and the logs folder; the secondary gets run/SyncService.conf in its bin/.
# Stop it with: kill $(cat /tmp/afssync.lock)
set -eu
cd "$(dirname "$0")/run"
AFSPATH=$(sed -n 's/^AFSPath=//p' aamsettings.ini)
mkdir -p "$AFSPATH/bin"
[ -f "$AFSPATH/bin/SyncService.conf" ] || cp SyncService.conf "$AFSPATH/bin/"
export windir=$PWD MONO_IOMAP=all
mono-service -d:"$PWD" -l:/tmp/afssync.lock ../bin/Debug/net48/AFSSynchronizationService.exe
echo "sync service started, logs in $PWD/logs; stop it with: kill \$(cat /tmp/afssync.lock)"
