#!/usr/bin/env bash
# bash run.sh test                        builds everything and runs the tests
# bash run.sh start ARTICLES.json [USER]  builds everything and starts the program
set -e
cd "$(dirname "$0")"
dotnet build
if [ "$1" = test ]; then
    xvfb-run -a dotnet test --no-build tests
else
    xvfb-run -a mono src/bin/Debug/net48/ZenreVel.exe "${@:2}"
fi
