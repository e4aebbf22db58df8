#!/usr/bin/env bash
# Builds the program, then starts it with mono on a virtual display, each case in a fresh working
# folder (under Mono C:\SPB\omega.txt is a plain file name there), presses the button of each "Ciao"
# reminder and checks the exit code, both counters and the number of reminders.
[ -n "${IN_XVFB:-}" ] || IN_XVFB=1 exec xvfb-run -a bash "$0"
cd "$(dirname "$0")/.." || exit 1
dotnet build src -nologo -v q || exit 1
exe=$PWD/src/bin/Debug/net48/controllo_temp.exe
passed=0 failed=0

# check NAME OMEGA OMEGA_S WANT: starts with these counter files (- for none); WANT is
# "exit omega omega_s reminders".
check() {
    dir=$(mktemp -d)
    cd "$dir" || exit 1
    [ "$2" = - ] || echo "$2" > 'C:\SPB\omega.txt'
    [ "$3" = - ] || echo "$3" > 'C:\SPB\omega_s.txt'
    timeout 30 mono "$exe" & pid=$!
    seen=
    while kill -0 $pid 2>/dev/null; do
        for w in $(xdotool search --onlyvisible --name '^Ciao$' 2>/dev/null); do
            case "$seen " in *" $w "*) ;; *) seen="$seen $w" ;; esac
            timeout 5 xdotool windowfocus --sync $w key Return 2>/dev/null
        done
        sleep 0.2
    done
    wait $pid
    got="$? $(cat 'C:\SPB\omega.txt') $(cat 'C:\SPB\omega_s.txt') $(wc -w <<< "$seen")"
    cd - >/dev/null && rm -rf "$dir"
    if [ "$got" = "$4" ]; then
        passed=$((passed + 1)); echo "ok: $1"
    else
        failed=$((failed + 1)); echo "FAIL: $1: got '$got', want '$4'"
    fi
}

check "first start, no files" - - "0 1 1 0"
check "only one counter file counts as a first start" 12 - "0 1 1 0"
check "just under both limits" 29 59 "0 30 60 0"
check "backup reminder" 30 5 "0 31 6 1"
check "scan reminder" 5 60 "0 6 61 1"
check "both overdue, two reminders" 30 60 "0 31 61 2"

echo "$passed passed, $failed failed"
[ $failed = 0 ]
