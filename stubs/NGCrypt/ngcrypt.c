/*
 * Stand-in for NGCrypt_VC10_32.dll, the password library that PassWord (src/PassWord.cs) calls.
 * Not the real library: it turns a password into hexadecimal digits after mixing each byte with
 * a fixed key, and back. The two functions are each other's inverse; text that is not such a
 * digit string decrypts to an empty string. Each result lives in a buffer of its own function
 * until the next call, as PassWord copies it at once and never frees it.
 */
#include <string.h>

static const char sleutel[] = "NGdW";
static char versleuteld[2 * 256 + 1];
static char ontsleuteld[256 + 1];

static int hexwaarde(char c)
{
    if (c >= '0' && c <= '9') return c - '0';
    if (c >= 'A' && c <= 'F') return c - 'A' + 10;
    return -1;
}

const char *ngcrypt_encrypt_plain_text(const char *password)
{
    static const char cijfers[] = "0123456789ABCDEF";
    size_t i, n = strlen(password);
    if (n > 256) n = 256;
    for (i = 0; i < n; i++)
    {
        unsigned char b = (unsigned char)password[i] ^ (unsigned char)sleutel[i % 4];
        versleuteld[2 * i] = cijfers[b >> 4];
        versleuteld[2 * i + 1] = cijfers[b & 15];
    }
    versleuteld[2 * n] = '\0';
    return versleuteld;
}

const char *ngcrypt_decrypt_chipper_text(const char *chipper)
{
    size_t i, n = strlen(chipper);
    ontsleuteld[0] = '\0';
    if (n % 2 != 0 || n > 2 * 256) return ontsleuteld;
    for (i = 0; i < n / 2; i++)
    {
        int hoog = hexwaarde(chipper[2 * i]), laag = hexwaarde(chipper[2 * i + 1]);
        if (hoog < 0 || laag < 0)
        {
            ontsleuteld[0] = '\0';
            return ontsleuteld;
        }
        ontsleuteld[i] = (char)((hoog << 4 | laag) ^ (unsigned char)sleutel[i % 4]);
    }
    ontsleuteld[n / 2] = '\0';
    return ontsleuteld;
}
