/* Stand-in for the DAQ driver's adapter library: the driver calls that Lvai.Internal's LvaiMethods
 * declares, done on a simulated machine. The machine is the text file that
 * the environment variable DAQMX_MACHINE_FILE names, else DAQMX_DEFAULT_MACHINE_FILE (the repo's
 * stubs/machine.txt, compiled in by the build); it is read on every call, so an edit shows at once.
 * Its header documents the format; this library reads the driver's records (the six name classes and
 * `attribute`) and skips every other kind, such as the host's `hardware` and `projecttask`.
 *
 * Strings are null-terminated UTF-8. An output buffer's size counts its terminating null.
 * Codes: 0 success; the negative codes below for what the driver cannot do. */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#ifndef DAQMX_DEFAULT_MACHINE_FILE
#define DAQMX_DEFAULT_MACHINE_FILE "stubs/machine.txt"
#endif

#define EXPORT __attribute__((visibility("default")))

#define ERR_STRING_BUFFER_TOO_SMALL (-200228) /* the text does not fit: grow the buffer and call again */
#define ERR_ARRAY_TOO_SMALL (-200234)         /* the ids do not fit: grow the array and call again */
#define ERR_INVALID_TASK (-200088)            /* no such task (handle or deployed name) */
#define ERR_UNKNOWN_CLASS (-200089)           /* not one of the six name classes */
#define ERR_UNSUPPORTED_FORMAT (-200090)      /* a task configuration in a format other than JSON */
#define ERR_INVALID_CONFIGURATION (-200091)   /* a JSON configuration without a "name" string */
#define ERR_MACHINE_FILE (-200092)            /* the machine file cannot be read, or a record is malformed */
#define ERR_NULL_ARGUMENT (-200093)           /* a required pointer is null */

#define TASK_FORMAT_JSON 2

static const char *const name_classes[] = {
    "DAQmxTask", "DAQmxChannel", "DAQmxScale", "DAQmxDevice", "DAQmxPhysChan", "DAQmxSwitch",
};

/* ---- text that grows ---- */

typedef struct {
    char *text;
    size_t length, capacity;
} text_t;

static void text_append(text_t *t, const char *s, size_t n)
{
    if (t->length + n + 1 > t->capacity) {
        t->capacity = (t->length + n + 1) * 2;
        t->text = realloc(t->text, t->capacity);
    }
    memcpy(t->text + t->length, s, n);
    t->length += n;
    t->text[t->length] = '\0';
}

/* Copies the text into the caller's buffer, or answers that the buffer is too small. */
static int32_t text_copy_out(const text_t *t, char *buffer, int32_t size)
{
    if (buffer == NULL || size < 0 || t->length + 1 > (size_t)size) {
        return ERR_STRING_BUFFER_TOO_SMALL;
    }
    memcpy(buffer, t->length ? t->text : "", t->length + 1);
    return 0;
}

/* ---- the machine file ---- */

#define MAX_FIELDS 16

typedef int (*record_fn)(char **fields, int count, void *context);

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t') {
        s++;
    }
    char *end = s + strlen(s);
    while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r' || end[-1] == '\n')) {
        *--end = '\0';
    }
    return s;
}

/* Calls fn for every record (one line, fields separated by '|'), skipping blank and '#' lines. */
static int32_t for_each_record(record_fn fn, void *context)
{
    const char *path = getenv("DAQMX_MACHINE_FILE");
    if (path == NULL || *path == '\0') {
        path = DAQMX_DEFAULT_MACHINE_FILE;
    }
    FILE *file = fopen(path, "r");
    if (file == NULL) {
        return ERR_MACHINE_FILE;
    }
    char *line = NULL;
    size_t line_capacity = 0;
    int32_t result = 0;
    while (result == 0 && getline(&line, &line_capacity, file) >= 0) {
        char *rest = trim(line);
        if (*rest == '\0' || *rest == '#') {
            continue;
        }
        char *fields[MAX_FIELDS];
        int count = 0;
        for (char *field = strsep(&rest, "|"); field != NULL && count < MAX_FIELDS; field = strsep(&rest, "|")) {
            fields[count++] = trim(field);
        }
        result = fn(fields, count, context);
    }
    free(line);
    fclose(file);
    return result;
}

/* Reads a decimal number, or a hexadecimal one with 0x; 0 when the whole field is a number. */
static int parse_number(const char *s, unsigned long *value)
{
    int hex = s[0] == '0' && (s[1] == 'x' || s[1] == 'X');
    char *end;
    *value = strtoul(hex ? s + 2 : s, &end, hex ? 16 : 10);
    return (*s != '\0' && *end == '\0') ? 0 : -1;
}

static int is_name_class(const char *s)
{
    for (size_t i = 0; i < sizeof name_classes / sizeof name_classes[0]; i++) {
        if (strcmp(s, name_classes[i]) == 0) {
            return 1;
        }
    }
    return 0;
}

/* ---- names of a class ---- */

