#!/bin/sh
# Stand-in for a sound device: where no sound server answers, starts Debian's PulseAudio with a
# null sink, so that libvlc finds an audio output and plays files in real time.
pactl info >/dev/null 2>&1 && exit 0
pulseaudio --start --exit-idle-time=-1 -n \
    --load=module-native-protocol-unix --load=module-null-sink
