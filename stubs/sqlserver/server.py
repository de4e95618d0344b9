"""Plain stand-in for SQL Server, which can't be had here.

Usage: python3 server.py PORT

It speaks just enough TDS for System.Data.SqlClient: it answers PRELOGIN with no
encryption, LOGIN7 with LOGINACK and DONE, and every SQL batch (and any other
request) with an empty result, a DONE token. A connection string such as
Server=127.0.0.1,PORT;User Id=sa;Password=crm;Encrypt=False points at it.
"""
import socketserver
import struct
import sys

PRELOGIN, LOGIN7, REPLY = 0x12, 0x10, 0x04
DONE = struct.pack('<BHHQ', 0xFD, 0, 0, 0)


def packet(payload):
    """One TDS reply packet holding the whole payload, marked end of message."""
    return struct.pack('>BBHHBB', REPLY, 0x01, 8 + len(payload), 0, 1, 0) + payload


def prelogin_reply():
    """Version 16.0, encryption not supported, instance accepted, MARS off."""
    options = [(0x00, bytes([16, 0, 0, 0, 0, 0])), (0x01, b'\x02'), (0x02, b'\x00'), (0x04, b'\x00')]
    offset = 5 * len(options) + 1
    table, data = b'', b''
    for token, value in options:
        table += struct.pack('>BHH', token, offset + len(data), len(value))
        data += value
    return table + b'\xff' + data


def login_reply():
    """LOGINACK for SQL with TDS 7.4, then DONE."""
    name = 'Microsoft SQL Server'.encode('utf-16-le')
    ack = b'\x01' + bytes([0x74, 0, 0, 0x04]) + bytes([len(name) // 2]) + name + bytes([16, 0, 0, 0])
    return struct.pack('<BH', 0xAD, len(ack)) + ack + DONE


class Handler(socketserver.BaseRequestHandler):
    def read(self, count):
        data = b''
        while len(data) < count:
            chunk = self.request.recv(count - len(data))
            if not chunk:
                raise EOFError
            data += chunk
        return data

    def handle(self):
        try:
            while True:
                kind, status = 0, 0
                while not status & 0x01:
                    kind, status, length = struct.unpack('>BBH', self.read(4))
                    self.read(length - 4)
                if kind == PRELOGIN:
                    reply = prelogin_reply()
                elif kind == LOGIN7:
                    reply = login_reply()
                else:
                    reply = DONE
                self.request.sendall(packet(reply))
        except (EOFError, ConnectionError):
            pass


if __name__ == '__main__':
    socketserver.ThreadingTCPServer.allow_reuse_address = True
    socketserver.ThreadingTCPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
