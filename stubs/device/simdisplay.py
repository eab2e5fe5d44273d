#!/usr/bin/env python3
"""Stand-in for the SDS serial display: the simulated display on the device's end of a pty pair.

Usage: simdisplay.py DEVICE READINGS [LOG]   (LOG defaults to /tmp/sdv-device/display.log)
Sends one line of READINGS a second (cycling; # lines skipped), each followed by CR. Every line it receives
(ended by CR) is appended to LOG. `hello` is answered with `[` + CR and pauses the readings
(config mode); `powercycle` resumes them.
"""
import os
import select
import sys
import time
import tty


def main():
    device, readings = sys.argv[1], sys.argv[2]
    log_path = sys.argv[3] if len(sys.argv) > 3 else "/tmp/sdv-device/display.log"
    with open(readings) as f:
        lines = [l.strip() for l in f if l.strip() and not l.startswith("#")]
    fd = os.open(device, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    log = open(log_path, "a")
    paused, pending, i, next_send = False, b"", 0, time.monotonic()
    while True:
        if not paused and time.monotonic() >= next_send:
            os.write(fd, lines[i % len(lines)].encode() + b"\r")
            i, next_send = i + 1, next_send + 1.0
        if select.select([fd], [], [], 0.05)[0]:
            data = os.read(fd, 1024)
            if not data:
                return
            pending += data
            while b"\r" in pending:
                line, pending = pending.split(b"\r", 1)
                text = line.decode("latin-1").strip("\n")
                log.write(text + "\n")
                log.flush()
                if text == "hello":
                    os.write(fd, b"[\r")
                    paused = True
                elif text == "powercycle":
                    paused, next_send = False, time.monotonic()


if __name__ == "__main__":
    try:
        main()
    except (KeyboardInterrupt, OSError):
        pass
