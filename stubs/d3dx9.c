/* d3dx9.c: stands in for d3dx9_43.dll (D3DX): matrix and vector math, textures sized
 * from BMP headers, a sprite and a font that record what they draw, and meshes and
 * frame hierarchies read from text .x files. */
#define _GNU_SOURCE                                   /* strtof_l, newlocale */
#include "stubs.h"
#include <stdlib.h>
#include <locale.h>
#include <ctype.h>
#include <math.h>
#pragma GCC diagnostic ignored "-Wunused-parameter"   /* full Windows signatures */

#define INVALIDCALL ((int)0x8876086C)
#define INVALIDDATA ((int)0x88760B59)
#define E_FAIL      ((int)0x80004005)
#define FIELD(p, off) (*(u32 *)((char *)(p) + (off)))

typedef struct { float x, y, z; } V3;

/* ---- math: row vectors, v' = v*M, translation in elements 12..14 ---- */

static float *identity(float *m) { memset(m, 0, 64); m[0] = m[5] = m[10] = m[15] = 1; return m; }
static V3 sub(V3 a, V3 b) { return (V3){ a.x - b.x, a.y - b.y, a.z - b.z }; }
static float dot(V3 a, V3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
static V3 cross(V3 a, V3 b) { return (V3){ a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x }; }
static V3 unit(V3 a) { float l = sqrtf(dot(a, a)); return l ? (V3){ a.x / l, a.y / l, a.z / l } : a; }

float *D3DXMatrixMultiply(float *out, const float *a, const float *b)
{
    float r[16];
    for (int i = 0; i < 16; i++) {
        const float *row = a + (i & ~3);
        int j = i & 3;
        r[i] = row[0] * b[j] + row[1] * b[4 + j] + row[2] * b[8 + j] + row[3] * b[12 + j];
    }
    return memcpy(out, r, 64);
}

/* Gauss-Jordan elimination with partial pivoting; the determinant is the product of the pivots. */
float *D3DXMatrixInverse(float *out, float *pdet, const float *m)
{
    double a[4][8], det = 1, t;
    for (int i = 0; i < 32; i++) a[i / 8][i % 8] = i % 8 < 4 ? m[i / 8 * 4 + i % 8] : i % 8 - 4 == i / 8;
    for (int c = 0; c < 4; c++) {
        int p = c;
        for (int r = c + 1; r < 4; r++) if (fabs(a[r][c]) > fabs(a[p][c])) p = r;
        if (p != c) det = -det;                       /* swap the pivot row in */
        for (int j = 0; j < 8 && p != c; j++) t = a[p][j], a[p][j] = a[c][j], a[c][j] = t;
        if ((det *= a[c][c]) == 0) break;
        for (int j = 7; j >= c; j--) a[c][j] /= a[c][c];
        for (int r = 0; r < 4; r++)
            for (int j = 7; j >= c && r != c; j--) a[r][j] -= a[r][c] * a[c][j];
    }
    if (pdet) *pdet = (float)det;
    if (det == 0) return NULL;
    for (int i = 0; i < 16; i++) out[i] = (float)a[i / 4][i % 4 + 4];
    return out;
}

float *D3DXMatrixTranslation(float *out, float x, float y, float z)
{
    identity(out); out[12] = x; out[13] = y; out[14] = z;
    return out;
}

/* Rotation in the plane of axes i and j: m[ii] = m[jj] = cos, m[ij] = sin, m[ji] = -sin. */
static float *rotation(float *m, float a, int i, int j)
{
    identity(m); m[i * 5] = m[j * 5] = cosf(a); m[i * 4 + j] = sinf(a); m[j * 4 + i] = -sinf(a);
    return m;
}
float *D3DXMatrixRotationX(float *out, float a) { return rotation(out, a, 1, 2); }
float *D3DXMatrixRotationY(float *out, float a) { return rotation(out, a, 2, 0); }
float *D3DXMatrixRotationZ(float *out, float a) { return rotation(out, a, 0, 1); }

float *D3DXMatrixPerspectiveFovLH(float *out, float fovy, float aspect, float zn, float zf)
{
    float ys = 1 / tanf(fovy / 2);
    memset(out, 0, 64);
    out[0] = ys / aspect; out[5] = ys; out[10] = zf / (zf - zn); out[11] = 1; out[14] = -zn * zf / (zf - zn);
    return out;
}

float *D3DXMatrixLookAtLH(float *out, const V3 *eye, const V3 *at, const V3 *up)
{
    V3 z = unit(sub(*at, *eye)), x = unit(cross(*up, z)), y = cross(z, x);
    float r[16] = { x.x, y.x, z.x, 0, x.y, y.y, z.y, 0, x.z, y.z, z.z, 0,
                    -dot(x, *eye), -dot(y, *eye), -dot(z, *eye), 1 };
    return memcpy(out, r, 64);
}

V3 *D3DXVec3TransformCoord(V3 *out, const V3 *v, const float *m)
{
    float w = v->x * m[3] + v->y * m[7] + v->z * m[11] + m[15];
    V3 r = { (v->x * m[0] + v->y * m[4] + v->z * m[8] + m[12]) / w,
             (v->x * m[1] + v->y * m[5] + v->z * m[9] + m[13]) / w,
             (v->x * m[2] + v->y * m[6] + v->z * m[10] + m[14]) / w };
    *out = r;
    return out;
}

/* Moller-Trumbore: p0 + u(p1-p0) + v(p2-p0) = pos + dist*dir with dist >= 0. */
int D3DXIntersectTri(const V3 *p0, const V3 *p1, const V3 *p2, const V3 *pos, const V3 *dir,
                     float *pu, float *pv, float *pdist)
{
    V3 e1 = sub(*p1, *p0), e2 = sub(*p2, *p0), p = cross(*dir, e2), t = sub(*pos, *p0), q = cross(t, e1);
    float det = dot(e1, p), u = dot(t, p) / det, v = dot(*dir, q) / det, d = dot(e2, q) / det;
    if (det == 0 || !(u >= 0 && v >= 0 && u + v <= 1 && d >= 0)) return 0;
    if (pu) *pu = u;
    if (pv) *pv = v;
    if (pdist) *pdist = d;
    return 1;
}

/* Centre = mean of the positions, radius = largest distance from it. */
int D3DXComputeBoundingSphere(const char *first, u32 n, u32 stride, V3 *center, float *radius)
{
    V3 c = { 0, 0, 0 }, d;
    float r = 0;
    for (u32 i = 0; i < n; i++) {
        const V3 *v = (const V3 *)(first + i * stride);
        c.x += v->x / n; c.y += v->y / n; c.z += v->z / n;
    }
    for (u32 i = 0; i < n; i++)
        if (d = sub(*(const V3 *)(first + i * stride), c), sqrtf(dot(d, d)) > r) r = sqrtf(dot(d, d));
    *center = c; *radius = r;
    return 0;
}

/* Position (XYZ 12, XYZRHW 16), normal, point size, diffuse, specular, 2-float texture sets. */
u32 D3DXGetFVFVertexSize(u32 fvf)
{
    return ((fvf & 0xE) == 2 ? 12 : (fvf & 0xE) == 4 ? 16 : 0) + (fvf & 0x10 ? 12 : 0) + (fvf & 0x20 ? 4 : 0)
         + (fvf & 0x40 ? 4 : 0) + (fvf & 0x80 ? 4 : 0) + ((fvf >> 8) & 0xF) * 8;
}

/* ---- textures, sprite and font ---- */

typedef struct Tex { Obj obj; u32 width, height; char file[260]; } Tex;
typedef struct Sprite { Obj obj; float m[16]; } Sprite;
typedef struct Font { Obj obj; int height; } Font;

/* Only the BMP header is read: 'BM', width at byte 18, height at 22. */
int D3DXCreateTextureFromFileExA(u32 dev, const char *file, u32 w, u32 h, u32 mips, u32 usage,
                                 int fmt, int pool, u32 filter, u32 mipfilter, u32 colorkey,
                                 u32 *info, void *palette, u32 *ppTex)
{
    unsigned char b[26];
    FILE *f = fopen(file, "rb");
    size_t n = f ? fread(b, 1, 26, f) : 0;
    int32_t size[2];
    Tex *t;
    if (f) fclose(f);
    if (n < 26 || b[0] != 'B' || b[1] != 'M') return INVALIDDATA;
    memcpy(size, b + 18, 8);
    t = obj_new(sizeof *t, NULL);
    t->width = abs(size[0]); t->height = abs(size[1]);
    snprintf(t->file, sizeof t->file, "%s", file);
    if (info)        /* D3DXIMAGE_INFO: size, depth 1, 1 mip, X8R8G8B8, texture, BMP */
        memcpy(info, (u32[7]){ t->width, t->height, 1, 1, 22, 3, 0 }, 28);
    *ppTex = LOW(t);
    return 0;
}

int D3DXCreateTextureFromFileA(u32 dev, const char *file, u32 *ppTex)
{
    return D3DXCreateTextureFromFileExA(dev, file, 0, 0, 0, 0, 0, 0, 0, 0, 0, NULL, NULL, ppTex);
}

int D3DXCreateSprite(u32 dev, u32 *pp)
{
    Sprite *s = obj_new(sizeof *s, NULL);
    identity(s->m);
    *pp = LOW(s);
    return 0;
}

int ID3DXSprite_Begin(u32 sprite, u32 flags) { return 0; }
int ID3DXSprite_End(u32 sprite) { return 0; }
int ID3DXSprite_SetTransform(u32 sprite, const float *m) { memcpy(((Sprite *)PTR(sprite))->m, m, 64); return 0; }

/* Records the texture, where the transform puts the position, its rotation and the colour. */
int ID3DXSprite_Draw(u32 sprite, u32 tex, const void *rect, const V3 *center, const V3 *pos, u32 color)
{
    const float *m = ((Sprite *)PTR(sprite))->m;
    float x = pos ? pos->x : 0, y = pos ? pos->y : 0;
    if (!tex) return INVALIDCALL;
    d3d_record("sprite %s at %ld %ld angle %ld color %08X", ((Tex *)PTR(tex))->file,
               lround(x * m[0] + y * m[4] + m[12]), lround(x * m[1] + y * m[5] + m[13]),
               lround(atan2(m[1], m[0]) * 180 / 3.14159265358979), color);
    return 0;
}

int D3DXCreateFontA(u32 dev, int height, u32 width, u32 weight, u32 mips, int italic, u32 charset,
                    u32 precision, u32 quality, u32 pitch, const char *face, u32 *ppFont)
{
    Font *f = obj_new(sizeof *f, NULL);
    f->height = height;
    *ppFont = LOW(f);
    return 0;
}

int ID3DXFont_DrawTextA(u32 font, u32 sprite, const char *s, int count, const int32_t *rect, u32 format, u32 color)
{
    d3d_record("text \"%.*s\" at %d %d", count < 0 ? (int)strlen(s) : count, s, rect[0], rect[1]);
    return ((Font *)PTR(font))->height;
}

/* ---- buffers and meshes ---- */

typedef struct Buf { Obj obj; u32 size; } Buf;    /* the data follows */
typedef struct Mesh { Obj obj; u32 dev, nv, nf, fvf, vb, ib; char file[260]; } Mesh;
#define MESH(u) ((Mesh *)PTR(u))

static const float white[18] = { 1, 1, 1, 1 };   /* D3DXMATERIAL: white diffuse, no texture */

static Buf *buffer(const void *data, u32 size)
{
    Buf *b = obj_new(sizeof *b + size, NULL);
    b->size = size;
    if (data) memcpy(b + 1, data, size);
    return b;
}

void *ID3DXBuffer_GetBufferPointer(u32 b) { return (Buf *)PTR(b) + 1; }

static void mesh_free(Obj *o) { delete(PTR(((Mesh *)o)->vb)); delete(PTR(((Mesh *)o)->ib)); }

u32 ID3DXMesh_GetNumFaces(u32 m) { return MESH(m)->nf; }
u32 ID3DXMesh_GetNumVertices(u32 m) { return MESH(m)->nv; }
u32 ID3DXMesh_GetFVF(u32 m) { return MESH(m)->fvf; }
int ID3DXMesh_LockVertexBuffer(u32 m, u32 flags, u32 *pp) { *pp = MESH(m)->vb; return 0; }
int ID3DXMesh_LockIndexBuffer(u32 m, u32 flags, u32 *pp) { *pp = MESH(m)->ib; return 0; }
int ID3DXMesh_UnlockVertexBuffer(u32 m) { return 0; }
int ID3DXMesh_UnlockIndexBuffer(u32 m) { return 0; }
int ID3DXMesh_DrawSubset(u32 m, u32 attrib) { d3d_mesh_drawn(MESH(m)->dev, MESH(m)->file); return 0; }

/* For each edge of each triangle, the other triangle with the same two vertices, or ~0. */
static void adjacency(const Mesh *m, u32 *adj)
{
    const uint16_t *ix = PTR(m->ib);
    for (u32 f = 0; f < m->nf * 3; f++) {
        u32 a = ix[f], b = ix[f % 3 == 2 ? f - 2 : f + 1];
        adj[f] = ~0u;
        for (u32 g = 0; g < m->nf * 3 && adj[f] == ~0u; g++) {
            u32 c = ix[g], d = ix[g % 3 == 2 ? g - 2 : g + 1];
            if (g / 3 != f / 3 && ((c == a && d == b) || (c == b && d == a))) adj[f] = g / 3;
        }
    }
}

/* ---- text .x files ---- */

typedef struct P { const char *s; } P;           /* read position in the file's text */

/* A whole text .x file ("xof ....txt "); NULL with *hr set when missing or not text. */
static char *load(const char *file, int *hr)
{
    FILE *f = fopen(file, "rb");
    char *s;
    long n;
    if (!f) return *hr = E_FAIL, NULL;
    fseek(f, 0, SEEK_END); n = ftell(f); rewind(f);
    s = calloc(n > 0 ? n + 1 : 1, 1);
    n = fread(s, 1, n > 0 ? n : 0, f); fclose(f);
    if (n >= 16 && !strncmp(s, "xof ", 4) && !strncmp(s + 8, "txt ", 4)) return s;
    free(s);
    return *hr = INVALIDDATA, NULL;
}

/* Skips blanks, ';' and ',' separators, and '//' or '#' comments. */
static void skip(P *p)
{
    for (;;) {
        while (*p->s && (isspace((unsigned char)*p->s) || *p->s == ';' || *p->s == ',')) p->s++;
        if (*p->s != '#' && (p->s[0] != '/' || p->s[1] != '/')) return;
        while (*p->s && *p->s != '\n') p->s++;
    }
}

/* The next token into t[256]: "{", "}", a word, or "" at the end of the text. */
static char *tok(P *p, char *t)
{
    int n = 0;
    skip(p);
    if (*p->s == '{' || *p->s == '}') t[n++] = *p->s++;
    else for (; *p->s && !isspace((unsigned char)*p->s) && !strchr("{};,", *p->s); p->s++)
        if (n < 255) t[n++] = *p->s;
    t[n] = 0;
    return t;
}

/* A number, read in the "C" locale whatever the program's is; 0 when there is none. */
static int num(P *p, float *out)
{
    static locale_t c;
    char *e;
    skip(p);
    if (!c) c = newlocale(LC_ALL_MASK, "C", 0);
    *out = strtof_l(p->s, &e, c);
    return e != p->s ? (p->s = e, 1) : 0;
}

static int count(P *p, u32 *n) { float f; return num(p, &f) && f >= 0 ? (*n = (u32)f, 1) : 0; }

/* Skips the rest of a block whose '{' was just read. */
static void skip_block(P *p)
{
    char t[256];
    for (int depth = 1; depth && *tok(p, t); ) depth += *t == '{' ? 1 : *t == '}' ? -1 : 0;
}

/* After a template keyword: an optional name (into name[256]) and the '{'. */
static int opening(P *p, char *name)
{
    char t[256];
    *name = 0;
    if (*tok(p, t) != '{') strcpy(name, t), tok(p, t);
    return *t == '{';
}

/* The body of a Mesh after its '{': vertices, faces (split into triangle fans), maybe
 * MeshTextureCoords; other blocks are skipped. NULL when it does not parse. */
static Mesh *mesh_parse(P *p, const char *file, u32 dev)
{
    char t[256];
    float *pos = NULL, *uv = NULL, *vb;
    u32 nv, nf, n, a, b, c, nt = 0, cap = 0, *tri = NULL, i, k;
    uint16_t *ib;
    Mesh *m = NULL;
    if (!count(p, &nv) || nv > 0xFFFF) goto done;             /* 16-bit indices */
    pos = malloc(nv * 12 + 12);
    for (i = 0; i < nv * 3; i++) if (!num(p, &pos[i])) goto done;
    if (!count(p, &nf)) goto done;
    for (i = 0; i < nf; i++) {
        if (!count(p, &n) || n < 3 || !count(p, &a) || !count(p, &b) || a >= nv || b >= nv) goto done;
        for (k = 2; k < n; k++, b = c) {
            if (!count(p, &c) || c >= nv) goto done;
            if (nt + 3 > cap) tri = realloc(tri, (cap = cap * 2 + 96) * 4);
            tri[nt++] = a; tri[nt++] = b; tri[nt++] = c;
        }
    }
    while (*tok(p, t) != '}') {                                /* the rest of the Mesh */
        if (!*t) goto done;
        if (!strcmp(t, "MeshTextureCoords")) {
            if (!opening(p, t) || !count(p, &n) || n != nv) goto done;
            uv = realloc(uv, nv * 8 + 8);
            for (i = 0; i < nv * 2; i++) if (!num(p, &uv[i])) goto done;
            skip_block(p);
        } else if (*t == '{') skip_block(p);
    }
    m = obj_new(sizeof *m, mesh_free);                         /* XYZ [+ TEX1] vertices */
    m->dev = dev; m->nv = nv; m->nf = nt / 3; m->fvf = uv ? 0x102 : 0x2;
    vb = new(nv * (uv ? 20 : 12) + 4);
    for (i = 0; i < nv; i++) {
        memcpy(vb + i * (uv ? 5 : 3), pos + i * 3, 12);
        if (uv) memcpy(vb + i * 5 + 3, uv + i * 2, 8);
    }
    ib = new(nt * 2 + 4);
    for (i = 0; i < nt; i++) ib[i] = (uint16_t)tri[i];
    m->vb = LOW(vb); m->ib = LOW(ib);
    snprintf(m->file, sizeof m->file, "%s", file);
done:
    free(pos); free(uv); free(tri);
    return m;
}

/* The first Mesh of the file (template declarations skipped) with one white material. */
int D3DXLoadMeshFromXA(const char *file, u32 options, u32 dev, u32 *ppAdj, u32 *ppMat,
                       u32 *ppEff, u32 *pNumMat, u32 *ppMesh)
{
    char t[256], *text;
    int hr;
    P p = { text = load(file, &hr) };
    Mesh *m = NULL;
    if (!text) return hr;
    while (!m && *tok(&p, t))
        if (!strcmp(t, "template") && opening(&p, t)) skip_block(&p);
        else if (!strcmp(t, "Mesh") && !(opening(&p, t) && (m = mesh_parse(&p, file, dev)))) break;
    free(text);
    if (!m) return INVALIDDATA;
    if (ppAdj) { Buf *b = buffer(NULL, m->nf * 12); adjacency(m, (u32 *)(b + 1)); *ppAdj = LOW(b); }
    if (ppMat) *ppMat = LOW(buffer(white, 72));
    if (ppEff) *ppEff = LOW(buffer(NULL, 12));               /* one empty D3DXEFFECTINSTANCE */
    if (pNumMat) *pNumMat = 1;
    *ppMesh = LOW(m);
    return 0;
}

/* ---- frames: D3DXFRAME is Name 0, matrix 4, container 0x44, sibling 0x48, child 0x4c ---- */

typedef int (*CreateFrameFn)(void *alloc, const char *name, u32 *ppFrame);
typedef int (*CreateContainerFn)(void *alloc, const char *name, const void *meshData, const void *materials,
                                 const void *effects, u32 numMaterials, const u32 *adjacency, void *skin, u32 *pp);
typedef struct H { P p; const char *file; u32 dev, root; void *alloc, **vt; } H;

/* Reads the top of the file (fr NULL) or a Frame's body. Frames are made by the allocator
 * and chained as first child and siblings; a Mesh becomes the frame's mesh container.
 * Returns 0 or a failure HRESULT. */
static int level(H *h, char *fr)
{
    char t[256], name[256], *f;
    u32 *link = fr ? &FIELD(fr, 0x4c) : &h->root, nf, mc, md[2], *adj;
    int hr;
    Mesh *m;
    while (*tok(&h->p, t) && *t != '}') {
        if (*t == '{') skip_block(&h->p);
        else if (!strcmp(t, "template")) { if (opening(&h->p, name)) skip_block(&h->p); }
        else if (!strcmp(t, "Frame")) {
            if (!opening(&h->p, name)) return INVALIDDATA;
            if ((hr = ((CreateFrameFn)h->vt[0])(h->alloc, *name ? name : NULL, &nf)) < 0) return hr;
            f = PTR(nf);
            identity((float *)(f + 4)); memset(f + 0x44, 0, 12);
            *link = nf; link = &FIELD(f, 0x48);
            if ((hr = level(h, f)) < 0) return hr;
        } else if (fr && !strcmp(t, "FrameTransformMatrix")) {
            if (!opening(&h->p, name)) return INVALIDDATA;
            for (int i = 0; i < 16; i++) if (!num(&h->p, (float *)(fr + 4) + i)) return INVALIDDATA;
            skip_block(&h->p);
        } else if (fr && !strcmp(t, "Mesh")) {
            if (!opening(&h->p, name) || !(m = mesh_parse(&h->p, h->file, h->dev))) return INVALIDDATA;
            adjacency(m, adj = malloc(m->nf * 12 + 4));
            md[0] = 1; md[1] = LOW(m); mc = 0;                 /* D3DXMESHDATA: a plain mesh */
            hr = ((CreateContainerFn)h->vt[1])(h->alloc, *name ? name : NULL, md, white, NULL, 1, adj, NULL, &mc);
            free(adj);
            if (hr < 0) return mesh_free(&m->obj), delete(m), hr;
            FIELD(fr, 0x44) = mc;                               /* the container now owns the mesh */
        }
    }
    return (*t == '}') == (fr != NULL) ? 0 : INVALIDDATA;
}

int D3DXLoadMeshHierarchyFromXA(const char *file, u32 options, u32 dev, u32 alloc, void *userdata,
                                u32 *ppRoot, u32 *ppAnim)
{
    int hr;
    char *text = load(file, &hr);
    H h = { { text }, file, dev, 0, PTR(alloc), PTR(FIELD(PTR(alloc), 0)) };
    if (!text) return hr;
    hr = level(&h, NULL);
    free(text);
    if (hr < 0 || !h.root) return hr < 0 ? hr : INVALIDDATA;  /* failed, or no Frame */
    *ppRoot = h.root;
    if (ppAnim) *ppAnim = 0;
    return 0;
}

/* Depth first over children and siblings; a frame matches when both names are NULL or equal. */
void *D3DXFrameFind(u32 root, const char *name)
{
    for (char *f = PTR(root), *r; f; f = PTR(FIELD(f, 0x48))) {
        const char *n = PTR(FIELD(f, 0));
        if (n ? name && !strcmp(n, name) : !name) return f;
        if ((r = D3DXFrameFind(FIELD(f, 0x4c), name))) return r;
    }
    return NULL;
}
