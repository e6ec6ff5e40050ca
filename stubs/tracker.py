# Stand-in for the GPS tracker on its serial data cable: a pseudo-terminal whose
# far end is linked at /dev/ttyUSB0 (or the path given). It greets with "AT" when
# the tool opens the port, prints every command line it receives, and answers
# "<command word> ok!" when the line carries the current password, else
# "<command word> fail!"; "save<password>" is answered "SAVE".
import os, re, select, signal, sys, time, tty

signal.signal(signal.SIGTERM, lambda *args: sys.exit(0))

link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
password = "123456"
master, slave = os.openpty()
tty.setraw(slave)
if os.path.lexists(link):
	os.remove(link)
os.symlink(os.ttyname(slave), link)
os.close(slave)

poller = select.poll()
poller.register(master, select.POLLIN)
port_closed = True
pending = b""
try:
	while True:
		events = dict(poller.poll(50)).get(master, 0)
		if events & select.POLLHUP:
			port_closed = True
			time.sleep(0.05)
			continue
		if port_closed:
			port_closed = False
			time.sleep(0.05)
			os.write(master, b"AT\r\n")
		if not events & select.POLLIN:
			continue
		pending += os.read(master, 1024)
		*lines, pending = re.split(rb"[\r\n]", pending)
		for raw in lines:
			line = raw.decode("latin-1")
			if not line:
				continue
			print("received:", line, flush=True)
			word = re.match(r"[a-z]*", line).group()
			if line == "save" + password:
				reply = "SAVE"
			elif password in line:
				reply = word + " ok!"
				if word == "password":
					password = line[len(word + password):].strip()
			else:
				reply = word + " fail!"
			os.write(master, (reply + "\r\n").encode("latin-1"))
finally:
	os.remove(link)
