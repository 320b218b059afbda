#!/usr/bin/env bash
# Builds the program, then types keys into it in a pseudo-terminal and checks the line after "A karakterek:".
cd "$(dirname "$0")/.." && dotnet build src -nologo -v q || exit 1
pass=0 fail=0
check() { # name, keys typed, line expected
  # The input stays open, so a run that waits for more keys times out instead of reading an end of file.
  got=$(set -o pipefail; timeout 30 script -qec 'dotnet run --project src --no-build' /dev/null < <(printf '%s' "$2"; sleep 40 2>/dev/null) | tr -d '\r' | awk 'p { print; p = 0 } /^A karakterek:/ { p = 1 }')
  if [[ $? == 0 && $got == "$3" ]]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1: got '$got'"; fi
}
check 'q ends, not stored' $'ab1q\n' ab1
check 'Q ends, not stored' $'xyQ\n' xy
check 'ten keys end without a quit key' $'0123456789\n' 0123456789
echo "$pass passed, $fail failed"
((fail == 0))
