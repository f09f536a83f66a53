# Sourced by start.sh and test.sh: what the program needs around it on this machine.
# Stops what it started when the calling script ends (add more with: CLEANUP+="...;").
export MONO_IOMAP=all
export LANG=${LANG:-en_US.UTF-8}
RUN_DIR=$PWD/.run
mkdir -p "$RUN_DIR"
CLEANUP=""
trap 'eval "$CLEANUP"' EXIT
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:77
    if ! pgrep -f "Xvfb :77" >/dev/null; then
        rm -f /tmp/.X11-unix/X77 /tmp/.X77-lock
        Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 &
        CLEANUP+="kill $! 2>/dev/null;"
        sleep 1
    fi
fi
# Settings' "Update Database" opens this key of the user's registry (Mono keeps it in files).
mkdir -p "$HOME/.mono/registry/CurrentUser/control panel/international"
# Printers: CUPS with a cups-pdf printer named PDF; what is printed lands in ~/PDF.
if ! lpstat -r 2>/dev/null | grep -qx "scheduler is running"; then
    cupsd
    sleep 1
fi
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E 2>/dev/null
lpoptions -d PDF >/dev/null
# Pole display: a pty pair; the program writes to .run/pole-port, the display side is .run/pole-display.
gcc -shared -fPIC -o "$RUN_DIR/ptymodem.so" stubs/PoleDisplay/ptymodem.c -ldl
socat pty,raw,echo=0,link="$RUN_DIR/pole-port" pty,raw,echo=0,link="$RUN_DIR/pole-display" &
CLEANUP+="kill $! 2>/dev/null;"
export LD_PRELOAD="$RUN_DIR/ptymodem.so"
