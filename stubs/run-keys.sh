#!/bin/sh
# Stand-in for the part of Windows that always has the Run key (bt(536561940)) under HKCU and HKLM:
# makes that key in Mono's file registry, where OpenSubKey gives null for a key that does not exist yet.
mkdir -p "$HOME/.mono/registry/CurrentUser/0000000536561940" /etc/mono/registry/LocalMachine/0000000536561940
