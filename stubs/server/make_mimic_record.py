"""Makes the small MIMIC-style record 039 the stand-in server serves (physionet/mimicdb/1.0.0/039/):
a two-segment record (125 Hz, 10 s each; ECG lead II, PLETH and ABP; segment 1 in format 212,
segment 2 in format 16) and its ABP annotations 039.abp (a NOTE per beat, aux "sys/dia")."""
import math, os, struct

FS, SEG, BEAT = 125, 1250, 0.8
OUT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "physionet", "mimicdb", "1.0.0", "039")
SIGNALS = [("II", 200, "mV"), ("PLETH", 1000, "NU"), ("ABP", 10, "mmHg")]


def sample(t):
    b, k = t % BEAT, int(t // BEAT)
    g = lambda c, w: math.exp(-((b - c) / w) ** 2)
    ecg = 0.15 * g(0.1, 0.025) - 0.1 * g(0.22, 0.008) + 1.2 * g(0.24, 0.01) - 0.25 * g(0.26, 0.008) + 0.3 * g(0.5, 0.05)
    pleth = 0.2 + 0.7 * g(0.42, 0.07) + 0.2 * g(0.62, 0.06)
    sys, dia = 120 + k % 5, 78 + k % 3
    abp = dia + (sys - dia) * (0.85 * g(0.38, 0.06) + 0.25 * g(0.58, 0.06))
    return ecg, pleth, abp


def adc(t):
    return [int(round(v * gain)) for v, (_, gain, _) in zip(sample(t), SIGNALS)]


def write_segment(i, fmt):
    name = "039%05d" % i
    values = [v for n in range(SEG) for v in adc(((i - 1) * SEG + n) / FS)]
    if fmt == 16:
        data = struct.pack("<%dh" % len(values), *values)
    else:
        data = b"".join(bytes([a & 0xFF, (a >> 8 & 0xF) | (b >> 8 & 0xF) << 4, b & 0xFF])
                        for a, b in zip(values[0::2], values[1::2]))
    open(os.path.join(OUT, name + ".dat"), "wb").write(data)
    with open(os.path.join(OUT, name + ".hea"), "w") as f:
        f.write("%s 3 %d %d 10:00:%02d 01/01/1995\n" % (name, FS, SEG, (i - 1) * SEG // FS))
        for desc, gain, unit in SIGNALS:
            f.write("%s.dat %d %d/%s 12 0 0 0 0 %s\n" % (name, fmt, gain, unit, desc))


def write_annotations():
    out, last, k = b"", 0, 0
    while (k * BEAT + 0.38) * FS < 2 * SEG:
        time = int(round((k * BEAT + 0.38) * FS))
        aux = ("%d/%d" % (120 + k % 5, 78 + k % 3)).encode()
        out += struct.pack("<H", 22 << 10 | (time - last)) + struct.pack("<H", 63 << 10 | len(aux))
        out += aux + b"\0" * (len(aux) % 2)
        last, k = time, k + 1
    open(os.path.join(OUT, "039.abp"), "wb").write(out + b"\0\0")


os.makedirs(OUT, exist_ok=True)
with open(os.path.join(OUT, "039.hea"), "w") as f:
    f.write("039/2 3 %d %d 10:00:00 01/01/1995\n03900001 %d\n03900002 %d\n" % (FS, 2 * SEG, SEG, SEG))
write_segment(1, 212)
write_segment(2, 16)
write_annotations()
