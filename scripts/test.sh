#!/usr/bin/env bash
# Builds the program and its tests, starts the local database, and runs every test under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh h7623dk_test
dotnet build tests/H7623DK.Tests/H7623DK.Tests.csproj -v q -nologo
bin=tests/H7623DK.Tests/bin/Debug
# xunit.console runs from the tests' folder, so the program finds its INI folder beside it (Application.StartupPath).
cp "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/* "$bin/"
export MONO_IOMAP=all H7623DK_TEST_DB="Host=127.0.0.1;Port=54323;Username=postgres;Database=h7623dk_test"
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$bin/xunit.console.exe" "$bin/H7623DK.Tests.dll" -parallel none -noshadow -noappdomain "$@" | tee /tmp/h7623dk-test.log
rc=${PIPESTATUS[0]}
set -e
sed -n 's/.*Total: \([0-9]*\), Errors: [0-9]*, Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3/p' /tmp/h7623dk-test.log | tail -1 |
    awk '{ printf "%d passed, %d failed, %d skipped\n", $1 - $2 - $3, $2, $3 }'
exit $rc
