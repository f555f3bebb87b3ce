#!/bin/sh
# Starts the stand-in for the GPS collar device (not the device): a linked pty pair made with
# socat, the program's end linked to a port name SerialPort.GetPortNames() lists, and
# StandInCollar.exe on the collar's end with the arguments given here, e.g.
#   stubs/collar/start.sh --id 123456 --freq 150123 --fix "2025-11-30T14:30,45.5,-120.25" --log /tmp/collar.log
# Env: COLLAR_DIR (default /tmp/gartezo-collar) keeps the ptys and pids; COLLAR_PC_PORT (default
# /dev/ttyUSB0) is the program's port. Run GARTEZO with LD_PRELOAD=<bin>/ptyfix.so.
# stop.sh ends both.
HERE=$(cd "$(dirname "$0")" && pwd)
BIN=$HERE/bin/Debug/net48
DIR=${COLLAR_DIR:-/tmp/gartezo-collar}
PC_PORT=${COLLAR_PC_PORT:-/dev/ttyUSB0}

if [ ! -f "$BIN/StandInCollar.exe" ] || [ ! -f "$BIN/ptyfix.so" ]; then
	echo "start.sh: $BIN/StandInCollar.exe or ptyfix.so is missing: run 'dotnet build GARTEZO.slnx' first." >&2
	exit 1
fi
if [ -f "$DIR/collar.pid" ] && kill -0 "$(cat "$DIR/collar.pid")" 2>/dev/null; then
	echo "start.sh: a stand-in collar is already running from $DIR: run stop.sh first." >&2
	exit 1
fi
if [ -e "$PC_PORT" ] && [ ! -L "$PC_PORT" ]; then
	echo "start.sh: $PC_PORT is a real device, not a link: choose another COLLAR_PC_PORT." >&2
	exit 1
fi
mkdir -p "$DIR"
rm -f "$DIR/collar" "$DIR/pc"
socat pty,raw,echo=0,link="$DIR/collar" pty,raw,echo=0,link="$DIR/pc" 2>"$DIR/socat.log" &
echo $! >"$DIR/socat.pid"
n=0
while [ ! -e "$DIR/collar" ] || [ ! -e "$DIR/pc" ]; do
	n=$((n + 1))
	if [ $n -gt 50 ]; then echo "start.sh: socat made no ptys (see $DIR/socat.log)." >&2; exit 1; fi
	sleep 0.1
done
ln -sfn "$(readlink -f "$DIR/pc")" "$PC_PORT"
echo "$PC_PORT" >"$DIR/pc_port"

LD_PRELOAD="$BIN/ptyfix.so" mono "$BIN/StandInCollar.exe" --port "$DIR/collar" "$@" >"$DIR/collar.out" 2>&1 &
echo $! >"$DIR/collar.pid"
# Ready once the stand-in holds its end of the line open.
PTY=$(readlink -f "$DIR/collar")
n=0
while ! ls -l "/proc/$(cat "$DIR/collar.pid")/fd" 2>/dev/null | grep -q "$PTY\$"; do
	n=$((n + 1))
	if ! kill -0 "$(cat "$DIR/collar.pid")" 2>/dev/null || [ $n -gt 100 ]; then
		echo "start.sh: the stand-in did not start:" >&2
		cat "$DIR/collar.out" >&2
		"$HERE/stop.sh"
		exit 1
	fi
	sleep 0.1
done
echo "stand-in collar on $PC_PORT ($DIR)"
