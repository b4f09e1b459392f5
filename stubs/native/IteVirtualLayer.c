/* Stand-in for the instrument maker's driver IteVirtualLayer.dll: a plain simulated two-way
   supply/load. Address 0 has no unit (both calls return 0). Settings are kept per address,
   channel ("CHAN n;:", default 1) and function (SYST:FUNC SOURCE/LOAD) under their short
   upper-case SCPI header; readings and status are computed from them. */
#define _GNU_SOURCE
#include <ctype.h>
#include <locale.h>
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

typedef struct { char k[80], v[40]; } Ent;
static Ent *E;
static int N, Cap, A, C, F, S;
static double V, I, Q, EL;
static locale_t CL;
static pthread_mutex_t M = PTHREAD_MUTEX_INITIALIZER;

static double now(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return t.tv_sec + t.tv_nsec / 1e9;
}

static const char *key(const char *h)
{
    static char k[80];
    snprintf(k, sizeof k, "%d/%d/%d/%s", A, C, strncmp(h, "SYST:", 5) ? F : 0, h);
    return k;
}

static Ent *find(const char *k)
{
    for (int i = 0; i < N; i++)
        if (!strcmp(E[i].k, k)) return E + i;
    return 0;
}

static void put(const char *k, const char *v)
{
    Ent *e = find(k);
    if (!e) {
        if (N == Cap) E = realloc(E, (Cap += 256) * sizeof *E);
        e = E + N++;
        snprintf(e->k, sizeof e->k, "%s", k);
    }
    snprintf(e->v, sizeof e->v, "%s", v);
}

/* Range of a numeric setting from the quantity its header names; 0 for text and on/off ones. */
static int lim(const char *h, double *lo, double *hi)
{
    static const char *q[] = {"WIDT", "TIME", "CAP", "SOC", "PAR", "SER", "TEMP", "RES", "VOLT", "VOC", "CURR", "POW"};
    static const double m[] = {3600, 359999, 1000, 100, 100, 100, 100, 1, 80, 80, 60, 1800};
    const char *e = strrchr(h, ':');
    e = e ? e + 1 : h;
    if (!strcmp(e, "STAT") || !strcmp(e, "LATC")) return 0;
    *lo = .001, *hi = 60;
    if (strstr(h, "DEL") || strstr(h, "WARM") || strstr(h, "SLEW")) return 1;
    for (int i = 0; i < 12; i++)
        if (strstr(h, q[i])) {
            *lo = i == 0 ? .001 : i == 4 || i == 5 ? 1 : i == 7 && F ? .05 : 0;
            *hi = i == 7 && F ? 1000 : m[i];
            if (!strcmp(e, "NEG")) *lo = -*hi, *hi = 0;
            return 1;
        }
    return 0;
}

static const char *dflt(const char *k)
{
    static const char *t[] = {"SYST:FUNC", "SOURCE", "FUNC", "VOLTAGE", "FUNC:MODE", "FIXED", "BATT:MODE", "CHARGE",
        "LIST:FUNC", "VOLTAGE", "LIST:TERM", "NORM", "OUTP:PON", "RST", "OUTP:PROT:FOLD", "OFF", "LIST:REP", "1", 0};
    static char b[40];
    char h[80];
    double lo, hi, d = 0;
    snprintf(h, sizeof h, "%.*s", (int)strcspn(k, " "), k);
    if (F && !strcmp(h, "FUNC")) return "CURRENT";
    for (int i = 0; t[i]; i += 2)
        if (!strcmp(h, t[i])) return t[i + 1];
    if (!lim(h, &lo, &hi)) return "0";
    if (((strstr(h, "LIM") || strstr(h, "PROT")) && !strstr(h, "UND") && !strstr(h, "LOW")) || !strcmp(h, F ? "RES" : "CURR"))
        d = hi ? hi : lo;
    snprintf(b, sizeof b, "%.10g", fmin(fmax(d, lo), hi));
    return b;
}

