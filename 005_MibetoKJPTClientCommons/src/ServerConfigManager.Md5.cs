using System;

namespace Mibeto.KJPT.Client.Commons
{
    public partial class ServerConfigManager
    {
        /// <summary>
        /// Keeps the MD5s of the client libraries that the program computed at start ("name|HASH;"
        /// per file, as App.GetFileMD5 joins them) in DicMD5, by file name.
        /// </summary>
        public static void RecordMd5(string key)
        {
            if (string.IsNullOrEmpty(key)) return;
            foreach (string item in key.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] nameAndHash = item.Split('|');
                if (nameAndHash.Length == 2)
                {
                    DicMD5[nameAndHash[0]] = nameAndHash[1];
                }
            }
        }
    }
}
