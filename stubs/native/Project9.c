/* Stand-in for Project9.dll, the ET USB dongle library (et_* calls) that the licence check in
 * Frame's DogFunction talks to. A device: this machine has no dongle, so et_FindToken finds none
 * (count 0) and every call answers ET_UNIT_NOT_FOUND; no token is ever opened, read or written.
 * MD5_HMAC is the library's software HMAC-MD5 (RFC 2104 over RFC 1321 MD5), which needs no device
 * and is computed for real. Built as libProject9.so. */
#include <string.h>

#define ET_SUCCESS 0x00u
#define ET_UNIT_NOT_FOUND 0x05u /* no dongle plugged in (any non-zero code is a failure to the callers) */

unsigned int et_FindToken(unsigned char *pid, int *count)
{
    (void)pid;
    if (count)
        *count = 0;
    return ET_UNIT_NOT_FOUND;
}

unsigned int et_OpenToken(unsigned int *hHandle, unsigned char *pid, int index)
{
    (void)hHandle; (void)pid; (void)index;
    return ET_UNIT_NOT_FOUND;
}

unsigned int et_CloseToken(unsigned int h) { (void)h; return ET_UNIT_NOT_FOUND; }
unsigned int et_Verify(unsigned int h, int flags, unsigned char *pin) { (void)h; (void)flags; (void)pin; return ET_UNIT_NOT_FOUND; }
unsigned int et_GenPID(unsigned int h, int seedLen, unsigned char *seed, unsigned char *newpid) { (void)h; (void)seedLen; (void)seed; (void)newpid; return ET_UNIT_NOT_FOUND; }
unsigned int et_GenSOPIN(unsigned int h, int seedLen, unsigned char *seed, unsigned char *newsopin) { (void)h; (void)seedLen; (void)seed; (void)newsopin; return ET_UNIT_NOT_FOUND; }
unsigned int et_Write(unsigned int h, unsigned short offset, int len, unsigned char *buf) { (void)h; (void)offset; (void)len; (void)buf; return ET_UNIT_NOT_FOUND; }
unsigned int et_Read(unsigned int h, unsigned short offset, int len, unsigned char *buf) { (void)h; (void)offset; (void)len; (void)buf; return ET_UNIT_NOT_FOUND; }
unsigned int et_GetSN(unsigned int h, unsigned char *sn) { (void)h; (void)sn; return ET_UNIT_NOT_FOUND; }
unsigned int et_HMAC_MD5(unsigned int h, int keyID, int textLen, unsigned char *text, unsigned char *digest) { (void)h; (void)keyID; (void)textLen; (void)text; (void)digest; return ET_UNIT_NOT_FOUND; }

/* ---- MD5 (RFC 1321) ---- */
typedef struct { unsigned int s[4]; unsigned long long n; unsigned char b[64]; } md5_ctx;

#define ROL(x, c) (((x) << (c)) | ((x) >> (32 - (c))))
static const unsigned int K[64] = {
    0xd76aa478, 0xe8c7b756, 0x242070db, 0xc1bdceee, 0xf57c0faf, 0x4787c62a, 0xa8304613, 0xfd469501,
    0x698098d8, 0x8b44f7af, 0xffff5bb1, 0x895cd7be, 0x6b901122, 0xfd987193, 0xa679438e, 0x49b40821,
    0xf61e2562, 0xc040b340, 0x265e5a51, 0xe9b6c7aa, 0xd62f105d, 0x02441453, 0xd8a1e681, 0xe7d3fbc8,
    0x21e1cde6, 0xc33707d6, 0xf4d50d87, 0x455a14ed, 0xa9e3e905, 0xfcefa3f8, 0x676f02d9, 0x8d2a4c8a,
    0xfffa3942, 0x8771f681, 0x6d9d6122, 0xfde5380c, 0xa4beea44, 0x4bdecfa9, 0xf6bb4b60, 0xbebfbc70,
    0x289b7ec6, 0xeaa127fa, 0xd4ef3085, 0x04881d05, 0xd9d4d039, 0xe6db99e5, 0x1fa27cf8, 0xc4ac5665,
    0xf4292244, 0x432aff97, 0xab9423a7, 0xfc93a039, 0x655b59c3, 0x8f0ccc92, 0xffeff47d, 0x85845dd1,
    0x6fa87e4f, 0xfe2ce6e0, 0xa3014314, 0x4e0811a1, 0xf7537e82, 0xbd3af235, 0x2ad7d2bb, 0xeb86d391};