static const char *get(const char *h)
{
    Ent *e = find(key(h));
    return e ? e->v : dflt(h);
}

static double num(const char *h) { return atof(get(h)); }
static int ison(const char *h) { return !strcmp(get(h), "1") || !strcmp(get(h), "ON"); }

static void setn(const char *h, double x)
{
    char b[40];
    snprintf(b, sizeof b, "%.10g", x);
    put(key(h), b);
}

static void off(void)
{
    put(key("OUTP"), "0");
    setn("~T1", now());
}

static const char *qn(char c) { return c == 'V' ? "VOLT" : c == 'C' ? "CURR" : c == 'P' ? "POW" : "RES"; }

static double step(const char *q, int k)
{
    char t[40];
    snprintf(t, sizeof t, "LIST:STEP:%s %d", q, k);
    return num(t);
}

/* Readings V, I, capacity Q (Ah), run time EL (s) and operation status S (0x10 CV, 0x20 CC, 0x40 list
   running, 0x80 battery run). The source drives a 10 ohm load; the load draws from a 48 V source
   with 0.1 ohm inside; a triggered list steps the setting; a battery run holds its set current;
   the battery emulator discharges into the 10 ohm load from its initial SOC. */
static void measure(void)
{
    char f[40], lf[40], t[40];
    double v = num("VOLT"), i = num("CURR"), p = num("POW"), r = num("RES"), tl = num("~TL"), x;
    int o = ison("OUTP"), n = (int)num("LIST:STEP:COUN"), k;
    snprintf(f, sizeof f, "%s", get("FUNC"));
    snprintf(lf, sizeof lf, "%s", get("LIST:FUNC"));
    char m = f[0] == 'C' && f[1] != 'U' ? f[1] : f[0];
    EL = o ? now() - num("~T0") : num("~T1") - num("~T0");
    Q = S = 0;
    if (num("LIST") == 1 && tl > 0 && n > 0) {
        double e = now() - tl, w = 0;
        for (k = 1; k <= n; k++) w += step("WIDT", k);
        int go = e < w * fmax(1, num("LIST:REP"));
        if (go) for (e = fmod(e, w), k = 1; k < n && e >= (x = step("WIDT", k)); k++) e -= x;
        else k = n, setn("LIST", 0);
        if (go || !strcmp(get("LIST:TERM"), "LAST")) {
            x = step(qn(m = lf[0]), k);
            *(m == 'V' ? &v : m == 'C' ? &i : m == 'P' ? &p : &r) = x;
            if (!go) setn(qn(m), x), put(key("FUNC"), lf);
        }
        S = go ? 0x40 : 0;
    }
    if (!strcmp(get("FUNC:MODE"), "BATTERY")) {
        int ch = !F && get("BATT:MODE")[0] == 'C';
        double ib = num(ch ? "BATT:CHAR:CURR" : "BATT:DISC:CURR"), vb = F ? 48 : num(ch ? "BATT:CHAR:VOLT" : "BATT:DISC:VOLT");
        double ts = num("BATT:STOP:TIME"), cs = num("BATT:STOP:CAP"), te = fmin(ts > 0 ? ts : INFINITY, cs > 0 && ib > 0 ? cs * 3600 / ib : INFINITY);
        if (o && EL >= te) o = 0, off(), setn("~T1", num("~T0") + te), EL = te;
        Q = ib * EL / 3600;
        V = vb * (ch ? .9 + .1 * fmin(1, Q / 10) : 1 - .2 * fmin(1, Q / 10));
        I = F || ch ? ib : -ib;
        S |= 0xA0;
    } else if (!F && ison("BATT:EMUL")) {
        double ve = num("BATT:EMUL:VOC:EMPT"), dv = num("BATT:EMUL:VOC:FULL") - ve, ns = num("BATT:EMUL:SER"), np = num("BATT:EMUL:PAR");
        double soc = num("BATT:EMUL:INIT:SOC"), ah = fmax(num("BATT:EMUL:CAP:LIM") * np, 1e-9), rl = 10 + num("BATT:EMUL:RES") * ns / np;
        Q = fmin(ns * (ve + dv * soc) / rl * EL / 3600, soc * ah);
        I = ns * (ve + dv * (soc - Q / ah)) / rl;
        V = I * 10;
    } else if (!F) {
        double l = m == 'C' ? num("VOLT:LIM:HIGH") : fmin(i, num("CURR:LIM"));
        int cc = m == 'C' ? i * 10 <= l : v / 10 > l;
        I = m == 'C' ? (cc ? i : l / 10) : (cc ? l : v / 10);
        V = I * 10;
        S |= cc ? 0x20 : 0x10;
    } else {
        int sh = ison("OUTP:SHOR");
        I = sh ? 60 : m == 'V' ? (48 - v) / .1 : m == 'C' ? i : m == 'P' ? p / 48 : 48 / (r + .1);
        I = fmin(fmax(I, 0), m == 'V' && strstr(f, "CC") ? fmin(i, 60) : 60);
        V = sh ? 0 : 48 - I * .1;
        S |= m == 'V' ? 0x10 : 0x20;
    }
    static const char *pr[] = {"VOLT:PROT", "CURR:PROT", "POW:PROT"};
    double lv[] = {V, fabs(I), fabs(V * I)};
    for (k = 0; k < 3 && o; k++) {
        snprintf(t, sizeof t, "%s:STAT", pr[k]);
        if (ison(t) && lv[k] > num(pr[k])) setn("~Q", (int)num("~Q") | 1 << k), o = 0, off();
    }
    if (!o) V = I = S = 0;
}

