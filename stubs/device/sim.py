#!/usr/bin/env python3
# STAND-IN for the USB programmer + LED driver (no real device here), for tests only.
# It answers, on one end of a pty pair:
#   - UART frames (68 03 read / 68 10 write, 16-bit big-endian byte-sum checksum) from a
#     memory per register address, loaded from profiles/<N>.json for LED series N;
#   - A2B frames (68 CMDH CMDL 78 LEN data CS 16) for the A2B series (profile key "a2b");
#   - programmer commands 0x0901 ("CymeVo"), 0x0902 (programmer-to-driver baud), 0x0903;
#   - the firmware upgrade exchange 0x0851/0x0857, 0x0853, 0x0854, 0x0852;
#   - the text line link of a digital multimeter: a line not starting with 0x68 gets one line
#     back with the profile's "dmm" reading (default 0.1234).
# Command line:
#   python3 sim.py --tty PATH --series N [--driver-type T] [--image-out FILE]
# (profiles/<N>-<T>.json with a driver type, else profiles/<N>.json)
# where PATH is one end of: socat -d -d pty,raw,echo=0,link=/tmp/x/ttyDEV pty,raw,echo=0,link=/tmp/x/ttyPC
# The upgrade image (64-byte header + all data frames) is written to FILE on 0x0852. The
# Model only reads the frame size (bytes 14-15) from the header; nothing there gives the
# image length, so the zero padding of the last frame is kept.
# Every request and reply is logged to stderr in hex, one line each.
import argparse
import json
import os
import select
import sys
import termios
import tty

GAP = 0.015  # a request frame ends after this idle time (the PC sends each frame in one write)
HERE = os.path.dirname(os.path.abspath(__file__))

# Offset at which a write's data lands in the read reply of the same address, taken from the
# Model's Read*/Write* methods. Unlisted addresses: offset 0 (read and write layouts match).
WRITE_OFFSET = {
    0x0110: 4,  # min dimming ratio: read upper, lower, value; write value
    0x0112: 6,  # OTP: read 11 bytes; write enable, start, end, ratio
    0x0113: 12,  # NTC: read 23 bytes; write enable, start, end, ratio
    0x0114: 8,  # constant lumen: read 4 limits + enable + 7 pairs; write enable + 7 pairs
    0x0115: 4, 0x0116: 4, 0x0117: 4,  # end life / fade in / fixed dimming: upper, lower, en, value
    0x0118: 4, 0x0119: 4, 0x011A: 4,  # aux / OLP / fade time: upper, lower, value
    0x0131: 4,  # lumen info: upper, lower, flag, warm, cool; write flag, warm, cool
    0x0136: 4,  # CV output voltage: upper, lower, value
}
DMX_LABEL = 0x012D  # write: 0x20 + 32 bytes; read: length byte + that many bytes


def word_array(addr):
    """Addresses read as n 16-bit words, n = requested register count."""
    return addr in (0x0100, 0x0101) or 0x011B <= addr < 0x012B or addr >= 0x5000


PROGRAMMER = {0x0901: b"CymeVo", 0x0902: bytes.fromhex("00004B00"), 0x0903: bytes.fromhex("0100")}
UPGRADE = (0x0851, 0x0852, 0x0853, 0x0854, 0x0857)

A2B_CURVE_READ, A2B_CURVE_WRITE, A2B_CURVE_START = 0x0111, 0x0101, 0x3F80
A2B_WRITE_TO_READ = {0x1020: 0x2020, 0x1520: 0x2520, 0x1820: 0x2820, 0x0102: 0x0112, 0x0103: 0x0113}
A2B_OK, A2B_ERROR = 0x05, 0x06

WINLINE_CURVE_BASES = (0x5000, 0x6000, 0x7000, 0x8000)


def hexs(data):
    return " ".join("%02X" % b for b in data)


def log(text):
    sys.stderr.write(text + "\n")
    sys.stderr.flush()


def be16(data, i):
    return data[i] << 8 | data[i + 1]


def words(values):
    return b"".join(bytes((v >> 8 & 0xFF, v & 0xFF)) for v in values)


