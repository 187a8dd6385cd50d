#!/usr/bin/env python3
"""Stand-in for the Japan Meteorological Agency's past-weather site
(http://www.data.jma.go.jp/obd/stats/etrn/), which these machines cannot reach.

    python3 stubs/jma_site.py PORT OBSERVATIONS.csv

listens on 127.0.0.1:PORT only and answers the pages SolarPowerManager downloads:

    view/hourly_s1.php, view/hourly_a1.php    ?prec_no=&block_no=&year=&month=&day=  a row per hour
    view/daily_s1.php, view/daily_a1.php      ?prec_no=&block_no=&year=&month=       a row per day
    view/monthly_s1.php, view/monthly_a1.php  ?prec_no=&block_no=&year=              a row per month
    view/annually_s.php, view/annually_a.php  ?prec_no=&block_no=                    a row per year

Each page holds a <table class="data2_s"> laid out as the site's: two header rows (the first cell's
rowspan), headers 降水量 / 気温 / 日照時間 spanning their columns, then the data rows with as many cells
as the headers span. As on the site, the "s" pages serve observatories (station numbers of five
digits starting with 4) and the "a" pages the other stations; asked for the wrong kind, a page has
no data table.

OBSERVATIONS.csv holds one line per hour, date,hour,rain,temp,sunshine, for instance
2024-05-01,13,0.5,18.2,1.0 (hour 0-23, mm, ℃, h; a field may be empty). Every station gets the same
figures. A day sums the rain and sunshine of its hours and averages their temperature (its maximum
rain is the wettest hour's), a month does the same with its days and a year with its months. Cells
with no observation behind them stay empty.
"""
import calendar
import csv
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer
from urllib.parse import parse_qs, urlparse


def load(path):
    """Hour summaries keyed by (year, month, day, hour)."""
    hours = {}
    with open(path, newline="", encoding="utf-8") as f:
        for row in csv.reader(f):
            if not row or row[0].startswith("#"):
                continue
            year, month, day = (int(x) for x in row[0].split("-"))
            rain, temp, sun = (float(x) if x.strip() else None for x in row[2:5])
            hours[(year, month, day, int(row[1]))] = (rain, rain, temp, temp, temp, sun)
    return hours


def combine(parts):
    """A period's (rain sum, largest part's rain, mean temp, max temp, min temp, sunshine sum)."""
    parts = [p for p in parts if p is not None]

    def values(i):
        return [p[i] for p in parts if p[i] is not None]

    rain, temp, high, low, sun = values(0), values(2), values(3), values(4), values(5)
    if not (rain or temp or sun):
        return None
    return (sum(rain) if rain else None, max(rain) if rain else None,
            sum(temp) / len(temp) if temp else None,
            max(high) if high else None, min(low) if low else None,
            sum(sun) if sun else None)


class Site:
    def __init__(self, hours):
        self.hours = hours
        self.years = sorted({key[0] for key in hours})

    def hour(self, y, m, d, h):
        return self.hours.get((y, m, d, h))

    def day(self, y, m, d):
        return combine(self.hour(y, m, d, h) for h in range(24))

    def month(self, y, m):
        return combine(self.day(y, m, d) for d in range(1, calendar.monthrange(y, m)[1] + 1))

    def year(self, y):
        return combine(self.month(y, m) for m in range(1, 13))


def cells(summary, columns):
    """The data cells of a row: the summary's values at the given indexes, empty where unknown."""
    out = []
    for i in columns:
        value = summary[i] if summary is not None else None
        out.append("<td>%s</td>" % ("" if value is None else "%.1f" % value))
    return "".join(out)


def table(first, sub_rain, rows, hourly=False):
    """The data2_s table: first is the leading column's header, rows are (label, summary) pairs."""
    if hourly:
        head = ('<tr><th rowspan="2">%s</th><th colspan="1">降水量</th><th colspan="1">気温</th>'
                '<th colspan="1">日照時間</th></tr><tr><th>(mm)</th><th>(℃)</th><th>(h)</th></tr>' % first)
        columns = (0, 2, 5)
    else:
        head = ('<tr><th rowspan="2">%s</th><th colspan="2">降水量(mm)</th><th colspan="3">気温(℃)</th>'
                '<th colspan="1">日照時間(h)</th></tr><tr><th>合計</th><th>%s</th><th>平均</th>'
                '<th>最高</th><th>最低</th><th>合計</th></tr>' % (first, sub_rain))
        columns = (0, 1, 2, 3, 4, 5)
    body = "".join("<tr><td>%s</td>%s</tr>" % (label, cells(s, columns)) for label, s in rows)
    return '<table id="tablefix1" class="data2_s">%s%s</table>' % (head, body)


def page(site, path, query):
    """The page's HTML, or None for a page the site does not have."""
    name = path.rsplit("/", 1)[-1]
    kinds = {"hourly_s1.php": "s", "hourly_a1.php": "a", "daily_s1.php": "s", "daily_a1.php": "a",
             "monthly_s1.php": "s", "monthly_a1.php": "a", "annually_s.php": "s", "annually_a.php": "a"}
    if not path.startswith("/view/") or name not in kinds:
        return None
    q = {k: v[0] for k, v in parse_qs(query).items()}
    block = q.get("block_no", "")
    observatory = len(block) >= 5 and block.startswith("4")
    content = "<p>この地点のこの種類のページはありません。</p>"
    if kinds[name] == ("s" if observatory else "a"):
        if name.startswith("hourly"):
            y, m, d = int(q["year"]), int(q["month"]), int(q["day"])
            content = table("時", None, [(h, site.hour(y, m, d, h)) for h in range(24)], hourly=True)
        elif name.startswith("daily"):
            y, m = int(q["year"]), int(q["month"])
            days = range(1, calendar.monthrange(y, m)[1] + 1)
            content = table("日", "最大1時間", [(d, site.day(y, m, d)) for d in days])
        elif name.startswith("monthly"):
            y = int(q["year"])
            content = table("月", "日最大", [(m, site.month(y, m)) for m in range(1, 13)])
        else:
            years = range(site.years[0], site.years[-1] + 1) if site.years else []
            content = table("年", "月最大", [(y, site.year(y)) for y in years])
    return ('<!DOCTYPE html><html lang="ja"><head><meta charset="UTF-8"><title>過去の気象データ検索</title>'
            '</head><body><div id="main">%s</div></body></html>' % content)


def main():
    port, path = int(sys.argv[1]), sys.argv[2]
    site = Site(load(path))

    class Handler(BaseHTTPRequestHandler):
        def do_GET(self):
            url = urlparse(self.path)
            html = page(site, url.path, url.query)
            body = (html or "<html><body>Not Found</body></html>").encode("utf-8")
            self.send_response(200 if html else 404)
            self.send_header("Content-Type", "text/html; charset=UTF-8")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)

        def log_message(self, format, *args):
            pass

    HTTPServer(("127.0.0.1", port), Handler).serve_forever()


if __name__ == "__main__":
    main()
