#!/usr/bin/env python3
"""Stand-in for the eBay web site, its picture servers and the product's own site (app-home's
version page), so that Tadpole can run against it on this machine.

Usage: python3 stubs/ebay_server.py [--port N] [--data FILE]
       (default port 8088, default data stubs/ebay_data.json next to this script)

It listens on 127.0.0.1 and is meant to be used as an HTTP proxy: start the program with
http_proxy=http://127.0.0.1:8088 and every fixed http:// address it fetches arrives here as an
absolute URL in the request line. The data file is read again on every request and every page is
computed from it, so editing the file changes what the next refresh sees:
  listings[]  id, title, price (number -> "US $12.50", or text), shipping (number, 0 -> "Free",
              or text), bids, and an end: "ends_in_minutes" (minutes after THIS SERVER STARTED; may
              be negative) or "end" (absolute local time "2026-12-20T14:00:00"). "ended": true
              ends a listing at once; a past end time ends it too. Remove a listing -> 404.
              "picture": false -> its pictures answer 404.
  categories  tree of {id, name, children}; LoadCategoryTree lists a node's children (mcat=0:
              the top level). Names only of letters, digits, spaces, - and &.
  selects     {select name: [[value, text], ...]} for the RefineSearch page; values are written
              into value="..." as given. sacat is its own entries followed by the top categories.
  version     {"version": ..., "message": ...} for app-home's version.htm.
Pages: cgi*.ebay.com ViewItem (item page), cgi*.ebay.com LoadCategoryTree (category children),
search.ebay.com/<saved url> (search results by the keyword words), any .../RefineSearch (select
lists), thumbs*.ebaystatic.com, i.ebayimg.com, pics.ebaystatic.com (generated PNG pictures),
www.app-home.example (version.htm, download.htm, help.htm, /). Anything else: 404.
"""
import argparse, datetime, html, json, os, re, struct, zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit, unquote

START = datetime.datetime.now().replace(microsecond=0)
DATA = os.path.join(os.path.dirname(os.path.abspath(__file__)), "ebay_data.json")


def money(v):
    return v if isinstance(v, str) else "US $%.2f" % v


def shipping(v):
    return v if isinstance(v, str) else ("Free" if v == 0 else money(v))


def text(s):
    return str(s).replace("<", "&lt;").replace(">", "&gt;")


def end_of(item):
    if "end" in item:
        return datetime.datetime.fromisoformat(item["end"]).replace(microsecond=0)
    return START + datetime.timedelta(minutes=float(item.get("ends_in_minutes", 60 * 24 * 7)))


def is_ended(item, now):
    return bool(item.get("ended")) or end_of(item) <= now


def time_left(end, now):
    s = int((end - now).total_seconds())
    d, h, m, sec = s // 86400, s // 3600 % 24, s // 60 % 60, s % 60
    left = "%dd %02dh %02dm" % (d, h, m) if d else ("%dh %02dm %02ds" % (h, m, sec) if h else "%dm %02ds" % (m, sec))
    return "%s (%s)" % (left, end.strftime("%b-%d-%y %H:%M:%S"))


