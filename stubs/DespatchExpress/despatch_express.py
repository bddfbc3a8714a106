#!/usr/bin/env python3
"""Stand-in for Despatch Express, the outside label program that talleNia hands orders to by files
(002_talleNia/src/Integration/DespatchExpress/LabelPrinter.cs).

    python3 despatch_express.py LOCKFILE DATAFILE RESULTFILE [--once]

Watches for LOCKFILE. When it appears, reads DATAFILE (one field a line, the layout LabelPrinter's
createDataFile writes), writes RESULTFILE and only then removes DATAFILE and LOCKFILE (LabelPrinter
reads the result as soon as the data file is gone). The result file holds the status code (0 = label
printed), the tracking code and a description, one a line. The tracking code is built like a postal
S10 number from the data: service id + the order number's last 8 digits + their check digit + "GB".
A malformed data file gets a non-zero status and no tracking code. --once: stop after one order.
Stop it with SIGTERM/SIGINT.
"""
import os
import re
import signal
import sys
import time

# The data file's fields by line, as createDataFile writes them.
FIELDS = ["command", "order", "name", "blank1", "blank2", "building", "street", "town", "county",
          "postcode", "country", "service", "blank3", "weight", "reference", "enhancement",
          "parcels", "format", "flag", "end"]


def check_digit(serial):
    """The S10 check digit of an 8-digit serial number."""
    total = sum(int(d) * w for d, w in zip(serial, (8, 6, 4, 2, 3, 5, 9, 7)))
    check = 11 - total % 11
    return {10: 0, 11: 5}.get(check, check)


def label(lines):
    """(status, tracking code, description) for the data file's lines."""
    if len(lines) < len(FIELDS) - 1:
        return 1, "", "Data file has %d lines, %d expected" % (len(lines), len(FIELDS))
    f = dict(zip(FIELDS, (line.strip() for line in lines)))
    if f["command"] != "ADD":
        return 2, "", "Unknown command '%s'" % f["command"]
    if not f["order"].isdigit():
        return 3, "", "Order number '%s' is not a number" % f["order"]
    if f["reference"] != f["order"]:
        return 3, "", "Reference '%s' does not match the order number" % f["reference"]
    if not f["name"]:
        return 4, "", "No recipient name"
    if not (f["street"] or f["building"]) or not f["town"]:
        return 5, "", "Incomplete address: street and town are required"
    if not f["postcode"]:
        return 6, "", "No post code"
    if not re.fullmatch(r"[A-Za-z]{2,3}", f["country"]):
        return 7, "", "Country code '%s' is not valid" % f["country"]
    if not re.fullmatch(r"[A-Za-z0-9]{1,4}", f["service"]):
        return 8, "", "No valid service id ('%s')" % f["service"]
    try:
        weight = float(f["weight"].replace(",", "."))
    except ValueError:
        weight = 0
    if weight <= 0:
        return 9, "", "Weight '%s' is not a positive number" % f["weight"]
    if not f["parcels"].isdigit() or int(f["parcels"]) < 1:
        return 10, "", "Number of parcels '%s' is not valid" % f["parcels"]
    serial = f["order"][-8:].zfill(8)
    tracking = "%s%s%dGB" % (f["service"].upper(), serial, check_digit(serial))
    return 0, tracking, "Label printed for order %s, %s %s, %g g" % (
        f["order"], f["service"].upper(), f["postcode"], weight)


def remove(path):
    try:
        os.remove(path)
    except FileNotFoundError:
        pass


def handle(lock, data, result):
    try:
        with open(data, encoding="utf-8-sig") as fh:
            status, tracking, text = label(fh.read().splitlines())
    except FileNotFoundError:
        status, tracking, text = 1, "", "Data file %s not found" % data
    # Written aside and renamed, so the reader never sees a half-written result.
    with open(result + ".tmp", "w", encoding="utf-8") as fh:
        fh.write("%d\n%s\n%s\n" % (status, tracking, text))
    os.replace(result + ".tmp", result)
    remove(data)
    remove(lock)
    print("%s: %d %s %s" % (time.strftime("%H:%M:%S"), status, tracking, text), flush=True)


def main(argv):
    args = [a for a in argv if a != "--once"]
    if len(args) != 3:
        sys.exit(__doc__)
    lock, data, result = args
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    print("Despatch Express stand-in watching %s" % lock, flush=True)
    try:
        while True:
            if os.path.exists(lock):
                time.sleep(0.05)  # let the writer close the lock file
                handle(lock, data, result)
                if "--once" in argv:
                    return
            time.sleep(0.1)
    except KeyboardInterrupt:
        pass


if __name__ == "__main__":
    main(sys.argv[1:])
