/*
 * Stand-in for the native platform library "GCloud", which can't be had here. It is built as
 * libGCloud.so by GCloud.targets and answers the library's DllImports with the managed codes of
 * ErrorCode. Buffers arrive in the format of ApolloBufferWriter: little-endian int32 and int64,
 * a string as its int32 UTF-8 byte count (-1 for null) then the bytes.
 *
 * The server directory (tdir_*) is read from the text file that TdirInitInfo.Url names, one node
 * a line: tree id, type, id, parent id, flag, tag, name, url, split by blanks; other lines are
 * skipped. Queries are queued and answered on tdir_update, in order, through the callback that
 * ApolloObjectManager registers.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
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

/* The directory. */

typedef void (*result_buffer_callback)(uint64_t object_id, const char *function, int result, const uint8_t *buffer, int size);

static result_buffer_callback send_result_buffer;

void gcloud_set_result_buffer_delegate(result_buffer_callback callback)
{
    send_result_buffer = callback;
}

struct node { int tree, type, id, parent, flag, tag; char name[64], url[256]; };
enum { QUERY_ALL, QUERY_TREE, QUERY_LEAF };
struct query { uint64_t object_id; int kind, tree, leaf; };

static struct node *nodes;
static int node_count, connected;
static struct query *queue;
static int queue_count;

/* TdirInitInfo: Url. */
int tdir_init(const uint8_t *data, int len)
{
    struct reader r = { data, data + len, 1 };
    const char *text;
    char path[4096], line[512];
    int length = read_string(&r, &text);
    struct node n;
    FILE *file;

    free(nodes);
    nodes = NULL;
    node_count = connected = queue_count = 0;
    if (!r.ok || length < 0 || length >= (int)sizeof path) return NOT_FOUND;
    memcpy(path, text, length);
    path[length] = 0;
    if (!(file = fopen(path, "r"))) return NOT_FOUND;
    while (fgets(line, sizeof line, file))
        if (sscanf(line, "%d %d %d %d %d %d %63s %255s", &n.tree, &n.type, &n.id, &n.parent, &n.flag, &n.tag, n.name, n.url) == 8) {
            nodes = realloc(nodes, (node_count + 1) * sizeof *nodes);
            nodes[node_count++] = n;
        }
    fclose(file);
    connected = 1;
    return SUCCESS;
}

int tdir_is_connected(void)
{
    return connected;
}

static int enqueue(uint64_t object_id, int kind, int tree, int leaf)
{
    if (!connected) return -1;
    queue = realloc(queue, (queue_count + 1) * sizeof *queue);
    queue[queue_count] = (struct query){ object_id, kind, tree, leaf };
    return queue_count++;
}

int tdir_query_all(uint64_t object_id) { return enqueue(object_id, QUERY_ALL, 0, 0); }
int tdir_query_tree(uint64_t object_id, int tree) { return enqueue(object_id, QUERY_TREE, tree, 0); }
int tdir_query_leaf(uint64_t object_id, int tree, int leaf) { return enqueue(object_id, QUERY_LEAF, tree, leaf); }

struct buffer { uint8_t *data; int size; };

static void put_int(struct buffer *b, int value)
{
    b->data = realloc(b->data, b->size + 4);
    for (int i = 0; i < 4; i++) b->data[b->size++] = (uint8_t)((uint32_t)value >> (8 * i));
}

static void put_string(struct buffer *b, const char *text)
{
    int length = (int)strlen(text);
    put_int(b, length);
    b->data = realloc(b->data, b->size + length);
    memcpy(b->data + b->size, text, length);
    b->size += length;
}

/* NodeWrapper: Type, Id, ParentId, Name, Flag, Tag, Url. */
static void put_node(struct buffer *b, const struct node *n)
{
    put_int(b, n->type);
    put_int(b, n->id);
    put_int(b, n->parent);
    put_string(b, n->name);
    put_int(b, n->flag);
    put_int(b, n->tag);
    put_string(b, n->url);
}

/* The index of the first node of the tree, or -1. */
static int first_of_tree(int tree)
{
    for (int i = 0; i < node_count; i++)
        if (nodes[i].tree == tree) return i;
    return -1;
}

/* TreeInfo: TreeId, then its nodes as a list. */
static void put_tree(struct buffer *b, int tree)
{
    int count = 0;
    put_int(b, tree);
    for (int i = 0; i < node_count; i++) count += nodes[i].tree == tree;
    put_int(b, count);
    for (int i = 0; i < node_count; i++)
        if (nodes[i].tree == tree) put_node(b, &nodes[i]);
}

/* Answers one query into b; returns its result code. */
static int answer(const struct query *q, struct buffer *b)
{
    int count = 0;
    switch (q->kind) {
    case QUERY_ALL: /* TreeCollection: the trees in the order the file names them. */
        for (int i = 0; i < node_count; i++) count += first_of_tree(nodes[i].tree) == i;
        put_int(b, count);
        for (int i = 0; i < node_count; i++)
            if (first_of_tree(nodes[i].tree) == i) put_tree(b, nodes[i].tree);
        return SUCCESS;
    case QUERY_TREE:
        if (first_of_tree(q->tree) < 0) return NOT_FOUND;
        put_tree(b, q->tree);
        return SUCCESS;
    default:
        for (int i = 0; i < node_count; i++)
            if (nodes[i].tree == q->tree && nodes[i].id == q->leaf) {
                put_node(b, &nodes[i]);
                return SUCCESS;
            }
        return NOT_FOUND;
    }
}

void tdir_update(void)
{
    static const char *const functions[] = { "OnQueryAll", "OnQueryTree", "OnQueryLeaf" };
    struct query *pending = queue;
    int count = queue_count;

    /* A query made while answering waits for the next update. */
    queue = NULL;
    queue_count = 0;
    for (int i = 0; i < count; i++) {
        struct buffer b = { NULL, 0 };
        int result = answer(&pending[i], &b);
        if (send_result_buffer) send_result_buffer(pending[i].object_id, functions[pending[i].kind], result, b.data, b.size);
        free(b.data);
    }
    free(pending);
}
