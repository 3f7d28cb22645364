#!/usr/bin/env python3
"""A tiny server for the CommonLibrary example on 127.0.0.1: python3 server.py [port] (default 8080)."""
import json
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


class Handler(BaseHTTPRequestHandler):
    def reply(self, body, content_type="application/json", cookie=None):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        if cookie:
            self.send_header("Set-Cookie", cookie)
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode()
        if self.path == "/login":
            self.reply(b'{"code":0}', cookie="sid=demo-session; Path=/")
        else:
            data = "cookie %s, body %s" % (self.headers.get("Cookie"), body)
            self.reply(json.dumps({"code": 0, "data": data}).encode())

    def do_GET(self):
        self.reply(bytes(range(256)) * 400, "application/octet-stream")


ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8080), Handler).serve_forever()
