/* Stand-in for winmm.dll's mciSendStringA (Windows multimedia commands, used to open and close the
   CD tray), built as libwinmm.so, which Mono loads for DllImport("winmm.dll"). These machines have
   no CD tray: it does nothing and answers 0, MCI's "no error". */
int mciSendStringA(const char *lpstrCommand, char *lpstrReturnString, unsigned int uReturnLength, void *hwndCallback)
{
    return 0;
}
