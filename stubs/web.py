#!/usr/bin/env python3
"""Stand-in for the vendor's web hosts (login API, update file, news), which these machines cannot reach.

One HTTP server on 127.0.0.1:80; the hosts file points the vendor host names here. A request for
http://<host>/<path> is answered with the file <root>/<host>/<path>; the login API
(/index.php?fname=login&un=..&pass=..) checks the user against <root>/accounts.txt ("name password" lines)
and answers a text whose 16th character is 1 for a known account, else 0.
Usage: web.py <root> [log file]
"""
import os, sys, posixpath
from http.server import ThreadingHTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlsplit, parse_qs

root = os.path.abspath(sys.argv[1])
log = sys.argv[2] if len(sys.argv) > 2 else os.devnull


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        host = (self.headers.get("Host") or "").split(":")[0]
        url = urlsplit(self.path)
        with open(log, "a") as f:
            f.write("http://%s%s\n" % (host, self.path))
        if url.path.endswith("/index.php"):
            query = parse_qs(url.query)
            if query.get("fname") == ["login"]:
                return self.answer(b"fname=login&ok=" + (b"1" if self.known(query) else b"0"))
        path = os.path.join(root, host, posixpath.normpath("/" + url.path).lstrip("/"))
        if not os.path.isfile(path):
            return self.send_error(404)
        with open(path, "rb") as f:
            self.answer(f.read())

    def known(self, query):
        with open(os.path.join(root, "accounts.txt"), encoding="utf-8") as f:
            accounts = [line.split() for line in f if line.strip()]
        return [query.get("un", [""])[0], query.get("pass", [""])[0]] in accounts

    def answer(self, body):
        self.send_response(200)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


ThreadingHTTPServer(("127.0.0.1", 80), Handler).serve_forever()
