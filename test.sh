#!/usr/bin/env bash
# The one test command: installs Chromium and chromedriver where they are missing,
# starts the CRM and SQL Server stand-ins, builds and runs every test with
# `dotnet test`, and stops the stand-ins it started.
set -u
cd "$(dirname "$0")"

if [ ! -x /usr/bin/chromium ] || [ ! -x /usr/bin/chromedriver ]; then
    apt-get update && DEBIAN_FRONTEND=noninteractive apt-get install -y chromium chromium-driver || exit 1
fi

python3 stubs/crm/server.py 18080 &
crm=$!
python3 stubs/sqlserver/server.py 14330 &
sqlserver=$!
trap 'kill $crm $sqlserver' EXIT

dotnet test CrmTestSuite.slnx
