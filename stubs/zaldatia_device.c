/*
 * Stand-in for the ZALDATIA Sense-Aire Mk2 transmitter on its CP210x USB serial port.
 * It is not the device: it opens a pseudo-terminal, links its slave at a /dev path
 * (default /dev/ttyUSB0) and answers the framed protocol that SerialMessage speaks:
 * 0x02, type, length low, length high, body, checksum low, checksum high, 0x03.
 * Its settings "flash" and the received firmware image are plain files.
 * It prints one line per frame received.
 *
 * usage: zaldatia_device [-p link] [-s settings file] [-f firmware image file]
 *                        [-v A.B.C] [-n serial] [-r temp,rh,dewpoint,vbus,v24] [-x]
 *        -x: answer firmware rows with FW_NACK (a device that refuses the image)
 */
#define _XOPEN_SOURCE 600
#define _DEFAULT_SOURCE
#include <fcntl.h>
#include <signal.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <termios.h>
#include <unistd.h>

enum { ACK = 1, NACK, FW_DATA, READ_CURRENT_DATA, READ_DEVICE_INFO, READ_CURRENT_DEVICE_SETTINGS,
       DETECT_PORT, SET_OUTPUT_CURRENT, SET_DEVICE_SETTINGS, CURRENT_TEST_MODE, FW_ACK, FW_NACK };

#define SETTINGS_SIZE 86
#define FW_ROW_SIZE 192

static const char *link_path = "/dev/ttyUSB0";
static int master;

static void on_signal(int sig)
{
    (void)sig;
    unlink(link_path);
    _exit(0);
}

static uint16_t checksum(const uint8_t *buf, size_t len)
{
    uint8_t hi = 0, lo = 0;
    while (len--)
    {
        hi += *buf++;
        lo += hi;
    }
    return (uint16_t)(lo << 8 | hi);
}

static int get(uint8_t *buf, size_t len)
{
    while (len > 0)
    {
        ssize_t n = read(master, buf, len);
        if (n <= 0)
            return -1;
        buf += n;
        len -= (size_t)n;
    }
    return 0;
}

static void send_frame(uint8_t type, const void *body, uint16_t len)
{
    uint8_t frame[7 + 1024];
    frame[0] = 0x02;
    frame[1] = type;
    frame[2] = len & 0xFF;
    frame[3] = len >> 8;
    if (len)
        memcpy(frame + 4, body, len);
    uint16_t crc = checksum(frame, len + 4u);
    frame[len + 4] = crc & 0xFF;
    frame[len + 5] = crc >> 8;
    frame[len + 6] = 0x03;
    if (write(master, frame, len + 7u) < 0)
        perror("write");
}

static void write_file(const char *path, const char *mode, const void *data, size_t len)
{
    FILE *f = fopen(path, mode);
    if (!f || fwrite(data, 1, len, f) != len)
        perror(path);
    if (f)
        fclose(f);
}

