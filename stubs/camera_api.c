/*
 * Stand-in for the camera library, built into libcamera_api.so. There is no camera and no
 * driver here: two simulated cameras answer the module's is_* calls. A handle is valid from
 * is_InitCamera until is_ExitCamera; any other handle answers 1. Setters store on the camera
 * and their query form or paired getter returns what was stored. Frames are a pattern computed
 * from the settings, written into the active image memory. stubs/camera_api.cs holds the same
 * numbers for the tests and the example.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* ---- Numbers of the stand-in ---------------------------------------------------------------
 * Status:             0 success, 1 invalid handle, -1 no success, 125 invalid parameter.
 * Command functions:  1 get, 2 set; any other command answers 125.
 * Setters:            the value 0x8000 (GET_CURRENT) asks for the stored value instead.
 * is_ParameterSet:    1 save to the camera, 2 load from the file the buffer names,
 *                     3 load from the camera, 4 save to the file the buffer names.
 * Colour modes:       1 mono 8 bits, 2 RGB 24 bits, 3 RGB 32 bits.
 * Test images:        1 constant (the parameter), 2 ramp across, 4 ramp down; 0 is none.
 * is_SetAutoParameter: 0x100 + n sets, 0x200 + n gets auto value n: 0 auto gain on,
 *                     1 auto shutter on, 2 brightness reference, 3 speed.
 * Timeouts, events:   modes 0 to 3, events 0 to 15.
 */
#define IS_SUCCESS 0
#define IS_INVALID_HANDLE 1
#define IS_NO_SUCCESS -1
#define IS_INVALID_PARAMETER 125
#define CMD_GET 1
#define CMD_SET 2
#define GET_CURRENT 0x8000
#define AUTO_SET 0x100
#define AUTO_GET 0x200

/* The command functions, each with the size of its parameter. */
enum {
    C_AOI, C_BOOT_BOOST, C_CAPTURE_STATUS, C_COLOR_TEMPERATURE, C_DEVICE_FEATURE, C_DEVICE_INFO,
    C_EDGE_ENHANCEMENT, C_EXPOSURE, C_FACE_DETECTION, C_FOCUS, C_HOT_PIXEL, C_IO, C_IMAGE_FORMAT,
    C_IMAGE_STABILIZATION, C_PIXEL_CLOCK, C_SATURATION, C_SCENE_PRESET, C_SHARPNESS, C_TRANSFER,
    C_TRIGGER, C_TRIGGER_DEBOUNCE, C_ZOOM, C_COUNT
};
static const unsigned command_size[C_COUNT] = {
    [C_AOI] = 16 /* int x, y, width, height */, [C_EXPOSURE] = 8 /* double, ms */,
    [C_ZOOM] = 8 /* double */, [C_BOOT_BOOST] = 4, [C_CAPTURE_STATUS] = 4 /* frames captured */,
    [C_COLOR_TEMPERATURE] = 4, [C_DEVICE_FEATURE] = 4, [C_DEVICE_INFO] = 4,
    [C_EDGE_ENHANCEMENT] = 4, [C_FACE_DETECTION] = 4, [C_FOCUS] = 4, [C_HOT_PIXEL] = 4, [C_IO] = 4,
    [C_IMAGE_FORMAT] = 4, [C_IMAGE_STABILIZATION] = 4, [C_PIXEL_CLOCK] = 4 /* MHz */,
    [C_SATURATION] = 4, [C_SCENE_PRESET] = 4, [C_SHARPNESS] = 4, [C_TRANSFER] = 4, [C_TRIGGER] = 4,
    [C_TRIGGER_DEBOUNCE] = 4,
};

/* The setters' values. */
enum {
    V_TRIGGER_DELAY, V_TRIGGER_COUNTER, V_EXTERNAL_TRIGGER, V_GAIN_BOOST, V_GAIN_FACTOR, V_GAIN_MASTER,
    V_GAIN_RED, V_GAIN_GREEN, V_GAIN_BLUE, V_GAMMA, V_HARDWARE_GAMMA, V_SATURATION_U, V_SATURATION_V,
    V_COLOR_CORRECTION, V_COLOR_MODE, V_BINNING, V_SUBSAMPLING, V_HDR, V_AUTO_EXIT, V_TEST_IMAGE,
    V_TEST_PARAMETER, V_DISPLAY_MODE, V_DISPLAY_X, V_DISPLAY_Y, V_GLOBAL_SHUTTER, V_BL_ENABLE,
    V_BL_OFFSET, V_ROP_EFFECT, V_ROP_PARAMETER, V_ERROR_REPORT, V_CAMERA_ID, V_SCALER_MODE,
    V_STATUS, V_COUNT = V_STATUS + 8
};

#define LUT_MAX 64
#define KNEEPOINT_MAX 10
#define MEMORY_MAX 16
#define EVENT_MAX 16
#define DEVICE_MAX 3

