#!/bin/sh
# End-to-end: runs the built ExeWrapper with the DefaultAction.exe stand-in on PATH.
cd "$(dirname "$0")/.." && PATH="$PWD/stubs:$PATH"
pass=0 fail=0 err=$(mktemp)
check() { if eval "$2"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi; }
# 2>/dev/null on run hides the shell's "Aborted" notice when the uncaught exception ends ExeWrapper.
run() { out=$(src/bin/Debug/net10.0/ExeWrapper "$@" 2>"$err"); rc=$?; } 2>/dev/null
run open notes.txt
check "two arguments" '[ $rc -eq 0 ] && [ "$out" = "DefaultAction.exe: open notes.txt" ]'
run open ""
check "empty second argument" '[ $rc -eq 2 ] && [ "$out" = "DefaultAction.exe: open" ]'
run
check "no arguments" '[ $rc -ne 0 ] && grep -q Controller/ExecuteDefaultCommand "$err"'
rm -f "$err"
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
