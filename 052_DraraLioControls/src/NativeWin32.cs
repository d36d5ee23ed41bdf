using System;
using System.Runtime.InteropServices;

namespace DraraLio.Controls
{
    /// <summary>
    /// The window functions the borderless popups call to let a header drag the window: releasing the
    /// mouse capture and sending the window a caption click.
    /// </summary>
    internal static class NativeWin32
    {
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);
    }
}
