# Sourced by start.sh and test.sh: what the program needs around it on this machine.
export MONO_IOMAP=all
export LANG=${LANG:-en_US.UTF-8}
if [ -z "$DISPLAY" ]; then
    export DISPLAY=:77
    if [ ! -e /tmp/.X11-unix/X77 ]; then
        Xvfb :77 -screen 0 1280x1024x24 >/dev/null 2>&1 &
        XVFB_PID=$!
        trap 'kill $XVFB_PID 2>/dev/null' EXIT
        sleep 1
    fi
fi
# Settings' "Update Database" opens this key of the user's registry (Mono keeps it in files).
mkdir -p "$HOME/.mono/registry/CurrentUser/Control Panel/International"
