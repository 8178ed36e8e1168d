#!/usr/bin/python3
# Stand-in for the FTP side of an LCM800 laser, which is a device this machine lacks. It is
# Debian's python3-pyftpdlib serving, read-only, a tree made for the run in a temp folder:
# rundata/<year>/<month>, event/<year>/<month> (a few small logs of the current month, month
# unpadded) and event_alarm.txt, to the user and password CtrWorkLog800 logs in with.
# Start: /usr/bin/python3 ftp_standin.py [address, 127.0.0.2] [port, 21]; Ctrl-C or kill <pid>
# stops it and removes the tree.
import os, shutil, signal, sys, tempfile, time
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

ip = sys.argv[1] if len(sys.argv) > 1 else "127.0.0.2"
port = int(sys.argv[2]) if len(sys.argv) > 2 else 21
now = time.localtime()
year, month, day = str(now.tm_year), str(now.tm_mon), time.strftime("%Y-%m-%d", now)
files = {
    ("rundata", year, month, "run_01.txt"): day + " 08:00:00 run start\n",
    ("rundata", year, month, "run_02.txt"): day + " 12:00:00 run start\n",
    ("event", year, month, "event_01.txt"): day + " 08:00:01 emission on\n",
    ("event_alarm.txt",): day + " 09:30:00 alarm: water flow low\n",
}
root = tempfile.mkdtemp(prefix="lcm800_ftp_")
signal.signal(signal.SIGTERM, lambda *a: sys.exit())
try:
    for parts, text in files.items():
        path = os.path.join(root, *parts)
        os.makedirs(os.path.dirname(path), exist_ok=True)
        with open(path, "w") as f:
            f.write(text)
    authorizer = DummyAuthorizer()
    authorizer.add_user("FTP_USER", "FTP_PASSWORD", root, perm="elr")
    FTPHandler.authorizer = authorizer
    server = FTPServer((ip, port), FTPHandler)
    print("FTP stand-in on %s:%d serving %s" % (ip, port, root), flush=True)
    server.serve_forever()
finally:
    shutil.rmtree(root)
