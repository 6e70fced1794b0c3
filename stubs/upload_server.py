#!/usr/bin/env python3
"""Stand-in for the Web Up upload server, which can't be had here.

A small working replacement on this machine: it listens on 127.0.0.1 at the port of the
program's WebUploadUrl setting (18080), takes the multipart/form-data POST of FormWebUpload
(fields NickName, EMail, DelKey, Comment, FoldMode, Division and the file field Image),
stores each upload under a numbered folder in the folder it is given, and answers with that
number. A post without a picture is refused with 400.

    python3 stubs/upload_server.py UPLOAD_FOLDER [--port 18080]
"""
import argparse
import email.parser
import email.policy
import json
import os
from http.server import BaseHTTPRequestHandler, HTTPServer

FIELDS = ("NickName", "EMail", "DelKey", "Comment", "FoldMode", "Division")


def parse_form(content_type, body):
    """Returns the text fields and the (file name, bytes) of each file of a multipart body."""
    message = email.parser.BytesParser(policy=email.policy.HTTP).parsebytes(
        b"Content-Type: " + content_type.encode("latin-1") + b"\r\n\r\n" + body)
    fields, files = {}, {}
    if not message.is_multipart():
        return fields, files
    for part in message.iter_parts():
        name = part.get_param("name", header="content-disposition")
        data = part.get_payload(decode=True) or b""
        if part.get_filename():
            files[name] = (part.get_filename(), data)
        else:
            fields[name] = data.decode(part.get_content_charset() or "utf-8")
    return fields, files


class UploadHandler(BaseHTTPRequestHandler):
    folder = "."

    def answer(self, status, text):
        data = text.encode("utf-8")
        self.send_response(status)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        fields, files = parse_form(self.headers.get("Content-Type", ""), body)
        if "Image" not in files or not files["Image"][1]:
            self.answer(400, "no picture")
            return
        number = len([d for d in os.listdir(self.folder) if d.isdigit()]) + 1
        entry = os.path.join(self.folder, "%04d" % number)
        os.makedirs(entry)
        with open(os.path.join(entry, os.path.basename(files["Image"][0])), "wb") as f:
            f.write(files["Image"][1])
        with open(os.path.join(entry, "fields.json"), "w", encoding="utf-8") as f:
            json.dump({k: fields.get(k, "") for k in FIELDS}, f, ensure_ascii=False, indent=1)
        self.answer(200, "No.%d" % number)


def main():
    parser = argparse.ArgumentParser(description=__doc__.splitlines()[0])
    parser.add_argument("folder")
    parser.add_argument("--port", type=int, default=18080)
    args = parser.parse_args()
    os.makedirs(args.folder, exist_ok=True)
    UploadHandler.folder = args.folder
    HTTPServer(("127.0.0.1", args.port), UploadHandler).serve_forever()


if __name__ == "__main__":
    main()
