# Stand-in for the ip-api.com geolocation service, which these machines can't reach.
# Usage: python3 ip-api.py PORT TABLE.json; prints the port it listens on (PORT 0 picks a free one).
import http.server
import json
import sys

with open(sys.argv[2]) as table_file:
    table = json.load(table_file)


class Handler(http.server.BaseHTTPRequestHandler):
    def do_GET(self):
        query = self.client_address[0]
        if query in table:
            answer = {"status": "success", **table[query], "query": query}
        else:
            answer = {"status": "fail", "message": "reserved range", "query": query}
        # Compact, in the service's field order (the table keeps it): GeoData reads the country by its place.
        body = json.dumps(answer, separators=(",", ":")).encode()
        self.send_response(200)
        self.send_header("Content-Type", "application/json; charset=utf-8")
        self.end_headers()
        self.wfile.write(body)


server = http.server.HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler)
print(server.server_address[1], flush=True)
server.serve_forever()
