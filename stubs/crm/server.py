"""Plain stand-in for the Microsoft Dynamics CRM server, which can't be had here.

Usage: python3 server.py PORT [PAGES_DIR]

It serves any host name by path from the files under PAGES_DIR (pages/ beside this
file by default), a trailing / of the path ignored and 404 for a missing file, and
answers GET and POST alike. Clients reach it as an HTTP proxy, so a request line may
carry the full URL. It prints one line per request: method, full URL and request body.
"""
import mimetypes
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit


class Handler(BaseHTTPRequestHandler):
    pages = os.path.join(os.path.dirname(os.path.abspath(__file__)), 'pages')

    def do_GET(self):
        body = self.rfile.read(int(self.headers.get('Content-Length') or 0))
        url = self.path if '://' in self.path else 'http://%s%s' % (self.headers.get('Host', ''), self.path)
        print(self.command, url, body.decode('utf-8', 'replace'), flush=True)
        path = os.path.join(self.pages, urlsplit(url).path.strip('/'))
        if not os.path.isfile(path):
            self.send_error(404)
            return
        with open(path, 'rb') as page:
            content = page.read()
        self.send_response(200)
        self.send_header('Content-Type', mimetypes.guess_type(path)[0] or 'text/html; charset=utf-8')
        self.send_header('Content-Length', str(len(content)))
        self.send_header('Connection', 'close')
        self.end_headers()
        self.wfile.write(content)

    do_POST = do_GET

    def log_message(self, format, *args):
        pass


if __name__ == '__main__':
    if len(sys.argv) > 2:
        Handler.pages = sys.argv[2]
    ThreadingHTTPServer(('127.0.0.1', int(sys.argv[1])), Handler).serve_forever()
