using System.Runtime.InteropServices;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Win32 LASTINPUTINFO, filled by GetLastInputInfo: cbSize must hold the struct's size.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct LASTINPUTINFO
    {
        public int cbSize;
        public uint dwTime;
    }
}
