// Stand-in for the Windows error helpers and WM_COPYDATA struct (Zenvitor.WinAPI.Win32): the last
// error is the one the other stand-ins in this folder set.
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Zenvitor.WinAPI
{
    public static class Win32
    {
        [ThreadStatic]
        private static uint lastError;

        [StructLayout(LayoutKind.Sequential)]
        public struct CopyDataStruct
        {
            public IntPtr dwData;
            public int cbData;
            public IntPtr lpData;
        }

        public static uint GetLastErrorCode()
        {
            return lastError;
        }

        public static void SetLastError(uint code)
        {
            lastError = code;
        }

        public static string GetMessage(uint errorCode)
        {
            return new Win32Exception((int)errorCode).Message;
        }
    }
}
