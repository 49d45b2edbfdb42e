#!/usr/bin/env bash
# Builds the program into a temporary folder, then runs it with that folder as its application data.
t=$(mktemp -d)
chmod 755 "$t"
trap 'rm -rf "$t"' EXIT
dotnet build src -o "$t/bin" >/dev/null || exit 1
books="$t/org.etendard.multibook\\Local Store\\books"
pass=0 fail=0

check() # case, what the output must hold, a condition on the folder
{
    out=$(XDG_CONFIG_HOME="$t" $run dotnet "$t/bin/mb_fix_0913.dll")
    if grep -q "$2" <<<"$out" && eval "$3"; then
        pass=$((pass + 1))
    else
        fail=$((fail + 1))
        echo "FAIL: $1: $out"
    fi
}

mkdir -p "$books/sub"
touch "$books/file" "$books/sub/file"
check repair "zakończono pomyślnie" '[ ! -e "$books" ]'
check missing "Nie znaleziono katalogu produktu" true
mkdir -p "$books/locked"
touch "$books/locked/file"
chmod 555 "$books/locked"
run="setpriv --reuid=65534 --regid=65534 --clear-groups"
check failure "Wystąpił problem" '[ -e "$books/locked/file" ]'

echo "$pass passed, $fail failed"
[ $fail = 0 ]
