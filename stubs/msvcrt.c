/* msvcrt.c: stands in for msvcrt.dll (operator new/delete) and holds the COM Release
 * shared by all stand-ins. Everything comes from one low arena (below 2 GiB). */
#include "stubs.h"
#include <sys/mman.h>
#ifndef MAP_FIXED_NOREPLACE
#define MAP_FIXED_NOREPLACE 0x100000
#endif
#define ARENA_SIZE (256u << 20)

typedef struct Hdr { u32 size, next; } Hdr;   /* 8 bytes before every block */
static char *top, *end;                        /* bump pointer and arena end */
static u32 free_list;                          /* deleted blocks, linked by next */

/* Maps the arena at the first free low address out of 0x10000000..0x60000000. */
static void arena_init(void)
{
    for (uintptr_t a = 0x10000000; a <= 0x60000000; a += 0x10000000) {
        void *p = mmap((void *)a, ARENA_SIZE, PROT_READ | PROT_WRITE,
                       MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
        if (p == (void *)a) { top = p; end = top + ARENA_SIZE; return; }
        if (p != MAP_FAILED) munmap(p, ARENA_SIZE); /* old kernel took it as a hint */
    }
}

/* Zeroed block: first fit from the free list, else bumped off the arena. */
void *new(u32 size)
{
    uint64_t sz = ((uint64_t)size + 7) & ~7ull;
    if (!top) arena_init();
    for (u32 *link = &free_list; *link; link = &((Hdr *)PTR(*link))->next) {
        Hdr *h = PTR(*link);
        if (h->size >= sz) {
            *link = h->next;
            memset(h + 1, 0, h->size);
            return h + 1;
        }
    }
    if (!top || sz + sizeof(Hdr) > (uint64_t)(end - top)) return NULL;
    Hdr *h = (Hdr *)top;
    top += sizeof(Hdr) + sz;
    h->size = (u32)sz;
    return h + 1;                              /* fresh arena memory is already zero */
}

/* Puts the block on the free list. */
void delete(void *p)
{
    if (!p) return;
    Hdr *h = (Hdr *)p - 1;
    h->next = free_list;
    free_list = LOW(h);
}

void *obj_new(u32 size, void (*free_parts)(Obj *))
{
    Obj *o = new(size);
    if (o) o->free_parts = free_parts;
    return o;
}

/* Frees the object's parts and the object itself; no reference counting. */
uint32_t IUnknown_Release(u32 obj)
{
    Obj *o = PTR(obj);
    if (o->free_parts) o->free_parts(o);
    delete(o);
    return 0;
}
