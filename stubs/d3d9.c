/* d3d9.c: stands in for d3d9.dll (Direct3D 9). Nothing is rendered: the device keeps
 * the state it is given and records what each frame draws as text lines, which
 * Present prints when the player typed SHOT. */
#include "stubs.h"
#include <stdarg.h>
#include <math.h>
#pragma GCC diagnostic ignored "-Wunused-parameter"   /* full Windows signatures */

typedef struct Device {
    Obj obj;
    u32 frames;                            /* frames presented so far */
    float world[16], view[16], proj[16], tex0[16];
    u32 material[17];                      /* D3DMATERIAL9, 68 bytes */
    u32 texture[8];                        /* texture set on each stage */
    u32 stage[8][33];                      /* texture stage states */
} Device;

static char lines[256][256];               /* draw lines of the current frame */
static int nlines;

static void identity(float *m) { memset(m, 0, 64); m[0] = m[5] = m[10] = m[15] = 1; }

void *Direct3DCreate9(u32 sdk) { return obj_new(sizeof(Obj), NULL); }

int IDirect3D9_CreateDevice(u32 d3d, u32 adapter, int type, u32 hwnd, u32 flags,
                            void *params, u32 *ppDev)
{
    Device *d = obj_new(sizeof *d, NULL);
    identity(d->world); identity(d->view); identity(d->proj); identity(d->tex0);
    *ppDev = LOW(d);
    return 0;
}

int IDirect3DDevice9_Clear(u32 dev, u32 count, void *rects, u32 flags, u32 color, float z, u32 stencil) { return 0; }

/* A scene starts a new list of draw lines. */
int IDirect3DDevice9_BeginScene(u32 dev) { nlines = 0; return 0; }
int IDirect3DDevice9_EndScene(u32 dev) { return 0; }

/* Counts the frame; on SHOT prints "frame <n>" and the frame's draw lines. */
int IDirect3DDevice9_Present(u32 dev, void *src, void *dst, u32 hwnd, void *dirty)
{
    Device *d = PTR(dev);
    d->frames++;
    if (stub_shot) {
        printf("frame %u\n", d->frames); fflush(stdout);
        for (int i = 0; i < nlines; i++) { printf("%s\n", lines[i]); fflush(stdout); }
        stub_shot = 0;
    }
    return 0;
}

/* Keeps the world, view, projection and texture 0 matrices; others are ignored. */
int IDirect3DDevice9_SetTransform(u32 dev, int state, const float *m)
{
    Device *d = PTR(dev);
    float *to = state == 256 ? d->world : state == 2 ? d->view : state == 3 ? d->proj
              : state == 16 ? d->tex0 : NULL;
    if (to) memcpy(to, m, 64);
    return 0;
}

int IDirect3DDevice9_SetMaterial(u32 dev, const void *mat)
{
    memcpy(((Device *)PTR(dev))->material, mat, 68);
    return 0;
}

int IDirect3DDevice9_SetTexture(u32 dev, u32 stage, u32 tex)
{
    if (stage < 8) ((Device *)PTR(dev))->texture[stage] = tex;
    return 0;
}

int IDirect3DDevice9_SetTextureStageState(u32 dev, u32 stage, int type, u32 value)
{
    if (stage < 8 && type >= 0 && type < 33) ((Device *)PTR(dev))->stage[stage][type] = value;
    return 0;
}

/* Appends one formatted line to the current frame's list. */
void d3d_record(const char *fmt, ...)
{
    va_list ap;
    if (nlines == 256) return;
    va_start(ap, fmt);
    vsnprintf(lines[nlines++], sizeof lines[0], fmt, ap);
    va_end(ap);
}

/* A mesh drawn at the translation of the device's world matrix, rounded. */
void d3d_mesh_drawn(u32 device, const char *file)
{
    Device *d = PTR(device);
    d3d_record("mesh %s at %ld %ld %ld", file, lround(d->world[12]), lround(d->world[13]),
               lround(d->world[14]));
}
