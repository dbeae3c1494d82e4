/* Stand-in for Windows' uxtheme.dll (visual styles), which only the Windows host has.
   Built into libuxtheme.so so that the form's DllImport runs under Mono: setting a window's
   theme answers success (S_OK); Mono draws its own controls. */

int SetWindowTheme(void *window, const void *subAppName, const void *subIdList)
{
    return 0;
}
