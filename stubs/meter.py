#!/usr/bin/env python3
"""Stand-in meter: a Modbus RTU slave on a pseudo-terminal, and a Modbus TCP server on loopback.

It stands in for the electricity meters that the three programs talk to. It keeps 16-bit holding
registers, loaded from a data file ("address value" per line, decimal or 0x-hex, '#' comments;
unset registers read 0), and answers:
  3 read, 16 write multiple, 2 discrete inputs (bit set where the register is non-zero),
  6 single write, 0x11 read code (five registers from CODE_BASE) and write code
  (16 bytes to CODE_BASE), and 0xBB calibration (echo).
Serial frames go to its own station address and to station 0; a frame with a bad CRC gets no
answer. Each frame it gets and sends is printed.

  python3 stubs/meter.py --link /tmp/ttyMeter --data regs.txt [--address 1] [--tcp 5020]
"""
import argparse, os, select, socket, struct, threading, tty

CODE_BASE = 0xFF00  # where the meter keeps the 16 code bytes of function 0x11 (8 registers)
regs = {}
lock = threading.Lock()


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return bytes([crc & 0xFF, crc >> 8])


def show(tag, data):
    print(tag, data.hex(' '), flush=True)


def read_regs(start, count):
    return b''.join(struct.pack('>H', regs.get((start + i) & 0xFFFF, 0)) for i in range(count))


def answer(pdu):
    """Returns the reply PDU (function code first) for a request PDU, or None for no reply."""
    if len(pdu) < 1:
        return None
    fn = pdu[0]
    with lock:
        if fn in (2, 3, 6, 16) and len(pdu) >= 5:
            addr, value = struct.unpack('>HH', pdu[1:5])
            if fn == 3:
                return bytes([fn, 2 * value]) + read_regs(addr, value)
            if fn == 2:
                bits = bytearray((value + 7) // 8)
                for i in range(value):
                    if regs.get(addr + i, 0):
                        bits[i // 8] |= 1 << (i % 8)
                return bytes([fn, len(bits)]) + bytes(bits)
            if fn == 6:
                regs[addr] = value
                return pdu[:5]
            data = pdu[6:6 + 2 * value]
            for i in range(value):
                regs[addr + i] = struct.unpack('>H', data[2 * i:2 * i + 2])[0]
            return pdu[:5]
        if fn == 0x11 and pdu[1:9] == bytes.fromhex('fedcba9876543210'):
            return bytes([fn, 10]) + read_regs(CODE_BASE, 5)
        if fn == 0x11 and pdu[1:5] == bytes([0x08, 0x11, 0x11, 16]) and len(pdu) >= 21:
            for i in range(8):
                regs[CODE_BASE + i] = struct.unpack('>H', pdu[5 + 2 * i:7 + 2 * i])[0]
            return pdu[:5] + b'\x00'
        if fn == 0xBB and len(pdu) == 5:
            return pdu
    return bytes([fn | 0x80, 1])


def serve_serial(master, address):
    frame = b''
    while True:
        ready, _, _ = select.select([master], [], [], 0.02)
        if ready:
            frame += os.read(master, 1024)
            continue
        if not frame:
            continue
        show('RX', frame)
        if len(frame) >= 4 and frame[0] in (address, 0) and crc16(frame[:-2]) == frame[-2:]:
            pdu = answer(frame[1:-2])
            if pdu is not None:
                reply = bytes([address]) + pdu
                reply += crc16(reply)
                show('TX', reply)
                os.write(master, reply)
        frame = b''


def serve_tcp_client(conn):
    with conn:
        buf = b''
        while True:
            data = conn.recv(1024)
            if not data:
                return
            buf += data
            while len(buf) >= 7:
                tid, _, length = struct.unpack('>HHH', buf[:6])
                if len(buf) < 6 + length:
                    break
                request, buf = buf[:6 + length], buf[6 + length:]
                show('TCP RX', request)
                pdu = answer(request[7:])
                reply = struct.pack('>HHHB', tid, 0, len(pdu) + 1, request[6]) + pdu
                show('TCP TX', reply)
                conn.sendall(reply)


def serve_tcp(port):
    server = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    server.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    server.bind(('127.0.0.1', port))
    server.listen()
    while True:
        conn, _ = server.accept()
        threading.Thread(target=serve_tcp_client, args=(conn,), daemon=True).start()


def main():
    parser = argparse.ArgumentParser(description='Stand-in Modbus meter')
    parser.add_argument('--link', required=True, help='path to link at the pseudo-terminal')
    parser.add_argument('--data', help='register data file: "address value" per line')
    parser.add_argument('--address', type=int, default=1, help='station address (default 1)')
    parser.add_argument('--tcp', type=int, help='Modbus TCP port on 127.0.0.1')
    args = parser.parse_args()
    if args.data:
        for line in open(args.data):
            parts = line.split('#')[0].split()
            if len(parts) == 2:
                regs[int(parts[0], 0)] = int(parts[1], 0) & 0xFFFF
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(args.link):
        os.remove(args.link)
    os.symlink(os.ttyname(slave), args.link)
    print('meter', args.address, 'on', args.link, '->', os.ttyname(slave), flush=True)
    if args.tcp:
        threading.Thread(target=serve_tcp, args=(args.tcp,), daemon=True).start()
    try:
        serve_serial(master, args.address)
    except KeyboardInterrupt:
        pass


if __name__ == '__main__':
    main()
