#!/usr/bin/env python3
"""Stand-in for the members' site (魔法陣会員サイト) My Number API that the cloud link calls
(001_JalvaTia MyNumberLink and its sign-in dialog): POSTs to members/mynumber_api.php.
Not the real service: a small local server that keeps its users, the devices that passed the
two-step sign-in and the uploaded data in one JSON file.

  python3 server.py adduser USERID PASSWORD [--data FILE]   make a user on the stand-in
  python3 server.py serve [--port 8765] [--data FILE]       answer the program on 127.0.0.1

The mail of the two-step sign-in (the key, 認証キー) is written to this server's output.
"""
import argparse, hashlib, http.server, json, os, secrets, sys, threading
import xml.etree.ElementTree as ET
from urllib.parse import parse_qs
from xml.sax.saxutils import escape

MODES = {"1": "upload", "2": "download", "3": "setteiRead", "4": "setteiWrite"}  # modeType
lock = threading.Lock()
sessions = {}  # paid cookie -> signed-in user ID, with the pending key of the two-step sign-in


def load(path):
	if os.path.exists(path):
		with open(path, encoding="utf-8") as f:
			return json.load(f)
	return {"users": {}, "data": {}}


def save(path, store):
	with open(path + ".tmp", "w", encoding="utf-8") as f:
		json.dump(store, f, ensure_ascii=False, indent=1)
	os.replace(path + ".tmp", path)


def digest(salt, password):
	return hashlib.pbkdf2_hmac("sha256", password.encode("utf-8"), bytes.fromhex(salt), 100000).hex()


def adduser(path, userid, password):
	store = load(path)
	salt = secrets.token_hex(16)
	old = store["users"].get(userid)
	customer = old["customer"] if old else "C%05d" % (len(store["users"]) + 1)
	store["users"][userid] = {"salt": salt, "hash": digest(salt, password), "customer": customer, "devices": []}
	save(path, store)
	print("user %s (customer %s) in %s" % (userid, customer, path))


def el(name, value):
	return "<%s>%s</%s>" % (name, escape(value or ""), name)


def error(code, message):
	return "<root><error>%s%s%s</error></root>" % (el("code", code), el("message", message), el("message_detail", ""))


