#!/usr/bin/env python3
"""Stand-in for the clinic system's SOAP service (tallennaLaboratorio, namespace urn:Privenor):
a small working replacement on a loopback port.

Usage: privenor_service.py PORT PASSWORD STORE_FILE

Each call whose salasana matches PASSWORD and that carries a lahetenumero or potilasnumero other
than 0 is appended to STORE_FILE as one JSON line with its rows; the reply says "tallennettiin".
Any other call is refused with a reply that starts with "Virhe".
"""
import json
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, HTTPServer

FIELDS = ("Arvo", "ArvonNimi", "Tulos", "Yksikko", "Halytys", "Viite_ala", "Viite_yla")

REPLY = """<?xml version="1.0" encoding="utf-8"?>
<soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">
<soap:Body soap:encodingStyle="http://schemas.xmlsoap.org/soap/encoding/">
<tns:tallennaLaboratorioResponse xmlns:tns="urn:Privenor">
<palautekoodi xsi:type="xsd:int">{0}</palautekoodi>
<palauteviesti xsi:type="xsd:string">{1}</palauteviesti>
</tns:tallennaLaboratorioResponse>
</soap:Body>
</soap:Envelope>
"""


def local(tag):
    return tag.rsplit("}", 1)[-1]


def read_call(data):
    """Returns the call's arguments by name and its rows, following href/id multi-refs."""
    body = next(e for e in ET.fromstring(data) if local(e.tag) == "Body")
    ids = {e.get("id"): e for e in body.iter() if e.get("id")}

    def deref(e):
        href = e.get("href")
        return ids[href.lstrip("#")] if href else e

    call = next(e for e in body if local(e.tag) == "tallennaLaboratorio")
    args = {local(e.tag): deref(e) for e in call}
    rows = []
    if "analysaattori_data" in args:
        for item in args["analysaattori_data"]:
            fields = {local(f.tag): deref(f).text or "" for f in deref(item)}
            rows.append({k: fields.get(k, "") for k in FIELDS})
    values = {k: (v.text or "") for k, v in args.items() if k != "analysaattori_data"}
    return values, rows


def answer(values, rows):
    """Checks and stores one call; returns (palautekoodi, palauteviesti)."""
    if values.get("salasana") != PASSWORD:
        return 1, "Virhe: väärä salasana"
    numbers = [int(values.get(k) or 0) for k in ("lahetenumero", "potilasnumero")]
    if not any(numbers):
        return 2, "Virhe: lähetenumero tai potilasnumero puuttuu"
    record = {"tyyppi": values.get("tyyppi", ""), "lahetenumero": numbers[0],
              "potilasnumero": numbers[1], "rows": rows}
    with open(STORE, "a", encoding="utf-8") as f:
        f.write(json.dumps(record, ensure_ascii=False) + "\n")
    return 0, "Tulokset tallennettiin ({0} riviä)".format(len(rows))


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        data = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            code, message = answer(*read_call(data))
        except Exception as e:
            code, message = 3, "Virhe: " + str(e)
        out = REPLY.format(code, message).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(out)))
        self.end_headers()
        self.wfile.write(out)


if __name__ == "__main__":
    PORT, PASSWORD, STORE = int(sys.argv[1]), sys.argv[2], sys.argv[3]
    HTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
