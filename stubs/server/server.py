"""Stand-in for the vendor service and a PhysioNet mirror (BelsaVex's PWTT database player).
Answers query-info/json/physionet with a mirror list pointing back at itself and serves WFDB
record files from a folder (default: physionet/ beside this script). The program reaches it as
its HTTP proxy: http_proxy=http://127.0.0.1:PORT. Listens on 127.0.0.1 only.
Usage: python3 server.py [PORT] [FOLDER]"""
import http.server, json, os, sys, urllib.parse


class Handler(http.server.BaseHTTPRequestHandler):
    def reply(self, body):
        path = urllib.parse.urlsplit(self.path).path
        if path.endswith("/query-info/json/physionet"):
            host, port = self.server.server_address[:2]
            data, kind = json.dumps({"urls": ["http://%s:%d/" % (host, port)]}).encode(), "application/json"
        else:
            file = os.path.realpath(os.path.join(self.server.folder, urllib.parse.unquote(path).lstrip("/")))
            if not file.startswith(self.server.folder + os.sep) or not os.path.isfile(file):
                self.send_error(404)
                return
            with open(file, "rb") as f:
                data, kind = f.read(), "application/octet-stream"
        self.send_response(200)
        self.send_header("Content-Type", kind)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        if body:
            self.wfile.write(data)

    def do_GET(self):
        self.reply(True)

    def do_HEAD(self):
        self.reply(False)


def main():
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8765
    folder = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "physionet")
    server = http.server.ThreadingHTTPServer(("127.0.0.1", port), Handler)
    server.folder = os.path.realpath(folder)
    print("serving %s on 127.0.0.1:%d" % (server.folder, server.server_address[1]), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
