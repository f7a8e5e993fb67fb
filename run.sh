#!/usr/bin/env bash
# bash run.sh test                        builds everything and runs the tests
# bash run.sh start ARTICLES.json [USER]  builds everything and starts the program
# Either way the stub policy server runs at the address of src/App.config until the end.
set -e
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c
dotnet build
url=$(grep -o 'http://127.0.0.1:[0-9]*' src/App.config)
dotnet stubs/PolicyServer/bin/Debug/net10.0/PolicyServer.dll --urls "$url" --data stubs/articles.json --Logging:LogLevel:Default=Warning &
server=$!
trap 'kill $server' EXIT
for i in $(seq 60); do curl -s -o /dev/null "$url" && break; sleep 0.5; done
if [ "$1" = test ]; then
    xvfb-run -a dotnet test --no-build tests
else
    xvfb-run -a mono src/bin/Debug/net48/ZenreVel.exe "${@:2}"
fi