/* The stand-in's own structs; Types.cs gives each the same size. */
typedef struct { char SerNo[16]; char ID[16]; char Version[16]; int CameraId; } BOARDINFO;
typedef struct { int SensorId; char Name[32]; int ColorMode; int MaxWidth; int MaxHeight; } SENSORINFO;
typedef struct { unsigned CameraId, DeviceId, SensorId, InUse; char SerNo[16]; } CAMERA_INFO;
typedef struct { unsigned Count; CAMERA_INFO Info[1]; } CAMERA_LIST;
typedef struct { unsigned FrameNumber; int BufferId; int Width; int Height; } IMAGEINFO;
typedef struct { double X, Y; } KNEEPOINT;
typedef struct { int NumberOfUsedKneepoints; KNEEPOINT Kneepoint[KNEEPOINT_MAX]; } KNEEPOINTARRAY;
typedef struct {
    int NumberOfSupportedKneepoints, NumberOfUsedKneepoints;
    double MinValueX, MaxValueX, MinValueY, MaxValueY;
    KNEEPOINT DefaultKneepoint[KNEEPOINT_MAX];
    char Reserved[40];
} KNEEPOINTINFO;
typedef struct { int AutoAbility, AutoEnabled; double BrightnessReference, Speed; } AUTO_INFO;
typedef struct { int Supported, Mode; double CurrentFactor, MinFactor, MaxFactor, FactorIncrement; } SENSORSCALERINFO;
typedef struct { unsigned char Octet[6]; } ETH_ADDR_MAC;

typedef struct {
    uint32_t magic;
    unsigned char command[C_COUNT][16];
    int value[V_COUNT];
    double frame_rate, color_factor, scaler_factor, auto_value[4];
    double lut[3][LUT_MAX];
    unsigned lut_mode, lut_entries, timeout[4];
    int converter[4];
    KNEEPOINTARRAY kneepoints;
} Settings;

typedef struct { int id, width, height, bits, pitch; char *data; unsigned frame; } Memory;

typedef struct {
    const char *serial, *sensor;
    int color, width, height, bus;
    int open, live, error, active;
    unsigned frames, queue;
    Settings settings, stored;
    Memory memory[MEMORY_MAX];
    void *event[EVENT_MAX], *message[EVENT_MAX];
    int event_on[EVENT_MAX];
    unsigned char i2c[128][256];
    char error_text[96];
} Camera;

static Camera cameras[2] = {
    { .serial = "4000000001", .sensor = "SIM-M1280", .color = 0, .width = 1280, .height = 1024, .bus = 480 },
    { .serial = "4000000002", .sensor = "SIM-C640", .color = 1, .width = 640, .height = 480, .bus = 5000 },
};
static unsigned char configuration[16];
static unsigned char ip_config[DEVICE_MAX][16];
static int packet_filter[DEVICE_MAX];

#define SETTINGS_MAGIC 0x53494d31u

static Camera *camera(unsigned handle)
{
    return handle >= 1 && handle <= 2 && cameras[handle - 1].open ? &cameras[handle - 1] : NULL;
}

#define CAMERA(handle) \
    Camera *cam = camera(handle); \
    if (!cam) \
        return IS_INVALID_HANDLE

/* Records a failure as the camera's last error, and reports it when error reports are on. */
static int fail(Camera *cam, int status, const char *text)
{
    cam->error = status;
    snprintf(cam->error_text, sizeof cam->error_text, "%s", text);
    if (cam->settings.value[V_ERROR_REPORT])
        fprintf(stderr, "camera %s: %s\n", cam->serial, text);
    return status;
}

#define INVALID(cam) fail(cam, IS_INVALID_PARAMETER, "invalid parameter")

static void defaults(Camera *cam)
{
    Settings *s = &cam->settings;
    memset(s, 0, sizeof *s);
    s->magic = SETTINGS_MAGIC;
    *(double *)s->command[C_EXPOSURE] = 10.0;
    *(uint32_t *)s->command[C_PIXEL_CLOCK] = 20;
    *(double *)s->command[C_ZOOM] = 1.0;
    int aoi[4] = { 0, 0, cam->width, cam->height };
    memcpy(s->command[C_AOI], aoi, sizeof aoi);
    s->value[V_GAIN_FACTOR] = 100;
    s->value[V_GAMMA] = 100;
    s->value[V_COLOR_MODE] = cam->color ? 2 : 1;
    s->value[V_CAMERA_ID] = (int)(cam - cameras) + 1;
    s->frame_rate = 10.0;
    s->color_factor = 1.0;
    s->scaler_factor = 1.0;
    s->auto_value[2] = 128.0;
    s->auto_value[3] = 50.0;
    for (int mode = 0; mode < 4; mode++) {
        s->timeout[mode] = 4000;
        s->converter[mode] = 1;
    }
}

/* A command function: set stores the parameter, get returns it. */
static int command(unsigned handle, int which, unsigned cmd, void *param, unsigned size)
{
    CAMERA(handle);
    if (!param || size != command_size[which] || (cmd != CMD_GET && cmd != CMD_SET))
        return INVALID(cam);
    if (cmd == CMD_SET)
        memcpy(cam->settings.command[which], param, size);
    else
        memcpy(param, cam->settings.command[which], size);
    return IS_SUCCESS;
}

