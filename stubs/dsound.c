/* dsound.c: stands in for dsound.dll. Buffers hold their bytes; playing only prints. */
#include "stubs.h"
#pragma GCC diagnostic ignored "-Wunused-parameter"

typedef struct __attribute__((packed)) {
    uint16_t wFormatTag, nChannels;
    u32 nSamplesPerSec, nAvgBytesPerSec;
    uint16_t nBlockAlign, wBitsPerSample, cbSize;
} WAVEFORMATEX;                                /* 18 bytes */
typedef struct { u32 dwSize, dwFlags, dwBufferBytes, dwReserved, lpwfxFormat; uint8_t guid[16]; } DSBUFFERDESC;

typedef struct { Obj obj; u32 level; } DSound;
typedef struct { Obj obj; WAVEFORMATEX fmt; u32 bytes; uint8_t *data; int playing; } Buffer;

int DirectSoundCreate8(const void *guid, u32 *ppDS, void *outer)
{
    *ppDS = LOW(obj_new(sizeof(DSound), NULL));
    return 0;
}

int IDirectSound8_SetCooperativeLevel(u32 ds, u32 hwnd, u32 level)
{
    ((DSound *)PTR(ds))->level = level;
    return 0;
}

static void buffer_free(Obj *o) { delete(((Buffer *)o)->data); }

int IDirectSound8_CreateSoundBuffer(u32 ds, const DSBUFFERDESC *desc, u32 *ppBuf, void *outer)
{
    if (!desc->dwBufferBytes || !desc->lpwfxFormat) return (int)0x80070057; /* E_INVALIDARG */
    Buffer *b = obj_new(sizeof *b, buffer_free);
    memcpy(&b->fmt, PTR(desc->lpwfxFormat), sizeof b->fmt);
    b->data = new(b->bytes = desc->dwBufferBytes);
    *ppBuf = LOW(b);
    return 0;
}

/* Hands out the bytes from off; what runs past the end wraps to the start as part 2. */
int IDirectSoundBuffer_Lock(u32 buf, u32 off, u32 bytes, u32 *pp1, u32 *pn1,
                            u32 *pp2, u32 *pn2, u32 flags)
{
    Buffer *b = PTR(buf);
    if (flags & 2) off = 0, bytes = b->bytes;  /* DSBLOCK_ENTIREBUFFER */
    u32 n1 = bytes < b->bytes - off ? bytes : b->bytes - off;
    u32 n2 = !pp2 ? 0 : bytes - n1 < off ? bytes - n1 : off;
    *pp1 = LOW(b->data + off);
    *pn1 = n1;
    if (pp2) *pp2 = n2 ? LOW(b->data) : 0;
    if (pn2) *pn2 = n2;
    return 0;
}

int IDirectSoundBuffer_Unlock(u32 buf, void *p1, u32 n1, void *p2, u32 n2) { return 0; }

int IDirectSoundBuffer_Play(u32 buf, u32 r, u32 prio, u32 flags)
{
    Buffer *b = PTR(buf);
    printf("sound: play %u bytes %u Hz %u ch %u bit%s\n", b->bytes, b->fmt.nSamplesPerSec,
           b->fmt.nChannels, b->fmt.wBitsPerSample, (flags & 1) ? " looping" : "");
    fflush(stdout);
    b->playing = 1;
    return 0;
}

int IDirectSoundBuffer_Stop(u32 buf)
{
    Buffer *b = PTR(buf);
    if (b->playing) { printf("sound: stop\n"); fflush(stdout); b->playing = 0; }
    return 0;
}