def png(w, h, rgb):
    dark = tuple(c // 2 for c in rgb)
    rows = b""
    for y in range(h):
        row = b"".join(bytes(dark if x in (0, w - 1) or y in (0, h - 1) or x * h // w == y else rgb) for x in range(w))
        rows += b"\0" + row
    chunk = lambda t, d: struct.pack(">I", len(d)) + t + d + struct.pack(">I", zlib.crc32(t + d) & 0xffffffff)
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", w, h, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(rows)) + chunk(b"IEND", b""))


def colour(key):
    n = zlib.crc32(key.encode())
    return (64 + n % 192, 64 + (n >> 8) % 192, 64 + (n >> 16) % 192)


def page(title, body):
    return "<html>\n<head><title>%s</title></head>\n<body>\n%s\n</body>\n</html>\n" % (title, body)


def item_page(it, now):
    i, end, ended = str(it["id"]), end_of(it), is_ended(it, now)
    rows = [("Item number:", "itemId", i), ("Winning bid:" if ended else "Current bid:", "price", money(it["price"])),
            ("Shipping:", "shipping", shipping(it.get("shipping", 0))), ("Bids:", "bids", it.get("bids", 0)),
            ("Time left:", "timeLeft", "Ended" if ended else time_left(end, now)),
            ("Ends:", "endTime", end.strftime("%Y-%m-%d %H:%M:%S"))]
    body = '<div class="vi">\n<h1 id="itemTitle">%s</h1>\n' % text(it["title"])
    if ended:
        body += '<p class="ended">This listing has ended.</p>\n'
    body += '<table class="vi-tbl">\n%s\n</table>\n' % "\n".join(
        '<tr><th>%s</th><td id="%s">%s</td></tr>' % (a, b, c) for a, b, c in rows)
    body += '<img id="picture" src="http://i.ebayimg.com/images/i/%s.jpg" alt="">\n</div>' % i
    return page(text(it["title"]) + " | eBay", body)


def search_page(data, rest, now):
    words = [w.lower() for w in unquote(rest).rstrip('"').split("_W0")[0].split("-") if w.strip()]
    found = [it for it in data.get("listings", []) if not is_ended(it, now)
             and all(w in it["title"].lower() for w in words)]
    q = html.escape(" ".join(words))
    if not found:
        return page("eBay search", '<p>0 items found for <b>%s</b></p>\n<div class="count">0</div>' % q)
    tables = []
    for it in found:
        i = str(it["id"])
        tables.append(
            '<table class="li"><tr>'
            '<td class="pic"><a href="http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=%s">'
            '<img src="http://thumbs.ebaystatic.com/pict/%s.jpg" alt=""></a></td>'
            '<td class="dtl"><h3><a href="http://cgi.ebay.com/ws/eBayISAPI.dll?ViewItem&item=%s">%s</a></h3></td>'
            '<td class="ebcPr">%s</td><td class="ebcBid">%s</td><td class="ebcTim">%s</td>'
            '</tr></table>' % (i, i, i, text(it["title"]), money(it["price"]), it.get("bids", 0),
                               time_left(end_of(it), now).split(" (")[0]))
    return page("eBay search", '<p>Results for <b>%s</b>: <div class="count">%d</div></p>\n%s\n<p>%d items found in All Categories</p>'
                % (q, len(found), "\n".join(tables), len(found)))


def find_cat(cats, cid):
    for c in cats:
        if str(c["id"]) == cid:
            return c
        f = find_cat(c.get("children", []), cid)
        if f:
            return f
    return None


def category_page(data, query):
    m = re.search(r"mcat=(\d+)", query)
    cats = data.get("categories", [])
    cat = ({"children": cats} if m.group(1) == "0" else find_cat(cats, m.group(1))) if m else None
    kids = cat.get("children", []) if cat else []
    lines = ["var o_N0=new __ENd(null, 'Root');o_N0._adA('id', '%s');" % (m.group(1) if m else "0")]
    for n, c in enumerate(kids, 1):
        o = "o_N%d" % n
        lines.append("%s=new __ENd(o_N0, 'Category');%s._adA('id', '%s');%s._adA('isLeaf', '%s');"
                     "%s._adA('bMode', 'ENABLE');%s._adL(['Name', '%s']);"
                     % (o, o, c["id"], o, "false" if c.get("children") else "true", o, o, c["name"]))
    return "<html><body><script>\n%s\n</script></body></html>\n" % "\n".join(lines)


def refine_page(data):
    sel = dict(data.get("selects", {}))
    sel["sacat"] = sel.get("sacat", []) + [[c["id"], c["name"]] for c in data.get("categories", [])]
    body = "<form action=\"http://search.ebay.com/ws/search/AdvSearch\">\n"
    for name, opts in sel.items():
        body += '<select name="%s">\n%s\n</select>\n' % (name, "\n".join(
            '<option value="%s">%s</option>' % (v, html.escape(str(t), quote=False)) for v, t in opts))
    return page("Refine Search", body + "</form>")


def version_page(data):
    v = data.get("version", {})
    # checkForVersion drops the message's last character, so a space is added for it to drop.
    return page("Version", '<input type="hidden" name="version" value="%s">\n'
                           '<input type="hidden" name="message" value="%s ">' % (v.get("version", ""), v.get("message", "")))


def answer(url):
    """Returns (status, content type, body bytes) for one absolute URL."""
    u = urlsplit(url)
    host, path, query = u.hostname or "", u.path, u.query
    now = datetime.datetime.now().replace(microsecond=0)
    with open(DATA, encoding="utf-8") as f:
        data = json.load(f)
    if host.startswith("cgi") and "ViewItem" in query:
        m = re.search(r"item=(\d+)", query)
        it = next((x for x in data.get("listings", []) if m and str(x["id"]) == m.group(1)), None)
        if it:
            return 200, "text/html", item_page(it, now).encode("cp1252", "replace")
    elif host.startswith("cgi") and "LoadCategoryTree" in query:
        return 200, "text/html", category_page(data, query).encode()
    elif path.endswith("RefineSearch"):
        return 200, "text/html", refine_page(data).encode("cp1252", "replace")
    elif host == "search.ebay.com":
        rest = url.split("search.ebay.com/", 1)[1]
        return 200, "text/html", search_page(data, rest, now).encode("cp1252", "replace")
    elif re.match(r"thumbs\d*\.ebaystatic\.com$|i\.ebayimg\.com$|pics\.ebaystatic\.com$", host):
        key = (re.findall(r"\d{5,}", path) or [path])[-1]
        if any(str(x["id"]) == key and x.get("picture") is False for x in data.get("listings", [])):
            return 404, "text/html", page("Not found", "<h1>404 Not Found</h1>").encode()
        size = (20, 20) if host.startswith("pics") else ((120, 90) if host.startswith("thumbs") else (200, 150))
        return 200, "image/png", png(size[0], size[1], colour(key))
    elif host == "www.app-home.example":
        if path == "/version.htm":
            return 200, "text/html", version_page(data).encode("cp1252", "replace")
        if path in ("/", "/download.htm", "/help.htm"):
            return 200, "text/html", page("Tadpole", "<h1>Tadpole Auction Watcher</h1>\n<p>%s</p>" % path).encode()
    return 404, "text/html", page("Not found", "<h1>404 Not Found</h1>").encode()


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = self.path if self.path.startswith("http") else "http://%s%s" % (self.headers.get("Host", ""), self.path)
        try:
            status, ctype, body = answer(url)
        except Exception as e:
            status, ctype, body = 500, "text/plain", ("error: %r\n" % e).encode()
        self.send_response(status)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.send_header("Connection", "close")
        self.end_headers()
        self.wfile.write(body)
        print("%s GET %s -> %d %s %d" % (datetime.datetime.now().strftime("%H:%M:%S"), url, status, ctype, len(body)), flush=True)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ap = argparse.ArgumentParser(description="eBay stand-in, used as an HTTP proxy")
    ap.add_argument("--port", type=int, default=8088)
    ap.add_argument("--data", default=DATA)
    a = ap.parse_args()
    DATA = os.path.abspath(a.data)
    print("eBay stand-in on 127.0.0.1:%d, data %s" % (a.port, DATA), flush=True)
    ThreadingHTTPServer(("127.0.0.1", a.port), Handler).serve_forever()
