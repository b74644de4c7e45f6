#!/bin/sh
# Stand-in for the medicines database: builds the SQLite file $1 from medicines.sql (sqlite3 CLI).
set -e
rm -f "$1"
sqlite3 "$1" < "$(dirname "$0")/medicines.sql"