/* A setter: GET_CURRENT returns the stored value, any other value is stored. */
static int setter(unsigned handle, int which, int value)
{
    CAMERA(handle);
    if (value == GET_CURRENT)
        return cam->settings.value[which];
    cam->settings.value[which] = value;
    return IS_SUCCESS;
}

/* A setter of several values: the first one asked for with GET_CURRENT is returned. */
static int setters(unsigned handle, int first, int count, const int *values)
{
    CAMERA(handle);
    for (int i = 0; i < count; i++)
        if (values[i] == GET_CURRENT)
            return cam->settings.value[first + i];
    for (int i = 0; i < count; i++)
        cam->settings.value[first + i] = values[i];
    return IS_SUCCESS;
}

#define COMMAND(name, which) \
    int is_##name(unsigned h, unsigned cmd, void *param, unsigned size) { return command(h, which, cmd, param, size); }
COMMAND(AOI, C_AOI)
COMMAND(BootBoost, C_BOOT_BOOST)
COMMAND(CaptureStatus, C_CAPTURE_STATUS)
COMMAND(ColorTemperature, C_COLOR_TEMPERATURE)
COMMAND(DeviceFeature, C_DEVICE_FEATURE)
COMMAND(DeviceInfo, C_DEVICE_INFO)
COMMAND(EdgeEnhancement, C_EDGE_ENHANCEMENT)
COMMAND(Exposure, C_EXPOSURE)
COMMAND(FaceDetection, C_FACE_DETECTION)
COMMAND(Focus, C_FOCUS)
COMMAND(HotPixel, C_HOT_PIXEL)
COMMAND(IO, C_IO)
COMMAND(ImageFormat, C_IMAGE_FORMAT)
COMMAND(ImageStabilization, C_IMAGE_STABILIZATION)
COMMAND(PixelClock, C_PIXEL_CLOCK)
COMMAND(Saturation, C_SATURATION)
COMMAND(ScenePreset, C_SCENE_PRESET)
COMMAND(Sharpness, C_SHARPNESS)
COMMAND(Transfer, C_TRANSFER)
COMMAND(Trigger, C_TRIGGER)
COMMAND(TriggerDebounce, C_TRIGGER_DEBOUNCE)
COMMAND(Zoom, C_ZOOM)

#define SETTER(name, which) \
    int is_##name(unsigned h, int value) { return setter(h, which, value); }
SETTER(SetTriggerDelay, V_TRIGGER_DELAY)
SETTER(SetTriggerCounter, V_TRIGGER_COUNTER)
SETTER(SetExternalTrigger, V_EXTERNAL_TRIGGER)
SETTER(SetGainBoost, V_GAIN_BOOST)
SETTER(SetGamma, V_GAMMA)
SETTER(SetHardwareGamma, V_HARDWARE_GAMMA)
SETTER(SetBinning, V_BINNING)
SETTER(SetSubSampling, V_SUBSAMPLING)
SETTER(EnableHdr, V_HDR)
SETTER(EnableAutoExit, V_AUTO_EXIT)
SETTER(SetDisplayMode, V_DISPLAY_MODE)
SETTER(SetGlobalShutter, V_GLOBAL_SHUTTER)
SETTER(SetErrorReport, V_ERROR_REPORT)
SETTER(SetCameraID, V_CAMERA_ID)

int is_SetHardwareGain(unsigned h, int master, int red, int green, int blue)
{
    int values[4] = { master, red, green, blue };
    return setters(h, V_GAIN_MASTER, 4, values);
}

int is_SetSaturation(unsigned h, int u, int v)
{
    int values[2] = { u, v };
    return setters(h, V_SATURATION_U, 2, values);
}

int is_SetDisplayPos(unsigned h, int x, int y)
{
    int values[2] = { x, y };
    return setters(h, V_DISPLAY_X, 2, values);
}

int is_SetBlCompensation(unsigned h, int enable, int offset, int reserved)
{
    int values[2] = { enable, offset };
    return setters(h, V_BL_ENABLE, 2, values);
}

int is_SetRopEffect(unsigned h, int effect, int param, int reserved)
{
    int values[2] = { effect, param };
    return setters(h, V_ROP_EFFECT, 2, values);
}

int is_CameraStatus(unsigned h, int info, unsigned value)
{
    CAMERA(h);
    if (info < 0 || info >= V_COUNT - V_STATUS)
        return INVALID(cam);
    return setter(h, V_STATUS + info, (int)value);
}

int is_SetHWGainFactor(unsigned h, int mode, int factor)
{
    CAMERA(h);
    if (mode == CMD_GET)
        return cam->settings.value[V_GAIN_FACTOR];
    if (mode != CMD_SET || factor < 100 || factor > 400)
        return INVALID(cam);
    return cam->settings.value[V_GAIN_FACTOR] = factor;
}

int is_SetColorMode(unsigned h, int mode)
{
    CAMERA(h);
    if (mode != GET_CURRENT && (mode < 1 || mode > 3))
        return INVALID(cam);
    return setter(h, V_COLOR_MODE, mode);
}