typedef struct {
    const char *class_name, *device;
    uint32_t display_filter, show_invalid;
    text_t names;
} names_query_t;

static int collect_name(char **fields, int count, void *context)
{
    names_query_t *q = context;
    if (!is_name_class(fields[0])) {
        return 0;
    }
    unsigned long bits, valid;
    if (count != 5 || parse_number(fields[3], &bits) != 0 || parse_number(fields[4], &valid) != 0) {
        return ERR_MACHINE_FILE;
    }
    if (strcmp(fields[0], q->class_name) != 0
        || (bits & q->display_filter) == 0
        || (*q->device != '\0' && strcasecmp(fields[2], q->device) != 0)
        || (valid == 0 && q->show_invalid == 0)) {
        return 0;
    }
    if (q->names.length > 0) {
        text_append(&q->names, ",", 1);
    }
    text_append(&q->names, fields[1], strlen(fields[1]));
    return 0;
}

/* The names of one class that share a bit with the display filter, belong to the device (empty:
 * any) and are valid (or show-invalid is set), comma-separated, in the machine file's order. */
EXPORT int32_t ngGetFilteredDAQmxIOControlNames(const char *className, uint32_t displayFilter, uint32_t showInvalidItems,
                                                const char *deviceName, char *names, int32_t namesSize)
{
    if (className == NULL) {
        return ERR_NULL_ARGUMENT;
    }
    if (!is_name_class(className)) {
        return ERR_UNKNOWN_CLASS;
    }
    names_query_t q = { className, deviceName ? deviceName : "", displayFilter, showInvalidItems, { 0 } };
    int32_t result = for_each_record(collect_name, &q);
    if (result == 0) {
        result = text_copy_out(&q.names, names, namesSize);
    }
    free(q.names.text);
    return result;
}

/* ---- filtered attribute ids ---- */

typedef struct {
    int32_t *ids;
    size_t count, capacity;
} ids_t;

static int collect_attribute(char **fields, int count, void *context)
{
    ids_t *ids = context;
    if (strcmp(fields[0], "attribute") != 0) {
        return 0;
    }
    unsigned long id;
    if (count != 2 || parse_number(fields[1], &id) != 0) {
        return ERR_MACHINE_FILE;
    }
    if (ids->count == ids->capacity) {
        ids->capacity = ids->capacity ? ids->capacity * 2 : 64;
        ids->ids = realloc(ids->ids, ids->capacity * sizeof *ids->ids);
    }
    ids->ids[ids->count++] = (int32_t)id;
    return 0;
}

/* The attribute ids that the driver filters out, in the file's order; the unused rest of the
 * caller's array is zeroed. `reserved` is the empty string. */
EXPORT int32_t ngGetFilteredAttributeIDs(const char *reserved, int32_t *attributeIds, int32_t size)
{
    (void)reserved;
    ids_t ids = { 0 };
    int32_t result = for_each_record(collect_attribute, &ids);
    if (result == 0 && (attributeIds == NULL || size < 0 || ids.count > (size_t)size)) {
        result = ERR_ARRAY_TOO_SMALL;
    }
    if (result == 0) {
        memcpy(attributeIds, ids.ids, ids.count * sizeof *ids.ids);
        memset(attributeIds + ids.count, 0, ((size_t)size - ids.count) * sizeof *attributeIds);
    }
    free(ids.ids);
    return result;
}

/* ---- deployed tasks, per application reference; kept in memory while the library is loaded ---- */

typedef struct task {
    char *name, *configuration;
    struct task *next;
} task_t;

typedef struct app {
    uint32_t reference;
    int changed;
    task_t *tasks;
    struct app *next;
} app_t;

static pthread_mutex_t project_lock = PTHREAD_MUTEX_INITIALIZER;
static app_t *apps;

static app_t *find_app(uint32_t reference)
{
    app_t *app = apps;
    while (app != NULL && app->reference != reference) {
        app = app->next;
    }
    if (app == NULL) {
        app = calloc(1, sizeof *app);
        app->reference = reference;
        app->next = apps;
        apps = app;
    }
    return app;
}

/* Skips a JSON string starting at its opening quote; copies its text (\" and \\ unescaped) when out is set. */
static const char *skip_json_string(const char *p, text_t *out)
{
    for (p++; *p != '\0' && *p != '"'; p++) {
        if (*p == '\\' && p[1] != '\0') {
            p++;
        }
        if (out != NULL) {
            text_append(out, p, 1);
        }
    }
    return *p == '"' ? p + 1 : p;
}

/* The string value of the top-level key "name" of a JSON object; 0 when it has none. */
static int json_name(const char *json, text_t *name)
{
    int depth = 0;
    for (const char *p = json; *p != '\0';) {
        if (*p == '"') {
            text_t key = { 0 };
            p = skip_json_string(p, &key);
            int is_name = depth == 1 && key.length == 4 && memcmp(key.text, "name", 4) == 0;
            free(key.text);
            while (*p == ' ' || *p == '\t' || *p == '\r' || *p == '\n') {
                p++;
            }
            if (is_name && *p == ':') {
                for (p++; *p == ' ' || *p == '\t' || *p == '\r' || *p == '\n'; p++) {
                }
                if (*p == '"') {
                    skip_json_string(p, name);
                    return 1;
                }
            }
            continue;
        }
        depth += (*p == '{' || *p == '[') - (*p == '}' || *p == ']');
        p++;
    }
    return 0;
}

