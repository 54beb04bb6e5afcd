/*
 * Stand-in for the Windows C/C++ runtime (msvcr90), built into libmsvcr90.so.
 * It holds only the runtime calls that the module makes. It is not the real runtime:
 * `new` hands out memory from an arena below 2 GiB so that the module can keep its pointers
 * in 4-byte ints, critical sections and locks are recursive pthread mutexes, and the native
 * string is a plain heap copy. abort and memset come from the C library.
 */
#include <errno.h>
#include <pthread.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <unistd.h>

#if defined(__i386__)
#define THISCALL __attribute__((thiscall))
#define STDCALL __attribute__((stdcall))
#else
#define THISCALL
#define STDCALL
#endif

#define ARENA_SIZE (256u << 20)

/* Each block starts with a header that holds its size; freed blocks are kept in one list. */
typedef struct Block {
    size_t size;
    struct Block *next;
} Block;

static pthread_mutex_t arena_lock = PTHREAD_MUTEX_INITIALIZER;
static char *arena_next, *arena_end;
static Block *free_blocks;

static int arena_open(void)
{
    int flags = MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE;
#ifdef MAP_32BIT
    flags |= MAP_32BIT;
#endif
    void *base = mmap((void *)0x10000000, ARENA_SIZE, PROT_READ | PROT_WRITE, flags, -1, 0);
    if (base == MAP_FAILED || (uintptr_t)base + ARENA_SIZE > 0x80000000u)
        return 0;
    arena_next = base;
    arena_end = arena_next + ARENA_SIZE;
    return 1;
}

void *new(unsigned int size)
{
    size_t need = ((size_t)size + sizeof(Block) + 15) & ~(size_t)15;
    Block *block = NULL, **link;
    pthread_mutex_lock(&arena_lock);
    for (link = &free_blocks; *link; link = &(*link)->next) {
        if ((*link)->size >= need) {
            block = *link;
            *link = block->next;
            break;
        }
    }
    if (!block && (arena_next || arena_open()) && (size_t)(arena_end - arena_next) >= need) {
        block = (Block *)arena_next;
        block->size = need;
        arena_next += need;
    }
    pthread_mutex_unlock(&arena_lock);
    return block ? block + 1 : NULL;
}

void delete(void *p)
{
    if (!p)
        return;
    Block *block = (Block *)p - 1;
    pthread_mutex_lock(&arena_lock);
    block->next = free_blocks;
    free_blocks = block;
    pthread_mutex_unlock(&arena_lock);
}

int memmove_s(void *dest, unsigned int dest_size, const void *src, unsigned int count)
{
    if (count == 0)
        return 0;
    if (!dest || !src)
        return EINVAL;
    if (dest_size < count) {
        memset(dest, 0, dest_size);
        return ERANGE;
    }
    memmove(dest, src, count);
    return 0;
}

/* Encoding is a reversible XOR with a per-process cookie. */
static uintptr_t pointer_cookie(void)
{
    static uintptr_t cookie;
    if (!cookie)
        cookie = ((uintptr_t)&cookie ^ (uintptr_t)getpid() * 2654435761u) | 1u;
    return cookie;
}

void *_encode_pointer(void *p) { return (void *)((uintptr_t)p ^ pointer_cookie()); }
void *_decode_pointer(void *p) { return (void *)((uintptr_t)p ^ pointer_cookie()); }

/* The 24-byte section holds a pointer to its recursive mutex. */
static pthread_mutex_t *new_recursive_mutex(void)
{
    pthread_mutexattr_t attr;
    pthread_mutex_t *mutex = malloc(sizeof *mutex);
    pthread_mutexattr_init(&attr);
    pthread_mutexattr_settype(&attr, PTHREAD_MUTEX_RECURSIVE);
    pthread_mutex_init(mutex, &attr);
    pthread_mutexattr_destroy(&attr);
    return mutex;
}

void STDCALL InitializeCriticalSection(void *section)
{
    memset(section, 0, 24);
    *(pthread_mutex_t **)section = new_recursive_mutex();
}

void STDCALL EnterCriticalSection(void *section) { pthread_mutex_lock(*(pthread_mutex_t **)section); }
void STDCALL LeaveCriticalSection(void *section) { pthread_mutex_unlock(*(pthread_mutex_t **)section); }

void STDCALL DeleteCriticalSection(void *section)
{
    pthread_mutex_t *mutex = *(pthread_mutex_t **)section;
    pthread_mutex_destroy(mutex);
    free(mutex);
    *(pthread_mutex_t **)section = NULL;
}

/* One recursive lock for each lock kind. */
static pthread_mutex_t *lockits[8];
static pthread_once_t lockits_once = PTHREAD_ONCE_INIT;

static void lockits_open(void)
{
    for (int i = 0; i < 8; i++)
        lockits[i] = new_recursive_mutex();
}

void EnterLockit(int kind)
{
    pthread_once(&lockits_once, lockits_open);
    pthread_mutex_lock(lockits[kind & 7]);
}

void LeaveLockit(int kind) { pthread_mutex_unlock(lockits[kind & 7]); }

/* A facet keeps its reference count at offset 4; it is handed back once the count is 0. */
void *THISCALL ReleaseFacet(void *facet)
{
    uint32_t *refs = (uint32_t *)((char *)facet + 4);
    if (0 < *refs && *refs < UINT32_MAX)
        --*refs;
    return *refs == 0 ? facet : NULL;
}

/* The native string, 28 bytes: the pointer to its text after a 4-byte field, its length at 20
 * and its capacity at 24. */
typedef struct {
    int32_t aux;
    char *text;
} NativeString;

void *THISCALL ConstructString(void *self, const char *text)
{
    size_t length = strlen(text);
    memset(self, 0, 28);
    ((NativeString *)self)->text = memcpy(malloc(length + 1), text, length + 1);
    *(uint32_t *)((char *)self + 20) = (uint32_t)length;
    *(uint32_t *)((char *)self + 24) = (uint32_t)length;
    return self;
}

const char *THISCALL GetStringData(void *self) { return ((NativeString *)self)->text; }

void THISCALL DestroyString(void *self)
{
    free(((NativeString *)self)->text);
    memset(self, 0, 28);
}

/* Ends the process at once, as the real runtime does, past any handler the host installed. */
void _invalid_parameter_noinfo(void)
{
    fputs("Invalid parameter passed to a C runtime function.\n", stderr);
    signal(SIGABRT, SIG_DFL);
    abort();
}

void _cexit(void) { fflush(NULL); }
