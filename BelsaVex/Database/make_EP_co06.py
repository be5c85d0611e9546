"""Makes EP_co06.txt, the trial record of the built-in database ("mivoza-buildin-1"; male, 91, AF)
embedded in BelsaVex.exe, in the MivoZa raw-data format: 20 s at 125 Hz of ECG (mV; irregular RR,
no P waves, fibrillatory baseline) and PLETH, synthesised."""
import math, os, random

FS, SECONDS = 125, 20
random.seed(6)
beats, t = [], 0.3
while t < SECONDS + 1:
    rr = random.uniform(0.5, 1.05)
    beats.append((t, rr))
    t += rr

rows = []
for n in range(FS * SECONDS):
    t = n / FS
    ecg = 0.04 * math.sin(2 * math.pi * 6.3 * t) + 0.02 * math.sin(2 * math.pi * 4.7 * t + 1)
    pleth = 0.2
    for b, rr in beats:
        d = t - b
        if -0.1 < d < 0.6:
            ecg += -0.1 * math.exp(-((d + 0.02) / 0.008) ** 2) + 1.1 * math.exp(-(d / 0.01) ** 2) \
                - 0.25 * math.exp(-((d - 0.02) / 0.008) ** 2) + 0.25 * math.exp(-((d - 0.28) / 0.05) ** 2)
        if 0 < d < 1.2:
            pleth += min(rr, 0.9) * (0.8 * math.exp(-((d - 0.22) / 0.07) ** 2) + 0.2 * math.exp(-((d - 0.42) / 0.06) ** 2))
    rows.append("%.3f,%.3f" % (ecg, pleth))

with open(os.path.join(os.path.dirname(os.path.abspath(__file__)), "EP_co06.txt"), "w") as f:
    f.write("%d\n%d\n2\nECG,PLETH\n%s\n" % (FS, len(rows), "\n".join(rows)))
