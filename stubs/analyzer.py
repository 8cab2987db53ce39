#!/usr/bin/env python3
"""Stand-in for the O2/H2S analyzer (a device, not rebuilt here).

Opens a pseudo-terminal, links it where Mono's SerialPort.GetPortNames lists it (default
/dev/ttyACM0), and answers the serial protocol of PROTOCOL.md from values it keeps: reads
answer the value, writes change it, the reading moves over time, unknown commands get '?'.
Its data log holds a reading every P7 minutes since the log was last cleared (WS); RR dumps
it in the analyzer's byte format. Channels: J5 selects them (bits 0-4, bypass bit 5), J7 n holds
channel n and J7 0 steps through the selected ones every J6 minutes; RJ7 is the channel on.
R2F sends the laser's 2F scan, one sample a line, with its peaks at A5 and A3.
FP N<nn>V<v> sets the laser's FPGA register nn (read back as A0RN<nn>); FPGAWF takes the ramp
waveform as 4-byte frames (type, high, low, xor), 4100 + 2 x N11 of them; A0RWF reports
'<good frames>/<frames>' of the last upload.
A second pty (default /dev/ttyUSB0) answers Modbus RTU at address N1: holding registers are
the values in REGISTERS order (register 0, the reading, in hundredths of a percent, read-only),
coils are the bits of the alarm word H.
"""
import argparse, datetime, math, os, select, signal, sys, time, tty

VALUES = {
    'B': '2', 'C': 'V1.03', 'D': '4', 'E3': '0', 'E4': '100', 'E6': '40', 'F': '800', 'G': '200',
    'H': '10', 'I0': '0', 'I1': '0', 'I2': '0', 'I3': '0', 'J0': '21', 'J1': '4', 'J2': '1', 'J4': '0',
    'J5': '31', 'J6': '30', 'J7': '1', 'L0': 'SN10442', 'L1': 'TRK2207', 'L2': 'PLANT1',
    'N0': 'A0', 'N1': '1', 'P7': '15', 'Q': '0', 'T0': '75', 'T1': '72', 'T3': '2400',
    'V0': '11/02/2026', 'V1': 'S7731', 'W': '5', 'X': '2', 'Y': '3', 'Z': '0',
    'A3': '260', 'A5': '120', 'A11': '140', 'A12': '280', 'A13': '100', 'A14': '240',
    'N01': '1000', 'N02': '90', 'N03': '3', 'N04': '100', 'N07': '0', 'N08': '500', 'N11': '100',
    'N12': '2000', 'N13': '4000', 'N14': '0', 'N22': '0', 'N23': '1032', 'WF': '0/0',
}
VALUES.update({'U%d' % i: str(100 * (i + 1)) for i in range(10)})
VALUES.update({'K%d' % i: '%d:%d:%d:%d:%d:%d' % (4 + i, 10, 9, 10 - i, 2, 26) for i in range(6)})
VALUES.update({'M%d' % i: '%d:%d:%d:%d:%d:%d' % (i, 30, 8 + i, 11, 1 + i, 26) for i in range(10)})
VALUES.update({'O%d' % i: '%d:%d:%d:%d:%d:%d' % (i, 15, 9 + i, 10, 1 + i, 26) for i in range(10)})
REGISTERS = ['A', 'B', 'D', 'E3', 'E4', 'E6', 'F', 'G', 'H', 'T0', 'T1', 'T3', 'W', 'X', 'Y', 'Z', 'J5', 'J6', 'J7', 'N1']
CLOCK = ['P0', 'P1', 'P2', 'P3', 'P4', 'P5', 'P6']  # sec, min, hour, weekday, day, month, year


