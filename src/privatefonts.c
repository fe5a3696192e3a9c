/*
 * Not part of the program's logic: a fix for Mono's System.Drawing on Debian, loaded with
 * LD_PRELOAD by the README's commands. libgdiplus gives each PrivateFontCollection its own
 * pango font map and adds the font files after pango has read that map's (empty) font list,
 * so no font of the collection can be loaded or measured. When a load finds nothing, the map
 * is told that its fontconfig configuration changed, and the load is tried again.
 */
#define _GNU_SOURCE
#include <dlfcn.h>

typedef void *(*load_font_fn)(void *map, void *context, const void *desc);

void *pango_font_map_load_font(void *map, void *context, const void *desc)
{
    static load_font_fn real;
    void *font;

    if (!real) real = (load_font_fn)dlsym(RTLD_NEXT, "pango_font_map_load_font");
    font = real(map, context, desc);
    if (!font)
    {
        void (*config_changed)(void *) = (void (*)(void *))dlsym(RTLD_DEFAULT, "pango_fc_font_map_config_changed");
        config_changed(map);
        font = real(map, context, desc);
    }
    return font;
}