static int bits_of_mode(int mode) { return mode == 1 ? 8 : mode == 2 ? 24 : 32; }

int is_GetColorDepth(unsigned h, int *bits, int *mode)
{
    CAMERA(h);
    *mode = cam->settings.value[V_COLOR_MODE];
    *bits = bits_of_mode(*mode);
    return IS_SUCCESS;
}

int is_SetColorCorrection(unsigned h, int enable, double *factor)
{
    CAMERA(h);
    if (enable == GET_CURRENT) {
        *factor = cam->settings.color_factor;
        return cam->settings.value[V_COLOR_CORRECTION];
    }
    cam->settings.value[V_COLOR_CORRECTION] = enable;
    cam->settings.color_factor = *factor;
    return IS_SUCCESS;
}

int is_SetColorConverter(unsigned h, int mode, int convert)
{
    CAMERA(h);
    if (mode < 1 || mode > 3 || convert < 1 || convert > 4)
        return INVALID(cam);
    cam->settings.converter[mode] = convert;
    return IS_SUCCESS;
}

int is_GetColorConverter(unsigned h, int mode, int *current, int *fallback, int *supported)
{
    CAMERA(h);
    if (mode < 1 || mode > 3)
        return INVALID(cam);
    *current = cam->settings.converter[mode];
    *fallback = 1;
    *supported = 0xf;
    return IS_SUCCESS;
}

int is_SetCameraLUT(unsigned h, unsigned mode, unsigned entries, double *red, double *green, double *blue)
{
    CAMERA(h);
    if (entries > LUT_MAX)
        return INVALID(cam);
    Settings *s = &cam->settings;
    s->lut_mode = mode;
    s->lut_entries = entries;
    memcpy(s->lut[0], red, entries * sizeof(double));
    memcpy(s->lut[1], green, entries * sizeof(double));
    memcpy(s->lut[2], blue, entries * sizeof(double));
    return IS_SUCCESS;
}

int is_GetCameraLUT(unsigned h, unsigned mode, unsigned entries, double *red, double *green, double *blue)
{
    CAMERA(h);
    Settings *s = &cam->settings;
    if (entries != s->lut_entries)
        return INVALID(cam);
    memcpy(red, s->lut[0], entries * sizeof(double));
    memcpy(green, s->lut[1], entries * sizeof(double));
    memcpy(blue, s->lut[2], entries * sizeof(double));
    return IS_SUCCESS;
}

int is_SetSensorScaler(unsigned h, unsigned mode, double factor)
{
    CAMERA(h);
    if (factor < 1.0 || factor > 4.0)
        return INVALID(cam);
    cam->settings.value[V_SCALER_MODE] = (int)mode;
    cam->settings.scaler_factor = factor;
    return IS_SUCCESS;
}

int is_GetSensorScalerInfo(unsigned h, SENSORSCALERINFO *info, int size)
{
    CAMERA(h);
    if (size != (int)sizeof *info)
        return INVALID(cam);
    *info = (SENSORSCALERINFO){ 1, cam->settings.value[V_SCALER_MODE], cam->settings.scaler_factor, 1.0, 4.0, 0.5 };
    return IS_SUCCESS;
}

int is_GetHdrMode(unsigned h, int *mode)
{
    CAMERA(h);
    *mode = cam->settings.value[V_HDR];
    return IS_SUCCESS;
}

int is_SetHdrKneepoints(unsigned h, KNEEPOINTARRAY *points, int size)
{
    CAMERA(h);
    if (!points || size != (int)sizeof *points || points->NumberOfUsedKneepoints < 0 ||
        points->NumberOfUsedKneepoints > KNEEPOINT_MAX)
        return INVALID(cam);
    cam->settings.kneepoints = *points;
    return IS_SUCCESS;
}

int is_GetHdrKneepoints(unsigned h, KNEEPOINTARRAY *points, int size)
{
    CAMERA(h);
    if (!points || size != (int)sizeof *points)
        return INVALID(cam);
    *points = cam->settings.kneepoints;
    return IS_SUCCESS;
}

int is_GetHdrKneepointInfo(unsigned h, KNEEPOINTINFO *info, int size)
{
    CAMERA(h);
    if (size != (int)sizeof *info)
        return INVALID(cam);
    memset(info, 0, sizeof *info);
    info->NumberOfSupportedKneepoints = KNEEPOINT_MAX;
    info->NumberOfUsedKneepoints = cam->settings.kneepoints.NumberOfUsedKneepoints;
    info->MaxValueX = info->MaxValueY = 1.0;
    for (int i = 0; i < KNEEPOINT_MAX; i++)
        info->DefaultKneepoint[i].X = info->DefaultKneepoint[i].Y = (i + 1) / (double)KNEEPOINT_MAX;
    return IS_SUCCESS;
}

int is_SetAutoParameter(unsigned h, int param, double *value, double *value2)
{
    CAMERA(h);
    int n = param & 0xff;
    if (n > 3 || ((param & ~0xff) != AUTO_SET && (param & ~0xff) != AUTO_GET))
        return INVALID(cam);
    if ((param & ~0xff) == AUTO_SET)
        cam->settings.auto_value[n] = *value;
    else
        *value = cam->settings.auto_value[n];
    return IS_SUCCESS;
}

