/* Stand-in for the gdi32 functions that ZedGraph (the served package) calls to draw its drag-zoom box
   (ReversibleFrame) and to copy a chart to the clipboard. Mono maps gdi32 to libgdiplus, which lacks them, so a
   drag-zoom ended the HMI. Here they draw nothing and answer as Windows does on success; the zoom itself goes on.
   SelviVex's build compiles this file next to SelviVex.exe and maps ZedGraph's gdi32 to it (ZedGraph.dll.config). */
#include <stdint.h>

void *CreatePen(int style, int width, int color) { return (void *)1; }
int DeleteObject(void *handle) { return 1; }
void *GetStockObject(int index) { return (void *)1; }
int Rectangle(void *hdc, int left, int top, int right, int bottom) { return 1; }
void *SelectObject(void *hdc, void *object) { return (void *)1; }
int SetBkColor(void *hdc, int color) { return 0; }
int SetROP2(void *hdc, int mode) { return 13; }
void *CopyEnhMetaFile(void *metafile, const uint16_t *file) { return 0; }
int DeleteEnhMetaFile(void *metafile) { return 1; }
