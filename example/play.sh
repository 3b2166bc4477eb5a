#!/bin/bash
# Plays example/round.txt through the game, with the highscore server stand-in on 127.0.0.1:8035
# as the proxy of the game's highscore address; stops the server after.
set -e
cd "$(dirname "$0")/.."
dotnet build -v q example/example.csproj
dotnet build -v q stubs/HighscoreServer/HighscoreServer.csproj
dotnet stubs/HighscoreServer/bin/Debug/net10.0/HighscoreServer.dll 8035 &
trap 'kill $!' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8035) 2>/dev/null; do
	sleep 0.1
done
http_proxy=http://127.0.0.1:8035 dotnet example/bin/Debug/net10.0/example.dll < example/round.txt
