# Stand-in for the scanner device, for tests only: not part of the program.
# Usage: python3 stubs/scanner.py MODEL PTY_PATH (see stubs/scanner.sh)
import os, sys, termios, tty

KEYED = "CBS CIN BNM CSP SVL SSP BDF".split()
PLAIN = ("PBS BLT BKL DUD BSV KBP CNT SCN VOL SQL PRI SHK WXS OMS SCO CLC "
         "SBL CSG").split()
ADD = {"LOF": "GLF", "RIE": "GIE"}
model = sys.argv[1]
prg = False
mem, lists, pos = {}, {"GLF": [], "GIE": []}, {"GLF": 0, "GIE": 0}


def answer(f):
    global prg
    c = f[0]
    if c == "MDL":
        return "MDL," + model
    if c == "VER":
        return "VER,Version 1.00.00"
    if c in ("PRG", "EPG"):
        prg = c == "PRG"
        return c + ",OK"
    if c in lists:  # one entry a poll, then -1, then from the top again
        i = pos[c]
        pos[c] = (i + 1) % (len(lists[c]) + 1)
        return c + "," + (lists[c][i] if i < len(lists[c]) else "-1")
    if c not in KEYED + PLAIN + list(ADD) + ["CLR"]:
        return "ERR"
    n = 2 if c in KEYED or c in ADD else 1
    key = tuple(f[:n])
    if c in KEYED + PLAIN and len(f) == n:
        return ",".join(key + mem[key]) if key in mem else c + ",NG"
    if not prg or len(f) < n:
        return c + ",NG"
    if c == "CLR":
        mem.clear()
        for k in lists:
            lists[k], pos[k] = [], 0
    elif c in ADD:
        lists[ADD[c]].append(f[1])
    else:  # an empty field keeps the old value
        old = mem.get(key, ())
        mem[key] = tuple(v or (old[i] if i < len(old) else "")
                         for i, v in enumerate(f[n:]))
    return c + ",OK"


fd = os.open(sys.argv[2], os.O_RDWR | os.O_NOCTTY)
tty.setraw(fd, termios.TCSANOW)  # keeps what was sent before it started
buf = b""
while True:
    data = os.read(fd, 4096)
    if not data:
        break
    *lines, buf = (buf + data).split(b"\r")
    out = b""
    for line in lines:
        line = line.strip(b"\n").decode("latin-1")
        if line:
            out += answer(line.split(",")).encode("latin-1") + b"\r"
    if out:
        os.write(fd, out)
