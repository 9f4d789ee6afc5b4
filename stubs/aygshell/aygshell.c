/* Stand-in for the device shell's native aygshell, built off Windows into libaygshell.so. It
 * stands for the touch screen and takes every press as a tap-and-hold. */
#include <stdint.h>

#define SHRG_RETURNCMD 0x1
#define GN_CONTEXTMENU 1000

/* Laid out as RGesture.SHRGINFO is marshalled. */
typedef struct {
	int32_t cbSize;
	void *hwndClient;
	int32_t ptDownX;
	int32_t ptDownY;
	int32_t dwFlags;
} SHRGINFO;

int SHRecognizeGesture(SHRGINFO *shr)
{
	if (shr->cbSize == (int32_t) sizeof(SHRGINFO) && (shr->dwFlags & SHRG_RETURNCMD))
		return GN_CONTEXTMENU;
	return 0;
}
