#!/bin/bash
# Runs the launcher's three jobs against the built folder given as $1.
out=$(cd "$1" && pwd)
pass=0 fail=0
check() { if [ "$2" = "$3" ]; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1: got '$2'"; fi; }

# Starts the launcher in folder $1 under Xvfb, closes its InBoard dialog with Return and prints
# the dialog's size, which tells the two dialogs apart, and the launcher's exit code.
dialog() {
  xvfb-run -a bash -c 'mono "$1/InBoardLauncher.exe" & id=$(timeout 60 xdotool search --sync --name "^InBoard\$") &&
    xdotool getwindowgeometry $id | grep -o "[0-9]*x[0-9]*" && xdotool key --window $id Return; wait $!; echo $?' _ "$1" 2>/dev/null
}

check start "$(cd / && mono "$out/InBoardLauncher.exe" one "two words" | cat)" "$out/Windows
[one]
[two words]"

tmp=$(mktemp -d)
cp "$out/InBoardLauncher.exe" "$tmp"
check missing "$(dialog "$tmp")" "414x116
0"
mkdir "$tmp/Windows"
echo text > "$tmp/Windows/InBoard.exe"
check fails "$(dialog "$tmp" | tail -n +2)" 0
rm -rf "$tmp"

echo "$pass passed, $fail failed"
[ $fail = 0 ]
