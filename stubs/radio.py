#!/usr/bin/env python3
"""Stand-in for the radio (a device; not part of the program).

Answers the CPS on its end of a serial line as the radio does, from the protocol the CPS uses:
frame = 0x68, 0x0A, RW, 0x00, Len, Len payload bytes, checksum, 0x10, where the checksum makes
the byte sum of the whole frame (checksum slot at 0) plus itself 0 modulo 256.
- write packet RW = n (0..9), Len 32: the payload is stored at n*32 and a frame RW = n, Len 0 is
  sent back;
- read request RW = 0x80|n, Len 0, n < 10: answered with RW = 0x80|n, Len 32, bytes n*32..n*32+31;
- a frame with a bad checksum gets no answer.
The 320-byte memory lives in a file (byte 0 is the model type), so what one run writes, a later
run reads.

Usage: radio.py LINE MEMORYFILE
"""
import os
import sys
import termios
import tty

SIZE = 320
PACKET = 32


def checksum(frame):
    return (-sum(frame)) & 0xFF


def make_frame(rw, payload):
    frame = bytearray([0x68, 0x0A, rw, 0x00, len(payload)]) + payload + bytearray([0, 0x10])
    frame[-2] = checksum(frame)
    return bytes(frame)


def load(path):
    try:
        with open(path, "rb") as f:
            data = bytearray(f.read()[:SIZE])
    except FileNotFoundError:
        data = bytearray()
    return data + bytearray(SIZE - len(data))


def read_exact(fd, count):
    data = b""
    while len(data) < count:
        chunk = os.read(fd, count - len(data))
        if not chunk:
            raise EOFError
        data += chunk
    return data


def serve(line, memory_path):
    fd = os.open(line, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd, termios.TCSANOW)
    while True:
        if read_exact(fd, 1) != b"\x68":
            continue
        head = read_exact(fd, 4)
        if head[0] != 0x0A:
            continue
        rw, length = head[1], head[3]
        rest = read_exact(fd, length + 2)
        frame = bytearray(b"\x68" + head + rest)
        received = frame[-2]
        frame[-2] = 0
        if checksum(frame) != received or frame[-1] != 0x10:
            continue
        n = rw & 0x7F
        memory = load(memory_path)
        if rw & 0x80:
            if n < SIZE // PACKET:
                os.write(fd, make_frame(rw, memory[n * PACKET:(n + 1) * PACKET]))
        elif n < SIZE // PACKET:
            payload = frame[5:5 + length]
            memory[n * PACKET:n * PACKET + len(payload)] = payload
            with open(memory_path, "wb") as f:
                f.write(memory[:SIZE])
            os.write(fd, make_frame(n, b""))


if __name__ == "__main__":
    try:
        serve(sys.argv[1], sys.argv[2])
    except (EOFError, OSError, KeyboardInterrupt):
        pass
