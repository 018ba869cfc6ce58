/* Plain stand-in for the Ixtevio engine's native library (IxtevioC), which is not to be had here.
 *
 * It is not the engine: it exports only the entry points that the example and the tests call. Each
 * object is a small C struct behind its handle; what a setter is given, its getter returns; the app
 * keeps the argv it is given; the window's main loop calls its callback once a frame until the callback
 * returns false or the stand-in closes the window by itself after a few frames; nothing is drawn; a
 * buffer, a stream or blob keeps its bytes in memory and a canvas mesh its vertices and indices, and a
 * read gives back what was written, no more than there is; Log prints its text to standard output. The
 * real engine library replaces it.
 */

#include <stdio.h>
#include <stdlib.h>
#include <stddef.h>
#include <string.h>

/* frames that the main loop runs before the stand-in closes the window by itself */
#define NUM_FRAMES		3

/* size of a window, which the stand-in does not change */
#define WINDOW_WIDTH	1280
#define WINDOW_HEIGHT	720

typedef unsigned int uint;

static char *copy_string(const char *str) {
	return strdup(str ? str : "");
}

/* App
 */
typedef struct {
	int argc;
	char **argv;
	uint platform;
	uint device;
} App;

void *tsApp_new(int argc, char **argv) {
	App *app = calloc(1, sizeof(App));
	app->argc = argc;
	app->argv = calloc(argc, sizeof(char*));
	for(int i = 0; i < argc; i++) app->argv[i] = copy_string(argv[i]);
	return app;
}

void tsApp_delete(App *app) {
	for(int i = 0; i < app->argc; i++) free(app->argv[i]);
	free(app->argv);
	free(app);
}

int tsApp_create(App *app, uint platform, uint version) {
	(void)version;
	app->platform = platform;
	return 1;
}

uint tsApp_getPlatform(App *app) { return app->platform; }
uint tsApp_getDevice(App *app) { return app->device; }
uint tsApp_getNumArguments(App *app) { return (uint)app->argc; }

const char *tsApp_getArgument_cu(App *app, uint num) {
	return (num < (uint)app->argc) ? app->argv[num] : NULL;
}

/* Window
 */
typedef struct {
	char *title;
} Window;

typedef int (*MainLoopCallback)(void *data);

void *tsWindow_new_Pu(uint platform, uint index) {
	(void)platform;
	(void)index;
	return calloc(1, sizeof(Window));
}

void tsWindow_delete(Window *window) {
	free(window->title);
	free(window);
}

int tsWindow_isValidPtr(Window *window) { return window != NULL; }

int tsWindow_create_sWF(Window *window, const char *title, uint flags) {
	(void)flags;
	free(window->title);
	window->title = copy_string(title);
	return 1;
}

const char *tsWindow_getTitle(Window *window) { return window->title; }
uint tsWindow_getWidth(Window *window) { (void)window; return WINDOW_WIDTH; }
uint tsWindow_getHeight(Window *window) { (void)window; return WINDOW_HEIGHT; }

void tsWindow_update(int wait) { (void)wait; }

int tsWindow_present(Window *window) { return window->title != NULL; }

int tsWindow_run(Window *window, MainLoopCallback func, void *data) {
	(void)window;
	if(func == NULL) return 0;
	for(int frame = 0; frame < NUM_FRAMES; frame++) {
		if(!func(data)) break;
	}
	return 1;
}

/* Device
 */
typedef struct {
	Window *window;
} Device;

void *tsDevice_new(void) {
	return calloc(1, sizeof(Device));
}

void *tsDevice_new_W(Window *window) {
	Device *device = calloc(1, sizeof(Device));
	device->window = window;
	return device;
}

void tsDevice_delete(Device *device) { free(device); }
int tsDevice_isValidPtr(Device *device) { return device != NULL; }
const char *tsDevice_getName(Device *device) { (void)device; return "IxtevioC stand-in"; }

/* Buffer: the device keeps a buffer's bytes in memory
 */
typedef struct {
	unsigned char *data;
	size_t size;
} Buffer;

void *tsDevice_createBuffer_cBFpzF(Device *device, uint flags, const void *src, size_t size, uint format) {
	(void)device;
	(void)flags;
	(void)format;
	Buffer *buffer = calloc(1, sizeof(Buffer));
	buffer->data = calloc(size ? size : 1, 1);
	buffer->size = size;
	if(src) memcpy(buffer->data, src, size);
	return buffer;
}

void tsBuffer_delete(Buffer *buffer) {
	free(buffer->data);
	free(buffer);
}

int tsBuffer_isOwnerPtr(Buffer *buffer) { return buffer != NULL; }

