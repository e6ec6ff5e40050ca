# Stand-in for the vendor's licence server: an HTTP server on 127.0.0.1 that
# refuses every licence request ("Response Code: 2"). The tool reaches it through
# http_proxy; it prints each request it gets.
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Refuse(BaseHTTPRequestHandler):
	def do_POST(self):
		body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
		print("licence request:", self.command, self.path, body.decode("utf-8", "replace"), flush=True)
		answer = b"Response Code: 2"
		self.send_response(200)
		self.send_header("Content-Length", str(len(answer)))
		self.end_headers()
		self.wfile.write(answer)

	def log_message(self, *args):
		pass


HTTPServer(("127.0.0.1", int(sys.argv[1])), Refuse).serve_forever()
