# Sourced by ./start.sh WeBoxNet: starts the Box stand-in (stubs/BoxServer) at the address that WeBoxNet's
# ServiceUrl setting names by default, keeping its accounts in $BOXSERVER_ROOT (default
# ~/.local/share/BoxServer), and stops it when the program ends.
mono out/BoxServer.exe "${BOXSERVER_ROOT:-$HOME/.local/share/BoxServer}" http://localhost:8215/ &
trap "kill $! 2>/dev/null" EXIT
for _ in $(seq 50); do (exec 3<>/dev/tcp/localhost/8215) 2>/dev/null && break; sleep 0.1; done
