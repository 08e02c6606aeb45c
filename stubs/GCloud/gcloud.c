/*
 * Stand-in for the native platform library "GCloud", which can't be had here. It is built as
 * libGCloud.so by GCloud.targets and answers the library's DllImports with the managed codes of
 * ErrorCode. Buffers arrive in the format of ApolloBufferWriter: little-endian int32 and int64,
 * a string as its int32 UTF-8 byte count (-1 for null) then the bytes.
 */
#include <stdint.h>
#include <string.h>

enum { SUCCESS = 0, AUTH_FAILED = 1, NOT_FOUND = 2 };

struct reader { const uint8_t *at, *end; int ok; };

static int64_t read_int(struct reader *r, int size)
{
    uint64_t value = 0;
    if (r->end - r->at < size) { r->ok = 0; return 0; }
    for (int i = 0; i < size; i++) value |= (uint64_t)r->at[i] << (8 * i);
    r->at += size;
    return size == 4 ? (int32_t)value : (int64_t)value;
}

/* Returns the string's length (-1 for null) and points *text at its bytes. */
static int read_string(struct reader *r, const char **text)
{
    int length = (int)read_int(r, 4);
    if (length < -1 || r->end - r->at < length) { r->ok = 0; return -1; }
    *text = (const char *)r->at;
    if (length > 0) r->at += length;
    return length;
}

static int64_t game_id;

/* InitializeInfo: PluginName, GameId, GameKey. */
int gcloud_init(const uint8_t *data, int len)
{
    struct reader r = { data, data + len, 1 };
    const char *text;
    read_string(&r, &text);
    int64_t id = read_int(&r, 8);
    int key_length = read_string(&r, &text);
    if (!r.ok || id == 0 || key_length <= 0) return AUTH_FAILED;
    game_id = id;
    return SUCCESS;
}

void gcloud_quit(void)
{
    game_id = 0;
}
