#!/usr/bin/env bash
# Installs what is missing, builds the solution and runs the tests under Mono and Xvfb.
# Ends with the line "N passed, N failed"; exits non-zero when a build or test fails.
set -eu
cd "$(dirname "$0")/.."
PKGS="mono-devel xvfb xauth mimetex fonts-ipafont-gothic libmono-sqlite4.0-cil dillo"
if ! dpkg -s $PKGS >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PKGS >/dev/null
fi
dotnet build JCALC.sln -nologo -v q
export MONO_IOMAP=all
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
LOG=$(mktemp)
set +e
xvfb-run -a mono "$RUNNER" tests/bin/Debug/net48/Tests.dll -noappdomain -parallel none | tee "$LOG"
rc=${PIPESTATUS[0]}
set -e
sum=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$LOG" | tail -1 | tr -dc '0-9 ')
read -r total errors failed skipped <<<"$sum"
echo "$((total - errors - failed - skipped)) passed, $((errors + failed)) failed"
exit $rc