class Analyzer:
    def __init__(self, values):
        self.values = dict(values)
        self.clock_offset = datetime.timedelta()
        self.log_start = datetime.datetime.now().replace(second=0, microsecond=0) - datetime.timedelta(hours=2)
        self.sequence_start = None  # set while J7 0 steps through the channels

    def now(self):
        return datetime.datetime.now() + self.clock_offset

    @staticmethod
    def level(when):
        """The gas level in percent at a time: it drifts slowly around 20.9."""
        return 20.9 + 0.3 * math.sin(when.timestamp() / 3600.0)

    def reading(self):
        e6 = int(self.values['E6'])
        now = datetime.datetime.now()
        level = self.level(now) + 0.2 * math.sin(now.timestamp() / 5.0)
        return '%.1f%%' % level if e6 & 0xE0 else '%.1fPPM' % (level * 10)

    def data_log(self):
        """The log as the analyzer dumps it: 0x11, header bytes, 0x12, one byte per reading.
        Each byte is its value + 20; a reading is its percent of the output range."""
        period = max(1, int(self.values['P7']))
        count = int((datetime.datetime.now() - self.log_start).total_seconds() // (period * 60))
        t = self.log_start + self.clock_offset
        volts = int(self.values['T3']) // 10
        header = [0, int(self.values['T0']) + 40, (volts + 20) % 255 - 20, (volts - 5 + 20) % 255 - 20,
                  t.second, t.minute, t.hour, (t.weekday() + 1) % 7 + 1, t.day, t.month, t.year - 2000,
                  int(self.values['B']), period]
        full_scale = [25.0, 10.0, 5.0][2 - int(self.values['B'])]
        readings = [min(235, round(self.level(self.log_start + datetime.timedelta(minutes=period * i)) * 100 / full_scale))
                    for i in range(count)]
        return bytes([0x11] + [v + 20 for v in header] + [0x12] + [v + 20 for v in readings])

    def channel(self):
        if self.sequence_start is None:
            return self.values['J7']
        selected = [ch for ch in range(1, 6) if int(self.values['J5']) & (1 << (ch - 1))] or [1]
        minutes = (datetime.datetime.now() - self.sequence_start).total_seconds() / 60
        return str(selected[int(minutes // max(1, int(self.values['J6']))) % len(selected)])

    def scan(self):
        """The 2F scan: 400 samples, a second-harmonic line shape at each peak."""
        lines = []
        for x in range(400):
            level = 2048.0
            for centre, height in ((int(self.values['A5']), 900.0), (int(self.values['A3']), 600.0)):
                u = (x - centre) / 12.0
                level += height * (1 - 3 * u * u) / (1 + u * u) ** 3
            lines.append('%d\r\n' % round(level))
        return ''.join(lines).encode('ascii')

    def read(self, code):
        if code == 'A':
            return self.reading()
        if code == 'J7':
            return self.channel()
        if code in CLOCK:
            t = self.now()
            return str([t.second, t.minute, t.hour, (t.weekday() + 1) % 7 + 1, t.day, t.month, t.year % 100][CLOCK.index(code)])
        return self.values.get(code)

    def write(self, code, value):
        if code in CLOCK:
            t = self.now()
            fields = dict(zip(CLOCK, [t.second, t.minute, t.hour, 0, t.day, t.month, t.year % 100]))
            fields[code] = int(value)
            try:
                wanted = datetime.datetime(2000 + fields['P6'], fields['P5'], fields['P4'], fields['P2'], fields['P1'], fields['P0'])
            except ValueError:
                return None
            self.clock_offset = wanted - datetime.datetime.now()
            return value
        if code == 'J7':
            self.sequence_start = datetime.datetime.now() if value == '0' else None
        if code == 'U0':  # sensor reset: hours go to the previous-sensor slots, install date is today
            for i in range(5):
                self.values['U%d' % (i + 5)], self.values['U%d' % i] = self.values['U%d' % i], '0'
            self.values['V0'] = self.now().strftime('%m/%d/%Y')
            return value
        if code not in self.values:
            return None
        self.values[code] = value
        return value

    def take_waveform(self, frames):
        good = sum(1 for i in range(0, len(frames) - 3, 4) if frames[i] ^ frames[i + 1] ^ frames[i + 2] == frames[i + 3])
        self.values['WF'] = '%d/%d' % (good, len(frames) // 4)

    def answer(self, line):
        """One command line in, one reply line out (without the line end)."""
        line = line.strip().upper()
        ident = self.values['N0']
        if line.startswith('FP N') and 'V' in line:
            number, _, value = line[4:].partition('V')
            self.values['N%02d' % int(number)] = value
            return '%sWN%02d %s' % (ident, int(number), value)
        if line == 'FPGAWF':
            return b''
        if len(line) < 3 or not line.startswith(ident) or line[2] not in 'RW':
            return '?'
        direction, rest = line[2], line[3:]
        code, _, value = rest.partition(' ')
        if direction == 'R' and code == 'R':
            return self.data_log()
        if direction == 'R' and code == '2F':
            return self.scan()
        if direction == 'R':
            result = self.read(code)
        elif code == 'S':
            self.log_start = datetime.datetime.now().replace(second=0, microsecond=0)
            result = 'CLEARED'
        else:
            result = self.write(code, value.strip())
        if result is None:
            return '?'
        return '%s%s%s %s' % (ident, direction, code, result)


def crc16(data):
    crc = 0xFFFF
    for byte in data:
        crc ^= byte
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def modbus_answer(analyzer, frame):
    """One 8-byte Modbus RTU request in, the reply out (None: not for this address or bad CRC)."""
    if crc16(frame[:6]) != frame[6:8] or frame[0] != int(analyzer.values['N1']):
        return None
    address, function = frame[0], frame[1]
    start, count = frame[2] << 8 | frame[3], frame[4] << 8 | frame[5]
    def register(i):
        if i == 0:
            return round(analyzer.level(datetime.datetime.now()) * 100)
        return int(float(analyzer.read(REGISTERS[i])))
    if function == 3 and start + count <= len(REGISTERS):
        data = b''.join((register(i) & 0xFFFF).to_bytes(2, 'big') for i in range(start, start + count))
        body = bytes([address, 3, len(data)]) + data
    elif function == 1 and start + count <= 8:
        h = int(analyzer.values['H'])
        bits = sum(1 << i for i in range(count) if h & (1 << (start + i)))
        body = bytes([address, 1, (count + 7) // 8]) + bits.to_bytes((count + 7) // 8, 'little')
    elif function == 6 and 0 < start < len(REGISTERS):
        analyzer.write(REGISTERS[start], str(count if count < 0x8000 else count - 0x10000))
        body = frame[:6]
    elif function == 5 and start < 8:
        h = int(analyzer.values['H'])
        analyzer.values['H'] = str(h | (1 << start) if count == 0xFF00 else h & ~(1 << start))
        body = frame[:6]
    else:
        body = bytes([address, function | 0x80, 2])
    return body + crc16(body)


def open_link(link):
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    return master, slave


def serve(link, modbus_link, analyzer):
    master, slave = open_link(link)
    modbus_master, modbus_slave = open_link(modbus_link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print('analyzer stand-in on %s (%s), Modbus on %s' % (link, os.ttyname(slave), modbus_link), flush=True)
    pending, frame, waveform, frames = b'', b'', None, b''
    try:
        while True:
            ready, _, _ = select.select([master, modbus_master], [], [])
            if modbus_master in ready:
                frame += os.read(modbus_master, 1024)
                while len(frame) >= 8:
                    reply = modbus_answer(analyzer, frame[:8])
                    frame = frame[8:]
                    if reply:
                        os.write(modbus_master, reply)
            if master in ready:
                pending += os.read(master, 4096)
                while True:
                    if waveform is not None:
                        # Binary frames after FPGAWF, until the expected count has come.
                        take = min(len(pending), waveform - len(frames))
                        frames, pending = frames + pending[:take], pending[take:]
                        if len(frames) < waveform:
                            break
                        analyzer.take_waveform(frames)
                        waveform, frames = None, b''
                    if b'\r' not in pending:
                        break
                    line, pending = pending.split(b'\r', 1)
                    text = line.decode('ascii', 'replace')
                    reply = analyzer.answer(text)
                    if text.strip().upper() == 'FPGAWF':
                        waveform = 4 * (4100 + 2 * int(analyzer.values['N11']))
                    os.write(master, reply if isinstance(reply, bytes) else (reply + '\r\n').encode('ascii'))
    finally:
        os.remove(link)
        os.remove(modbus_link)


if __name__ == '__main__':
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument('--link', default='/dev/ttyACM0')
    parser.add_argument('--modbus-link', default='/dev/ttyUSB0')
    parser.add_argument('--j0', help='model key the analyzer reports (J0)')
    args = parser.parse_args()
    analyzer = Analyzer(VALUES)
    if args.j0:
        analyzer.values['J0'] = args.j0
    serve(args.link, args.modbus_link, analyzer)