int tsDevice_setBuffer_cBzpz(Device *device, Buffer *buffer, size_t offset, const void *src, size_t size) {
	(void)device;
	if(offset > buffer->size || size > buffer->size - offset) return 0;
	memcpy(buffer->data + offset, src, size);
	return 1;
}

int tsDevice_getBuffer_cBprz(Device *device, Buffer *buffer, void *dest, size_t size) {
	(void)device;
	if(size > buffer->size) return 0;
	memcpy(dest, buffer->data, size);
	return 1;
}

/* Target
 */
typedef struct {
	int begun;
} Target;

void *tsDevice_createTarget_cW(Device *device, Window *window) {
	(void)device;
	(void)window;
	return calloc(1, sizeof(Target));
}

void tsTarget_delete(Target *target) { free(target); }
int tsTarget_isValidPtr(Target *target) { return target != NULL; }
int tsTarget_isOwnerPtr(Target *target) { return target != NULL; }

int tsTarget_begin(Target *target) {
	if(target->begun) return 0;
	target->begun = 1;
	return 1;
}

void tsTarget_end(Target *target) { target->begun = 0; }

/* Stream: bytes in memory and a position; a Blob is such a stream
 */
typedef struct {
	unsigned char *data;
	size_t size;
	size_t offset;
} Stream;

void *tsStream_new(void) {
	return calloc(1, sizeof(Stream));
}

void *tsBlob_new_s(const char *name) {
	(void)name;
	return tsStream_new();
}

void tsStream_delete(Stream *stream) {
	free(stream->data);
	free(stream);
}

size_t tsStream_getSize(Stream *stream) { return stream->size; }
const void *tsBlob_getData_c(Stream *stream) { return stream->data; }

int tsStream_seek(Stream *stream, size_t offset) {
	if(offset > stream->size) return 0;
	stream->offset = offset;
	return 1;
}

size_t tsStream_write(Stream *stream, const void *src, size_t size) {
	if(stream->offset + size > stream->size) {
		stream->data = realloc(stream->data, stream->offset + size);
		stream->size = stream->offset + size;
	}
	memcpy(stream->data + stream->offset, src, size);
	stream->offset += size;
	return size;
}

size_t tsStream_read(Stream *stream, void *dest, size_t size) {
	if(size > stream->size - stream->offset) size = stream->size - stream->offset;
	memcpy(dest, stream->data + stream->offset, size);
	stream->offset += size;
	return size;
}

/* CanvasElement: a canvas mesh keeps its vertices and indices
 */
typedef struct {
	float position[3];
	float texcoord[2];
	uint color;
} CanvasVertex;

typedef struct {
	CanvasVertex *vertices;
	uint num_vertices;
	uint *indices;
	uint num_indices;
} CanvasElement;

void *tsCanvasElement_new(void) {
	return calloc(1, sizeof(CanvasElement));
}

void *tsCanvasMesh_new(void) {
	return tsCanvasElement_new();
}

void tsCanvasElement_delete(CanvasElement *element) {
	free(element->vertices);
	free(element->indices);
	free(element);
}

uint tsCanvasMesh_addVertex_fffffu(CanvasElement *mesh, float x, float y, float z, float s, float t, uint color) {
	mesh->vertices = realloc(mesh->vertices, (mesh->num_vertices + 1) * sizeof(CanvasVertex));
	CanvasVertex vertex = { { x, y, z }, { s, t }, color };
	mesh->vertices[mesh->num_vertices] = vertex;
	return mesh->num_vertices++;
}

void tsCanvasMesh_addIndices_uuu(CanvasElement *mesh, uint i0, uint i1, uint i2) {
	mesh->indices = realloc(mesh->indices, (mesh->num_indices + 3) * sizeof(uint));
	mesh->indices[mesh->num_indices++] = i0;
	mesh->indices[mesh->num_indices++] = i1;
	mesh->indices[mesh->num_indices++] = i2;
}

uint tsCanvasMesh_getNumVertices(CanvasElement *mesh) { return mesh->num_vertices; }
uint tsCanvasMesh_getNumIndices(CanvasElement *mesh) { return mesh->num_indices; }
const CanvasVertex *tsCanvasMesh_getVertices_c(CanvasElement *mesh) { return mesh->vertices; }
const uint *tsCanvasMesh_getIndices_c(CanvasElement *mesh) { return mesh->indices; }

/* Log
 */
void tsLog_print_s(const char *str) {
	printf("%s\n", str);
	fflush(stdout);
}

void tsLog_print_LLs(uint level, const char *str) {
	(void)level;
	tsLog_print_s(str);
}
