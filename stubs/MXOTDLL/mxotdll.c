/*
 * Stand-in for the fingerprint sensor SDK MXOTDLL.dll (vendor library, Windows only, not available).
 * It exports the functions FingerReader.FingerPrintReader calls, with the same return conventions
 * (1 = ok for init/release/read/save, 0 = ok for extract). The "sensor" is a raw 8-bit grey image of
 * 256 x 304 bytes read from the file named by the environment variable MXOTDLL_SENSOR: a finger is on
 * the sensor while that file exists. Templates are 256 bytes (the mean grey of 16 x 16 blocks) and
 * two templates identify the same finger when their mean block difference is at most 8.
 * Built by stubs/MXOTDLL/MXOTDLL.targets; Mono maps "MXOTDLL.dll" here through a dllmap.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ANCHO 304
#define ALTO 256
#define TAM_IMAGEN (ANCHO * ALTO)
#define TAM_TEMPLATE 256
#define UMBRAL 8

static int abierto = 0;

static const char *sensor(void)
{
    return getenv("MXOTDLL_SENSOR");
}

int MXInitDev(int hwndPreview)
{
    (void)hwndPreview;
    abierto = 1;
    return 1;
}

int MXReleaseDev(void)
{
    if (!abierto)
        return 0;
    abierto = 0;
    return 1;
}

int MXLampOnOff(int nLamp, int bOn)
{
    (void)nLamp; (void)bOn;
    return abierto ? 1 : 0;
}

int MXIsFingerOn(void)
{
    FILE *f;
    if (!abierto || sensor() == NULL || (f = fopen(sensor(), "rb")) == NULL)
        return 0;
    fclose(f);
    return 1;
}

int MXReadFingerFromSensor(unsigned char *fingerBuf)
{
    FILE *f;
    size_t leidos;
    if (!MXIsFingerOn() || (f = fopen(sensor(), "rb")) == NULL)
        return 0;
    leidos = fread(fingerBuf, 1, TAM_IMAGEN, f);
    fclose(f);
    return leidos == TAM_IMAGEN ? 1 : 0;
}

/* Writes the image as an 8-bit greyscale BMP (bottom-up rows, 256-entry grey palette). */
int MXSaveFingerToFile(unsigned char *fingerBuf, const char *strFingerName)
{
    unsigned char cab[54 + 1024];
    unsigned int datos = TAM_IMAGEN, total = sizeof(cab) + TAM_IMAGEN;
    FILE *f;
    int i;
    memset(cab, 0, sizeof(cab));
    cab[0] = 'B'; cab[1] = 'M';
    memcpy(cab + 2, &total, 4);
    total = sizeof(cab); memcpy(cab + 10, &total, 4);
    cab[14] = 40;
    i = ANCHO; memcpy(cab + 18, &i, 4);
    i = ALTO; memcpy(cab + 22, &i, 4);
    cab[26] = 1; cab[28] = 8;
    memcpy(cab + 34, &datos, 4);
    for (i = 0; i < 256; i++)
        cab[54 + i * 4] = cab[55 + i * 4] = cab[56 + i * 4] = (unsigned char)i;
    if ((f = fopen(strFingerName, "wb")) == NULL)
        return 0;
    fwrite(cab, 1, sizeof(cab), f);
    for (i = ALTO - 1; i >= 0; i--)
        fwrite(fingerBuf + i * ANCHO, 1, ANCHO, f);
    fclose(f);
    return 1;
}

int MXExtract(unsigned char *fingerBuf, unsigned char *featureBuf)
{
    int bf, bc, f, c;
    const int altoBloque = ALTO / 16, anchoBloque = ANCHO / 16;
    for (bf = 0; bf < 16; bf++)
        for (bc = 0; bc < 16; bc++) {
            unsigned long suma = 0;
            for (f = 0; f < altoBloque; f++)
                for (c = 0; c < anchoBloque; c++)
                    suma += fingerBuf[(bf * altoBloque + f) * ANCHO + bc * anchoBloque + c];
            featureBuf[bf * 16 + bc] = (unsigned char)(suma / (altoBloque * anchoBloque));
        }
    return 0;
}

int MXIdentify(unsigned char *srcFeatureBuf, unsigned char *desFeatureBuf)
{
    unsigned long diferencia = 0;
    int i;
    for (i = 0; i < TAM_TEMPLATE; i++)
        diferencia += (unsigned long)abs((int)srcFeatureBuf[i] - (int)desFeatureBuf[i]);
    return diferencia / TAM_TEMPLATE <= UMBRAL ? 1 : 0;
}
