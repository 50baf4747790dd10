#!/usr/bin/env bash
# Stand-in for the maker's web site: serves Version.xml, the version file that Help > Check for new
# version reads (the resource WebVersionFileLink, http://127.0.0.1:8053/Version.xml), with python3's
# static file server on this machine. Change <Current> in Version.xml to change the version announced.
cd "$(dirname "$0")" && exec python3 -m http.server 8053 --bind 127.0.0.1
