/*
 * Declares two user32 functions and the constants used with SendMessage. POINT is sequential so
 * that its two ints match the layout GetCursorPos fills.
 */
using System;
using System.Runtime.InteropServices;

namespace AirPointer
{
    /// <summary>
    /// Declarations of the Windows API calls that the program makes.
    /// </summary>
    class User32
    {
        /// <summary>
        /// A message sent to HWND_BROADCAST goes to every top-level window.
        /// </summary>
        public static readonly IntPtr HWND_BROADCAST = new IntPtr(0xFFFF);
        public const uint WM_SYSCOMMAND = 0x0112;
        public static readonly IntPtr SC_MONITORPOWER = new IntPtr(0xF170);
        public static readonly IntPtr MONITOR_ON = new IntPtr(-1);

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(out POINT lpPoint);

        [DllImport("user32.dll")]
        public static extern IntPtr SendMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);
    }
}