class Api(http.server.BaseHTTPRequestHandler):
	store_path = ""

	def do_POST(self):
		body = self.rfile.read(int(self.headers.get("Content-Length") or 0)).decode("utf-8-sig")
		paid = ""
		for part in (self.headers.get("Cookie") or "").split(";"):
			key, _, value = part.strip().partition("=")
			if key == "paid":
				paid = value
		with lock:
			store = load(self.store_path)
			if self.path.split("?")[0] != "/members/mynumber_api.php":
				answer = None
			elif body.lstrip().startswith("<"):
				answer = self.exchange(store, sessions.get(paid, {}).get("user"), body)
			else:
				form = {k: v[0] for k, v in parse_qs(body, keep_blank_values=True).items()}
				paid, answer = self.sign_in(store, paid, form)
			save(self.store_path, store)
		if answer is None:
			self.send_error(404)
			return
		data = answer.encode("utf-8")
		self.send_response(200)
		self.send_header("Content-Type", "text/plain; charset=utf-8")
		if paid:
			self.send_header("Set-Cookie", "paid=%s; Path=/" % paid)
		self.send_header("Content-Length", str(len(data)))
		self.end_headers()
		self.wfile.write(data)

	def sign_in(self, store, paid, form):
		"""mode AUTH, Verify, 2pauth, VerifyCheck of the sign-in dialog"""
		mode = form.get("mode", "")
		if mode == "AUTH":
			user = store["users"].get(form.get("userid", ""))
			if user is None or digest(user["salt"], form.get("password", "")) != user["hash"]:
				return paid, "NG"
			# the paid cookie names this PC: a known one is kept, so that its two-step sign-in holds
			paid = paid or secrets.token_hex(16)
			sessions[paid] = {"user": form["userid"]}
			data = store["data"].get(form.get("data_id", ""))
			table = el("customer_id", user["customer"])
			if data is not None:
				table += el("permission", "true" if data["customer"] == user["customer"] else "false")
			return paid, "<root>%s<data><dataTable>%s</dataTable></data></root>" % (el("userPermission", "true"), table)
		session = sessions.get(paid)
		if session is None:
			return paid, "LOGIN"
		user = store["users"][session["user"]]
		if mode == "VerifyCheck":
			return paid, "OK" if paid in user["devices"] else "NG"
		if mode == "Verify":
			session["hash"], session["key"] = secrets.token_hex(16), "%06d" % secrets.randbelow(1000000)
			print("mail to %s: 認証キー %s" % (session["user"], session["key"]), flush=True)
			return paid, "<root>%s</root>" % el("hash", session["hash"])
		if mode == "2pauth":
			if session.get("key") and form.get("hash") == session.get("hash") and form.get("keyword") == session["key"]:
				user["devices"].append(paid)
				session.pop("key")
				return paid, "OK"
			return paid, "NG"
		return paid, error("9", "unknown mode " + mode)

	def exchange(self, store, userid, body):
		"""the data exchange of MakeXMLData: <root><mode>N</mode><data><dataTable>...</dataTable><mynumberTable>..."""
		if userid is None:
			return "LOGIN"
		customer = store["users"][userid]["customer"]
		root = ET.fromstring(body)
		mode = MODES.get(root.findtext("mode", ""), "")
		head = {e.tag: e.text or "" for e in root.find("data/dataTable")}
		data_id = head.get("data_id", "")
		data = store["data"].get(data_id)
		if data is not None and data["customer"] != customer:
			return error("2", "このデータに対するアクセス権がありません")
		if mode in ("upload", "setteiWrite"):
			if data_id == "":
				return error("9", "data_id がありません")
			if data is None:
				data = store["data"][data_id] = {"customer": customer, "lambda_islocal": "0", "numbers": {}}
			data.update({k: head.get(k, "") for k in ("product_id", "version", "name")})
			if mode == "setteiWrite":
				data["lambda_islocal"] = head.get("lambda_islocal", "")
				return "OK"
			rows = ""
			for row in root.findall("data/mynumberTable/mynumber") + root.findall("data/mynumberCorrectTable/mynumberCorrect"):
				r = {e.tag: e.text or "" for e in row}
				cloud = r.get("mynumber_id_cloud", "")
				if cloud not in data["numbers"]:
					cloud = next((c for c, n in data["numbers"].items() if r.get("mynumber_id") and n["mynumber_id"] == r["mynumber_id"]), "") or secrets.token_hex(16)
				number = data["numbers"].setdefault(cloud, {"mynumber_id": r.get("mynumber_id", "")})
				number.update({k: r[k] for k in ("mynumber", "deletedate", "name") if k in r})
				if row.tag == "mynumber":
					rows += "<mynumber>%s%s%s</mynumber>" % (el("mynumber_id", number["mynumber_id"]), el("mynumber_id_cloud", cloud), el("name", number.get("name")))
			return "<root><data><mynumberTable>%s</mynumberTable></data></root>" % rows
		if data is None:
			return error("3", "データが存在しません")
		if mode == "setteiRead":
			return "<root><data><dataTable>%s%s</dataTable></data></root>" % (el("data_id", data_id), el("lambda_islocal", data["lambda_islocal"]))
		if mode == "download":
			rows = ""
			for row in root.findall("data/mynumberTable/mynumber"):
				cloud = row.findtext("mynumber_id_cloud", "")
				number = data["numbers"].get(cloud, {})
				rows += "<mynumber>%s%s%s%s</mynumber>" % (el("mynumber_id_cloud", cloud), el("mynumber", number.get("mynumber")), el("deletedate", number.get("deletedate")), el("name", number.get("name")))
			return "<root><data><mynumberTable>%s</mynumberTable></data></root>" % rows
		return error("9", "unknown mode")

	def log_message(self, format, *args):
		sys.stderr.write("%s\n" % (format % args))


def main():
	parser = argparse.ArgumentParser(description=__doc__, formatter_class=argparse.RawDescriptionHelpFormatter)
	parser.add_argument("command", choices=["serve", "adduser"])
	parser.add_argument("args", nargs="*")
	parser.add_argument("--port", type=int, default=8765)
	parser.add_argument("--data", default=os.path.expanduser("~/mynumber-cloud.json"))
	a = parser.parse_args()
	if a.command == "adduser":
		adduser(a.data, *a.args)
		return
	Api.store_path = a.data
	server = http.server.ThreadingHTTPServer(("127.0.0.1", a.port), Api)
	print("serving http://localhost:%d/ with %s" % (server.server_port, a.data), flush=True)
	server.serve_forever()


if __name__ == "__main__":
	main()