class Device:
    def __init__(self, profile, image_out):
        self.mem = dict(PROGRAMMER)
        for key, value in profile.get("reads", {}).items():
            self.mem[int(key, 16)] = bytes.fromhex(value)
        self.a2b = {int(k, 16): bytes.fromhex(v) for k, v in profile.get("a2b", {}).items()}
        self.a2b_curve = [0] * 1024
        self.dmm = profile.get("dmm", "0.1234")
        self.image_out = image_out
        self.image = None
        self.next_frame = 1
        if profile.get("curve") == "linear":
            self.make_curves()

    def make_curves(self):
        """Customer curves from a rule instead of stored bytes."""
        if self.a2b:  # A2B: 1024 points, per mille
            self.a2b_curve = [round(i * 1000 / 1023) for i in range(1024)]
            return
        info = self.mem.get(0x0109, b"")
        if len(info) == 8:  # G2/DMX: min, max, count in the 8-byte 0x0109 reply; 32 per address
            lo, hi, n = be16(info, 2), be16(info, 4), be16(info, 6)
            vals = [lo + (hi - lo) * (i + 1) // n for i in range(n)]
            for k in range(0, n, 32):
                self.mem[0x011B + k // 32] = words(vals[k:k + 32])
            return
        channels = self.mem[0x0A28][0]  # Winline: 500 points per channel, 5 blocks of 100
        vals = [(i + 1) * 20 for i in range(500)]
        for base in WINLINE_CURVE_BASES[:channels]:
            for k in range(5):
                self.mem[base + 100 * k] = words(vals[100 * k:100 * k + 100])

    # ---- UART frames -------------------------------------------------------------------
    def uart(self, frame):
        fn, addr, count = frame[1], be16(frame, 2), be16(frame, 4)
        if fn == 0x03:
            data = self.mem.get(addr, b"")
            if data and word_array(addr):
                data = (data + bytes(2 * count))[:2 * count]
            if not data:  # a reply needs LEN >= 1
                return None, "unknown address %04X" % addr
            return self.uart_frame(bytes((0x03, len(data) & 0xFF)) + data), None
        data = frame[7:-2]  # not frame[6] (the byte count wraps at 256)
        status = self.upgrade(addr, data) if addr in UPGRADE else count
        if addr not in UPGRADE:
            self.store(addr, data)
        return self.uart_frame(bytes((0x10,)) + frame[2:4] + bytes((status >> 8, status & 0xFF))), None

    def store(self, addr, data):
        if addr == DMX_LABEL:
            label = data[1:].rstrip(b"\0")
            self.mem[addr] = bytes((len(label),)) + label
            return
        off = WRITE_OFFSET.get(addr, 0)
        old = self.mem.get(addr, b"")
        old = old + bytes(max(0, off + len(data) - len(old)))
        self.mem[addr] = old[:off] + data + old[off + len(data):]

    @staticmethod
    def uart_frame(body):
        frame = b"\x68" + body
        s = sum(frame) & 0xFFFF
        return frame + bytes((s >> 8, s & 0xFF))

    def upgrade(self, addr, data):
        """Firmware upgrade; the status goes in the write reply's register-count field."""
        if addr in (0x0851, 0x0857):  # enter (driver / programmer)
            self.image, self.next_frame = None, 1
        elif addr == 0x0853:  # info: devAddr + first 64 bytes of the .bin
            self.image, self.next_frame = bytearray(data[2:66]), 1
        elif addr == 0x0854:  # data: devAddr, frame number (from 1), data
            number = be16(data, 2)
            if self.image is None or number > self.next_frame or number < self.next_frame - 1:
                return 5  # frame number error
            if number == self.next_frame - 1:
                return 2  # the same frame again (a retry): keep it once
            self.image += data[4:]
            self.next_frame += 1
        elif addr == 0x0852 and self.image is not None:  # exit
            with open(self.image_out, "wb") as f:
                f.write(self.image)
            log("-- upgrade image: %d bytes (%d frames) -> %s" % (len(self.image), self.next_frame - 1, self.image_out))
            self.image = None
        return 1

    # ---- A2B frames --------------------------------------------------------------------
    def a2b_frame(self, cmd, data):
        frame = bytes((0x68, cmd >> 8, cmd & 0xFF, 0x78, len(data))) + data
        return frame + bytes((sum(frame) & 0xFF, 0x26))

    def a2b_request(self, frame):
        if not self.a2b:
            return None, "no A2B driver in this profile"
        cmd, content = be16(frame, 1), frame[5:-2]
        if cmd == A2B_CURVE_READ or cmd == A2B_CURVE_WRITE:
            index = (be16(content, 0) - A2B_CURVE_START) // 2
            if be16(content, 0) < A2B_CURVE_START or index + 64 > 1024:
                return self.a2b_frame(cmd, bytes((A2B_ERROR,))), None
            if cmd == A2B_CURVE_READ:
                return self.a2b_frame(cmd, bytes((A2B_OK,)) + words(self.a2b_curve[index:index + 64])), None
            for i in range(64):
                self.a2b_curve[index + i] = be16(content, 2 + 2 * i)
            return self.a2b_frame(cmd, bytes((A2B_OK,))), None
        if cmd in A2B_WRITE_TO_READ:
            self.a2b[A2B_WRITE_TO_READ[cmd]] = content
            return self.a2b_frame(cmd, bytes((A2B_OK,))), None
        if cmd in self.a2b:
            return self.a2b_frame(cmd, self.a2b[cmd]), None
        return None, "unknown A2B command %04X" % cmd

    # ---- one request -------------------------------------------------------------------
    def handle(self, frame):
        log("RX " + hexs(frame))
        reply, why = None, "not a valid frame"
        if frame[0] != 0x68:
            if frame.endswith(b"\n"):  # multimeter text command
                reply, why = (self.dmm + "\n").encode("ascii"), None
        elif (len(frame) >= 7 and frame[3] == 0x78 and frame[-1] == 0x16 and frame[4] + 7 == len(frame)
              and sum(frame[:-2]) & 0xFF == frame[-2]):
            reply, why = self.a2b_request(frame)
        elif (len(frame) >= 8 and frame[1] in (0x03, 0x10) and sum(frame[:-2]) & 0xFFFF == be16(frame, len(frame) - 2)
              and (frame[1] == 0x10 or len(frame) == 8)):
            reply, why = self.uart(frame)
        if reply:
            log("TX " + hexs(reply))
        else:
            log("-- no reply: " + why)
        return reply


def main():
    ap = argparse.ArgumentParser(description="Stand-in programmer + LED driver on a pty")
    ap.add_argument("--tty", required=True, help="device end of the socat pty pair")
    ap.add_argument("--series", required=True, type=int, help="LED series number (decimal), e.g. 21")
    ap.add_argument("--driver-type", type=int, help="driver type of a second profile of the series, e.g. 4")
    ap.add_argument("--image-out", default="upgrade-image.bin", help="file for the received upgrade image")
    args = ap.parse_args()

    name = "%d-%d" % (args.series, args.driver_type) if args.driver_type else "%d" % args.series
    path = os.path.join(HERE, "profiles", name + ".json")
    if not os.path.exists(path):
        ap.error("no profile %s (%s)" % (name, path))
    with open(path) as f:
        device = Device(json.load(f), args.image_out)

    fd = os.open(args.tty, os.O_RDWR | os.O_NOCTTY)
    tty.setraw(fd)
    attrs = termios.tcgetattr(fd)
    attrs[3] &= ~(termios.ECHO | termios.ECHONL)
    termios.tcsetattr(fd, termios.TCSANOW, attrs)
    log("-- profile %s on %s" % (name, args.tty))

    buf = bytearray()
    try:
        while True:
            ready, _, _ = select.select([fd], [], [], GAP if buf else None)
            if ready:
                try:
                    buf += os.read(fd, 4096)
                except OSError as e:  # the pty pair went away (socat stopped)
                    log("-- tty closed: %s" % e)
                    break
            elif buf:
                reply = device.handle(bytes(buf))
                buf.clear()
                if reply:
                    os.write(fd, reply)
    except KeyboardInterrupt:
        pass
    finally:
        os.close(fd)


if __name__ == "__main__":
    main()
