#!/usr/bin/env python3
"""Stand-in for the vendor's payment-notification relay service (the server PayPal posts its Instant
Payment Notifications to and the program pulls them from).

    python3 ipn_service.py [--port 8085] [--data DIR] [--test]

Serves on 127.0.0.1: /master (account and subscription commands), /query (countIPN, getTopIpn,
deleteIPN) and /ipn/<accountID> (each account's notification address, where PayPal-style
form-encoded notifications are posted). Commands and answers are the program's key=value&key=value
lines ('=' and '&' inside a value written as <[equals]> and <[and]>); a refused command answers
errorNum and errorString. Accounts and waiting notifications are kept in DIR/ipnservice.json.

The subscription check is a purchase check, and nothing can be bought here: every serial number is
answered as unpaid. Only the `subscribe` command marks a serial number subscribed, and it is served
only when the service was started with --test, which only the tests pass.
"""
import argparse
import datetime
import json
import os
import re
import threading
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer


def escape(text):
    return str(text).replace("=", "<[equals]>").replace("&", "<[and]>")


def unescape(text):
    return text.replace("<[equals]>", "=").replace("<[and]>", "&")


def answer_line(pairs):
    return "&".join(escape(k) + "=" + escape(v) for k, v in pairs.items())


def parse_line(line):
    values = {}
    for pair in line.split("&"):
        key, sep, value = pair.partition("=")
        if sep:
            values.setdefault(unescape(key), unescape(value))
    return values


class Refused(Exception):
    def __init__(self, number, text):
        super().__init__(text)
        self.number = number


def to_relay_record(fields):
    """PayPal's keys renamed into the ones the program reads: cart items numbered from 0
    (item_name0, item_number0, quantity0, mc_gross0) and totalItems; a single-item payment's
    item_name/item_number/quantity/mc_gross become item 0."""
    record = dict(fields)
    try:
        count = int(fields.get("num_cart_items", "0"))
    except ValueError:
        count = 0
    renames = []
    if count > 0:
        for i in range(1, count + 1):
            renames += [("item_name%d" % i, "item_name%d" % (i - 1)), ("item_number%d" % i, "item_number%d" % (i - 1)),
                        ("quantity%d" % i, "quantity%d" % (i - 1)), ("mc_gross_%d" % i, "mc_gross%d" % (i - 1))]
        record.pop("num_cart_items")
    elif "item_name" in fields or "item_number" in fields:
        count = 1
        renames = [("item_name", "item_name0"), ("item_number", "item_number0"), ("quantity", "quantity0")]
        record["mc_gross0"] = fields.get("mc_gross", "0")
    for old, new in renames:
        if old in record:
            record[new] = record.pop(old)
    record["totalItems"] = str(count)
    return record


