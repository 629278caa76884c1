/* Stand-in for kernel32's GetPrivateProfileString and WritePrivateProfileString where there is no
 * Windows: reads and writes UTF-8 INI files through GLib's GKeyFile. Backslashes in the path are
 * folder separators; a missing file, section or key gives the default; writing creates the file,
 * section and key or replaces the value. */
#include <glib.h>
#include <string.h>

static GKeyFile *load(const char *filePath, gchar **path)
{
    GKeyFile *file = g_key_file_new();
    *path = g_strdelimit(g_strdup(filePath), "\\", '/');
    g_key_file_load_from_file(file, *path, G_KEY_FILE_KEEP_COMMENTS, NULL);
    return file;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    gchar *path;
    GKeyFile *file = load(filePath, &path);
    gchar *value = g_key_file_get_value(file, section, key, NULL);
    int length = 0;
    if (size > 0)
    {
        g_strlcpy(retVal, value != NULL ? value : def, size);
        length = strlen(retVal);
    }
    g_free(value);
    g_key_file_free(file);
    g_free(path);
    return length;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
    gchar *path;
    GKeyFile *file = load(filePath, &path);
    g_key_file_set_value(file, section, key, val);
    long saved = g_key_file_save_to_file(file, path, NULL);
    g_key_file_free(file);
    g_free(path);
    return saved;
}
