# SQL Server stand-in for the example and the tests: on localhost:1433 it speaks the few TDS messages
# that Microsoft.Data.SqlClient sends for Open and ExecuteScalar, and answers each query from SQLite
# in memory, after running the SQL scripts named on its command line.
import socketserver, sqlite3, struct, sys

db = sqlite3.connect(':memory:', check_same_thread=False)
for script in sys.argv[1:]:
  db.executescript(open(script).read())

def utf16(value):
  return str(value).encode('utf-16le')

def name(value):
  return bytes([len(utf16(value)) // 2]) + utf16(value)

def done(count):
  return struct.pack('<BHHQ', 0xFD, 0x10, 0xC1, count)

class Handler(socketserver.StreamRequestHandler):
  def handle(self):
    while True:
      data = b''
      status = 0
      while not status & 1:
        head = self.rfile.read(8)
        if len(head) < 8:
          return
        status = head[1]
        data += self.rfile.read(struct.unpack('>H', head[2:4])[0] - 8)
      if head[0] == 0x12:
        reply = bytes([0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2])
      elif head[0] == 0x10:
        ack = bytes([1, 0x74, 0, 0, 4]) + name('sqlserver.py') + bytes([16, 0, 0, 0])
        reply = struct.pack('<BH', 0xAD, len(ack)) + ack + done(0)
      else:
        cursor = db.execute(data[struct.unpack('<I', data[:4])[0]:].decode('utf-16le'))
        rows = cursor.fetchall()
        reply = struct.pack('<BH', 0x81, len(cursor.description))
        for column in cursor.description:
          reply += struct.pack('<IHBH', 0, 0, 0xE7, 8000) + bytes([9, 4, 0xD0, 0, 0x34]) + name(column[0])
        for row in rows:
          reply += b'\xD1' + b''.join(b'\xFF\xFF' if v is None else struct.pack('<H', len(utf16(v))) + utf16(v) for v in row)
        reply += done(len(rows))
      for start in range(0, len(reply), 4000):
        chunk = reply[start:start + 4000]
        self.wfile.write(struct.pack('>BBHHBB', 4, start + 4000 >= len(reply), len(chunk) + 8, 0, 1, 0) + chunk)

socketserver.ThreadingTCPServer(('localhost', 1433), Handler).serve_forever()
