/* winmm.c: stands in for winmm.dll's mmio functions: a read-only RIFF reader on a file. */
#include "stubs.h"
#include <fcntl.h>
#include <unistd.h>
#include <sys/stat.h>
#pragma GCC diagnostic ignored "-Wunused-parameter"

#define BUFSIZE 4096
#define FCC(s) ((u32)(s)[0] | (u32)(s)[1] << 8 | (u32)(s)[2] << 16 | (u32)(s)[3] << 24)

typedef struct { u32 ckid, cksize, fccType, dwDataOffset, dwFlags; } MMCKINFO;
typedef struct { u32 dwFlags, fccIOProc, pIOProc, wErrorRet, htask, cchBuffer, pchBuffer,
    pchNext, pchEndRead, pchEndWrite, lBufOffset, lDiskOffset, info[5], hmmio; } MMIOINFO;

typedef struct {
    int fd;
    u32 flags;
    off_t pos;                                 /* current read position */
    char *buf;                                 /* MMIO_ALLOCBUF buffer or NULL */
    off_t buf_off;                             /* file offset of buf[0] */
} Mmio;

static off_t file_size(int fd) { struct stat st; return fstat(fd, &st) ? 0 : st.st_size; }

void *mmioOpenA(const char *name, void *info, u32 flags)
{
    int fd = open(name, O_RDONLY);
    if (fd < 0) return NULL;
    Mmio *m = new(sizeof *m);
    m->fd = fd;
    m->flags = flags;
    if (flags & 0x10000) m->buf = new(BUFSIZE); /* MMIO_ALLOCBUF */
    return m;
}

u32 mmioClose(u32 h, u32 flags)
{
    Mmio *m = PTR(h);
    if (!m) return 5;                          /* MMSYSERR_INVALHANDLE */
    close(m->fd);
    delete(m->buf);
    delete(m);
    return 0;
}

int mmioRead(u32 h, char *p, int n)
{
    Mmio *m = PTR(h);
    ssize_t r = pread(m->fd, p, n, m->pos);
    if (r < 0) return -1;
    m->pos += r;
    return (int)r;
}

int mmioSeek(u32 h, int off, int origin)       /* SEEK_SET / SEEK_CUR / SEEK_END */
{
    Mmio *m = PTR(h);
    off_t base = origin == 0 ? 0 : origin == 1 ? m->pos : file_size(m->fd);
    if (origin < 0 || origin > 2 || base + off < 0) return -1;
    return (int)(m->pos = base + off);
}

/* Walks the chunk headers from the current position, up to the parent's end (or the
 * file's), to the first chunk that fits the flags. */
u32 mmioDescend(u32 h, MMCKINFO *ck, const MMCKINFO *parent, u32 flags)
{
    Mmio *m = PTR(h);
    off_t end = parent ? (off_t)parent->dwDataOffset + parent->cksize : file_size(m->fd);
    u32 hd[3];                                 /* ckid, cksize, form type */
    for (off_t at = m->pos; at + 8 <= end; at += 8 + hd[1] + (hd[1] & 1)) {
        if (pread(m->fd, hd, 8, at) != 8) break;
        int form = hd[0] == FCC("RIFF") || hd[0] == FCC("LIST");
        if (form && pread(m->fd, &hd[2], 4, at + 8) != 4) break;
        if ((flags & 0x10) && hd[0] != ck->ckid) continue;                         /* FINDCHUNK */
        if ((flags & 0x20) && (hd[0] != FCC("RIFF") || hd[2] != ck->fccType)) continue; /* FINDRIFF */
        if ((flags & 0x40) && (hd[0] != FCC("LIST") || hd[2] != ck->fccType)) continue; /* FINDLIST */
        ck->ckid = hd[0];
        ck->cksize = hd[1];
        if (form) ck->fccType = hd[2];
        ck->dwDataOffset = (u32)(at + 8);
        ck->dwFlags = 0;
        m->pos = at + 8 + (form ? 4 : 0);
        return 0;
    }
    return 265;                                /* MMIOERR_CHUNKNOTFOUND */
}

u32 mmioAscend(u32 h, MMCKINFO *ck, u32 flags)
{
    ((Mmio *)PTR(h))->pos = (off_t)ck->dwDataOffset + ck->cksize + (ck->cksize & 1);
    return 0;
}

/* Refills the buffer from the read position and describes it in info. */
static void fill(Mmio *m, MMIOINFO *info, u32 h)
{
    ssize_t r = pread(m->fd, m->buf, BUFSIZE, m->pos);
    u32 b = LOW(m->buf), n = r > 0 ? (u32)r : 0;
    m->buf_off = m->pos;
    *info = (MMIOINFO){ .dwFlags = m->flags, .cchBuffer = BUFSIZE, .pchBuffer = b, .pchNext = b,
        .pchEndRead = b + n, .pchEndWrite = b + BUFSIZE, .lBufOffset = (u32)m->buf_off,
        .lDiskOffset = (u32)m->buf_off + n, .hmmio = h };
}

u32 mmioGetInfo(u32 h, MMIOINFO *info, u32 flags)
{
    Mmio *m = PTR(h);
    if (m->buf) fill(m, info, h);
    else *info = (MMIOINFO){ .dwFlags = m->flags, .hmmio = h };
    return 0;
}

/* Goes on from where pchNext got to. */
u32 mmioAdvance(u32 h, MMIOINFO *info, u32 flags)
{
    Mmio *m = PTR(h);
    if (!m->buf) return 266;                   /* MMIOERR_UNBUFFERED */
    m->pos = m->buf_off + (info->pchNext - LOW(m->buf));
    fill(m, info, h);
    return 0;
}

u32 mmioSetInfo(u32 h, const MMIOINFO *info, u32 flags)
{
    Mmio *m = PTR(h);
    if (m->buf) m->pos = m->buf_off + (info->pchNext - LOW(m->buf));
    return 0;
}
