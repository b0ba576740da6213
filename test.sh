#!/usr/bin/env bash
# The test command: installs and starts what the tests need, then builds and runs every test.
set -e
cd "$(dirname "$0")"
bash stubs/smtp.sh
# The other stand-ins start here, one line each.
bash stubs/sqlserver.sh
bash stubs/postbox.sh
PATH="$PWD/stubs:$PATH" LANG=tr_TR.UTF-8 DOTNET_CLI_UI_LANGUAGE=en dotnet test "$@"
