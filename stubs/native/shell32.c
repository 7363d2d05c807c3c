/*
 * Stand-in for the Windows shell32.dll functions that the program calls, for running under Mono on Linux
 * (mapped by the <dllmap> in ShotokuDemo.exe.config; built by ShotokuDemo.csproj).
 * ShellExecute opens a file as the shell would: a .exe runs under mono, anything else through xdg-open; a file:// URI
 * (with PDF open parameters such as #page=N after it) goes to xdg-open whole, once the file it names is found.
 * Like the Windows function it answers a value over 32 when the file was started, 2 when it is not found.
 */
#include <spawn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

extern char **environ;

#define SE_ERR_FNF 2
#define SE_ERR_NOASSOC 31
#define SE_STARTED 42

static void to_slashes(char *s)
{
	for (; *s; s++)
		if (*s == '\\')
			*s = '/';
}

intptr_t ShellExecute(void *hwnd, const char *verb, const char *file, const char *parameters,
		      const char *directory, int show)
{
	char path[4096];
	char *argv[4];
	size_t n;
	pid_t pid;

	(void)hwnd;
	(void)verb;
	(void)show;
	if (file == NULL || *file == '\0')
		return SE_ERR_FNF;
	if (strncmp(file, "file://", 7) == 0) {
		const char *in = file + 7;
		char *out = path;
		/* the path of the URI: up to its fragment or query, %XX decoded */
		for (; *in && *in != '#' && *in != '?' && out < path + sizeof path - 1; in++)
			if (*in == '%' && in[1] && in[2] && sscanf(in + 1, "%2hhx", (unsigned char *)out) == 1)
				out++, in += 2;
			else
				*out++ = *in;
		*out = '\0';
	} else if (directory != NULL && *directory != '\0' && file[0] != '/' && file[0] != '\\')
		snprintf(path, sizeof path, "%s/%s", directory, file);
	else
		snprintf(path, sizeof path, "%s", file);
	to_slashes(path);
	if (access(path, F_OK) != 0)
		return SE_ERR_FNF;
	if (strncmp(file, "file://", 7) == 0)
		snprintf(path, sizeof path, "%s", file);

	n = strlen(path);
	argv[0] = (n > 4 && strcasecmp(path + n - 4, ".exe") == 0) ? "mono" : "xdg-open";
	argv[1] = path;
	argv[2] = (parameters != NULL && *parameters != '\0' && argv[0][0] == 'm') ? (char *)parameters : NULL;
	argv[3] = NULL;
	if (posix_spawnp(&pid, argv[0], NULL, NULL, argv, environ) != 0)
		return SE_ERR_NOASSOC;
	return SE_STARTED;
}

intptr_t ShellExecuteA(void *hwnd, const char *verb, const char *file, const char *parameters,
		       const char *directory, int show)
{
	return ShellExecute(hwnd, verb, file, parameters, directory, show);
}
