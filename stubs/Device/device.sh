#!/usr/bin/env bash
# Stand-in for the weighbridge's devices on serial ports: the scale indicator and the card reader, which
# SOLRONOR.MyComm.MyComm reads. socat serves each port as a pty (Config.dll: [Meter] Serial, [IdCard] Serial):
#   /tmp/solronor-scale  the indicator: sends the frame of the set weight ten times a second
#   /tmp/solronor-card   the card reader: sends one frame for each card
# The frames match the profiles Meter.dll and CardParam.dll (STX = 0x02, ETX = 0x03):
#   indicator  STX, sign, the reading's 6 digits without its decimal point, ETX     12.34 -> STX "+001234" ETX
#   card       STX, the card number in 10 characters (zeros on the left), ETX       123   -> STX "0000000123" ETX
# Usage: device.sh start [PID] | weight 12340 | card 0000000123 | stop
# Started with a PID (the tests pass their own), it stops by itself when that process has ended.
# (Mono opens a pty as a serial port only with libptyshim.so preloaded: see ptyshim.c.)
state=/tmp/solronor-device
scale=/tmp/solronor-scale
card=/tmp/solronor-card

case "$1" in
start)
    # Already serving (for a process that is still there): leave it as it is.
    if [ -f $state/scale.pid ] && kill -0 "$(cat $state/scale.pid)" 2>/dev/null; then
        owner=$(cat $state/owner 2>/dev/null)
        if [ -z "$owner" ] || kill -0 "$owner" 2>/dev/null; then
            exit 0
        fi
    fi
    bash "$0" stop
    mkdir -p $state
    rm -f $state/card
    echo 0 > $state/weight
    echo "$2" > $state/owner
    # nofork: the loop writes straight to the pty, so a port that nobody reads holds back at most one
    # buffer of frames, which the program drops when it opens the port.
    socat PTY,link=$scale,raw,echo=0 EXEC:"bash $0 serve-scale",nofork </dev/null >/dev/null 2>&1 &
    echo $! > $state/scale.pid
    socat PTY,link=$card,raw,echo=0 EXEC:"bash $0 serve-card",nofork </dev/null >/dev/null 2>&1 &
    echo $! > $state/card.pid
    for i in $(seq 50); do
        [ -e $scale ] && [ -e $card ] && exit 0
        sleep 0.1
    done
    echo "device.sh: socat did not make $scale and $card" >&2
    exit 1
    ;;
weight)
    echo "$2" > $state/weight.new && mv $state/weight.new $state/weight
    ;;
card)
    echo "$2" > $state/card.new && mv $state/card.new $state/card
    ;;
stop)
    for p in scale card; do
        [ -f $state/$p.pid ] && kill "$(cat $state/$p.pid)" 2>/dev/null
        rm -f $state/$p.pid
    done
    rm -f $scale $card
    ;;
serve-scale)
    owner=$(< $state/owner)
    while [ -z "$owner" ] || kill -0 $owner 2>/dev/null; do
        w=$(< $state/weight)
        sign=+
        [ "${w:0:1}" = - ] && sign=- && w=${w:1}
        w=000000${w//./}
        printf '\002%s%s\003' $sign "${w: -6}"
        sleep 0.1
    done
    ;;
serve-card)
    owner=$(< $state/owner)
    while [ -z "$owner" ] || kill -0 $owner 2>/dev/null; do
        if [ -f $state/card ]; then
            c=$(< $state/card)
            rm -f $state/card
            c=0000000000$c
            printf '\002%s\003' "${c: -10}"
        fi
        sleep 0.05
    done
    ;;
*)
    echo "usage: $0 start [PID] | weight N | card NUMBER | stop" >&2
    exit 2
    ;;
esac