/* LIST:SAV n / LIST:REC n and the like: copy the settings under the header's root to or from file n. */
static void slot(const char *h, int l, int n, int rec)
{
    char a[80], b[80], t[80], v[40], *fr = rec ? b : a, *to = rec ? a : b;
    snprintf(a, sizeof a, "%s%.*s", key(""), l, h);
    snprintf(b, sizeof b, "%s#%d/%.*s", key(""), n, l, h);
    size_t lf = strlen(fr), lt = strlen(to);
    for (int i = 0; i < N;)
        if (!strncmp(E[i].k, to, lt)) E[i] = E[--N];
        else i++;
    for (int i = 0, m = N; i < m; i++)
        if (!strncmp(E[i].k, fr, lf)) {
            snprintf(t, sizeof t, "%s%s", to, E[i].k + lf);
            snprintf(v, sizeof v, "%s", E[i].v);
            put(t, v);
        }
}

/* Upper-cases a header, cuts each node to its short form and drops the optional SOUR root. */
static void norm(char *h)
{
    char o[60] = "", *n = h, *e;
    for (e = h; *e; e++) *e = toupper((unsigned char)*e);
    while (*n) {
        size_t l = strcspn(n, ":"), k = l > 4 ? 4 - !!strchr("AEIOU", n[3]) : l;
        e = n + l;
        if (k && !(!*o && *e && !strncmp(n, "SOUR", k)))
            snprintf(o + strlen(o), sizeof o - strlen(o), "%s%.*s", *o ? ":" : "", (int)k, n);
        n = *e ? e + 1 : e;
    }
    if (!strncmp(o, "INP", 3) && (!o[3] || o[3] == ':')) snprintf(h, 64, "OUTP%s", o + 3);
    else strcpy(h, o);
}

