/* Stand-in for WFDB.dll, the native library WFDB.cs imports: reads WFDB records (.hea headers,
   multi-segment ones too; format 16, 212 and 80 .dat signals; MIT-format annotation files) into
   the packed structs of WaveConvert.cs. Built by BelsaVex.csproj as libWFDB.so (gcc). */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#pragma pack(push, 1)
typedef struct {
	char FileName[256];
	int Format, SamplesPerFrame, Skew, ByteOffset;
	double ADCGain;
	int ADCBaseLine;
	char ADCUnit, Reserved[3];
	int ADCResolution, ADCZero, InitialValue, Checksum, BlockSize;
	char Description[16];
} WFDB_SIGNAL;

typedef struct {
	char RecordName[256];
	int NumberOfSetments, NumberOfSignals, SamplingFrequency, CounterFrequency, BaseCounter, NumberOfSamplesPerSignal;
	char BaseTime[16], BaseDate[16];
	unsigned char Reserved[32];
	WFDB_SIGNAL Signal[36];
} WFDB_HEADER;

typedef struct {
	int Time;
	char Type, Reserved;
	short SubType, Channel, Number;
	char AuxText[32];
} WFDB_ANNOTATION;
#pragma pack(pop)

/* The caller marshals WFDB_HEADER from the returned pointer, so it comes first. */
typedef struct {
	WFDB_HEADER h;
	char dir[1024];
	char (*segName)[256];
	int *segLen;
	double *samples;
	int nsamples, pos;
	WFDB_ANNOTATION *ann;
	int nann, annPos;
} RECORD;

/* Windows paths from the program: backslashes become slashes. */
static void unixpath(char *dst, const char *src, size_t n)
{
	snprintf(dst, n, "%s", src);
	for (char *p = dst; *p; p++)
		if (*p == '\\') *p = '/';
}

static char *nextline(FILE *f, char *buf, int n)
{
	while (fgets(buf, n, f)) {
		char *p = buf + strspn(buf, " \t");
		if (*p && *p != '#' && *p != '\r' && *p != '\n') {
			p[strcspn(p, "\r\n")] = 0;
			return p;
		}
	}
	return NULL;
}

static int parse_signal(char *line, WFDB_SIGNAL *s)
{
	char *tok[8], *rest = line, units[32] = "mV";
	int n = 0;
	while (n < 8) {
		rest += strspn(rest, " \t");
		if (!*rest) break;
		tok[n++] = rest;
		rest += strcspn(rest, " \t");
		if (*rest) *rest++ = 0;
	}
	if (n < 2) return 0;
	snprintf(s->FileName, sizeof s->FileName, "%s", tok[0]);
	char *p;
	s->Format = (int)strtol(tok[1], &p, 10);
	if (p == tok[1]) return 0;
	s->SamplesPerFrame = *p == 'x' ? (int)strtol(p + 1, &p, 10) : 1;
	if (*p == ':') s->Skew = (int)strtol(p + 1, &p, 10);
	if (*p == '+') s->ByteOffset = (int)strtol(p + 1, &p, 10);
	s->ADCGain = n > 2 ? strtod(tok[2], &p) : 0;
	int hasBaseline = n > 2 && *p == '(';
	if (hasBaseline) s->ADCBaseLine = (int)strtol(p + 1, &p, 10);
	if (n > 2 && (p = strchr(tok[2], '/'))) snprintf(units, sizeof units, "%s", p + 1);
	if (s->ADCGain == 0) s->ADCGain = 200;
	s->ADCUnit = units[0];
	s->ADCResolution = n > 3 ? atoi(tok[3]) : (s->Format == 212 ? 12 : 16);
	s->ADCZero = n > 4 ? atoi(tok[4]) : 0;
	if (!hasBaseline) s->ADCBaseLine = s->ADCZero;
	s->InitialValue = n > 5 ? atoi(tok[5]) : s->ADCZero;
	s->Checksum = n > 6 ? atoi(tok[6]) : 0;
	s->BlockSize = n > 7 ? atoi(tok[7]) : 0;
	if (n > 7) {
		rest += strspn(rest, " \t");
		snprintf(s->Description, sizeof s->Description, "%s", rest);
	}
	return 1;
}