class Service:
    def __init__(self, folder, port, test):
        self.path = os.path.join(folder, "ipnservice.json")
        self.port = port
        self.test = test
        self.lock = threading.Lock()
        os.makedirs(folder, exist_ok=True)
        if os.path.exists(self.path):
            with open(self.path, encoding="utf-8") as f:
                self.state = json.load(f)
        else:
            self.state = {"subscriptions": {}, "accounts": {}, "ipns": [], "nextAccount": 1, "nextIpn": 1}

    def save(self):
        with open(self.path + ".tmp", "w", encoding="utf-8") as f:
            json.dump(self.state, f, indent=1)
        os.replace(self.path + ".tmp", self.path)

    def ipn_address(self, account_id):
        return "http://127.0.0.1:%d/ipn/%s" % (self.port, account_id)

    # ------------------------------------------------------------------ checks
    def subscription(self, serial):
        sub = self.state["subscriptions"].get(serial or "")
        if sub is None or sub["expires"] < datetime.date.today().isoformat():
            return None
        return sub

    def need_subscription(self, serial):
        sub = self.subscription(serial)
        if sub is None:
            raise Refused(2, "Serial number '%s' has no paid subscription to the payment notification service" % serial)
        return sub

    def account(self, q, id_key, key_key):
        self.need_subscription(q.get("serialnumber"))
        acc = self.state["accounts"].get(q.get(id_key, ""))
        if acc is None or acc["serial"] != q.get("serialnumber") or acc["key"] != q.get(key_key):
            raise Refused(3, "Unknown account or wrong account key")
        return acc

    def accounts_of(self, serial):
        return [a for a in self.state["accounts"].values() if a["serial"] == serial]

    # ------------------------------------------------------------------ /master
    def subscribe(self, q):
        if not self.test:
            raise Refused(9, "Unknown command subscribe")
        if q.get("serialnumber", "") == "":
            raise Refused(5, "No serial number given")
        expires = q.get("expires") or (datetime.date.today() + datetime.timedelta(days=365)).isoformat()
        self.state["subscriptions"][q["serialnumber"]] = {"maxAccount": int(q.get("maxAccount") or 1), "expires": expires}
        return {"result": "ok"}

    def verifyCreateAccount(self, q):
        sub = self.subscription(q.get("serialnumber"))
        if sub is None:
            return {"errorNum": "1", "errorString": "Serial number '%s' has no paid subscription to the payment "
                    "notification service" % q.get("serialnumber", ""), "maxAccount": "0"}
        return {"maxAccount": sub["maxAccount"], "expires": sub["expires"],
                "accounts": len(self.accounts_of(q["serialnumber"]))}

    def createTempSerialNumber(self, q):
        self.need_subscription(q.get("sn"))
        return {"result": "ok"}

    def getAccountInformation(self, q):
        acc = self.account(q, "accountID", "key")
        answer = {"emailTotal": len(acc["emails"])}
        for i, email in enumerate(acc["emails"], 1):
            answer["email%d" % i] = email
        answer["ipnaddress"] = self.ipn_address(q["accountID"])
        return answer

    def addEmail(self, q):
        acc = self.account(q, "accountID", "key")
        if q.get("email", "") == "":
            raise Refused(5, "No email address given")
        acc["emails"].append(q["email"])
        return {"result": "ok"}

    def deleteEmail(self, q):
        acc = self.account(q, "accountID", "key")
        if q.get("email") not in acc["emails"]:
            raise Refused(5, "The email address is not bound to the account")
        acc["emails"].remove(q["email"])
        return {"result": "ok"}

    def setupAccount(self, q):
        serial = q.get("serialnumber")
        sub = self.need_subscription(serial)
        if len(self.accounts_of(serial)) >= sub["maxAccount"]:
            raise Refused(4, "The subscription allows %d accounts and all are in use" % sub["maxAccount"])
        if q.get("key", "") == "":
            raise Refused(5, "No account key given")
        try:
            total = int(q.get("emailTotal") or 0)
        except ValueError:
            raise Refused(5, "emailTotal is not a number")
        account_id = str(self.state["nextAccount"])
        self.state["nextAccount"] += 1
        self.state["accounts"][account_id] = {"serial": serial, "key": q["key"], "iv": q.get("iv", ""),
                                              "emails": [q["email%d" % i] for i in range(total) if q.get("email%d" % i)]}
        return {"accountID": account_id, "ipnaddress": self.ipn_address(account_id),
                "totalAccount": len(self.accounts_of(serial)), "maxAccounts": sub["maxAccount"]}

    def deleteAccount(self, q):
        self.account(q, "accountID", "key")
        del self.state["accounts"][q["accountID"]]
        self.state["ipns"] = [n for n in self.state["ipns"] if n["accountID"] != q["accountID"]]
        return {"result": "ok"}

    def moveTempSerialNumber(self, q):
        self.need_subscription(q.get("newSN"))
        moved = 0
        for acc in self.accounts_of(q.get("oldSN")):
            acc["serial"] = q["newSN"]
            moved += 1
        return {"result": "ok", "moved": moved}

    # ------------------------------------------------------------------ /query
    def waiting(self, q):
        self.account(q, "accountid", "password")
        return [n for n in self.state["ipns"] if n["accountID"] == q["accountid"]]

    def countIPN(self, q):
        return {"totalIPN": len(self.waiting(q))}

    def getTopIpn(self, q):
        waiting = self.waiting(q)
        if not waiting:
            raise Refused(6, "No notification is waiting")
        return waiting[0]["record"]

    def deleteIPN(self, q):
        waiting = self.waiting(q)
        found = [n for n in waiting if str(n["recID"]) == q.get("recID")]
        if not found:
            raise Refused(7, "No notification %s is waiting for this account" % q.get("recID", ""))
        self.state["ipns"].remove(found[0])
        return {"result": "ok"}

    COMMANDS = {"/master": ["subscribe", "verifyCreateAccount", "createTempSerialNumber", "getAccountInformation",
                            "addEmail", "deleteEmail", "setupAccount", "deleteAccount", "moveTempSerialNumber"],
                "/query": ["countIPN", "getTopIpn", "deleteIPN"]}

    def command(self, path, q):
        name = q.get("command", "")
        if name not in self.COMMANDS.get(path, []):
            return {"errorNum": "9", "errorString": "Unknown command " + name}
        with self.lock:
            try:
                answer = getattr(self, name)(q)
            except Refused as r:
                return {"errorNum": str(r.number), "errorString": str(r)}
            self.save()
            return answer

    # ------------------------------------------------------------------ /ipn/<accountID>
    def notification(self, account_id, fields):
        with self.lock:
            if account_id not in self.state["accounts"]:
                return False
            record = to_relay_record(fields)
            record["recID"] = str(self.state["nextIpn"])
            record["receivedDate"] = datetime.datetime.utcnow().strftime("%Y-%m-%d %H:%M:%S")
            self.state["nextIpn"] += 1
            self.state["ipns"].append({"recID": record["recID"], "accountID": account_id, "record": record})
            self.save()
            return True


class Handler(BaseHTTPRequestHandler):
    service = None

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8", "replace")
        match = re.fullmatch(r"/ipn/(\d+)", self.path)
        if match:
            # PayPal's own form encoding, in the charset the notification names.
            charset = dict(urllib.parse.parse_qsl(body)).get("charset", "utf-8")
            try:
                fields = dict(urllib.parse.parse_qsl(body, keep_blank_values=True, encoding=charset, errors="replace"))
            except LookupError:
                fields = dict(urllib.parse.parse_qsl(body, keep_blank_values=True))
            self.reply(200 if self.service.notification(match.group(1), fields) else 404, "")
        elif self.path in Service.COMMANDS:
            self.reply(200, answer_line(self.service.command(self.path, parse_line(body))))
        else:
            self.reply(404, "")

    def reply(self, status, text):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


def main():
    parser = argparse.ArgumentParser(description="Stand-in for the payment-notification relay service")
    parser.add_argument("--port", type=int, default=8085)
    parser.add_argument("--data", default="/tmp/talleNia-ipn")
    parser.add_argument("--test", action="store_true", help="serve the tests' subscribe command")
    args = parser.parse_args()
    Handler.service = Service(args.data, args.port, args.test)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("IPN relay service stand-in on 127.0.0.1:%d (data %s)" % (args.port, args.data), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