int main(int argc, char **argv)
{
    const char *settings_path = "zaldatia-settings.bin", *firmware_path = "zaldatia-firmware.bin";
    unsigned version[3] = { 1, 0, 0 };
    unsigned long long serial = 1000001ULL;
    float readings[5] = { 21.5f, 45.0f, 9.2f, 5.0f, 24.0f };
    int refuse_firmware = 0, opt;

    while ((opt = getopt(argc, argv, "p:s:f:v:n:r:x")) != -1)
    {
        switch (opt)
        {
        case 'p': link_path = optarg; break;
        case 's': settings_path = optarg; break;
        case 'f': firmware_path = optarg; break;
        case 'v': sscanf(optarg, "%u.%u.%u", &version[0], &version[1], &version[2]); break;
        case 'n': serial = strtoull(optarg, NULL, 10); break;
        case 'r': sscanf(optarg, "%f,%f,%f,%f,%f", &readings[0], &readings[1], &readings[2], &readings[3], &readings[4]); break;
        case 'x': refuse_firmware = 1; break;
        default:
            fprintf(stderr, "usage: %s [-p link] [-s settings] [-f firmware image] [-v A.B.C] [-n serial] [-r t,rh,dp,vbus,v24] [-x]\n", argv[0]);
            return 2;
        }
    }

    master = posix_openpt(O_RDWR | O_NOCTTY);
    if (master < 0 || grantpt(master) || unlockpt(master))
    {
        perror("posix_openpt");
        return 1;
    }
    /* keep a slave open: the port survives the tool's Disconnect and Connect */
    int slave = open(ptsname(master), O_RDWR | O_NOCTTY);
    struct termios tio;
    if (slave < 0 || tcgetattr(slave, &tio))
    {
        perror(ptsname(master));
        return 1;
    }
    cfmakeraw(&tio);
    tcsetattr(slave, TCSANOW, &tio);

    unlink(link_path);
    if (symlink(ptsname(master), link_path))
    {
        perror(link_path);
        return 1;
    }
    signal(SIGTERM, on_signal);
    signal(SIGINT, on_signal);
    signal(SIGHUP, on_signal);
    setvbuf(stdout, NULL, _IOLBF, 0);
    printf("device on %s (%s)\n", link_path, ptsname(master));

    uint8_t frame[7 + 0x10000];
    for (;;)
    {
        if (get(frame, 1))
            break;
        if (frame[0] != 0x02)
            continue;
        if (get(frame + 1, 3))
            break;
        uint16_t len = (uint16_t)(frame[2] | frame[3] << 8);
        if (get(frame + 4, len + 3u))
            break;
        uint8_t type = frame[1], *body = frame + 4;
        uint16_t crc = checksum(frame, len + 4u);

        printf("frame type=%u len=%u", type, len);
        if (type == CURRENT_TEST_MODE && len == 1)
            printf(" body=0x%02X", body[0]);
        printf("\n");

        if (frame[len + 4] != (crc & 0xFF) || frame[len + 5] != (crc >> 8) || frame[len + 6] != 0x03)
        {
            send_frame(NACK, NULL, 0);
            continue;
        }

        uint8_t reply[SETTINGS_SIZE] = { 0 };
        switch (type)
        {
        case DETECT_PORT:
            reply[0] = 0x41;
            send_frame(DETECT_PORT, reply, 1);
            break;
        case READ_DEVICE_INFO:
            for (int i = 0; i < 3; i++)
                reply[i] = (uint8_t)version[i];
            for (int i = 0; i < 8; i++)
                reply[3 + i] = (uint8_t)(serial >> (56 - 8 * i));
            send_frame(READ_DEVICE_INFO, reply, 11);
            break;
        case READ_CURRENT_DATA:
            send_frame(READ_CURRENT_DATA, readings, sizeof readings);
            break;
        case READ_CURRENT_DEVICE_SETTINGS:
        {
            FILE *f = fopen(settings_path, "rb");
            if (f)
            {
                fread(reply, 1, SETTINGS_SIZE, f); /* a new or short flash reads as zeros */
                fclose(f);
            }
            send_frame(READ_CURRENT_DEVICE_SETTINGS, reply, SETTINGS_SIZE);
            break;
        }
        case SET_DEVICE_SETTINGS:
            if (len != SETTINGS_SIZE)
            {
                send_frame(NACK, NULL, 0);
                break;
            }
            write_file(settings_path, "wb", body, len);
            send_frame(ACK, NULL, 0);
            break;
        case CURRENT_TEST_MODE:
            send_frame(ACK, NULL, 0);
            break;
        case FW_ACK:
            write_file(firmware_path, "wb", NULL, 0);
            send_frame(FW_ACK, NULL, 0);
            break;
        case FW_DATA:
            if (refuse_firmware)
            {
                send_frame(FW_NACK, NULL, 0);
                break;
            }
            write_file(firmware_path, "ab", body, len);
            send_frame(len == FW_ROW_SIZE ? FW_ACK : ACK, NULL, 0);
            break;
        default:
            send_frame(NACK, NULL, 0);
            break;
        }
    }
    unlink(link_path);
    return 0;
}
