#!/usr/bin/env bash
# Builds everything and runs all tests (xunit on net48 under Mono), with Xvfb for the forms.
# Ends with the plain line "N passed, N failed"; exits non-zero when a test fails.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
log=$(mktemp)
Xvfb :97 -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 & XVFB=$!
trap 'kill $XVFB 2>/dev/null; stubs/stop.sh' EXIT
dotnet build All.slnx 2>&1 | tee "$log" | grep -E 'error|Warn|Build succeeded'
[ "${PIPESTATUS[0]}" -eq 0 ] || { echo "build failed"; echo "0 passed, 1 failed"; exit 1; }
export SQLSTANDIN_DATA=$(mktemp -d)   # the SQL stand-in starts each test run on empty catalogs
stubs/start.sh
# a PDF printer for the print forms: Debian's CUPS with cups-pdf (the PDFs go to ~/PDF)
if command -v cupsd >/dev/null; then
  pgrep -x cupsd >/dev/null || cupsd
  lpstat -v PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
  lpadmin -d PDF
fi
# one test host at a time (-m:1): on a new 2-CPU machine, hosts starting together with the stand-ins slowed log-ins
DISPLAY=:97 dotnet test All.slnx --no-build -m:1 2>&1 | tee "$log"
rc=${PIPESTATUS[0]}
passed=0; failed=0
while read -r line; do
  p=$(echo "$line" | sed -E 's/.*Passed: *([0-9]+).*/\1/'); f=$(echo "$line" | sed -E 's/.*Failed: *([0-9]+),.*/\1/')
  passed=$((passed + p)); failed=$((failed + f))
done < <(grep -E '^(Passed|Failed)!' "$log")
rm -f "$log"
echo "$passed passed, $failed failed"
[ "$rc" -eq 0 ] && [ "$failed" -eq 0 ] && [ "$passed" -gt 0 ]
