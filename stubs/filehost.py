#!/usr/bin/env python3
"""Stand-in for the file host that the program downloads from: its online hash list, its
homepage address and its new version. Run the program with http_proxy=http://127.0.0.1:PORT;
every request, whatever its host, is answered with the file of the same name (the last part of
the requested path) from the folder, or 404 when there is none.

Usage: python3 stubs/filehost.py [PORT] [FOLDER]   (defaults: 8080 and stubs/files; port 0 picks
a free one). The first line printed is "serving FOLDER on port PORT".
"""
import functools
import http.server
import os
import sys


class Handler(http.server.SimpleHTTPRequestHandler):
    def translate_path(self, path):
        name = path.split('?', 1)[0].rstrip('/').rsplit('/', 1)[-1]
        return os.path.join(self.directory, name)


port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), 'files')
server = http.server.ThreadingHTTPServer(('127.0.0.1', port), functools.partial(Handler, directory=folder))
print('serving', folder, 'on port', server.server_address[1], flush=True)
server.serve_forever()
