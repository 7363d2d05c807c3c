/*
 * Stand-in for the Windows kernel32.dll resource functions that the program calls, for running under Mono on
 * Linux (mapped by the <dllmap> in ShotokuDemo.exe.config; built by ShotokuDemo.csproj).
 * LoadLibraryEx opens a resource module by name: "ShotokuPrn35.dll" is the folder "ShotokuPrn35" next to this
 * library (the program folder), or beside the path given. FindResource finds the resource <name>.<type> in that
 * folder ("KOA111.FORM", "FORMINFO.XML"); LoadResource/LockResource give its bytes, ended by a NUL, and
 * SizeofResource their count. FreeLibrary releases the module and the resources it loaded.
 * The caller tests handles and data pointers with IntPtr.ToInt32(), so module and resource handles are small
 * numbers and the data lies below 2 GiB (MAP_32BIT on x86-64, a low address hint elsewhere).
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <limits.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/stat.h>
#include <unistd.h>

#define MAX_MODULES 64
#define MAX_RESOURCES 1024
#define LOW_LIMIT 0x80000000UL

struct module {
	int used;
	char dir[PATH_MAX];
};

struct resource {
	int module;		/* 1-based module handle, 0 when free */
	char *data;
	size_t size;		/* bytes of the resource, without the NUL */
	size_t mapped;
};

static struct module modules[MAX_MODULES];
static struct resource resources[MAX_RESOURCES];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

