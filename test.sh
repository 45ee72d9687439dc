#!/bin/sh
# Builds the program and checks the line it prints.
dotnet build src || exit 1
pass=0 fail=0
check() {
    if [ "$(src/bin/Debug/net10.0/GetWallpaper)" = "$1" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: expected '$1'"; fi
}
WALLPAPER='/pictures/Schöne Grüße.jpg' check '/pictures/Schöne Grüße.jpg'
unset WALLPAPER; check ''
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