static void run(char *c, char *r)
{
    static const char *w[] = {"VOLT", "VOLTAGE", "CURR", "CURRENT", "RES", "RESISTANCE", "POW", "POWER", "SOUR", "SOURCE",
        "BATT", "BATTERY", "FIX", "FIXED", "CHAR", "CHARGE", "DISC", "DISCHARGE", "BSIM", "CRCC", 0};
    char h[64], a[48], k[80], b[40], *q, *e;
    const char *v = a;
    double lo, hi, x;
    c += strspn(c, " \t");
    snprintf(h, sizeof h, "%.*s", (int)strcspn(c, " \t"), c);
    c += strcspn(c, " \t");
    snprintf(a, sizeof a, "%s", c + strspn(c, " \t"));
    for (e = a + strlen(a); e > a && isspace((unsigned char)e[-1]);) *--e = 0;
    for (e = a; *e; e++) *e = toupper((unsigned char)*e);
    if ((q = strchr(h, '?'))) *q = 0;
    norm(h);
    if (!strcmp(h, "CHAN")) {
        C = atoi(a);
        return;
    }
    F = !strcmp(get("SYST:FUNC"), "LOAD");
    if (q) {
        if (!strcmp(h, "*IDN")) snprintf(r, 64, "SIM,PV3600-SIM,%d,1.0", A);
        else if (!strncmp(h, "FETC", 4) || !strncmp(h, "STAT", 4)) {
            measure();
            x = strstr(h, "VOLT") ? V : strstr(h, "CURR") ? I : strstr(h, "POW") ? V * I
                : strstr(h, "CAP") ? Q : strstr(h, "TIME") ? EL : strstr(h, "OPER") ? S : strstr(h, "QUES") ? num("~Q") : NAN;
            snprintf(r, 64, "%.6g", x);
        } else if (strstr(a, "MAX") || strstr(a, "MIN"))
            snprintf(r, 64, "%.10g", lim(h, &lo, &hi) ? strstr(a, "MAX") ? hi : lo : 0);
        else {
            snprintf(k, sizeof k, *a ? "%s %.*s" : "%s", h, (int)strcspn(a, ","), a);
            snprintf(r, 64, "%s", get(k));
        }
        return;
    }
    e = strrchr(h, ':');
    e = e ? e + 1 : h;
    if (!strcmp(e, "SAV") || !strcmp(e, "SAVE") || !strcmp(e, "REC")) slot(h, e - h, atoi(a), *e == 'R');
    else if (!strcmp(e, "CLE")) setn("~Q", 0);
    else if (!strcmp(h, "TRIG")) setn("~TL", now());
    if (!*a) return;
    snprintf(k, sizeof k, "%s", h);
    if ((q = strchr(a, ','))) snprintf(k + strlen(k), sizeof k - strlen(k), " %.*s", (int)(q - a), a), v = q + 1;
    x = strtod(v, &q);
    if (lim(h, &lo, &hi) && ((q != v && !*q) || !strcmp(v, "MAX") || !strcmp(v, "MIN"))) {
        snprintf(b, sizeof b, "%.10g", !strcmp(v, "MAX") ? hi : !strcmp(v, "MIN") ? lo : fmin(fmax(x, lo), hi));
        v = b;
    } else
        for (int i = 0; w[i]; i += 2)
            if (!strcmp(v, w[i])) v = w[i + 1];
    int o = ison("OUTP");
    put(key(k), v);
    if (!strcmp(h, "OUTP") && ison("OUTP") != o) setn(o ? "~T1" : "~T0", now());
    if (!strcmp(h, "FUNC:MODE")) setn("LIST", 0);
}

static int call(int addr, const char *cmd, char *r)
{
    char b[256], *p, *s;
    if (!addr) return 0;
    pthread_mutex_lock(&M);
    if (!CL) CL = newlocale(LC_ALL_MASK, "C", 0);
    locale_t o = uselocale(CL);
    A = addr, C = 1;
    snprintf(b, sizeof b, "%s", cmd ? cmd : "");
    for (p = strtok_r(b, ";", &s); p; p = strtok_r(0, ";", &s)) run(p, r);
    uselocale(o);
    pthread_mutex_unlock(&M);
    return 1;
}

int IteDC_WriteCmd(int address, const char *scmd)
{
    char r[64];
    return call(address, scmd, r);
}

int IteDC_ReadCmd(int address, const char *scmd, char *reChar)
{
    char r[64] = "";
    int k = call(address, scmd, r);
    if (k) strcpy(reChar, r);
    return k;
}
