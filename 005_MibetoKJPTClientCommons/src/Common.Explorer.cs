using System.Diagnostics;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Opening web pages: the client opens its links in Internet Explorer.
    /// </summary>
    public static partial class Common
    {
        /// <summary>
        /// The path of iexplore.exe as Windows registers it under App Paths, or "iexplore.exe"
        /// when it is not registered.
        /// </summary>
        public static string ExplorerPath()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\IEXPLORE.EXE"))
            {
                string path = key == null ? null : key.GetValue("") as string;
                return string.IsNullOrEmpty(path) ? "iexplore.exe" : path;
            }
        }

        public static void OpenUrlbyexplorerPath(string url)
        {
            Process.Start(ExplorerPath(), url);
        }
    }
}
