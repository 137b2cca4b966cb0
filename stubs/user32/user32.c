/*
 * Stand-in for user32.dll under Mono on Linux (mapped by the dllmap in src/QuadaTo/App.config).
 * The program only calls AnimateWindow, to animate a window before it is shown; here the window is
 * shown without animation, so the call only reports success.
 */
int AnimateWindow(void *hwnd, unsigned int dwTime, unsigned int dwFlags)
{
    (void)hwnd; (void)dwTime; (void)dwFlags;
    return 1;
}
