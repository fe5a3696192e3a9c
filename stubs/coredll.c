/*
 * Stand-in for coredll, the system library of the Windows CE device that Fixedsys.SetupFont
 * calls, with just the two functions that it imports. The build makes libcoredll.so beside
 * MyNotepad.exe, where Mono's DllImport("coredll") finds it.
 */
#include <fontconfig/fontconfig.h>
#include <iconv.h>
#include <stddef.h>
#include <stdint.h>

/* libgdiplus's font collection begins with its font set; the installed collection reads that
   set once, at its first use. */
struct FontCollection
{
    FcFontSet *fontset;
};

extern int GdipNewInstalledFontCollection(struct FontCollection **fontCollection);

/*
 * fontSource is a path on the device, whose root is the folder the program runs in, with
 * backslashes as separators. The font file is registered with fontconfig for this process, and
 * libgdiplus's installed collection reads its font set again, so that InstalledFontCollection
 * lists the new family. Returns the number of fonts added: 0 when the file is missing or is no
 * font.
 */
int AddFontResource(const uint16_t *fontSource)
{
    char path[4096] = ".";
    char *in = (char *)fontSource, *out = path + 1;
    size_t inLeft = 0, outLeft = sizeof path - 2;
    int count = 0;
    iconv_t utf8 = iconv_open("UTF-8", "UTF-16LE");
    FcPattern *font, *scalable;
    FcObjectSet *names;
    struct FontCollection *installed;

    while (fontSource[inLeft / 2]) inLeft += 2;
    iconv(utf8, &in, &inLeft, &out, &outLeft);
    iconv_close(utf8);
    *out = 0;
    for (out = path; *out; out++)
    {
        if (*out == '\\') *out = '/';
    }

    font = FcFreeTypeQuery((FcChar8 *)path, 0, NULL, &count);
    if (!font) return 0;
    FcPatternDestroy(font);
    if (!FcConfigAppFontAddFile(NULL, (FcChar8 *)path)) return 0;

    scalable = FcPatternBuild(NULL, FC_SCALABLE, FcTypeBool, FcTrue, NULL);
    names = FcObjectSetBuild(FC_FAMILY, FC_FOUNDRY, NULL);
    GdipNewInstalledFontCollection(&installed);
    /* The old set is left alone: the families already handed out point into it. */
    installed->fontset = FcFontList(NULL, scalable, names);
    FcObjectSetDestroy(names);
    FcPatternDestroy(scalable);
    return count;
}

/* There are no other windows to tell. */
int SendMessage(void *hWnd, int Msg, void *wParam, void *lParam)
{
    return 0;
}
