/* Stand-in for user32.dll's DestroyIcon, built as libuser32.so, which Mono loads for
   DllImport("user32.dll"). An HICON here is the libgdiplus bitmap that the ExtractIcon stand-in
   made, so it is disposed. */
extern int GdipDisposeImage(void *image);

int DestroyIcon(void *hIcon)
{
    return GdipDisposeImage(hIcon) == 0;
}
