// Stand-in for the Windows kernel32.dll wrappers (Zenvitor.WinAPI.Kernel32): the tick count comes from
// the runtime.
using System;

namespace Zenvitor.WinAPI
{
    public static class Kernel32
    {
        public static uint GetTickCount()
        {
            return (uint)Environment.TickCount;
        }
    }
}
