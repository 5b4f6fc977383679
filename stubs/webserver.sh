# Sourced by start.sh and tests/run.sh: starts the web stand-in (stubs/WebServer) on a free loopback
# port, stops it when the calling script ends, and points the program's web requests at it.
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
webserver_log=$(mktemp)
mono stubs/WebServer/bin/Debug/net48/WebServer.exe "$port" > "$webserver_log" 2>&1 &
webserver=$!
trap 'kill $webserver 2>/dev/null || true' EXIT
for i in $(seq 100); do grep -q listening "$webserver_log" && break; sleep 0.1; done
export http_proxy=http://127.0.0.1:$port
export MONO_IOMAP=all
