/* Stand-in for the two Windows kernel32.dll calls the program imports: GetLocaleInfo (the list
   separator of the process's locale, "," unless "," is its decimal point) and GetTickCount. */
#define _GNU_SOURCE
#include <langinfo.h>
#include <locale.h>
#include <string.h>
#include <time.h>

int GetLocaleInfo(int lcid, int type, char *buf, int len)
{
    char s[8] = ".";
    locale_t l = newlocale(LC_NUMERIC_MASK, "", 0);
    if (l) {
        strncpy(s, nl_langinfo_l(RADIXCHAR, l), sizeof s - 1);
        freelocale(l);
    }
    if (type != 0x0C) return 0;
    strcpy(s, strcmp(s, ",") ? "," : ";");
    int n = strlen(s) + 1;
    if (len < n) return len ? 0 : n;
    memcpy(buf, s, n);
    return n;
}

unsigned int GetTickCount(void)
{
    struct timespec t;
    clock_gettime(CLOCK_MONOTONIC, &t);
    return (unsigned int)(t.tv_sec * 1000ULL + t.tv_nsec / 1000000);
}
