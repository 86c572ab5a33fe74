/*
 * Stand-in for Windows' user32 library, which Linux does not have. The program's Win32API class
 * calls ReleaseCapture, SendMessage and LockWindowUpdate through [DllImport("user32")]; under
 * Mono these calls land here, do nothing and report success. The build turns this file into
 * libuser32.so next to the program (see the csproj of Selvetix.Finance.WinUI).
 */
#include <stdint.h>

/* BOOL ReleaseCapture(void) */
int ReleaseCapture(void)
{
    return 1;
}

/* LRESULT SendMessage(HWND, UINT, WPARAM, LPARAM): declared with int arguments and result */
int SendMessage(intptr_t hWnd, int msg, int wParam, int lParam)
{
    return 0;
}

/* BOOL LockWindowUpdate(HWND): declared with an int handle (0 unlocks) */
int LockWindowUpdate(int hWnd)
{
    return 1;
}
