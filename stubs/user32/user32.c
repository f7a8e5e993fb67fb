/* Stand-in for Windows' user32.dll under Mono, mapped in by PriveRixBase.dll.config: it holds the two
 * calls that Frm_Collect makes to drag its borderless window, and moves no window. Windows keeps the
 * real user32. Build: gcc -shared -fPIC -o stubs/user32/libuser32.so stubs/user32/user32.c */

int ReleaseCapture(void)
{
    return 1;
}

void *SendMessage(void *hWnd, int wMsg, int wParam, int lParam)
{
    return 0;
}
