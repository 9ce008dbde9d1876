#!/usr/bin/env bash
# Makes the shipped SQLite databases in the server folder (default: Server/ at the repository root):
# the system database, the imaging and upgrade databases, and the collections directory "Museum".
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
server="${1:-$here/../../Server}"
mkdir -p "$server"
for db in Alvavikdbf Alvavikimaging AlvavikUpgrades AlvavikMuseum; do
  rm -f "$server/$db.db"
  sqlite3 "$server/$db.db" < "$here/Schema.sql"
done
sqlite3 "$server/Alvavikdbf.db" < "$here/SystemData.sql"
sqlite3 "$server/AlvavikMuseum.db" < "$here/MuseumData.sql"
echo "made $(ls "$server"/*.db | wc -l) databases in $server"
