/*
 * Stand-in for the Windows user32.dll SendMessage that the program calls, for running under Mono on Linux
 * (mapped by the <dllmap> in ShotokuDemo.exe.config; built by ShotokuDemo.csproj).
 * The edit messages WM_CUT, WM_COPY and WM_PASTE make the window's own edit control cut, copy or paste, as Windows
 * does: the window is the Windows Forms control of the handle (Control.FromHandle, through the Mono runtime that
 * hosts this library), and its Cut, Copy or Paste method does the work. Any other message is not handled and
 * answers 0.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stddef.h>
#include <stdint.h>

#define WM_CUT 0x0300
#define WM_COPY 0x0301
#define WM_PASTE 0x0302

typedef void *(*fn0)(void);
typedef void *(*fn1)(void *);
typedef void *(*fn2)(void *, void *);
typedef void *(*fn3)(void *, const void *, const void *);
typedef void *(*fni)(void *, const char *, int);
typedef void *(*fninv)(void *, void *, void **, void **);

static void *mono(const char *name)
{
	return dlsym(RTLD_DEFAULT, name);
}

/* the method of that name (and number of parameters) of the object's class or of a class it derives from */
static void *method_of(void *klass, const char *name, int params)
{
	fni get = (fni)mono("mono_class_get_method_from_name");
	fn1 parent = (fn1)mono("mono_class_get_parent");
	for (; klass != NULL; klass = parent(klass)) {
		void *m = get(klass, name, params);
		if (m != NULL)
			return m;
	}
	return NULL;
}

intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
	const char *name = msg == WM_CUT ? "Cut" : msg == WM_COPY ? "Copy" : msg == WM_PASTE ? "Paste" : NULL;
	void *aname, *assembly, *control_class, *from_handle, *control, *method, *exc = NULL;
	void *args[1];

	(void)wparam;
	(void)lparam;
	if (name == NULL || mono("mono_runtime_invoke") == NULL)
		return 0;
	aname = ((fn1)mono("mono_assembly_name_new"))((void *)"System.Windows.Forms");
	assembly = ((fn1)mono("mono_assembly_loaded"))(aname);
	((fn1)mono("mono_assembly_name_free"))(aname);
	if (assembly == NULL)
		return 0;
	control_class = ((fn3)mono("mono_class_from_name"))(((fn1)mono("mono_assembly_get_image"))(assembly),
							  "System.Windows.Forms", "Control");
	from_handle = control_class == NULL ? NULL : method_of(control_class, "FromHandle", 1);
	if (from_handle == NULL)
		return 0;
	args[0] = &hwnd;
	control = ((fninv)mono("mono_runtime_invoke"))(from_handle, NULL, args, &exc);
	if (control == NULL || exc != NULL)
		return 0;
	method = method_of(((fn1)mono("mono_object_get_class"))(control), name, 0);
	if (method != NULL)
		((fninv)mono("mono_runtime_invoke"))(method, control, NULL, &exc);
	return 0;
}
