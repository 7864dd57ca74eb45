/*
 * Start-up helpers for the login. One picks the welcome-page messages for a display position. One
 * records, for each Action, where its function saves. One checks the registry for a registered
 * in-process component. StorageLocation fills the shared App.dStorageLocation dictionary, and
 * entries it adds are never overwritten by later calls. GetRegData scans each given root's CLSID
 * subkeys and stops at the first match.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// 欢迎页消息：登录用户收到的（UserAcceptMessage）、发布在该显示位置（XXXYWZ："MyMessage" 我的消息，"Festival" 节日消息）的消息。
        /// </summary>
        public static List<US_XXFBGLEntity> ShowMessageWellCome(string XXXYWZ)
        {
            // The messages are picked against the PC's DateTime.Now, not the server clock from
            // GetServerDataTime.
            return MessagesAt(UserAcceptMessage, XXXYWZ, DateTime.Now);
        }

        /// <summary>
        /// 记录登录用户各功能的保存位置（BCWZ_QYJSGXGL：1 本地，2 服务器，3 先服务器后本地），
        /// 按功能节点的 Action（JDSX 中，无 JDSX 的节点略过）记入 App.dStorageLocation，同一 Action 先到者为准。
        /// </summary>
        public static void StorageLocation(List<US_GNGLEntity> functions)
        {
            foreach (US_GNGLEntity function in functions)
            {
                // Functions without JDSX cannot name an Action and are skipped.
                if (function.JDSX == null || function.JDSX == "")
                {
                    continue;
                }
                foreach (var item in AppConfigManager.ResolveString(function.JDSX))
                {
                    // Empty values and values spelled NULL in any letter case are not Actions and
                    // are skipped.
                    if (item.Name == "Action" && !string.IsNullOrEmpty(item.Value) && !item.Value.ToUpper().Equals("NULL")
                        && !App.dStorageLocation.ContainsKey(item.Value))
                    {
                        // The ContainsKey check above keeps Add from throwing when two functions
                        // name the same Action; App.dStorageLocation must already exist.
                        App.dStorageLocation.Add(item.Value, function.BCWZ_QYJSGXGL);
                    }
                }
            }
        }

        /// <summary>
        /// 控件是否已注册：在给定注册表根下的 CLSID 中找 InprocServer32 指向该文件的项。
        /// </summary>
        public static bool GetRegData(string fileName, List<RegistryKey> roots)
        {
            foreach (RegistryKey root in roots)
            {
                // OpenSubKey gives null when the key is missing, which the next line checks; the
                // using block disposes each opened key, while the root keys stay the caller's to
                // close.
                using (RegistryKey clsid = root.OpenSubKey("CLSID"))
                {
                    if (clsid == null) continue;
                    foreach (string name in clsid.GetSubKeyNames())
                    {
                        using (RegistryKey server = clsid.OpenSubKey(name + "\\InprocServer32"))
                        {
                            // The path is the key's default value; a missing key or a value that
                            // is not a string counts as no path.
                            string path = server == null ? null : server.GetValue("") as string;
                            // The match is a case-insensitive suffix test, so fileName abc.dll
                            // also matches a path ending in xabc.dll.
                            if (path != null && path.EndsWith(fileName, StringComparison.OrdinalIgnoreCase))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // False only after every CLSID entry under every root has been checked.
            return false;
        }
    }
}
