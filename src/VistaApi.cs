using System;
using System.Runtime.InteropServices;

namespace x264
{
    /// <summary>
    /// Desktop Window Manager calls that put the glass band behind the top of the form
    /// </summary>
    public static class VistaApi
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct Margins
        {
            public int Left;
            public int Right;
            public int Top;
            public int Bottom;
        }

        [DllImport("dwmapi.dll")]
        public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref Margins pMarInset);

        [DllImport("dwmapi.dll")]
        public static extern int DwmIsCompositionEnabled(ref bool pfEnabled);
    }
}
