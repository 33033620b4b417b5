#!/usr/bin/env python3
# Stands in for the maker's web server (www.landservices.example: licence,
# session registry and layer standards pages), which cannot be had here.
# Start: python3 stubs/LandServices/server.py [port]   (default 8085, 127.0.0.1 only)
# Reached as an HTTP proxy (http_proxy=http://127.0.0.1:PORT, absolute URL in the
# request line) or directly (GET /aseSentinel.php?...). Answers are text/plain UTF-8.
import os
import sys
import threading
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlsplit

HERE = os.path.dirname(os.path.abspath(__file__))
STANDARDS_FILE = os.path.join(HERE, "layerStandards.txt")
LICENCE_PAGES = {"/aseSentinel.php", "/aseSentinel2.php", "/aseLicenseStatus.php"}

sessions = []  # every appuseregistry.php call, as a dict of its parameters
lock = threading.Lock()


def layer_standards(serial):
    """Standards for one serial number: lines 'SERIAL<TAB>STANDARD', '#' comments."""
    found = []
    with open(STANDARDS_FILE, encoding="utf-8") as f:
        for line in f:
            line = line.rstrip("\r\n")
            if not line.strip() or line.lstrip().startswith("#") or "\t" not in line:
                continue
            sn, std = line.split("\t", 1)
            if sn.strip() == serial and std.strip():
                found.append(std.strip())
    return found


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)  # works for absolute (proxy) and origin form
        q = {k: v[0] for k, v in parse_qs(url.query, keep_blank_values=True).items()}
        page = url.path
        if page in LICENCE_PAGES:  # a licence server that never grants
            self.reply(200, "REFUSED: no licence for serial number " + q.get("se", ""))
        elif page == "/appuseregistry.php":  # cl carries the serial number
            with lock:
                sessions.append(q)
                count = sum(1 for s in sessions if s.get("cl", "") == q.get("cl", ""))
            self.reply(200, str(count))
        elif page == "/layerStandardsGet.php":
            self.reply(200, "\n".join(layer_standards(q.get("serialNumber", ""))))
        else:
            self.reply(404, "Not found")

    def reply(self, status, text):
        body = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, format, *args):  # keep stdout/stderr quiet
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8085
    server = ThreadingHTTPServer(("127.0.0.1", port), Handler)
    print("LandServices stand-in listening on http://127.0.0.1:%d" % port, flush=True)
    try:
        server.serve_forever()
    except KeyboardInterrupt:
        pass
