/* Stand-in for Windows' user32 GetActiveWindow, built into a shared library for the tests on
   Linux: there is no active window, so it returns none. */
void *GetActiveWindow(void)
{
    return 0;
}
