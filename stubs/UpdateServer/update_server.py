# Stand-in for the update server (cloud./cn.updates.example) that src/Update.cs asks; HTTPS, Python standard library only.
"""Answers the three paths of src/Update.cs:
  /app/                               200 OK (the "connected to the Internet" check)
  /api/items/latest_version?model=... JSON of LatestVersionSetup: result, version, code, reason
  /api/items/public/download?...      a zip with the installer stand-in (an .exe) and a filler file,
                                      sent in chunks over --seconds so the progress window can be cancelled
Run by start.sh; see README.md."""
import argparse, http.server, io, os, ssl, sys, time, zipfile

p = argparse.ArgumentParser()
p.add_argument("--version", default="V1.01", help="version offered, BRILAVEL form (the program is V1.00)")
p.add_argument("--seconds", type=float, default=10, help="time the zip download takes")
p.add_argument("--filler-kb", type=int, default=512, help="size of the filler file in the zip")
p.add_argument("--fail-version", action="store_true", help="the version request answers 500")
p.add_argument("--truncated", action="store_true", help="the zip sent is cut to its first half")
p.add_argument("--exe", required=True, help="installer stand-in put in the zip")
p.add_argument("--cert", required=True)
p.add_argument("--key", required=True)
p.add_argument("--bind", default="127.0.0.1")
p.add_argument("--port", type=int, default=443)
a = p.parse_args()

buf = io.BytesIO()
with zipfile.ZipFile(buf, "w") as z:
    z.write(a.exe, os.path.basename(a.exe))
    z.writestr("filler.bin", os.urandom(a.filler_kb * 1024))  # random: stays its size in the zip
ZIP = buf.getvalue()
if a.truncated:
    ZIP = ZIP[:len(ZIP) // 2]
CHUNK = 8192


class Handler(http.server.BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def send(self, code, ctype, body):
        self.send_response(code)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        return body

    def do_GET(self):
        path = self.path.split("?")[0]
        if path == "/app/":
            self.wfile.write(self.send(200, "text/html", b"<html>update server stand-in</html>"))
        elif path == "/api/items/latest_version" and a.fail_version:
            self.wfile.write(self.send(500, "text/plain", b"server error"))
        elif path == "/api/items/latest_version":
            body = '{"result":"OK","version":"%s","code":"200","reason":""}' % a.version
            self.wfile.write(self.send(200, "application/json", body.encode()))
        elif path == "/api/items/public/download":
            self.send(200, "application/zip", ZIP)
            n = (len(ZIP) + CHUNK - 1) // CHUNK
            try:
                for i in range(n):
                    self.wfile.write(ZIP[i * CHUNK:(i + 1) * CHUNK])
                    self.wfile.flush()
                    time.sleep(a.seconds / n)
            except OSError:  # the client cancelled
                self.close_connection = True
        else:
            self.wfile.write(self.send(404, "text/plain", b"not found"))


ctx = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
ctx.load_cert_chain(a.cert, a.key)
srv = http.server.ThreadingHTTPServer((a.bind, a.port), Handler)
srv.socket = ctx.wrap_socket(srv.socket, server_side=True, do_handshake_on_connect=False)  # handshake in the request's thread
print("update server stand-in on https://%s:%d offering %s, zip %d bytes" % (a.bind, a.port, a.version, len(ZIP)), flush=True)
srv.serve_forever()
