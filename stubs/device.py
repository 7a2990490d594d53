#!/usr/bin/env python3
# Stand-in for the GC device (the GSM alarm/IO box) at the far end of the serial cable.
# It listens on a pseudo-terminal whose slave is linked as /dev/ttyUSB0 (or --link), keeps
# the device's flash in a file, and answers the configurator's frames the way GCProtocol.cs
# builds and parses them. Python standard library only.
#
# Wire: 2B 40 len payload crcLo crcHi; payload = 6 PIN bytes, frame type, frame length, frame;
# CRC-16/CCITT-FALSE over len + payload. A packet is answered only when its PIN equals the access
# code in the other-configuration block (first byte 0xFF or 0x00 there means "123456", as
# GCDevice.AccessCode reads it). Replies echo the request's PIN and use the same layout.
#   STATUS 32, GSMSTATUS 33, IOSTATUS 34 (empty frame) -> 35, 26, 12-byte frames from the options.
#   FLASH_MINI_PAGE 48: addr(4) -> addr + 32 bytes read; addr + 32 bytes -> written, reply addr.
#   FLASH_ERASE_SECTOR 51: addr(4) -> its 4096-byte sector set to 0xFF, reply type 48 with addr.
#   FLASH_ERASE_BULK 49: empty -> all flash 0xFF, reply type 48 with addr 0.
#   FORCE_REBOOT 50: installs a pending firmware image whose size and CRC match its status record
#     (copies it to --firmware-out, marks the record DONE) and, like a restarting device, sends no reply.
#   Anything else is ignored.
import argparse
import mmap
import os
import select
import signal
import struct
import sys
import tty

SECTOR = 4096
OTHER_CFG = SECTOR * 201                           # GCFileSystem.cs
BL_STATUS, BL_FIRMWARE, BL_SECTORS = SECTOR * 350, SECTOR * 351, 33
FLASH_SIZE = SECTOR * 400 + SECTOR * 79            # end of the log region
ACCESS_CODE_OFFSET = 3                             # tamper enable (1) + tamper threshold (2)
PIN_SIZE, PAGE = 6, 32
MAX_PAYLOAD = 59                                   # Packet.decode: 64 - 5 framing bytes
STATUS, GSMSTATUS, IOSTATUS = 32, 33, 34
MINI_PAGE, ERASE_BULK, FORCE_REBOOT, ERASE_SECTOR = 48, 49, 50, 51
PENDING, DONE = 0, 1                               # GCProtocol.BL_STATUS


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b << 8
        for _ in range(8):
            crc = ((crc << 1) ^ 0x1021) if crc & 0x8000 else crc << 1
        crc &= 0xFFFF
    return crc


def packet(payload):
    pdu = bytes([len(payload)]) + payload
    return b'\x2b\x40' + pdu + struct.pack('<H', crc16(pdu))


def log(*a):
    if not ARGS.quiet:
        print('device:', *a, file=sys.stderr, flush=True)