int is_GetAutoInfo(unsigned h, AUTO_INFO *info)
{
    CAMERA(h);
    const double *v = cam->settings.auto_value;
    *info = (AUTO_INFO){ 3, (v[0] != 0) | (v[1] != 0) << 1, v[2], v[3] };
    return IS_SUCCESS;
}

int is_GetSupportedTestImages(unsigned h, int *images)
{
    CAMERA(h);
    *images = 1 | 2 | 4;
    return IS_SUCCESS;
}

int is_GetTestImageValueRange(unsigned h, int image, int *min, int *max)
{
    CAMERA(h);
    if (image != 1 && image != 2 && image != 4)
        return INVALID(cam);
    *min = 0;
    *max = image == 1 ? 255 : 0;
    return IS_SUCCESS;
}

int is_SetSensorTestImage(unsigned h, int image, int param)
{
    CAMERA(h);
    if (image == GET_CURRENT)
        return cam->settings.value[V_TEST_IMAGE];
    if ((image != 0 && image != 1 && image != 2 && image != 4) || param < 0 || param > 255)
        return INVALID(cam);
    cam->settings.value[V_TEST_IMAGE] = image;
    cam->settings.value[V_TEST_PARAMETER] = param;
    return IS_SUCCESS;
}

int is_SetTimeout(unsigned h, unsigned mode, unsigned timeout)
{
    CAMERA(h);
    if (mode > 3)
        return INVALID(cam);
    cam->settings.timeout[mode] = timeout;
    return IS_SUCCESS;
}

int is_GetTimeout(unsigned h, unsigned mode, unsigned *timeout)
{
    CAMERA(h);
    if (mode > 3)
        return INVALID(cam);
    *timeout = cam->settings.timeout[mode];
    return IS_SUCCESS;
}

/* ---- Timing: the pixel clock (MHz) and the sensor size bound the frame rate. ---- */
static double max_frame_rate(Camera *cam)
{
    return *(uint32_t *)cam->settings.command[C_PIXEL_CLOCK] * 1e6 / ((double)cam->width * cam->height);
}

int is_GetFrameTimeRange(unsigned h, double *min, double *max, double *interval)
{
    CAMERA(h);
    *min = 1.0 / max_frame_rate(cam);
    *max = 2.0;
    *interval = 1e-4;
    return IS_SUCCESS;
}

int is_SetFrameRate(unsigned h, double fps, double *actual)
{
    CAMERA(h);
    double max = max_frame_rate(cam);
    cam->settings.frame_rate = fps < 0.5 ? 0.5 : fps > max ? max : fps;
    *actual = cam->settings.frame_rate;
    return IS_SUCCESS;
}

int is_SetOptimalCameraTiming(unsigned h, int mode, int timeout, int *pixel_clock, double *fps)
{
    CAMERA(h);
    *(uint32_t *)cam->settings.command[C_PIXEL_CLOCK] = 40;
    *pixel_clock = 40;
    *fps = cam->settings.frame_rate = max_frame_rate(cam);
    return IS_SUCCESS;
}

int is_GetFramesPerSecond(unsigned h, double *fps)
{
    CAMERA(h);
    *fps = cam->live ? cam->settings.frame_rate : 0.0;
    return IS_SUCCESS;
}

int is_GetVsyncCount(unsigned h, int *count, int *captured)
{
    CAMERA(h);
    *count = (int)cam->frames;
    *captured = (int)*(uint32_t *)cam->settings.command[C_CAPTURE_STATUS];
    return IS_SUCCESS;
}

int is_GetDuration(unsigned h, unsigned mode, int *time)
{
    CAMERA(h);
    if (mode > 1)
        return INVALID(cam);
    /* 0: one frame, 1: the exposure, in microseconds. */
    *time = (int)(mode == 0 ? 1e6 / cam->settings.frame_rate : *(double *)cam->settings.command[C_EXPOSURE] * 1e3);
    return IS_SUCCESS;
}

/* ---- Cameras ---- */
int is_GetNumberOfCameras(int *count)
{
    *count = 2;
    return IS_SUCCESS;
}

int is_GetCameraList(CAMERA_LIST *list)
{
    unsigned room = list->Count;
    list->Count = 2;
    for (unsigned i = 0; i < 2 && i < room; i++) {
        CAMERA_INFO *info = &list->Info[i];
        info->CameraId = (unsigned)cameras[i].settings.value[V_CAMERA_ID];
        if (!info->CameraId)
            info->CameraId = i + 1;
        info->DeviceId = i + 1;
        info->SensorId = 100 + (unsigned)cameras[i].color;
        info->InUse = (unsigned)cameras[i].open;
        snprintf(info->SerNo, sizeof info->SerNo, "%s", cameras[i].serial);
    }
    return IS_SUCCESS;
}

