#!/usr/bin/env bash
# Rebuilds the game's placeholder content in ../Content. Needs: the .NET SDK, Debian's
# fonts-liberation and vorbis-tools, and `dotnet tool install -g dotnet-mgcb --version 3.8.3`.
# The game's build does not run this: the built files are committed.
set -euo pipefail
cd "$(dirname "$0")"
export PATH="$PATH:$HOME/.dotnet/tools"
dotnet run make_content.cs -- . ../Content
oggenc -Q -q -1 -o ../Content/silence.ogg silence.wav
rm -f silence.wav
mgcb /@:Content.mgcb
rm -rf obj art
