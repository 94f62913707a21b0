using System;
using System.Runtime.InteropServices;

namespace AutoMagicTest.Custom
{
	/// <summary>
	/// Wraps the Win32 FlashWindowEx call, which draws attention to a window by flashing its
	/// caption and/or taskbar button.
	/// </summary>
	public static class FlashWindow
	{
        [DllImport("user32.dll", EntryPoint = "FlashWindowEx")]
        private static extern Int32 FlashWindowEx(ref FLASHWINFO pwfi);

        /// <summary>
        /// Sequential layout makes the field order match the native structure, and cbSize must
        /// equal its marshalled size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct FLASHWINFO
        {
            /// <summary>
            /// The size of the structure in bytes.
            /// </summary>
            public uint cbSize;

            /// <summary>
            /// A Handle to the Window to be Flashed. The window can be either opened or minimized.
            /// </summary>
            public IntPtr hwnd;

            /// <summary>
            /// The Flash Status.
            /// </summary>
            public int dwFlags;

            /// <summary>
            /// The number of times to Flash the window.
            /// </summary>
            public uint uCount;

            /// <summary>
            /// The rate at which the Window is to be flashed, in milliseconds. If <see langword="Zero" />, the function uses the default cursor blink rate.
            /// </summary>
            public int dwTimeout;
        }

        /// <summary>
        /// Stop flashing the window.
        /// </summary>
        /// <param name="handle">The Handle to the Window to flash.</param>
        public static void StopFlashing(IntPtr handle)
        {
            Flash(handle, FlashWindowMode.Stop);
        }

        /// <summary>
        /// Flash Caption of the window.
        /// </summary>
        /// <param name="handle">The Handle to the Window to flash.</param>
        public static void FlashCaption(IntPtr handle)
        {
            Flash(handle, FlashWindowMode.Caption);
        }

        /// <summary>
        /// Flash Tray of the window.
        /// </summary>
        /// <param name="handle">The Handle to the Window to flash.</param>
        public static void FlashTray(IntPtr handle)
        {
            Flash(handle, FlashWindowMode.Tray);
        }

        /// <summary>
        /// Flash the Window.
        /// </summary>
        /// <param name="handle">The Handle to the Window to be Flashed.</param>
        public static void Flash(IntPtr handle)
        {
            Flash(handle, FlashWindowMode.All);
        }

        /// <summary>
        /// Flash the Window for spesified counts.
        /// </summary>
        /// <param name="handle">The Handle to the Window to be Flashed.</param>
        /// <param name="count">The number of times to Flash the window.</param>
        public static void FlashForTime(IntPtr handle, uint count)
        {
            Flash(handle, FlashWindowMode.Timer, count);
        }

        /// <summary>
        /// Flash the Window till it comes to foreground.
        /// </summary>
        /// <param name="handle">The Handle to the Window to be Flashed.</param>
        public static void FlashContinually(IntPtr handle)
        {
            // With TimerNoFG, flashing continues until the window comes to the foreground,
            // whatever count is passed.
            Flash(handle, FlashWindowMode.TimerNoFG);
        }

        /// <summary>
        /// Flash the Window.
        /// </summary>
        /// <param name="handle">The Handle to the Window to be Flashed.</param>
        public static void Flash(IntPtr handle, FlashWindowMode mode)
        {
            // A count of uint.MaxValue means effectively unbounded flashing for modes that honour
            // the count.
            Flash(handle, mode, uint.MaxValue);
        }

        /// <summary>
        /// Flash the Window for spesified counts.
        /// </summary>
        /// <param name="handle">The Handle to the Window to be Flashed.</param>
        /// <param name="mode">The Flash Status.</param>
        /// <param name="count">The number of times to Flash the window.</param>
        public static void Flash(IntPtr handle, FlashWindowMode mode, uint count)
        {
            FLASHWINFO info;

            info = new FLASHWINFO();
            info.cbSize = Convert.ToUInt32(Marshal.SizeOf(typeof(FLASHWINFO)));
            info.hwnd = handle;
            // The mode value is passed straight through as the native dwFlags bit set.
            info.dwFlags = (int)mode;
            // dwTimeout stays 0, so the default cursor blink rate is used.
            info.uCount = count;

            // The return value is ignored. It reports the window's previous active state, not
            // success or failure.
            FlashWindowEx(ref info);
        }
	}
}
