/*
 * Stand-in for the pointer device's native library (ZalraVia.dll). There is no device here:
 * AP_Init starts a thread that reads lines from the file or FIFO named by the environment
 * variable AIRPOINTER_DEVICE_INPUT and keeps reading as lines are added.
 *   connected / disconnected   calls the status callback with 1 / 0
 *   12 08 00 00 10             (hex bytes) calls the buffer callback with those bytes
 * The screen magnifier calls only print themselves to standard error.
 */
#include <fcntl.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

typedef void (*status_report)(int connected);
typedef void (*buffer_report)(unsigned char *buffer, unsigned int size);

static status_report on_status;
static buffer_report on_buffer;
static pthread_t reader;
static volatile int running;

void AP_AttachStatusReport(status_report callback) { on_status = callback; }

void AP_AttachBufferReport(buffer_report callback) { on_buffer = callback; }

static void report_line(char *line)
{
    unsigned char buffer[64];
    unsigned int size = 0;
    char *token, *end;

    line[strcspn(line, "\r")] = '\0';
    if (strcmp(line, "connected") == 0 || strcmp(line, "disconnected") == 0) {
        if (on_status) on_status(line[0] == 'c');
        return;
    }
    for (token = strtok(line, " \t"); token && size < sizeof buffer; token = strtok(NULL, " \t")) {
        buffer[size++] = (unsigned char)strtoul(token, &end, 16);
    }
    if (size > 0 && on_buffer) on_buffer(buffer, size);
}

static void *read_input(void *arg)
{
    /* Non-blocking, so that a FIFO without a writer does not hold up AP_Stop. */
    int input = open((const char *)arg, O_RDONLY | O_NONBLOCK);
    char line[256];
    size_t used = 0;
    char c;

    while (input >= 0 && running) {
        if (read(input, &c, 1) == 1) {
            if (c == '\n') {
                line[used] = '\0';
                report_line(line);
                used = 0;
            } else if (used < sizeof line - 1) {
                line[used++] = c;
            }
        } else {
            /* At the end, wait for more lines, as tail -f does. */
            usleep(20000);
        }
    }
    if (input >= 0) close(input);
    return NULL;
}

void AP_Init(void)
{
    const char *path = getenv("AIRPOINTER_DEVICE_INPUT");
    if (running || !path) return;
    running = 1;
    pthread_create(&reader, NULL, read_input, (void *)path);
}

void AP_Stop(void)
{
    if (!running) return;
    running = 0;
    pthread_join(reader, NULL);
}

void SM_InitMagnifier(int dimension, int cr) { fprintf(stderr, "SM_InitMagnifier %d, 0x%06X\n", dimension, cr); }

void SM_MoveMagnifier(void) { fprintf(stderr, "SM_MoveMagnifier\n"); }

void SM_StopMagnifier(void) { fprintf(stderr, "SM_StopMagnifier\n"); }
