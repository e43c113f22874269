/* Stand-in for Windows' kernel32 settings-file API (GetPrivateProfileString and
   WritePrivateProfileString), which Mono lacks: built into libkernel32.so beside
   ekranKilit.exe, where Mono finds it for DllImport("kernel32"). Works on INI files. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = '\0';
    return s;
}

/* Returns 1 when line is "[section]", and sets *other when it is another section's header. */
static int is_section(const char *line, const char *section, int *other)
{
    char buf[1024];
    char *s, *close;
    snprintf(buf, sizeof buf, "%s", line);
    s = trim(buf);
    *other = 0;
    if (*s != '[' || !(close = strchr(s, ']'))) return 0;
    *close = '\0';
    if (strcasecmp(trim(s + 1), section) == 0) return 1;
    *other = 1;
    return 0;
}

/* Returns the value of "key=value" in line when its key is key, else NULL. */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (!eq) return NULL;
    *eq = '\0';
    if (strcasecmp(trim(line), key) != 0) { *eq = '='; return NULL; }
    return trim(eq + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *result, int size, const char *path)
{
    char line[1024];
    const char *found = def ? def : "";
    char value[1024] = "";
    int in_section = 0, other, n;
    FILE *f = fopen(path, "r");
    if (f)
    {
        while (fgets(line, sizeof line, f))
        {
            char *v;
            if (is_section(line, section, &other)) { in_section = 1; continue; }
            if (other) { in_section = 0; continue; }
            if (in_section && (v = key_value(line, key)))
            {
                snprintf(value, sizeof value, "%s", v);
                found = value;
                break;
            }
        }
        fclose(f);
    }
    if (size <= 0) return 0;
    n = (int)strlen(found);
    if (n > size - 1) n = size - 1;
    memcpy(result, found, n);
    result[n] = '\0';
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char line[1024];
    char *text = NULL;
    size_t len = 0;
    int in_section = 0, section_seen = 0, done = 0, other;
    FILE *out = open_memstream(&text, &len);
    FILE *f = fopen(path, "r");
    if (f)
    {
        while (fgets(line, sizeof line, f))
        {
            char copy[1024];
            snprintf(copy, sizeof copy, "%s", line);
            if (is_section(line, section, &other)) { in_section = section_seen = 1; }
            else if (other)
            {
                if (in_section && !done) { fprintf(out, "%s=%s\n", key, value); done = 1; }
                in_section = 0;
            }
            else if (in_section && !done && key_value(copy, key))
            {
                fprintf(out, "%s=%s\n", key, value);
                done = 1;
                continue;
            }
            fputs(line, out);
            if (line[strlen(line) - 1] != '\n') fputc('\n', out);
        }
        fclose(f);
    }
    if (!done)
    {
        if (!section_seen) fprintf(out, "[%s]\n", section);
        fprintf(out, "%s=%s\n", key, value);
    }
    fclose(out);
    f = fopen(path, "w");
    if (!f) { free(text); return 0; }
    fwrite(text, 1, len, f);
    fclose(f);
    free(text);
    return 1;
}