__attribute__((visibility("default"))) RECORD *WFDBReadHeader(const char *filePath)
{
	char path[1024], buf[1024], *line, *p;
	unixpath(path, filePath, sizeof path);
	FILE *f = fopen(path, "r");
	if (!f) return NULL;
	RECORD *r = calloc(1, sizeof *r);
	WFDB_HEADER *h = &r->h;
	snprintf(r->dir, sizeof r->dir, "%s", path);
	p = strrchr(r->dir, '/');
	if (p) p[1] = 0; else r->dir[0] = 0;

	char name[256], tfreq[64] = "", ttime[32] = "", tdate[32] = "";
	int ok = (line = nextline(f, buf, sizeof buf)) && sscanf(line, "%255s %d %63s %d %31s %31s", name, &h->NumberOfSignals, tfreq, &h->NumberOfSamplesPerSignal, ttime, tdate) >= 2;
	if (ok && (p = strchr(name, '/'))) {
		*p = 0;
		h->NumberOfSetments = atoi(p + 1);
		ok = h->NumberOfSetments > 0;
	}
	ok = ok && h->NumberOfSignals >= 0 && h->NumberOfSignals <= 36;
	if (ok) {
		snprintf(h->RecordName, sizeof h->RecordName, "%s", name);
		h->SamplingFrequency = tfreq[0] ? (int)strtod(tfreq, &p) : 250;
		if (h->SamplingFrequency <= 0) h->SamplingFrequency = 250;
		h->CounterFrequency = tfreq[0] && *p == '/' ? (int)strtod(p + 1, &p) : h->SamplingFrequency;
		if (tfreq[0] && *p == '(') h->BaseCounter = atoi(p + 1);
		ttime[strcspn(ttime, ".")] = 0;
		snprintf(h->BaseTime, sizeof h->BaseTime, "%s", ttime);
		snprintf(h->BaseDate, sizeof h->BaseDate, "%s", tdate);
	}
	if (ok && h->NumberOfSetments) {
		r->segName = calloc(h->NumberOfSetments, sizeof *r->segName);
		r->segLen = calloc(h->NumberOfSetments, sizeof *r->segLen);
		for (int i = 0; ok && i < h->NumberOfSetments; i++)
			ok = (line = nextline(f, buf, sizeof buf)) && sscanf(line, "%255s %d", r->segName[i], &r->segLen[i]) == 2;
	}
	else {
		for (int i = 0; ok && i < h->NumberOfSignals; i++)
			ok = (line = nextline(f, buf, sizeof buf)) && parse_signal(line, &h->Signal[i]);
	}
	fclose(f);
	if (!ok) {
		free(r->segName);
		free(r->segLen);
		free(r);
		return NULL;
	}
	return r;
}

__attribute__((visibility("default"))) void WFDBFreeHeader(RECORD *r)
{
	if (!r) return;
	free(r->segName);
	free(r->segLen);
	free(r->samples);
	free(r->ann);
	free(r);
}

/* Reads the whole sample stream of one .dat file as ADC units; returns the count. */
static int read_stream(const char *path, int format, int offset, int **out)
{
	FILE *f = fopen(path, "rb");
	if (!f) return -1;
	fseek(f, 0, SEEK_END);
	long size = ftell(f) - offset;
	fseek(f, offset, SEEK_SET);
	unsigned char *b = malloc(size > 0 ? size : 1);
	size = size > 0 ? (long)fread(b, 1, size, f) : 0;
	fclose(f);
	int n = 0, *v = malloc(sizeof(int) * (size + 1));
	for (long i = 0; i < size;) {
		if (format == 16 && i + 1 < size) {
			v[n++] = (short)(b[i] | b[i + 1] << 8);
			i += 2;
		}
		else if (format == 212 && i + 1 < size) {
			int s = b[i] | (b[i + 1] & 0x0f) << 8;
			v[n++] = s > 2047 ? s - 4096 : s;
			if (i + 2 < size) {
				s = b[i + 2] | (b[i + 1] & 0xf0) << 4;
				v[n++] = s > 2047 ? s - 4096 : s;
			}
			i += 3;
		}
		else if (format == 80)
			v[n++] = b[i++] - 128;
		else
			break;
	}
	free(b);
	*out = v;
	return n;
}

