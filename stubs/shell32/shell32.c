/*
 * Stand-in for the Windows shell32.dll on Linux (Mono): ShellExecute, as Program.Main (the splash) and
 * FormMainBase (help PDF, folders) call it. It opens the named file the way the shell would:
 * an .exe is started with mono, anything else (document, folder, URL) with xdg-open.
 * Return value as on Windows: greater than 32 on success, 2 (ERROR_FILE_NOT_FOUND) when the file is missing.
 * Build: gcc -shared -fPIC -o libshell32.so shell32.c ; map with <dllmap dll="shell32.dll" target="libshell32.so"/>.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>
#include <sys/stat.h>
#include <sys/types.h>
#include <sys/wait.h>

#define SE_ERR_FNF 2
#define SE_OK 42

static int has_ext(const char *file, const char *ext)
{
	size_t n = strlen(file), m = strlen(ext);
	return n >= m && strcasecmp(file + n - m, ext) == 0;
}

static int is_url(const char *file)
{
	return strncmp(file, "http://", 7) == 0 || strncmp(file, "https://", 8) == 0 || strncmp(file, "mailto:", 7) == 0;
}

intptr_t ShellExecute(void *hwnd, const char *verb, const char *file, const char *params, const char *dir, int show)
{
	struct stat st;
	char path[4096];
	pid_t pid;
	(void)hwnd; (void)verb; (void)show;

	if (file == NULL || *file == '\0')
		return SE_ERR_FNF;
	/* a relative file name is looked up in the given directory, else the current one */
	if (!is_url(file) && file[0] != '/' && dir != NULL && *dir != '\0')
	{
		snprintf(path, sizeof path, "%s/%s", dir, file);
		file = path;
	}
	if (!is_url(file) && stat(file, &st) != 0)
		return SE_ERR_FNF;

	/* started in a grandchild, so that no zombie is left behind in the calling process */
	pid = fork();
	if (pid < 0)
		return 0;
	if (pid == 0)
	{
		if (fork() != 0)
			_exit(0);
		setsid();
		if (has_ext(file, ".exe"))
		{
			if (params != NULL && *params != '\0')
				execlp("mono", "mono", file, params, (char *)NULL);
			else
				execlp("mono", "mono", file, (char *)NULL);
		}
		else
			execlp("xdg-open", "xdg-open", file, (char *)NULL);
		_exit(127);
	}
	waitpid(pid, NULL, 0);
	return SE_OK;
}

intptr_t ShellExecuteA(void *hwnd, const char *verb, const char *file, const char *params, const char *dir, int show)
{
	return ShellExecute(hwnd, verb, file, params, dir, show);
}
