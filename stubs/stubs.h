/* stubs.h: what the stand-ins for the Windows DLLs (kernel32, user32, gdi32, winmm,
 * d3d9, d3dx9_43, dsound, msvcrt) share. The program keeps every pointer in a 32-bit
 * field, so all that a stand-in hands out comes from the low arena of msvcrt.c. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

typedef uint32_t u32;
#define LOW(p) ((u32)(uintptr_t)(p))    /* a pointer as the program keeps it */
#define PTR(u) ((void *)(uintptr_t)(u)) /* and back */

void *new(u32 size);                     /* operator new on the low arena */
void delete(void *p);                    /* operator delete */

/* Every COM object of the stand-ins starts with this; IUnknown_Release calls
 * free_parts (if set) and deletes the object. */
typedef struct Obj { void (*free_parts)(struct Obj *); } Obj;
void *obj_new(u32 size, void (*free_parts)(Obj *)); /* zeroed object */

extern int stub_shot;                    /* the keyboard's SHOT: Present prints this frame */
void d3d_record(const char *fmt, ...);   /* one draw line of the current frame */
void d3d_mesh_drawn(u32 device, const char *file); /* "mesh <file> at x y z" from its world matrix */