/* Loads the signals of one single-segment record as physical values, frame by frame. */
static int load_segment(RECORD *r, const char *folder)
{
	WFDB_HEADER *h = &r->h;
	int nsig = h->NumberOfSignals, nframes = -1;
	double *col[36] = { 0 };
	for (int g = 0; g < nsig;) {
		int end = g, frame = 0, *v, n;
		while (end < nsig && !strcmp(h->Signal[end].FileName, h->Signal[g].FileName))
			frame += h->Signal[end++].SamplesPerFrame;
		char path[2048];
		snprintf(path, sizeof path, "%s%s%s", folder, folder[0] && folder[strlen(folder) - 1] != '/' ? "/" : "", h->Signal[g].FileName);
		if ((n = read_stream(path, h->Signal[g].Format, h->Signal[g].ByteOffset, &v)) < 0) {
			for (int i = 0; i < g; i++) free(col[i]);
			return 0;
		}
		int frames = frame ? n / frame : 0;
		for (int s = g, k = 0; s < end; k += h->Signal[s++].SamplesPerFrame) {
			col[s] = malloc(sizeof(double) * (frames + 1));
			for (int t = 0; t < frames; t++)
				col[s][t] = (v[t * frame + k] - h->Signal[s].ADCBaseLine) / h->Signal[s].ADCGain;
		}
		free(v);
		if (nframes < 0 || frames < nframes) nframes = frames;
		g = end;
	}
	if (nframes < 0) nframes = 0;
	if (h->NumberOfSamplesPerSignal > 0 && h->NumberOfSamplesPerSignal < nframes) nframes = h->NumberOfSamplesPerSignal;
	r->samples = realloc(r->samples, sizeof(double) * ((size_t)nframes * nsig + 1));
	for (int t = 0; t < nframes; t++)
		for (int s = 0; s < nsig; s++)
			r->samples[t * nsig + s] = col[s][t];
	for (int s = 0; s < nsig; s++) free(col[s]);
	r->nsamples = nframes;
	r->pos = 0;
	return 1;
}

__attribute__((visibility("default"))) unsigned char WFDBLoadSignal(const char *pathName, RECORD *r)
{
	char folder[1024];
	if (!r) return 0;
	unixpath(folder, pathName, sizeof folder);
	if (!r->h.NumberOfSetments) return (unsigned char)load_segment(r, folder);

	/* Multi-segment: segments with the record's signal count are joined; "~" gaps are zeros. */
	int nsig = r->h.NumberOfSignals, total = 0;
	double *all = NULL;
	for (int i = 0; i < r->h.NumberOfSetments; i++) {
		char path[2048];
		int len = r->segLen[i];
		RECORD *seg = NULL;
		if (strcmp(r->segName[i], "~")) {
			snprintf(path, sizeof path, "%s%s%s.hea", folder, folder[0] && folder[strlen(folder) - 1] != '/' ? "/" : "", r->segName[i]);
			seg = WFDBReadHeader(path);
			if (!seg || seg->h.NumberOfSetments || (len && !load_segment(seg, folder))) {
				WFDBFreeHeader(seg);
				free(all);
				return 0;
			}
			if (seg->h.NumberOfSignals != nsig) len = 0;
			else if (len > seg->nsamples) len = seg->nsamples;
		}
		all = realloc(all, sizeof(double) * ((size_t)(total + len) * nsig + 1));
		for (int k = 0; k < len * nsig; k++)
			all[total * nsig + k] = seg ? seg->samples[k] : 0;
		if (seg && len && r->h.Signal[0].FileName[0] == 0)
			memcpy(r->h.Signal, seg->h.Signal, sizeof r->h.Signal);
		total += len;
		WFDBFreeHeader(seg);
	}
	free(r->samples);
	r->samples = all;
	r->nsamples = total;
	r->pos = 0;
	return 1;
}

/* position is in seconds. */
__attribute__((visibility("default"))) void WFDBSeek(RECORD *r, int position)
{
	if (!r) return;
	long p = (long)position * r->h.SamplingFrequency;
	r->pos = p < 0 ? 0 : p > r->nsamples ? r->nsamples : (int)p;
}

/* Copies up to count frames (NumberOfSignals values each); returns the frames copied. */
__attribute__((visibility("default"))) int WFDBNextSample(RECORD *r, double *values, int count)
{
	int n = 0, nsig = r ? r->h.NumberOfSignals : 0;
	for (; r && r->samples && n < count && r->pos < r->nsamples; n++, r->pos++)
		memcpy(values + n * nsig, r->samples + (size_t)r->pos * nsig, sizeof(double) * nsig);
	return n;
}

