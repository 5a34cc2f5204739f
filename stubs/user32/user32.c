/* Stand-in for Windows' user32, which Mono lacks: the two calls that Code/Win32.cs imports to drag
   a borderless window. Moving a window stays the window system's work, so each returns plainly. */

int ReleaseCapture(void)
{
    return 1;
}

int SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
