/*
 * Stand-in, written for this project, for the USB-to-SPI adapter board and its native driver DLL
 * (usbspi-usb.dll, with libusb0.dll's usb_strerror), which can't be had here. It keeps the board's
 * state and answers the packets that SPICommunicator sends with usbtx (command byte, payload length
 * byte, payload) on usbrx:
 *   FWVERS    its firmware revision byte
 *   SPITXRX   each byte is answered with the byte sent (MISO wired to MOSI)
 *   EEPROMRD  length bytes from offset of its EEPROM
 *   READIN    the three inputs, wired to general purpose outputs 0 to 2
 *   READADC   the duty last set with PWM on that channel
 * SPICFG, SPISS, OUTSET, LEDSET, PWM, PWM_EN, PWM_FW, PWM_SP, PID_EN, PID_DIS and PID_INIT are kept
 * as board state.
 * Settings, read by usbspiinit from the environment:
 *   USBSPI_EEPROM     the text that the EEPROM holds from offset 0 (zeros after it)
 *   USBSPI_UNPLUGGED  when set, usbspiinit reports that no adapter is attached
 *   USBSPI_TRACE      a file to which each packet sent ("TX ...") and each reply read ("RX ...")
 *                     is appended as a line of hex bytes
 * Built twice: with -DLIBUSB0 into libusb0.so, which holds the last error's text for
 * usb_strerror, and without into libusbspi-usb.so, which is linked against it.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

void usbspi_seterror(const char *text);

#ifdef LIBUSB0

static char lasterror[128] = "no error";

void usbspi_seterror(const char *text)
{
    snprintf(lasterror, sizeof lasterror, "%s", text);
}

/* The runtime frees the string that it is handed, so each call returns a copy of its own. */
char *usb_strerror(void)
{
    return strdup(lasterror);
}

#else

#define FIRMWARE_REVISION 3
#define EEPROM_SIZE 256
#define PWM_CHANNELS 256

enum {
    FWVERS = 1, SPICFG = 8, SPITXRX = 0x10, SPISS = 0x11, EEPROMRD = 0x20,
    OUTSET = 0x30, READIN = 0x31, READADC = 0x32, LEDSET = 0x33,
    PWM = 0x34, PWM_EN = 0x35, PWM_FW = 0x36, PWM_SP = 0x37,
    PID_EN = 0x40, PID_DIS = 0x41, PID_INIT = 0x42
};

static struct {
    int open;
    unsigned char eeprom[EEPROM_SIZE];
    unsigned char spicfg[3];        /* clock divider, mode, LSB first */
    unsigned char chipselect;       /* 1: de-asserted */
    unsigned char outputs;
    unsigned char leds;
    unsigned char duty[PWM_CHANNELS];
    unsigned char pwm_enable[3];    /* pwm1, pwm2, frequency */
    unsigned char pwm_fw[PWM_CHANNELS];
    unsigned char pwm_speed;
    unsigned char pid[7];           /* position, pwm max, P, I, D, wheel, mode */
    int pid_enabled;
} board;

static unsigned char reply[255];
static int replylength;
static const char *tracefile;

static void trace(const char *direction, const unsigned char *buf, int size)
{
    FILE *f;
    int i;

    if (tracefile == NULL || (f = fopen(tracefile, "a")) == NULL)
        return;
    fputs(direction, f);
    for (i = 0; i < size; i++)
        fprintf(f, " %02X", buf[i]);
    fputc('\n', f);
    fclose(f);
}

int usbspiinit(void)
{
    const char *text = getenv("USBSPI_EEPROM");

    tracefile = getenv("USBSPI_TRACE");
    memset(&board, 0, sizeof board);
    replylength = 0;
    if (getenv("USBSPI_UNPLUGGED") != NULL) {
        usbspi_seterror("no USBSPI adapter found");
        return -1;
    }
    if (text != NULL)
        strncpy((char *)board.eeprom, text, EEPROM_SIZE);
    board.chipselect = 1;
    board.open = 1;
    return 0;
}

/* Takes one packet: command byte, payload length byte, payload. Returns the bytes taken. */
int usbtx(unsigned char *buf, int size)
{
    const unsigned char *payload = buf + 2;
    int length, i;

    if (!board.open) {
        usbspi_seterror("the USBSPI adapter is not open");
        return -1;
    }
    trace("TX", buf, size);
    if (size < 2 || buf[1] > size - 2) {
        usbspi_seterror("malformed packet");
        return -1;
    }
    length = buf[1];
    replylength = 0;
    switch (buf[0]) {
    case FWVERS:
        reply[replylength++] = FIRMWARE_REVISION;
        break;
    case SPICFG:
        memcpy(board.spicfg, payload, length < 3 ? length : 3);
        break;
    case SPITXRX:
        for (i = 0; i < length; i++)
            reply[replylength++] = payload[i];
        break;
    case SPISS:
        board.chipselect = payload[0];
        break;
    case EEPROMRD:
        for (i = 0; i < payload[1]; i++)
            reply[replylength++] = payload[0] + i < EEPROM_SIZE ? board.eeprom[payload[0] + i] : 0;
        break;
    case OUTSET:
        board.outputs = payload[0];
        break;
    case READIN:
        reply[replylength++] = board.outputs & 0x07;
        break;
    case READADC:
        reply[replylength++] = board.duty[payload[0]];
        break;
    case LEDSET:
        board.leds = payload[0];
        break;
    case PWM:
        board.duty[payload[1]] = payload[0];
        break;
    case PWM_EN:
        memcpy(board.pwm_enable, payload, 3);
        break;
    case PWM_FW:
        board.pwm_fw[payload[0]] = payload[1];
        break;
    case PWM_SP:
        board.pwm_speed = payload[0];
        break;
    case PID_EN:
        memcpy(board.pid, payload, 7);
        board.pid_enabled = 1;
        break;
    case PID_DIS:
        board.pid_enabled = 0;
        break;
    case PID_INIT:
        memset(board.pid, 0, sizeof board.pid);
        break;
    default:
        usbspi_seterror("unknown command");
        return -1;
    }
    return size;
}

/* Hands over the reply to the last packet, at most size bytes; 0 when there is none. */
int usbrx(unsigned char *buf, int size)
{
    int n = replylength < size ? replylength : size;

    if (!board.open) {
        usbspi_seterror("the USBSPI adapter is not open");
        return -1;
    }
    memcpy(buf, reply, n);
    replylength = 0;
    if (n > 0)
        trace("RX", buf, n);
    return n;
}

#endif
