#!/usr/bin/env python3
"""Stand-in for the realty office's feed server, which can't be had here.

Serves the office's listings as RSS 2.0 (with Media RSS pictures), as the screen saver reads them:
  GET /rss/<category>  všetko (every listing), byty, domy or pozemky; another name gives 404
  GET /images/<file>   a picture from stubs/images/
The listings come from stubs/listings.txt, a line a listing: category|title|picture file.
Start it by hand: python3 stubs/feed_server.py [port]   (port 8080 unless given)
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote
from xml.sax.saxutils import escape, quoteattr

HERE = os.path.dirname(os.path.abspath(__file__))
CATEGORIES = ("byty", "domy", "pozemky")


def listings():
    with open(os.path.join(HERE, "listings.txt"), encoding="utf-8") as f:
        return [line.rstrip("\n").split("|") for line in f if line.strip() and not line.startswith("#")]


class FeedHandler(BaseHTTPRequestHandler):
    def do_GET(self):
        path = unquote(self.path)
        if path.startswith("/rss/"):
            category = path[len("/rss/"):]
            if category != "všetko" and category not in CATEGORIES:
                return self.send_error(404)
            base = "http://%s/images/" % self.headers["Host"]
            items = "".join(
                "<item><title>%s</title><media:content url=%s type=\"image/png\" /></item>"
                % (escape(title), quoteattr(base + picture))
                for kind, title, picture in listings() if category in ("všetko", kind))
            body = ('<?xml version="1.0" encoding="utf-8"?>'
                    '<rss version="2.0" xmlns:media="http://search.yahoo.com/mrss/"><channel>'
                    "<title>Reality Miklovič - %s</title>%s</channel></rss>" % (escape(category), items))
            return self.reply(body.encode("utf-8"), "application/rss+xml; charset=utf-8")
        if path.startswith("/images/"):
            name = os.path.basename(path)
            try:
                with open(os.path.join(HERE, "images", name), "rb") as f:
                    return self.reply(f.read(), "image/png")
            except OSError:
                pass
        self.send_error(404)

    def reply(self, body, content_type):
        self.send_response(200)
        self.send_header("Content-Type", content_type)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    ThreadingHTTPServer(("localhost", port), FeedHandler).serve_forever()