/* *handle is 0 for the first free camera, or the device (1 or 2) to open. */
int is_InitCamera(unsigned *handle, void *window)
{
    unsigned want = *handle;
    for (unsigned i = 0; i < 2; i++) {
        Camera *cam = &cameras[i];
        if ((want == 0 || want == i + 1) && !cam->open) {
            defaults(cam);
            cam->open = 1;
            cam->frames = 0;
            cam->stored = cam->settings;
            *handle = i + 1;
            return IS_SUCCESS;
        }
    }
    return IS_NO_SUCCESS;
}

int is_ExitCamera(unsigned h)
{
    CAMERA(h);
    for (int i = 0; i < MEMORY_MAX; i++)
        free(cam->memory[i].data);
    memset(cam->memory, 0, sizeof cam->memory);
    memset(cam->event, 0, sizeof cam->event);
    memset(cam->event_on, 0, sizeof cam->event_on);
    memset(cam->message, 0, sizeof cam->message);
    cam->open = cam->live = cam->active = cam->queue = 0;
    return IS_SUCCESS;
}

int is_GetCameraInfo(unsigned h, BOARDINFO *info)
{
    CAMERA(h);
    memset(info, 0, sizeof *info);
    snprintf(info->SerNo, sizeof info->SerNo, "%s", cam->serial);
    snprintf(info->ID, sizeof info->ID, "Simulated");
    snprintf(info->Version, sizeof info->Version, "1.0");
    info->CameraId = cam->settings.value[V_CAMERA_ID];
    return IS_SUCCESS;
}

int is_GetSensorInfo(unsigned h, SENSORINFO *info)
{
    CAMERA(h);
    memset(info, 0, sizeof *info);
    info->SensorId = 100 + cam->color;
    snprintf(info->Name, sizeof info->Name, "%s", cam->sensor);
    info->ColorMode = cam->color;
    info->MaxWidth = cam->width;
    info->MaxHeight = cam->height;
    return IS_SUCCESS;
}

int is_GetDLLVersion(void) { return 1 << 24 | 0 << 16 | 1; }
int is_GetOsVersion(void) { return 1; /* Linux */ }

int is_GetBusSpeed(unsigned h)
{
    CAMERA(h);
    return cam->bus;
}

/* Megabytes a second that the camera's frames take. */
int is_GetUsedBandwidth(unsigned h)
{
    CAMERA(h);
    double bytes = (double)cam->width * cam->height * bits_of_mode(cam->settings.value[V_COLOR_MODE]) / 8;
    return (int)(bytes * cam->settings.frame_rate / 1e6 + 0.5);
}

int is_GetComportNumber(unsigned h, unsigned *port)
{
    CAMERA(h);
    *port = 100 + (unsigned)(cam - cameras);
    return IS_SUCCESS;
}

int is_GetError(unsigned h, int *error, char **text)
{
    CAMERA(h);
    *error = cam->error;
    *text = cam->error_text;
    return IS_SUCCESS;
}

int is_ResetToDefault(unsigned h)
{
    CAMERA(h);
    defaults(cam);
    return IS_SUCCESS;
}

/* ---- Image memory and capture ---- */
static Memory *memory(Camera *cam, int id)
{
    for (int i = 0; i < MEMORY_MAX; i++)
        if (cam->memory[i].data && cam->memory[i].id == id)
            return &cam->memory[i];
    return NULL;
}

int is_AllocImageMem(unsigned h, int width, int height, int bits, char **data, int *id)
{
    CAMERA(h);
    if (width <= 0 || height <= 0 || (bits != 8 && bits != 24 && bits != 32) || !data || !id)
        return INVALID(cam);
    for (int i = 0; i < MEMORY_MAX; i++) {
        Memory *m = &cam->memory[i];
        if (!m->data) {
            int pitch = (width * bits / 8 + 3) & ~3;
            *m = (Memory){ i + 1, width, height, bits, pitch, calloc((size_t)pitch * height, 1), 0 };
            *data = m->data;
            *id = m->id;
            return IS_SUCCESS;
        }
    }
    return fail(cam, IS_NO_SUCCESS, "no free image memory");
}

int is_FreeImageMem(unsigned h, char *data, int id)
{
    CAMERA(h);
    Memory *m = memory(cam, id);
    if (!m || m->data != data)
        return INVALID(cam);
    if (cam->active == id)
        cam->active = 0;
    free(m->data);
    memset(m, 0, sizeof *m);
    return IS_SUCCESS;
}

int is_SetImageMem(unsigned h, char *data, int id)
{
    CAMERA(h);
    Memory *m = memory(cam, id);
    if (!m || m->data != data)
        return INVALID(cam);
    cam->active = id;
    return IS_SUCCESS;
}

int is_GetImageMem(unsigned h, void **data)
{
    CAMERA(h);
    Memory *m = memory(cam, cam->active);
    if (!data || !m)
        return INVALID(cam);
    *data = m->data;
    return IS_SUCCESS;
}

int is_GetImageMemPitch(unsigned h, int *pitch)
{
    CAMERA(h);
    Memory *m = memory(cam, cam->active);
    if (!m)
        return fail(cam, IS_NO_SUCCESS, "no active image memory");
    *pitch = m->pitch;
    return IS_SUCCESS;
}