static const unsigned char R[64] = {7, 12, 17, 22, 7, 12, 17, 22, 7, 12, 17, 22, 7, 12, 17, 22,
    5, 9, 14, 20, 5, 9, 14, 20, 5, 9, 14, 20, 5, 9, 14, 20, 4, 11, 16, 23, 4, 11, 16, 23, 4, 11, 16, 23, 4, 11, 16, 23,
    6, 10, 15, 21, 6, 10, 15, 21, 6, 10, 15, 21, 6, 10, 15, 21};

static void md5_block(md5_ctx *c, const unsigned char *p)
{
    unsigned int w[16], a = c->s[0], b = c->s[1], cc = c->s[2], d = c->s[3], f, t;
    int i, g;
    for (i = 0; i < 16; i++)
        w[i] = p[i * 4] | (p[i * 4 + 1] << 8) | (p[i * 4 + 2] << 16) | ((unsigned int)p[i * 4 + 3] << 24);
    for (i = 0; i < 64; i++) {
        if (i < 16) { f = (b & cc) | (~b & d); g = i; }
        else if (i < 32) { f = (d & b) | (~d & cc); g = (5 * i + 1) % 16; }
        else if (i < 48) { f = b ^ cc ^ d; g = (3 * i + 5) % 16; }
        else { f = cc ^ (b | ~d); g = (7 * i) % 16; }
        t = d; d = cc; cc = b;
        b = b + ROL(a + f + K[i] + w[g], R[i]);
        a = t;
    }
    c->s[0] += a; c->s[1] += b; c->s[2] += cc; c->s[3] += d;
}

static void md5_init(md5_ctx *c)
{
    c->s[0] = 0x67452301; c->s[1] = 0xefcdab89; c->s[2] = 0x98badcfe; c->s[3] = 0x10325476; c->n = 0;
}

static void md5_update(md5_ctx *c, const unsigned char *p, size_t len)
{
    while (len--) {
        c->b[c->n % 64] = *p++;
        if (++c->n % 64 == 0)
            md5_block(c, c->b);
    }
}

static void md5_final(md5_ctx *c, unsigned char out[16])
{
    unsigned long long bits = c->n * 8;
    unsigned char pad = 0x80, len[8];
    int i;
    md5_update(c, &pad, 1);
    pad = 0;
    while (c->n % 64 != 56)
        md5_update(c, &pad, 1);
    for (i = 0; i < 8; i++)
        len[i] = (unsigned char)(bits >> (8 * i));
    md5_update(c, len, 8);
    for (i = 0; i < 16; i++)
        out[i] = (unsigned char)(c->s[i / 4] >> (8 * (i % 4)));
}

/* HMAC-MD5 of pucText with pucKey into pucDigest (16 bytes). pucToenKey (32 bytes) receives the key
 * prepared for a token: MD5 of the key block XOR ipad, then MD5 of the key block XOR opad. */
unsigned int MD5_HMAC(unsigned char *pucText, int ulText_Len, unsigned char *pucKey, int ulKey_Len,
                      unsigned char *pucToenKey, unsigned char *pucDigest)
{
    unsigned char k[64], ipad[64], opad[64], inner[16];
    md5_ctx c;
    int i;
    if (pucText == 0 || pucKey == 0 || pucDigest == 0 || ulText_Len < 0 || ulKey_Len < 0)
        return 0x03u; /* invalid parameter */
    memset(k, 0, sizeof(k));
    if (ulKey_Len > 64) {
        md5_init(&c); md5_update(&c, pucKey, (size_t)ulKey_Len); md5_final(&c, k);
    } else {
        memcpy(k, pucKey, (size_t)ulKey_Len);
    }
    for (i = 0; i < 64; i++) {
        ipad[i] = k[i] ^ 0x36;
        opad[i] = k[i] ^ 0x5c;
    }
    md5_init(&c); md5_update(&c, ipad, 64); md5_update(&c, pucText, (size_t)ulText_Len); md5_final(&c, inner);
    md5_init(&c); md5_update(&c, opad, 64); md5_update(&c, inner, 16); md5_final(&c, pucDigest);
    if (pucToenKey != 0) {
        md5_init(&c); md5_update(&c, ipad, 64); md5_final(&c, pucToenKey);
        md5_init(&c); md5_update(&c, opad, 64); md5_final(&c, pucToenKey + 16);
    }
    return ET_SUCCESS;
}
