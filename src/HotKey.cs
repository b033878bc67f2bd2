/*
 * Declares the Win32 RegisterHotKey and UnregisterHotKey calls. The modifier flags match the Win32
 * values and combine with |. SetLastError lets Marshal.GetLastWin32Error explain a false return.
 */
using System;
using System.Runtime.InteropServices;


namespace melnonia
{
    class HotKey
    {
        [Flags()]
        public enum KeyModifiers
        {
            None = 0, Alt = 1, Ctrl = 2, Alt_Ctrl = 3, Shift = 4, Alt_Shift = 5, Ctrl_Shift = 6, Alt_Ctrl_Shift = 7, WindowsKey = 8
        }

        [DllImport("User32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, System.Windows.Forms.Keys vk);

        [DllImport("User32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