/* Remembers the task's configuration under its name; a task deployed again keeps its place. */
EXPORT int32_t ngProject_DeployTask(uint32_t lvAppRef, int32_t format, const char *configuration)
{
    if (configuration == NULL) {
        return ERR_NULL_ARGUMENT;
    }
    if (format != TASK_FORMAT_JSON) {
        return ERR_UNSUPPORTED_FORMAT;
    }
    text_t name = { 0 };
    if (!json_name(configuration, &name)) {
        return ERR_INVALID_CONFIGURATION;
    }
    text_append(&name, "", 0);
    pthread_mutex_lock(&project_lock);
    app_t *app = find_app(lvAppRef);
    task_t **link = &app->tasks;
    while (*link != NULL && strcmp((*link)->name, name.text) != 0) {
        link = &(*link)->next;
    }
    task_t *task = *link;
    if (task == NULL) {
        task = *link = calloc(1, sizeof *task);
        task->name = name.text;
    } else {
        free(name.text);
        free(task->configuration);
    }
    task->configuration = strdup(configuration);
    app->changed = 1;
    pthread_mutex_unlock(&project_lock);
    return 0;
}

EXPORT int32_t ngProject_UndeployTask(uint32_t lvAppRef, const char *objectName)
{
    if (objectName == NULL) {
        return ERR_NULL_ARGUMENT;
    }
    int32_t result = ERR_INVALID_TASK;
    pthread_mutex_lock(&project_lock);
    app_t *app = find_app(lvAppRef);
    for (task_t **link = &app->tasks; *link != NULL; link = &(*link)->next) {
        task_t *task = *link;
        if (strcmp(task->name, objectName) == 0) {
            *link = task->next;
            free(task->name);
            free(task->configuration);
            free(task);
            app->changed = 1;
            result = 0;
            break;
        }
    }
    pthread_mutex_unlock(&project_lock);
    return result;
}

/* The deployed tasks whose name contains the filter's "name" (without case; none or empty: all),
 * as a JSON array of their configurations in the order they were first deployed. */
EXPORT int32_t ngProject_SearchTaskResources(uint32_t lvAppRef, const char *filterJson, char *displayJson, int32_t size)
{
    text_t pattern = { 0 };
    if (filterJson != NULL) {
        json_name(filterJson, &pattern);
    }
    text_append(&pattern, "", 0);
    text_t json = { 0 };
    text_append(&json, "[", 1);
    pthread_mutex_lock(&project_lock);
    for (task_t *task = find_app(lvAppRef)->tasks; task != NULL; task = task->next) {
        if (strcasestr(task->name, pattern.text) != NULL) {
            if (json.length > 1) {
                text_append(&json, ",", 1);
            }
            text_append(&json, task->configuration, strlen(task->configuration));
        }
    }
    pthread_mutex_unlock(&project_lock);
    text_append(&json, "]", 1);
    int32_t result = text_copy_out(&json, displayJson, size);
    free(pattern.text);
    free(json.text);
    return result;
}

/* True once after each deploy or undeploy of this application's tasks. */
EXPORT int32_t ngProject_HaveTaskResourcesChanged(uint32_t lvAppRef, int32_t *changed)
{
    if (changed == NULL) {
        return ERR_NULL_ARGUMENT;
    }
    pthread_mutex_lock(&project_lock);
    app_t *app = find_app(lvAppRef);
    *changed = app->changed;
    app->changed = 0;
    pthread_mutex_unlock(&project_lock);
    return 0;
}

/* ---- tasks by handle ---- */

/* The plug-in creates no task, so this stand-in hands out no handle: it takes a non-null handle as a
 * task its caller created, and remembers the cleared ones, which then name no task. */
static void **cleared_handles;
static size_t cleared_count, cleared_capacity;

EXPORT int32_t DAQmxClearTask(void *taskHandle)
{
    int32_t result = taskHandle == NULL ? ERR_INVALID_TASK : 0;
    pthread_mutex_lock(&project_lock);
    for (size_t i = 0; result == 0 && i < cleared_count; i++) {
        if (cleared_handles[i] == taskHandle) {
            result = ERR_INVALID_TASK;
        }
    }
    if (result == 0) {
        if (cleared_count == cleared_capacity) {
            cleared_capacity = cleared_capacity ? cleared_capacity * 2 : 16;
            cleared_handles = realloc(cleared_handles, cleared_capacity * sizeof *cleared_handles);
        }
        cleared_handles[cleared_count++] = taskHandle;
    }
    pthread_mutex_unlock(&project_lock);
    return result;
}