static int copy_lines(unsigned h, char *source, int id, int lines, char *dest)
{
    CAMERA(h);
    Memory *m = memory(cam, id);
    if (!m || m->data != source || lines < 0 || lines > m->height)
        return INVALID(cam);
    memcpy(dest, source, (size_t)m->pitch * lines);
    return IS_SUCCESS;
}

int is_CopyImageMemLines(unsigned h, char *source, int id, int lines, char *dest) { return copy_lines(h, source, id, lines, dest); }

int is_CopyImageMem(unsigned h, char *source, int id, char *dest)
{
    CAMERA(h);
    Memory *m = memory(cam, id);
    return copy_lines(h, source, id, m ? m->height : 0, dest);
}

int is_GetImageInfo(unsigned h, int id, IMAGEINFO *info, int size)
{
    CAMERA(h);
    Memory *m = memory(cam, id);
    if (!m || size != (int)sizeof *info)
        return INVALID(cam);
    *info = (IMAGEINFO){ m->frame, m->id, m->width, m->height };
    return IS_SUCCESS;
}

static unsigned char clamp(int value) { return (unsigned char)(value < 0 ? 0 : value > 255 ? 255 : value); }

/* Writes one frame into the active memory: the test image when one is set, otherwise a
 * diagonal pattern brightened by the exposure, each channel scaled by its gain. */
static int capture(Camera *cam)
{
    Memory *m = memory(cam, cam->active);
    if (!m)
        return fail(cam, IS_NO_SUCCESS, "no active image memory");
    const int *v = cam->settings.value;
    int level = (int)(*(double *)cam->settings.command[C_EXPOSURE] * 4);
    int bytes = m->bits / 8;
    for (int y = 0; y < m->height; y++) {
        unsigned char *pixel = (unsigned char *)m->data + (size_t)y * m->pitch;
        for (int x = 0; x < m->width; x++, pixel += bytes) {
            int base = v[V_TEST_IMAGE] == 1 ? v[V_TEST_PARAMETER]
                     : v[V_TEST_IMAGE] == 2 ? x * 256 / m->width
                     : v[V_TEST_IMAGE] == 4 ? y * 256 / m->height
                     : ((x + y) & 63) + level;
            for (int c = 0; c < bytes && c < 3; c++)
                pixel[c] = clamp(base * (100 + v[V_GAIN_MASTER] + (bytes == 1 ? 0 : v[V_GAIN_RED + c])) / 100);
        }
    }
    m->frame = ++cam->frames;
    ++*(uint32_t *)cam->settings.command[C_CAPTURE_STATUS];
    return IS_SUCCESS;
}

int is_FreezeVideo(unsigned h, int wait)
{
    CAMERA(h);
    cam->live = 0;
    return capture(cam);
}

int is_CaptureVideo(unsigned h, int wait)
{
    CAMERA(h);
    int status = capture(cam);
    if (status == IS_SUCCESS)
        cam->live = 1;
    return status;
}

int is_StopLiveVideo(unsigned h, int wait)
{
    CAMERA(h);
    cam->live = 0;
    return IS_SUCCESS;
}

int is_HasVideoStarted(unsigned h, int *started)
{
    CAMERA(h);
    if (!started)
        return INVALID(cam);
    *started = cam->live;
    return IS_SUCCESS;
}

/* Captures run to their end in the call, so a frame is always finished. */
int is_IsVideoFinish(unsigned h, int *finished)
{
    CAMERA(h);
    *finished = cam->frames > 0;
    return IS_SUCCESS;
}

/* A software trigger captures a frame when a trigger mode is set, and counts it. */
int is_ForceTrigger(unsigned h)
{
    CAMERA(h);
    if (!cam->settings.value[V_EXTERNAL_TRIGGER])
        return fail(cam, IS_NO_SUCCESS, "no trigger mode set");
    int status = capture(cam);
    if (status == IS_SUCCESS)
        cam->settings.value[V_TRIGGER_COUNTER]++;
    return status;
}

/* Counts the pixels of an image memory: 256 bins, one set for each colour channel. */
int is_GetImageHistogram(unsigned h, int id, int mode, unsigned *histogram)
{
    CAMERA(h);
    Memory *m = memory(cam, id);
    if (!m || mode < 1 || mode > 3 || bits_of_mode(mode) != m->bits)
        return INVALID(cam);
    int bytes = m->bits / 8, channels = bytes == 1 ? 1 : 3;
    memset(histogram, 0, channels * 256 * sizeof *histogram);
    for (int y = 0; y < m->height; y++) {
        const unsigned char *pixel = (const unsigned char *)m->data + (size_t)y * m->pitch;
        for (int x = 0; x < m->width; x++, pixel += bytes)
            for (int c = 0; c < channels; c++)
                histogram[c * 256 + pixel[c]]++;
    }
    return IS_SUCCESS;
}

