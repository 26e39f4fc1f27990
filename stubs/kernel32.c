/*
 * Stand-in for the two Windows kernel32 INI functions that EVRORA declares, for Mono off Windows.
 * Built as libkernel32.so beside EVRORA.exe. INI files hold [section] headers and key=value
 * lines; sections and keys match without regard to case, and "\" in a path is a folder separator.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *copy = strdup(path);
    for (char *c = copy; *c; c++)
    {
        if (*c == '\\')
        {
            *c = '/';
        }
    }
    return copy;
}

/* The whole file as a string, or an empty string when it cannot be read. */
static char *read_file(const char *path)
{
    char *text = calloc(1, 1);
    size_t length = 0;
    FILE *file = fopen(path, "rb");
    if (file == NULL)
    {
        return text;
    }
    char chunk[4096];
    size_t n;
    while ((n = fread(chunk, 1, sizeof chunk, file)) > 0)
    {
        text = realloc(text, length + n + 1);
        memcpy(text + length, chunk, n);
        length += n;
        text[length] = '\0';
    }
    fclose(file);
    return text;
}

/* Trims spaces, tabs and a carriage return from both ends, in place. */
static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t')
    {
        s++;
    }
    char *end = s + strlen(s);
    while (end > s && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r'))
    {
        *--end = '\0';
    }
    return s;
}

/* For a "[name]" line, its name; otherwise NULL. The line is changed in place. */
static char *section_name(char *line)
{
    line = trim(line);
    char *close = strchr(line, ']');
    if (line[0] != '[' || close == NULL)
    {
        return NULL;
    }
    *close = '\0';
    return trim(line + 1);
}

/* For a "key=value" line, its key, with *value pointing at its value; otherwise NULL. */
static char *key_name(char *line, char **value)
{
    char *equals = strchr(line, '=');
    if (equals == NULL)
    {
        return NULL;
    }
    *equals = '\0';
    *value = trim(equals + 1);
    return trim(line);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *returnvalue, int buffersize, const char *filepath)
{
    char *path = unix_path(filepath);
    char *text = read_file(path);
    const char *found = def;
    int in_section = 0;
    for (char *line = strtok(text, "\n"); line != NULL; line = strtok(NULL, "\n"))
    {
        char scratch[strlen(line) + 1], *name, *value;
        strcpy(scratch, line);
        if ((name = section_name(scratch)) != NULL)
        {
            in_section = strcasecmp(name, section) == 0;
        }
        else if (in_section && (name = key_name(line, &value)) != NULL && strcasecmp(name, key) == 0)
        {
            found = value;
            break;
        }
    }
    int length = 0;
    if (buffersize > 0)
    {
        length = (int)strlen(found);
        if (length > buffersize - 1)
        {
            length = buffersize - 1;
        }
        memcpy(returnvalue, found, length);
        returnvalue[length] = '\0';
    }
    free(text);
    free(path);
    return length;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *filepath)
{
    char *path = unix_path(filepath);
    char *text = read_file(path);
    FILE *file = fopen(path, "wb");
    free(path);
    if (file == NULL)
    {
        free(text);
        return 0;
    }
    int in_section = 0, written = 0;
    for (char *line = strtok(text, "\n"); line != NULL; line = strtok(NULL, "\n"))
    {
        char scratch[strlen(line) + 1], *name, *old;
        strcpy(scratch, line);
        if ((name = section_name(scratch)) != NULL)
        {
            if (in_section && !written)
            {
                fprintf(file, "%s=%s\n", key, value);
                written = 1;
            }
            in_section = strcasecmp(name, section) == 0;
        }
        else if (in_section && !written)
        {
            strcpy(scratch, line);
            if ((name = key_name(scratch, &old)) != NULL && strcasecmp(name, key) == 0)
            {
                fprintf(file, "%s=%s\n", key, value);
                written = 1;
                continue;
            }
        }
        fprintf(file, "%s\n", line);
    }
    if (!written)
    {
        if (!in_section)
        {
            fprintf(file, "[%s]\n", section);
        }
        fprintf(file, "%s=%s\n", key, value);
    }
    free(text);
    return fclose(file) == 0;
}
