/* Stand-in for GetPrivateProfileStringW of Windows' KERNEL32.DLL, so that IniFile runs under Mono
   on Linux, where the strings come as UTF-8 and the buffer as size chars. */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
	char *e;
	while (isspace((unsigned char)*s))
		s++;
	e = s + strlen(s);
	while (e > s && isspace((unsigned char)e[-1]))
		*--e = '\0';
	return s;
}

int GetPrivateProfileStringW(const char *section, const char *key, const char *def, char *buffer, int size, const char *file)
{
	char line[4096], *name, *end;
	const char *value = def ? def : "";
	int inSection = 0, n;
	FILE *f = fopen(file, "r");
	while (f && fgets(line, sizeof line, f))
	{
		name = trim(line);
		if (*name == '[' && (end = strchr(name, ']')))
		{
			*end = '\0';
			inSection = strcasecmp(trim(name + 1), section) == 0;
		}
		else if (inSection && (end = strchr(name, '=')))
		{
			*end = '\0';
			if (strcasecmp(trim(name), key) == 0)
			{
				value = trim(end + 1);
				break;
			}
		}
	}
	n = strlen(value);
	if (n > size - 1)
		n = size - 1;
	memcpy(buffer, value, n);
	buffer[n] = '\0';
	if (f)
		fclose(f);
	return n;
}
