/* Stand-in for Windows' user32.dll: SPI_GETDESKWALLPAPER reads the WALLPAPER variable. */
#include <iconv.h>
#include <stdlib.h>
#include <string.h>

int SystemParametersInfo(unsigned action, unsigned uParam, unsigned short *vParam, unsigned winIni)
{
    char *in = getenv("WALLPAPER"), *out = (char *)vParam;
    if (action != 0x0073 || !in)
        return 0;
    size_t inLeft = strlen(in), outLeft = (uParam - 1) * 2;
    iconv_t cd = iconv_open("UTF-16LE", "UTF-8");
    iconv(cd, &in, &inLeft, &out, &outLeft);
    iconv_close(cd);
    *(unsigned short *)out = 0;
    return 1;
}
