using System.Runtime.InteropServices;
using System.Text;

namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// Reads values from an .ini file through the Windows profile API.
    /// </summary>
    public class ReadINI
    {
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        private readonly string path;

        public ReadINI(string iniPath)
        {
            path = iniPath;
        }

        /// <summary>
        /// The value of key in section, or "" when there is none.
        /// </summary>
        public string IniReadValue(string section, string key)
        {
            return INIGetStringValue(path, section, key, "");
        }

        public static string INIGetStringValue(string iniPath, string section, string key, string defaultValue)
        {
            StringBuilder temp = new StringBuilder(1024);
            GetPrivateProfileString(section, key, defaultValue, temp, temp.Capacity, iniPath);
            return temp.ToString();
        }
    }
}
