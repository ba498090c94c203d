/*
 * Declares the P/Invoke surface of the native pointer library, along with command codes. It covers
 * device init and commands, report and screen callbacks, screenshots, cursor transparency, a
 * magnifier and display scaling. GetPointerData is the only managed logic; it unpacks the 12-bit
 * signed X and Y packed into bytes 2 to 4 of a motion report.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace AirPointer
{

    public class AirPointerLibrary
    {
        /// <summary>
        /// Every import below resolves against this one DLL name, loaded on first call.
        /// </summary>
        public const string LIBRARY_NAME = "ZalraVia.dll";

        public const int AP_MAX_BUFFER = 17;

        public const int AP_CMD_GET_STATUS = 1;

        public const int AP_CMD_GET_VIBINT = 11;
        public const int AP_CMD_SET_VIBINT = 12;
        public const int AP_CMD_VIBRATE_S1 = 2;
        public const int AP_CMD_VIBRATE_S2 = 3;
        public const int AP_CMD_VIBRATE_L3 = 4;
        public const int AP_CMD_ENABLE_CCS = 5;
        public const int AP_CMD_DISABLE_CS = 6;

        /// <summary>
        /// Imports without an explicit CallingConvention use the platform default, Winapi.
        /// </summary>
        [DllImport(LIBRARY_NAME)]
        public static extern void AP_Init();

        [DllImport(LIBRARY_NAME)]
        public static extern void AP_Stop();

        [DllImport(LIBRARY_NAME)]
        public static extern void AP_ResetReadDataThread();

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AP_Send(IntPtr buffer, uint size);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AP_SendCommon(int code);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool AP_SendCommonExtra(int code, byte extra);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void AP_AttachStatusReport([MarshalAs(UnmanagedType.FunctionPtr)] OnStatusReport callbackPtr);

        /// <summary>
        /// The native side calls these delegates with stdcall, even though the imports that
        /// register them are cdecl; the delegate passed in must stay referenced while registered.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnStatusReport(bool status);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void AP_AttachBufferReport([MarshalAs(UnmanagedType.FunctionPtr)] OnBufferReport callbackPtr);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnBufferReport(IntPtr buffer, uint size);

        [DllImport(LIBRARY_NAME)]
        public static extern void WM_Init();

        [DllImport(LIBRARY_NAME)]
        public static extern void WM_Stop();

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void WM_AttachScreenReport([MarshalAs(UnmanagedType.FunctionPtr)] OnScreenReport callbackPtr);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate void OnScreenReport(bool isEntered, bool isPrimary);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr WC_GetScreenShot(int displaySize);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SC_SetCursorTransparent(bool bIsTransparent);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SM_InitMagnifier(int dimension, int cr);

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SM_StopMagnifier();

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern void SM_MoveMagnifier();

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern float GetScreenScaleFactor();

        [DllImport(LIBRARY_NAME, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool WM_IsFullScreen(IntPtr hwnd);

        /// <summary>
        /// Needs at least five bytes; indexes 2 to 4 are read and the rest ignored.
        /// </summary>
        public static Point GetPointerData(byte[] data)
        {
            byte x0 = (byte)(data[3] & 0x0F);
            byte x1 = (byte)((data[2] >> 4) & 0x0F);
            byte x2 = (byte)(data[2] & 0x0F);
            // Bit 3 of the top nibble is the 12-bit sign; when set, x3 becomes 0xF so the value
            // sign-extends into a 16-bit short.
            byte x3 = (byte)(((x0 >> 3) & 0x01) == 1 ? 0x0F : 0x00);

            // Y takes a different nibble order: data[4] high nibble on top, then data[4] low, then
            // data[3] high.
            byte y0 = (byte)((data[4] >> 4) & 0x0F);
            byte y1 = (byte)(data[4] & 0x0F);
            byte y2 = (byte)((data[3] >> 4) & 0x0F);
            byte y3 = (byte)(((y0 >> 3) & 0x01) == 1 ? 0x0F : 0x00);

            // The sign nibble goes to bits 12 to 15.
            // data[3]=0x01 and data[2]=0x23 give x = 0x123 = 291. data[3]=0x0F and data[2]=0xFF
            // give 0xFFFF = -1.
            short x = (short)((x3 << 12) | (x0 << 8) | (x1 << 4) | x2);
            // data[4]=0x80 with a zero high nibble in data[3] gives 0xF800 = -2048; both axes span
            // -2048 to 2047.
            short y = (short)((y3 << 12) | (y0 << 8) | (y1 << 4) | y2);

            return new Point(x, y);
        }
    }

}
