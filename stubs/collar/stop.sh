#!/bin/sh
# Ends the stand-in GPS collar and its socat pty pair started by start.sh, and removes the link.
DIR=${COLLAR_DIR:-/tmp/gartezo-collar}
for name in collar socat; do
	if [ -f "$DIR/$name.pid" ]; then
		kill "$(cat "$DIR/$name.pid")" 2>/dev/null
		rm -f "$DIR/$name.pid"
	fi
done
if [ -f "$DIR/pc_port" ]; then
	if [ -L "$(cat "$DIR/pc_port")" ]; then rm -f "$(cat "$DIR/pc_port")"; fi
	rm -f "$DIR/pc_port"
fi
rm -f "$DIR/collar" "$DIR/pc"