/* Memory below 2 GiB, so that its address fits in a signed 32-bit integer. */
static void *low_alloc(size_t size)
{
	void *p;
	uintptr_t hint;

	if (sizeof(void *) == 4)
		return mmap(NULL, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
#if defined(MAP_32BIT)
	p = mmap(NULL, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT, -1, 0);
	if (p != MAP_FAILED && (uintptr_t)p + size <= LOW_LIMIT)
		return p;
	if (p != MAP_FAILED)
		munmap(p, size);
#endif
	for (hint = 0x10000000UL; hint + size <= LOW_LIMIT; hint += 0x01000000UL) {
#if defined(MAP_FIXED_NOREPLACE)
		p = mmap((void *)hint, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS | MAP_FIXED_NOREPLACE, -1, 0);
#else
		p = mmap((void *)hint, size, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
#endif
		if (p == MAP_FAILED)
			continue;
		if ((uintptr_t)p + size <= LOW_LIMIT)
			return p;
		munmap(p, size);
	}
	return MAP_FAILED;
}

/* The folder of this library, which the build puts next to the program. */
static void own_dir(char *out, size_t n)
{
	Dl_info info;
	char *slash;

	snprintf(out, n, ".");
	if (dladdr((void *)own_dir, &info) == 0 || info.dli_fname == NULL)
		return;
	snprintf(out, n, "%s", info.dli_fname);
	slash = strrchr(out, '/');
	if (slash != NULL)
		*slash = '\0';
	else
		snprintf(out, n, ".");
}

/* "dir\ShotokuPrn35.dll" -> "<dir>/ShotokuPrn35", relative names from the program folder. */
static int module_dir(const char *file, char *out, size_t n)
{
	char name[PATH_MAX];
	char base[PATH_MAX];
	char *p, *dot;
	struct stat st;

	snprintf(name, sizeof name, "%s", file);
	for (p = name; *p; p++)
		if (*p == '\\')
			*p = '/';
	dot = strrchr(name, '.');
	if (dot != NULL && strchr(dot, '/') == NULL)
		*dot = '\0';
	if (name[0] == '/') {
		snprintf(out, n, "%s", name);
	} else {
		own_dir(base, sizeof base);
		snprintf(out, n, "%s/%s", base, name);
	}
	return stat(out, &st) == 0 && S_ISDIR(st.st_mode);
}

intptr_t LoadLibraryEx(const char *file, intptr_t hfile, unsigned int flags)
{
	char dir[PATH_MAX];
	intptr_t handle = 0;
	int i;

	(void)hfile;
	(void)flags;
	if (file == NULL || !module_dir(file, dir, sizeof dir))
		return 0;
	pthread_mutex_lock(&lock);
	for (i = 0; i < MAX_MODULES; i++) {
		if (!modules[i].used) {
			modules[i].used = 1;
			snprintf(modules[i].dir, sizeof modules[i].dir, "%s", dir);
			handle = i + 1;
			break;
		}
	}
	pthread_mutex_unlock(&lock);
	return handle;
}

intptr_t LoadLibraryExA(const char *file, intptr_t hfile, unsigned int flags)
{
	return LoadLibraryEx(file, hfile, flags);
}

static int valid_module(intptr_t h)
{
	return h >= 1 && h <= MAX_MODULES && modules[h - 1].used;
}

static void upper(char *s)
{
	for (; *s; s++)
		*s = (char)toupper((unsigned char)*s);
}

intptr_t FindResource(intptr_t hmodule, const char *name, const char *type)
{
	char path[PATH_MAX + 512];
	char key[512];
	FILE *f = NULL;
	long size;
	size_t mapped;
	char *data;
	intptr_t handle = 0;
	int i;

	if (name == NULL || type == NULL || ((uintptr_t)name >> 16) == 0 || ((uintptr_t)type >> 16) == 0)
		return 0;
	pthread_mutex_lock(&lock);
	if (!valid_module(hmodule))
		goto out;
	snprintf(key, sizeof key, "%s.%s", name, type);
	upper(key);
	snprintf(path, sizeof path, "%s/%s", modules[hmodule - 1].dir, key);
	f = fopen(path, "rb");
	if (f == NULL || fseek(f, 0, SEEK_END) != 0 || (size = ftell(f)) < 0 || fseek(f, 0, SEEK_SET) != 0)
		goto out;
	for (i = 0; i < MAX_RESOURCES; i++)
		if (resources[i].module == 0)
			break;
	if (i == MAX_RESOURCES)
		goto out;
	mapped = (size_t)size + 1;
	data = low_alloc(mapped);
	if (data == MAP_FAILED)
		goto out;
	if (fread(data, 1, (size_t)size, f) != (size_t)size) {
		munmap(data, mapped);
		goto out;
	}
	data[size] = '\0';
	resources[i].module = (int)hmodule;
	resources[i].data = data;
	resources[i].size = (size_t)size;
	resources[i].mapped = mapped;
	handle = i + 1;
out:
	if (f != NULL)
		fclose(f);
	pthread_mutex_unlock(&lock);
	return handle;
}

intptr_t FindResourceA(intptr_t hmodule, const char *name, const char *type)
{
	return FindResource(hmodule, name, type);
}

static struct resource *find(intptr_t hres)
{
	if (hres < 1 || hres > MAX_RESOURCES || resources[hres - 1].module == 0)
		return NULL;
	return &resources[hres - 1];
}

unsigned int SizeofResource(intptr_t hmodule, intptr_t hres)
{
	struct resource *r;
	unsigned int size = 0;

	pthread_mutex_lock(&lock);
	r = find(hres);
	if (r != NULL && r->module == hmodule)
		size = (unsigned int)r->size;
	pthread_mutex_unlock(&lock);
	return size;
}

/* The resource handle stands for its loaded data as well. */
intptr_t LoadResource(intptr_t hmodule, intptr_t hres)
{
	struct resource *r;
	intptr_t handle = 0;

	pthread_mutex_lock(&lock);
	r = find(hres);
	if (r != NULL && r->module == hmodule)
		handle = hres;
	pthread_mutex_unlock(&lock);
	return handle;
}

void *LockResource(intptr_t hdata)
{
	struct resource *r;
	void *data = NULL;

	pthread_mutex_lock(&lock);
	r = find(hdata);
	if (r != NULL)
		data = r->data;
	pthread_mutex_unlock(&lock);
	return data;
}

int FreeLibrary(intptr_t hmodule)
{
	int i, ok = 0;

	pthread_mutex_lock(&lock);
	if (valid_module(hmodule)) {
		for (i = 0; i < MAX_RESOURCES; i++) {
			if (resources[i].module == hmodule) {
				munmap(resources[i].data, resources[i].mapped);
				memset(&resources[i], 0, sizeof resources[i]);
			}
		}
		modules[hmodule - 1].used = 0;
		ok = 1;
	}
	pthread_mutex_unlock(&lock);
	return ok;
}
