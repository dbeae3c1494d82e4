/* Stand-in for Windows' dwmapi.dll (the Desktop Window Manager), which only the Windows host has.
   Built into libdwmapi.so so that the form's DllImports run under Mono: composition answers
   enabled and extending the frame answers success (S_OK); there is no glass to draw here. */

int DwmIsCompositionEnabled(int *enabled)
{
    *enabled = 1;
    return 0;
}

int DwmExtendFrameIntoClientArea(void *window, const void *margins)
{
    return 0;
}
