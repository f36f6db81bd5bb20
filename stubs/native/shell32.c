/* Stand-in for shell32.dll's ExtractIcon (the Windows shell's icon reader), built as libshell32.so,
   which Mono loads for DllImport("shell32.dll"). The OS shell is the host here, so it reads no icon
   resources: every call answers a new blank 32x32 icon. Under Mono an HICON is a libgdiplus bitmap,
   which Icon.FromHandle and Icon.Save take. */
typedef int GpStatus;
extern GpStatus GdipCreateBitmapFromScan0(int width, int height, int stride, int format, unsigned char *scan0, void **bitmap);
extern GpStatus GdipCreateHICONFromBitmap(void *bitmap, void **hicon);
extern GpStatus GdipDisposeImage(void *image);

#define PixelFormat32bppARGB 0x26200A

void *ExtractIcon(void *hInst, const char *lpszExeFileName, int nIconIndex)
{
    void *bitmap = 0, *icon = 0;
    if (GdipCreateBitmapFromScan0(32, 32, 0, PixelFormat32bppARGB, 0, &bitmap) != 0)
        return 0;
    GdipCreateHICONFromBitmap(bitmap, &icon);
    GdipDisposeImage(bitmap);
    return icon;
}
