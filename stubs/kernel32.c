/*
 * Stand-in for Windows' kernel32, which these machines lack: just the two code page calls that
 * Win32APIs.MultiByte makes, answered by the machine's iconv, which names Windows code pages
 * "CP<n>". A code page that iconv does not know answers 0 to both.
 */
#include <errno.h>
#include <iconv.h>
#include <stdio.h>

static iconv_t open_code_page(unsigned int codePage)
{
    char name[16];
    snprintf(name, sizeof name, "CP%u", codePage);
    return iconv_open("UTF-8", name);
}

int IsValidCodePage(unsigned int codePage)
{
    iconv_t cd = open_code_page(codePage);
    if (cd == (iconv_t)-1)
        return 0;
    iconv_close(cd);
    return 1;
}

/* A lead byte alone is an incomplete sequence: iconv stops on it with EINVAL. */
int IsDBCSLeadByteEx(unsigned int codePage, unsigned char testChar)
{
    iconv_t cd = open_code_page(codePage);
    if (cd == (iconv_t)-1)
        return 0;
    char in[1] = { (char)testChar }, out[8];
    char *inPtr = in, *outPtr = out;
    size_t inLeft = sizeof in, outLeft = sizeof out;
    int lead = iconv(cd, &inPtr, &inLeft, &outPtr, &outLeft) == (size_t)-1 && errno == EINVAL;
    iconv_close(cd);
    return lead;
}
