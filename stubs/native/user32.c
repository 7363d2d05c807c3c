/*
 * Stand-in for the Windows user32.dll function that the program calls, for running under Mono on Linux
 * (mapped by the <dllmap> in ShotokuDemo.exe.config; built by ShotokuDemo.csproj).
 * SendMessage sends a message to one of the program's own Windows Forms controls, found from the window handle
 * with Control.FromHandle in the Mono runtime the program runs in:
 *   WM_CUT, WM_COPY, WM_PASTE (the 編集 menu's 切り取り, コピー, 貼り付け on a cell) do the text box's Cut, Copy and
 *   Paste with the clipboard;
 *   CB_SETITEMHEIGHT sets a combo box's item height (wParam -1, the selection field, follows the font under Mono).
 * Other messages are not acted on and return 0.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stddef.h>

#define WM_CUT 0x0300
#define WM_COPY 0x0301
#define WM_PASTE 0x0302
#define CB_SETITEMHEIGHT 0x0153

typedef void *(*image_loaded_f)(const char *);
typedef void *(*class_from_name_f)(void *, const char *, const char *);
typedef void *(*method_from_name_f)(void *, const char *, int);
typedef void *(*runtime_invoke_f)(void *, void *, void **, void **);
typedef void *(*object_isinst_f)(void *, void *);

static void *mono(const char *name)
{
	return dlsym(RTLD_DEFAULT, name);
}

/* the Windows Forms class of that name, or NULL */
static void *forms_class(const char *name)
{
	image_loaded_f image_loaded = (image_loaded_f)mono("mono_image_loaded");
	class_from_name_f class_from_name = (class_from_name_f)mono("mono_class_from_name");
	void *image;

	if (image_loaded == NULL || class_from_name == NULL)
		return NULL;
	image = image_loaded("System.Windows.Forms");
	return image == NULL ? NULL : class_from_name(image, "System.Windows.Forms", name);
}

/* calls the method of klass on obj (NULL for a static method); its result, or NULL when it threw or is missing */
static void *invoke(void *klass, const char *name, int argc, void *obj, void **args, int *ok)
{
	method_from_name_f method_from_name = (method_from_name_f)mono("mono_class_get_method_from_name");
	runtime_invoke_f runtime_invoke = (runtime_invoke_f)mono("mono_runtime_invoke");
	void *method, *exc = NULL, *result;

	*ok = 0;
	if (klass == NULL || method_from_name == NULL || runtime_invoke == NULL)
		return NULL;
	method = method_from_name(klass, name, argc);
	if (method == NULL)
		return NULL;
	result = runtime_invoke(method, obj, args, &exc);
	*ok = exc == NULL;
	return exc == NULL ? result : NULL;
}

intptr_t SendMessage(void *hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
	object_isinst_f object_isinst = (object_isinst_f)mono("mono_object_isinst");
	void *args[1], *control, *klass;
	int ok, height;

	if (object_isinst == NULL || (msg != WM_CUT && msg != WM_COPY && msg != WM_PASTE && msg != CB_SETITEMHEIGHT))
		return 0;
	args[0] = &hwnd;
	control = invoke(forms_class("Control"), "FromHandle", 1, NULL, args, &ok);
	if (control == NULL)
		return 0;
	if (msg == CB_SETITEMHEIGHT) {
		klass = forms_class("ComboBox");
		if (wparam < 0 || object_isinst(control, klass) == NULL)
			return 0;
		height = (int)lparam;
		args[0] = &height;
		invoke(klass, "set_ItemHeight", 1, control, args, &ok);
		return ok ? 0 : -1;
	}
	klass = forms_class("TextBoxBase");
	if (object_isinst(control, klass) == NULL)
		return 0;
	invoke(klass, msg == WM_CUT ? "Cut" : msg == WM_COPY ? "Copy" : "Paste", 0, control, NULL, &ok);
	return 0;
}
