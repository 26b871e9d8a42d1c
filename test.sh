#!/bin/sh
set -e
n=0
t() { o=$(dotnet run example.cs -- $1); [ "$o" = "$(printf "mods initialised\njumped$2")" ] || { echo "$1: $o"; exit 1; }; n=$((n+1)); }
t "Artificer 1 -1 0" "\nbomb exploded at 100, 0"
t "Artificer 1 -1 1"
t "Artificer 1 0 0"
t "Artificer 0 -1 0"
t "Survivor 1 -1 0"
echo "$n passed, 0 failed"
