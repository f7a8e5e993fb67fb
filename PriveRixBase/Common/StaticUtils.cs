using System;
using System.Runtime.InteropServices;
using PriveRixBase.Model;

namespace PriveRixBase.Common
{
    /// <summary>
    /// State shared by the whole client: who is signed in, and the Win32 calls that drag a
    /// borderless window.
    /// </summary>
    public static class StaticUtils
    {
        /// <summary>
        /// Set by the sign-in together with currentUser; false means nobody is signed in.
        /// </summary>
        public static bool isLogin = false;
        public static T_USER currentUser;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);
    }
}
