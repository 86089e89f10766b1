/* Stand-in for the missing native library Filters/filter.dll (the EQ curve of Widgets' EQ control):
   FilterCurve and FilterPhaseCurve as Filters.cs declares them. Pixel i of `pixel` lies at
   10 Hz * 2200^(i/(pixel-1)) (10 Hz to 22 kHz, log axis); out[i] is the response in dB or the phase
   in degrees of the PEQ biquads (audio-EQ-cookbook, Fs 48000) times the high-/low-pass filters. */
#include <complex.h>
#include <math.h>

typedef struct { unsigned char Type; unsigned int Fc; float Gain, Q; unsigned char Bypass; } Peq;
typedef struct { unsigned char Type, Enable; unsigned short Fc; unsigned char Slope; } Hlp; /* Enable holds EQ.SetHlp's bypass flag: non-zero = off */

#define FS 48000.0
/* FilterConst slope codes 0..15: family (B Butterworth, L Bessel, K Linkwitz-Riley) and order */
static const char fam[] = "BLBLKBLBLKBLKBLK";
static const int ord[] = { 1, 1, 2, 2, 2, 3, 3, 4, 4, 4, 6, 6, 6, 8, 8, 8 };

/* poles of the low-pass prototype with -3 dB at 1 rad/s */
static void poles(char f, int n, double complex *p)
{
    int k, it, i;
    if (f != 'L')
    {
        for (k = 0; k < n; k++) p[k] = cexp(I * M_PI * (2 * k + n + 1) / (2.0 * n));
        return;
    }
    /* Bessel: roots of the reverse Bessel polynomial (Durand-Kerner), then scaled to -3 dB at 1 */
    double a[9], lo = 0.1, hi = 10;
    for (k = 0; k <= n; k++) a[k] = tgamma(2 * n - k + 1) / (pow(2, n - k) * tgamma(k + 1) * tgamma(n - k + 1));
    for (k = 0; k < n; k++) p[k] = cpow(0.4 + 0.9 * I, k);
    for (it = 0; it < 500; it++)
        for (k = 0; k < n; k++)
        {
            double complex v = a[n], d = a[n];
            for (i = n - 1; i >= 0; i--) v = v * p[k] + a[i];
            for (i = 0; i < n; i++) if (i != k) d *= p[k] - p[i];
            p[k] -= v / d;
        }
    for (it = 0; it < 60; it++)
    {
        double w = sqrt(lo * hi), g = 1;
        for (k = 0; k < n; k++) g *= cabs(p[k] / (I * w - p[k]));
        if (g > M_SQRT1_2) lo = w; else hi = w;
    }
    for (k = 0; k < n; k++) p[k] /= lo;
}

static double complex response(const Peq *peq, int np, const Hlp *hlp, int nh, double f)
{
    static double complex pc[16][8];
    static int done[16];
    double complex h = 1, z = cexp(-I * 2 * M_PI * f / FS), *p;
    int i, k, n;
    for (i = 0; i < np; i++)
    {
        const Peq *q = &peq[i];
        if (q->Bypass || q->Type > 3 || q->Fc == 0 || q->Fc >= FS / 2 || q->Q <= 0) continue;
        double w = 2 * M_PI * q->Fc / FS, c = cos(w), al = sin(w) / (2 * q->Q), A = pow(10, q->Gain / 40), s = 2 * sqrt(A) * al;
        double b[3], a[3];
        switch (q->Type)
        {
        case 0: b[0] = 1 + al * A; b[1] = -2 * c; b[2] = 1 - al * A; a[0] = 1 + al / A; a[1] = -2 * c; a[2] = 1 - al / A; break;
        case 1:
            b[0] = A * ((A + 1) - (A - 1) * c + s); b[1] = 2 * A * ((A - 1) - (A + 1) * c); b[2] = A * ((A + 1) - (A - 1) * c - s);
            a[0] = (A + 1) + (A - 1) * c + s; a[1] = -2 * ((A - 1) + (A + 1) * c); a[2] = (A + 1) + (A - 1) * c - s; break;
        case 2:
            b[0] = A * ((A + 1) + (A - 1) * c + s); b[1] = -2 * A * ((A - 1) + (A + 1) * c); b[2] = A * ((A + 1) + (A - 1) * c - s);
            a[0] = (A + 1) - (A - 1) * c + s; a[1] = 2 * ((A - 1) - (A + 1) * c); a[2] = (A + 1) - (A - 1) * c - s; break;
        default: b[0] = 1 - al; b[1] = -2 * c; b[2] = 1 + al; a[0] = 1 + al; a[1] = -2 * c; a[2] = 1 - al; break;
        }
        h *= (b[0] + z * (b[1] + z * b[2])) / (a[0] + z * (a[1] + z * a[2]));
    }
    for (i = 0; i < nh; i++)
    {
        const Hlp *q = &hlp[i];
        if (q->Enable || q->Type > 1 || q->Slope > 15 || q->Fc == 0 || q->Fc >= FS / 2) continue;
        int lr = fam[q->Slope] == 'K';
        n = lr ? ord[q->Slope] / 2 : ord[q->Slope];
        p = pc[q->Slope];
        if (!done[q->Slope]) poles(fam[q->Slope], n, p), done[q->Slope] = 1;
        /* the bilinear transform maps f to the prototype frequency tan(pi f/Fs)/tan(pi fc/Fs) exactly */
        double complex s = I * tan(M_PI * f / FS) / tan(M_PI * q->Fc / FS), g = 1;
        for (k = 0; k < n; k++) g *= q->Type ? -p[k] / (s - p[k]) : -p[k] * s / (1 - p[k] * s);
        h *= lr ? g * g : g;
    }
    return h;
}

static void curve(const Peq *peq, int np, const Hlp *hlp, int nh, float *out, int pixel, int phase)
{
    for (int i = 0; i < pixel; i++)
    {
        double complex h = response(peq, np, hlp, nh, 10 * pow(2200, pixel > 1 ? (double)i / (pixel - 1) : 0));
        out[i] = phase ? carg(h) * 180 / M_PI : 20 * log10(fmax(cabs(h), 1e-12));
    }
}

void FilterCurve(const Peq *peq, int peq_size, const Hlp *hlp, int hlp_size, float *y_Out, int pixel)
{
    curve(peq, peq_size, hlp, hlp_size, y_Out, pixel, 0);
}

void FilterPhaseCurve(const Peq *peq, int peq_size, const Hlp *hlp, int hlp_size, float *y_Out, int pixel)
{
    curve(peq, peq_size, hlp, hlp_size, y_Out, pixel, 1);
}