int is_InitImageQueue(unsigned h, int mode)
{
    CAMERA(h);
    cam->queue = 1;
    return IS_SUCCESS;
}

int is_ExitImageQueue(unsigned h)
{
    CAMERA(h);
    if (!cam->queue)
        return fail(cam, IS_NO_SUCCESS, "no image queue");
    cam->queue = 0;
    return IS_SUCCESS;
}

/* A renderer is not simulated: the call only checks the memory it would draw. */
int is_RenderBitmap(unsigned h, int id, void *window, int mode)
{
    CAMERA(h);
    return memory(cam, id) ? IS_SUCCESS : INVALID(cam);
}

/* ---- Events and messages ---- */
int is_InitEvent(unsigned h, void *event, int which)
{
    CAMERA(h);
    if (which < 0 || which >= EVENT_MAX)
        return INVALID(cam);
    cam->event[which] = event;
    return IS_SUCCESS;
}

static int event_state(unsigned h, int which, int on, int drop)
{
    CAMERA(h);
    if (which < 0 || which >= EVENT_MAX)
        return INVALID(cam);
    if (!cam->event[which])
        return fail(cam, IS_NO_SUCCESS, "event not initialised");
    cam->event_on[which] = on;
    if (drop)
        cam->event[which] = NULL;
    return IS_SUCCESS;
}

int is_EnableEvent(unsigned h, int which) { return event_state(h, which, 1, 0); }
int is_DisableEvent(unsigned h, int which) { return event_state(h, which, 0, 0); }
int is_ExitEvent(unsigned h, int which) { return event_state(h, which, 0, 1); }

int is_EnableMessage(unsigned h, int which, void *window)
{
    CAMERA(h);
    if (which < 0 || which >= EVENT_MAX)
        return INVALID(cam);
    cam->message[which] = window;
    return IS_SUCCESS;
}

/* ---- I2C: a register file of 256 bytes for each device address ---- */
static int i2c(unsigned h, int device, int reg, unsigned char *data, int length, int write)
{
    CAMERA(h);
    if (device < 0 || device > 127 || reg < 0 || length < 0 || reg + length > 256)
        return INVALID(cam);
    if (write)
        memcpy(&cam->i2c[device][reg], data, (size_t)length);
    else
        memcpy(data, &cam->i2c[device][reg], (size_t)length);
    return IS_SUCCESS;
}

int is_WriteI2C(unsigned h, int device, int reg, unsigned char *data, int length) { return i2c(h, device, reg, data, length, 1); }
int is_ReadI2C(unsigned h, int device, int reg, unsigned char *data, int length) { return i2c(h, device, reg, data, length, 0); }

/* ---- Parameter sets ---- */
int is_ParameterSet(unsigned h, unsigned cmd, void *param, unsigned size)
{
    CAMERA(h);
    Settings loaded;
    FILE *file;
    switch (cmd) {
    case 1:
        cam->stored = cam->settings;
        return IS_SUCCESS;
    case 3:
        cam->settings = cam->stored;
        return IS_SUCCESS;
    case 2:
    case 4:
        if (!param || !size || !memchr(param, 0, size))
            return INVALID(cam);
        file = fopen(param, cmd == 2 ? "rb" : "wb");
        if (!file)
            return fail(cam, IS_NO_SUCCESS, "cannot open the parameter file");
        int ok = cmd == 4 ? fwrite(&cam->settings, sizeof loaded, 1, file) == 1
                          : fread(&loaded, sizeof loaded, 1, file) == 1 && loaded.magic == SETTINGS_MAGIC;
        fclose(file);
        if (!ok)
            return fail(cam, IS_NO_SUCCESS, "not a parameter file");
        if (cmd == 2)
            cam->settings = loaded;
        return IS_SUCCESS;
    default:
        return INVALID(cam);
    }
}

/* ---- Library-wide settings: configuration, network adapters ---- */
int is_Configuration(unsigned cmd, void *param, unsigned size)
{
    if (!param || size != 4 || (cmd != CMD_GET && cmd != CMD_SET))
        return IS_INVALID_PARAMETER;
    memcpy(cmd == CMD_SET ? configuration : param, cmd == CMD_SET ? param : configuration, size);
    return IS_SUCCESS;
}

/* Device 0 to 2 keeps its IP address and mask (8 bytes); the MAC is not checked. */
int is_IpConfig(int device, ETH_ADDR_MAC mac, unsigned cmd, void *param, unsigned size)
{
    if (device < 0 || device >= DEVICE_MAX || !param || size != 8 || (cmd != CMD_GET && cmd != CMD_SET))
        return IS_INVALID_PARAMETER;
    memcpy(cmd == CMD_SET ? ip_config[device] : param, cmd == CMD_SET ? param : ip_config[device], size);
    return IS_SUCCESS;
}

int is_SetPacketFilter(int adapter, unsigned setting)
{
    if (adapter < 0 || adapter >= DEVICE_MAX)
        return IS_INVALID_PARAMETER;
    if (setting == GET_CURRENT)
        return packet_filter[adapter];
    packet_filter[adapter] = (int)setting;
    return IS_SUCCESS;
}