class Device:
    def __init__(self, args):
        self.a = args
        self.status_frame(), self.gsm_frame()      # numbers out of range fail here, early
        fd = os.open(args.flash, os.O_RDWR | os.O_CREAT, 0o644)
        size = os.fstat(fd).st_size
        if size < FLASH_SIZE:                      # new or short image: the rest is erased flash
            os.pwrite(fd, b'\xff' * (FLASH_SIZE - size), size)
        self.flash = mmap.mmap(fd, FLASH_SIZE)     # shared mapping: every change is in the file
        os.close(fd)

    def access_code(self):
        code = self.flash[OTHER_CFG + ACCESS_CODE_OFFSET:OTHER_CFG + ACCESS_CODE_OFFSET + PIN_SIZE]
        return b'123456' if code[0] in (0x00, 0xFF) else code

    def status_frame(self):
        a = self.a
        return struct.pack('<HHB6s6s15s3s', a.supply_mv, a.battery_mv, a.battery_pct,
                           a.firmware, a.model, a.imei, a.lang)

    def gsm_frame(self):
        a = self.a
        return struct.pack('<BH20sHB', a.gsm_status, a.mcc, a.operator, a.balance, a.signal)

    def io_frame(self):
        return bytes(self.a.inputs + self.a.outputs)

    def handle(self, payload):
        """Returns the reply payload for one decoded packet, or None."""
        if len(payload) < PIN_SIZE + 2:
            return None
        pin, ft, flen = payload[:PIN_SIZE], payload[PIN_SIZE], payload[PIN_SIZE + 1]
        frame = payload[PIN_SIZE + 2:]
        if flen != len(frame):
            log('frame length %d does not match payload, ignored' % flen)
            return None
        if pin != self.access_code():
            log('wrong PIN %r, no answer' % bytes(pin))
            return None
        reply_type, reply = ft, None
        if ft == STATUS and not frame:
            reply = self.status_frame()
        elif ft == GSMSTATUS and not frame:
            reply = self.gsm_frame()
        elif ft == IOSTATUS and not frame:
            reply = self.io_frame()
        elif ft == MINI_PAGE and len(frame) in (4, 4 + PAGE):
            addr = struct.unpack_from('<I', frame)[0]
            if addr + PAGE > FLASH_SIZE:
                log('page 0x%x out of flash, ignored' % addr)
                return None
            if len(frame) == 4:
                reply = frame + self.flash[addr:addr + PAGE]
            else:
                self.flash[addr:addr + PAGE] = frame[4:]
                reply = frame[:4]
        elif ft == ERASE_SECTOR and len(frame) == 4:
            addr = struct.unpack_from('<I', frame)[0]
            start = addr - addr % SECTOR
            if start >= FLASH_SIZE:
                log('sector 0x%x out of flash, ignored' % addr)
                return None
            self.flash[start:start + SECTOR] = b'\xff' * SECTOR
            reply_type, reply = MINI_PAGE, frame
            log('erased sector 0x%x' % start)
        elif ft == ERASE_BULK and not frame:
            self.flash[:] = b'\xff' * FLASH_SIZE
            reply_type, reply = MINI_PAGE, bytes(4)
            log('erased all flash')
        elif ft == FORCE_REBOOT and not frame:
            self.reboot()
            return None
        else:
            log('frame type %d (%d bytes) ignored' % (ft, len(frame)))
            return None
        return bytes(pin) + bytes([reply_type, len(reply)]) + bytes(reply)

    def reboot(self):
        state, size, crc = struct.unpack_from('<BIH', self.flash, BL_STATUS)
        if state != PENDING:
            log('reboot, no pending firmware')
            return
        if size == 0 or size > BL_SECTORS * SECTOR:
            log('reboot, pending firmware size %d does not fit, not installed' % size)
            return
        image = self.flash[BL_FIRMWARE:BL_FIRMWARE + size]
        if crc16(image) != crc:
            log('reboot, firmware CRC 0x%04x != record 0x%04x, not installed' % (crc16(image), crc))
            return
        with open(self.a.firmware_out, 'wb') as f:
            f.write(image)
        self.flash[BL_STATUS] = DONE
        log('reboot, installed %d-byte firmware (CRC 0x%04x) to %s' % (size, crc, self.a.firmware_out))


def take_packets(buf):
    """Removes whole frames and junk from the front of buf (a bytearray), as Packet.decode does;
    yields each payload whose CRC checks. Leaves an incomplete frame in buf."""
    while True:
        sop = buf.find(b'\x2b\x40')
        if sop < 0:                                # keep a trailing 0x2B: it may start a header
            del buf[:len(buf) - 1 if buf[-1:] == b'\x2b' else len(buf)]
            return
        del buf[:sop]
        if len(buf) < 3:
            return
        n = buf[2]
        if n > MAX_PAYLOAD:                        # false header: rescan after it
            del buf[:2]
            continue
        if len(buf) < 3 + n + 2:
            return
        pdu, crc = bytes(buf[2:3 + n]), struct.unpack_from('<H', buf, 3 + n)[0]
        del buf[:3 + n + 2]
        if crc16(pdu) == crc:
            yield pdu[1:]
        else:
            log('bad CRC, frame dropped')