__attribute__((visibility("default"))) unsigned char WFDBLoadAnnotation(const char *filePath, RECORD *r)
{
	char path[1024];
	if (!r) return 0;
	unixpath(path, filePath, sizeof path);
	FILE *f = fopen(path, "rb");
	if (!f) return 0;
	free(r->ann);
	r->ann = NULL;
	r->nann = r->annPos = 0;
	int cap = 0, time = 0, chan = 0, num = 0;
	unsigned char w[2], x[4];
	WFDB_ANNOTATION *cur = NULL;
	while (fread(w, 1, 2, f) == 2) {
		int a = w[1] >> 2, i = (w[1] & 3) << 8 | w[0];
		if (a == 0 && i == 0) break;
		if (a == 59) {
			if (fread(x, 1, 4, f) != 4) break;
			time += (int)((unsigned)x[1] << 24 | (unsigned)x[0] << 16 | x[3] << 8 | x[2]);
		}
		else if (a == 60 || a == 61 || a == 62) {
			if (a == 60) num = i;
			if (a == 62) chan = i;
			if (cur) {
				if (a == 61) cur->SubType = (short)i;
				if (a == 60) cur->Number = (short)i;
				if (a == 62) cur->Channel = (short)i;
			}
		}
		else if (a == 63) {
			char aux[1024];
			if (fread(aux, 1, (i + 1) & ~1, f) != (size_t)((i + 1) & ~1)) break;
			if (cur) memcpy(cur->AuxText, aux, i < 31 ? i : 31);
		}
		else {
			if (r->nann == cap) r->ann = realloc(r->ann, sizeof *r->ann * (cap = cap * 2 + 64));
			cur = &r->ann[r->nann++];
			memset(cur, 0, sizeof *cur);
			time += i;
			cur->Time = time;
			cur->Type = (char)a;
			cur->Channel = (short)chan;
			cur->Number = (short)num;
		}
	}
	fclose(f);
	return 1;
}

__attribute__((visibility("default"))) unsigned char WFDBNextAnnotation(RECORD *r, WFDB_ANNOTATION *annotation)
{
	if (!r || r->annPos >= r->nann) return 0;
	*annotation = r->ann[r->annPos++];
	return 1;
}

__attribute__((visibility("default"))) void WFDBMemFree(void *data)
{
	free(data);
}

/* Peak-to-peak of each signal of the record in physical units. */
__attribute__((visibility("default"))) double *WFDBSignalAmplitudeEx(const char *filePath, int *numberOfSignals)
{
	RECORD *r = WFDBReadHeader(filePath);
	*numberOfSignals = 0;
	if (!r || !WFDBLoadSignal(r->dir, r) || !r->nsamples) {
		WFDBFreeHeader(r);
		return NULL;
	}
	int nsig = r->h.NumberOfSignals;
	double *amp = calloc(nsig + 1, sizeof(double));
	for (int s = 0; s < nsig; s++) {
		double lo = r->samples[s], hi = lo;
		for (int t = 1; t < r->nsamples; t++) {
			double v = r->samples[t * nsig + s];
			if (v < lo) lo = v;
			if (v > hi) hi = v;
		}
		amp[s] = hi - lo;
	}
	*numberOfSignals = nsig;
	WFDBFreeHeader(r);
	return amp;
}

/* AHA text record (one line per sample, its last two whole numbers the two leads in ADC units at
   250 Hz, 200 units/mV; other lines skipped) -> <name>.hea and a format 212 <name>.dat. */
__attribute__((visibility("default"))) void WFDBConvertAHA(const char *filePath, const char *destFolder)
{
	char path[1024], folder[1024], name[1024], out[2048], buf[1024];
	unixpath(path, filePath, sizeof path);
	unixpath(folder, destFolder, sizeof folder);
	FILE *in = fopen(path, "r");
	if (!in) return;
	char *base = strrchr(path, '/');
	snprintf(name, sizeof name, "%s", base ? base + 1 : path);
	name[strcspn(name, ".")] = 0;
	snprintf(out, sizeof out, "%s/%s.dat", folder, name);
	FILE *dat = fopen(out, "wb");
	if (!dat) {
		fclose(in);
		return;
	}
	int n = 0;
	while (fgets(buf, sizeof buf, in)) {
		long v[2] = { 0, 0 };
		int k = 0;
		for (char *t = strtok(buf, " \t,\r\n"); t; t = strtok(NULL, " \t,\r\n")) {
			char *e;
			long x = strtol(t, &e, 10);
			if (*e == 0 && e != t) {
				v[0] = v[1];
				v[1] = x;
				k++;
			}
		}
		if (k < 2) continue;
		int a = (int)v[0] & 0xfff, b = (int)v[1] & 0xfff;
		unsigned char c[3] = { a & 0xff, (a >> 8) | ((b >> 8) << 4), b & 0xff };
		fwrite(c, 1, 3, dat);
		n++;
	}
	fclose(in);
	fclose(dat);
	snprintf(out, sizeof out, "%s/%s.hea", folder, name);
	FILE *hea = fopen(out, "w");
	if (!hea) return;
	fprintf(hea, "%s 2 250 %d\n", name, n);
	for (int s = 1; s <= 2; s++)
		fprintf(hea, "%s.dat 212 200 12 0 0 0 0 ECG%d\n", name, s);
	fclose(hea);
}
