/* Stand-in for FileFromDeviceUnmanagedDll (the native PDA file link of FileFromDeviceManagedDll): the device is
   the folder named by SELRARIO_PDA_FOLDER; connect, copy to and from and remove do the real file work there.
   Built on non-Windows hosts by Devices.csproj. Codes: 0 done, 1 no device, 2 not connected, 3 cannot read,
   4 cannot write, 5 cannot remove. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

static int connected;

static const char *root(void)
{
    const char *r = getenv("SELRARIO_PDA_FOLDER");
    struct stat st;
    return r && *r && stat(r, &st) == 0 && S_ISDIR(st.st_mode) ? r : NULL;
}

static void slashes(char *p) { for (; *p; p++) if (*p == '\\') *p = '/'; }

static void local_path(char *out, size_t n, const char *p) { snprintf(out, n, "%s", p); slashes(out); }

static void device_path(char *out, size_t n, const char *p)
{
    while (*p == '\\' || *p == '/') p++;
    snprintf(out, n, "%s/%s", root(), p);
    slashes(out);
}

static int copy(const char *from, const char *to)
{
    char buf[65536];
    size_t got;
    FILE *in = fopen(from, "rb"), *out;
    if (!in) return 3;
    if (!(out = fopen(to, "wb"))) { fclose(in); return 4; }
    while ((got = fread(buf, 1, sizeof buf, in)) > 0)
        if (fwrite(buf, 1, got, out) != got) { fclose(in); fclose(out); return 4; }
    fclose(in);
    return fclose(out) == 0 ? 0 : 4;
}

static int ready(void) { return !root() ? 1 : !connected ? 2 : 0; }

int FFD_Connect(void) { if (!root()) return 1; connected = 1; return 0; }

int FFD_Disconnect(void) { connected = 0; return 0; }

int FFD_CopyFromDevice(const char *des, const char *src)
{
    char d[4096], s[4096];
    int r = ready();
    if (r) return r;
    local_path(d, sizeof d, des);
    device_path(s, sizeof s, src);
    return copy(s, d);
}

int FFD_CopyToDevice(const char *des, const char *src)
{
    char d[4096], s[4096];
    int r = ready();
    if (r) return r;
    device_path(d, sizeof d, des);
    local_path(s, sizeof s, src);
    return copy(s, d);
}

int FFD_RemoveFromDevice(const char *des)
{
    char d[4096];
    int r = ready();
    if (r) return r;
    device_path(d, sizeof d, des);
    return remove(d) == 0 ? 0 : 5;
}

/* The caller frees the returned text (string return marshalling), so it is allocated here. */
char *FFD_ErrorMessage(int err)
{
    static const char *text[] = { "Done", "No device connected", "Device not connected", "Cannot read the source file",
                                  "Cannot write the destination file", "Cannot remove the device file" };
    const char *t = err >= 0 && err <= 5 ? text[err] : "Unknown error";
    char *m = malloc(strlen(t) + 1);
    if (m) strcpy(m, t);
    return m;
}