def fixed(size):
    def conv(s):
        b = s.encode('ascii')
        if len(b) > size:
            raise argparse.ArgumentTypeError('at most %d characters' % size)
        return b
    return conv


def levels(s):
    if len(s) != 6 or set(s) - set('01'):
        raise argparse.ArgumentTypeError('six 0/1 digits, IO1 first')
    return [int(c) for c in s]


def main():
    global ARGS
    p = argparse.ArgumentParser(description='Stand-in for the GC device on a pseudo-terminal.')
    p.add_argument('--link', default='/dev/ttyUSB0', help='symlink made to the pty (default %(default)s)')
    p.add_argument('--flash', help='flash image file (default: next to the link, '
                   'or /tmp/gc-device-flash.bin when the link is in /dev)')
    p.add_argument('--firmware-out', help='where FORCE_REBOOT installs a firmware image '
                   '(default: the flash file name + .firmware)')
    p.add_argument('--firmware', type=fixed(6), default=b'1.0.0', help='firmware version (6 chars)')
    p.add_argument('--model', type=fixed(6), default=b'GC6IO', help='model (6 chars)')
    p.add_argument('--imei', type=fixed(15), default=b'490154203237518', help='IMEI (15 chars)')
    p.add_argument('--lang', type=fixed(3), default=b'EP', help='system language code: PT, ES or EP')
    p.add_argument('--supply-mv', type=int, default=24000, help='supply voltage, mV')
    p.add_argument('--battery-mv', type=int, default=10500, help='battery voltage, mV')
    p.add_argument('--battery-pct', type=int, default=80, help='battery charge, percent')
    p.add_argument('--gsm-status', type=int, default=1, help='GSM registered: 1 or 0')
    p.add_argument('--mcc', type=int, default=268, help='mobile country code')
    p.add_argument('--operator', type=fixed(20), default=b'Stand-in GSM', help='operator (20 chars)')
    p.add_argument('--balance', type=int, default=1234, help='SIM balance in hundredths')
    p.add_argument('--signal', type=int, default=20, help='signal 0..31 (-113 + 2n dBm)')
    p.add_argument('--inputs', type=levels, default='000000', help='input levels, e.g. 100000')
    p.add_argument('--outputs', type=levels, default='000000', help='output levels, e.g. 010000')
    p.add_argument('--quiet', action='store_true', help='no log on stderr')
    ARGS = a = p.parse_args()
    link = os.path.abspath(a.link)
    if not a.flash:
        d = os.path.dirname(link)
        a.flash = '/tmp/gc-device-flash.bin' if d == '/dev' else link + '.flash.bin'
    a.firmware_out = a.firmware_out or a.flash + '.firmware'

    try:
        dev = Device(a)
    except struct.error as e:
        p.error('a number is out of range: %s' % e)
    master, slave = os.openpty()                   # slave stays open: no hang-up between clients
    tty.setraw(slave)
    os.set_blocking(master, False)                 # nobody reading: drop replies, do not hang
    name = os.ttyname(slave)
    if os.path.islink(link):
        os.unlink(link)                            # stale link from an earlier run
    os.symlink(name, link)

    def stop(*_):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)
    signal.signal(signal.SIGHUP, stop)
    try:
        log('%s -> %s, flash %s' % (link, name, a.flash))
        print('ready', link, flush=True)
        buf = bytearray()
        while True:
            select.select([master], [], [])
            buf += os.read(master, 4096)
            for payload in take_packets(buf):
                reply = dev.handle(payload)
                if reply is not None:
                    try:
                        os.write(master, packet(reply))
                    except BlockingIOError:
                        log('link full, reply dropped')
    finally:
        if os.path.islink(link) and os.readlink(link) == name:
            os.unlink(link)
        dev.flash.flush()


if __name__ == '__main__':
    main()
