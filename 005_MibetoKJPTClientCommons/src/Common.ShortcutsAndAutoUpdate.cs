/*
 * Static helpers for the client's shell integration and update flow. PaymentQueryRent builds a
 * taxML request, sends it through doServiceForNew and turns the nested returnData grid into entity
 * lists. Other helpers create and delete desktop and Start-menu .lnk files through COM late
 * binding and register a URL protocol under ClassesRoot. Update checks run CheckSoftUpdate →
 * CheckCupVersion (CheckVersion first, then CupUpdate) → OpenSoftUpdate or SoftUpdateByNotifyIcon,
 * which may start an updater executable and shut the WPF application down. Shared state lives
 * under HKCU Software\MIBETO: DownloadFileAsync writes the UpdateTProVer marker that
 * CheckUpSoftToCupUpdateReg reads back, and WriteOSSPUserID stores UserID and UserPassWord before
 * ReadOSSPPathByReg resolves a path to launch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net;
using System.Windows;

using System.Windows.Interop;

using System.Reflection;
using System.Data;


using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HSSF.Extractor;

using Mibeto.KJPT.ClientEntity;


using ThoughtWorks.QRCode.Codec;
using ThoughtWorks.QRCode.Codec.Data;

using System.Windows.Media;

using System.Collections.Concurrent;

using ICSharpCode.SharpZipLib.Zip;

using System.Diagnostics;
using Mibeto.KJPT.Client.Server.MibetoService;



namespace Mibeto.KJPT.Client.Commons
{
    public static partial class Common
    {
        /// <summary>
        /// Written to the registry by WriteOSSPUserID together with UserID, so it must be assigned
        /// before that call, since RegistryKey.SetValue rejects a null value.
        /// </summary>
        public static string UserPassWord;

        #region 分局代理的代理商方法
        //纳税人未清缴欠税信息 分局用于查询是否是新纳税人
        public static DSNSRWQJEntity PaymentQueryRent(string djxh, string swjgdm)
        {
            // Sends a DS.FJSSB.FJSCXWJKXX request for the given djxh and swjgdm. It returns null
            // when returnCode is anything other than "100". Otherwise it returns an entity whose
            // listNSRWQJ holds one NSRWQJEntity per element row of nsrwqjxxGrid. That list stays
            // null when returnData is empty or contains no grid.
            try
            {
                DSNSRWQJEntity crEntity = new DSNSRWQJEntity();
                // The request body is built by plain string concatenation, and the SID attribute
                // repeats the service id that is passed as the first argument to doServiceForNew
                // below.
                string post_data = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                                   "<taxML>" +
                                   "   <business  comment=\"纳税人未清缴欠税信息\" SID=\"DS.FJSSB.FJSCXWJKXX\">" +
                                   "       <djxh>" + djxh + "</djxh>" +
                                   "       <swjgDm>" + swjgdm + "</swjgDm>" +
                                   "   </business>" +
                                   "</taxML>";

                string strResultXml = doServiceForNew("DS.FJSSB.FJSCXWJKXX", post_data);
                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver set to null, LoadXml does not fetch external DTDs or entities
                // referenced by the response.
                xmlDoc.XmlResolver = null;

                xmlDoc.LoadXml(strResultXml);
                // Both nodes are read before the code is checked; if either is absent,
                // SelectSingleNode returns null and the InnerText access throws, and that
                // exception reaches the caller.
                string returnMsg = xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText;
                string returnCode = xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText;

                if (returnCode.Equals("100"))
                {
                    // returnData carries a second XML document as text, so its InnerText is parsed
                    // again in a separate XmlDocument that also has no resolver.
                    XmlNode nodeData = xmlDoc.SelectSingleNode("taxML/business/returnData");
                    if (!string.IsNullOrEmpty(nodeData.InnerText))
                    {
                        XmlDocument xmlDocReturnData = new XmlDocument();
                        xmlDocReturnData.XmlResolver = null;
                        xmlDocReturnData.LoadXml(nodeData.InnerText);

                        // Walks document → taxML root → nsrwqjxxGrid → each row element → each
                        // field element; the NodeType checks skip whitespace, text and comment
                        // nodes at every level.
                        foreach (XmlNode nodeDataChild in xmlDocReturnData.ChildNodes)
                        {
                            if (nodeDataChild.NodeType == XmlNodeType.Element && nodeDataChild.Name == "taxML")
                            {
                                foreach (XmlNode nodeTaxMLChild in nodeDataChild.ChildNodes)
                                {
                                    if (nodeTaxMLChild.NodeType == XmlNodeType.Element && nodeTaxMLChild.Name == "nsrwqjxxGrid")
                                    {
                                        // The list is replaced each time an nsrwqjxxGrid element
                                        // is found, so if a response held two grids, only the rows
                                        // of the last one would remain.
                                        crEntity.listNSRWQJ = new List<NSRWQJEntity>();

                                        foreach (XmlNode nodeDS in nodeTaxMLChild.ChildNodes)
                                        {
                                            if (nodeDS.NodeType == XmlNodeType.Element)
                                            {
                                                NSRWQJEntity nrwqjEnity = new NSRWQJEntity();
                                                foreach (XmlNode nodeChild in nodeDS.ChildNodes)
                                                {
                                                    if (nodeChild.NodeType == XmlNodeType.Element)
                                                    {
                                                        // Field names are matched case-sensitively. Unknown
                                                        // child elements are ignored, and a missing field
                                                        // leaves its property at the default. If a tag
                                                        // repeats within one row, its last value wins.
                                                        switch (nodeChild.Name)
                                                        {
                                                            case "yzpzxh":
                                                                nrwqjEnity.yzpzxh = nodeChild.InnerText;
                                                                break;
                                                            case "yzpzmxxh":
                                                                nrwqjEnity.yzpzmxxh = nodeChild.InnerText;
                                                                break;
                                                            case "yzpzzlDm":
                                                                nrwqjEnity.yzpzzlDm = nodeChild.InnerText;
                                                                break;
                                                            case "yjse":
                                                                nrwqjEnity.yjse = nodeChild.InnerText;
                                                                break;
                                                            case "zsxmDm":
                                                                nrwqjEnity.zsxmDm = nodeChild.InnerText;
                                                                break;
                                                            case "zspmDm":
                                                                nrwqjEnity.zspmDm = nodeChild.InnerText;
                                                                break;
                                                            case "skssqq":
                                                                nrwqjEnity.skssqq = nodeChild.InnerText;
                                                                break;
                                                            case "skssqz":
                                                                nrwqjEnity.skssqz = nodeChild.InnerText;
                                                                break;
                                                            case "ybtse":
                                                                nrwqjEnity.ybtse = nodeChild.InnerText;
                                                                break;
                                                            case "nssbrq":
                                                                nrwqjEnity.nssbrq = nodeChild.InnerText;
                                                                break;
                                                            case "sbfsDm":
                                                                nrwqjEnity.sbfsDm = nodeChild.InnerText;
                                                                break;
                                                            case "jkqx":
                                                                nrwqjEnity.jkqx = nodeChild.InnerText;
                                                                break;
                                                            case "znjLrExt":
                                                                nrwqjEnity.znjLrExt = nodeChild.InnerText;
                                                                break;
                                                            case "znorJfkorLxExt":
                                                                nrwqjEnity.znorJfkorLxExt = nodeChild.InnerText;
                                                                break;
                                                            case "zsuuid":
                                                                nrwqjEnity.zsuuid = nodeChild.InnerText;
                                                                break;
                                                            case "sksxDm":
                                                                nrwqjEnity.sksxDm = nodeChild.InnerText;
                                                                break;
                                                            case "skzlDm":
                                                                nrwqjEnity.skzlDm = nodeChild.InnerText;
                                                                break;
                                                            case "yzfsrq":
                                                                nrwqjEnity.yzfsrq = nodeChild.InnerText;
                                                                break;
                                                            case "skssswjgDm":
                                                                nrwqjEnity.skssswjgDm = nodeChild.InnerText;
                                                                break;
                                                        }
                                                    }

                                                }
                                                // A row element with no recognised children still
                                                // adds an entity whose fields are all unset.
                                                crEntity.listNSRWQJ.Add(nrwqjEnity);
                                            }
                                        }
                                    }
                                }
                            }

                        }
                    }
                    // A "100" response with empty returnData still returns a non-null entity,
                    // which lets callers tell it apart from the null returned for other codes.
                    return crEntity;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 桌面的快捷方式
        /// <summary>
        /// 桌面的快捷方式
        /// </summary>
        /// <param name="shortcutPath"></param>
        /// <param name="fileName"></param>
        public static void CreateShortcut(string shortcutPath, string fileName)
        {
            // Creates the .lnk at shortcutPath, or overwrites it, pointing at fileName inside the
            // application base directory; any failure is rethrown to the caller.
            try
            {
                // GetTypeFromCLSID and Activator.CreateInstance create the COM shell object
                // without a compile-time reference; InvokeMember then calls its CreateShortcut by
                // name, and the result is cast to IWshShortcut.
                var shellType = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));//"WScript.Shell"
                var shell = Activator.CreateInstance(shellType);
                var shortcut =
                    (IWshRuntimeLibrary.IWshShortcut)
                        shellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, shell,
                            new object[] { shortcutPath });
                // The target is resolved from the running application's base directory, not from
                // the process's current directory.
                shortcut.TargetPath = System.AppDomain.CurrentDomain.BaseDirectory + "\\" + fileName;
                shortcut.Description = "示例科技四川税务网上申报系统";

                // Nothing reaches disk until Save; setting the properties alone does not change
                // the .lnk file.
                shortcut.Save();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 注册协议
        /// <summary>
        /// 注册协议
        /// </summary>
        public static void WriteStartPath()
        {
            // Registers the myprotocol URL scheme under ClassesRoot so that links using it launch
            // the client executable from the base directory, with the whole link passed as %1. Any
            // failure, such as missing write access to ClassesRoot, is swallowed and the method
            // returns normally.
            try
            {
                RegistryKey myKey = Microsoft.Win32.Registry.ClassesRoot;
                RegistryKey Select = myKey.OpenSubKey(@"myprotocol\shell\open\command\", true);
                if (Select == null)
                {
                    // CreateSubKey creates every missing level of the path; its returned key is
                    // discarded, and the path is reopened with write access for the SetValue
                    // below.
                    myKey.CreateSubKey(@"myprotocol\shell\open\command\");
                    Select = myKey.OpenSubKey(@"myprotocol\shell\open\command", true);
                }

                // The unnamed default value of the command key is the command line the shell runs,
                // and the shell substitutes the clicked link for %1.
                Select.SetValue("", System.AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.Client.exe  %1");

                Select = myKey.OpenSubKey(@"myprotocol", true);
                // An empty "URL Protocol" value on the scheme key is what makes the shell treat it
                // as a URL protocol; the default value is only a display name.
                Select.SetValue("", "myprotocol Protocol");
                Select.SetValue("URL Protocol", "");

                Select.Close();

            }
            catch
            {


            }


        }
        #endregion

        #region 在桌面创建快捷菜单


        /// <summary>
        /// Creates or overwrites &lt;Desktop&gt;\fileName.lnk pointing at FilePath. There is no try
        /// block, so COM and IO exceptions reach the caller, and the method returns true whenever
        /// Save completes.
        /// </summary>
        public static bool CreateDesktopShortcuts(string FilePath, string fileName)
        {
            var shellType = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));//"WScript.Shell"
            var shell = Activator.CreateInstance(shellType);
            var shortcut =
                (IWshRuntimeLibrary.IWshShortcut)
                    shellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, shell,
                        new object[] { System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) + "\\" + fileName + ".lnk" }); //快捷方式名称

            shortcut.TargetPath = FilePath;                                                   //要执行的程序完整路径
            // WorkingDirectory takes the process's current directory at the moment of the call,
            // not the folder of FilePath.
            shortcut.WorkingDirectory = System.Environment.CurrentDirectory;                 //要执行的程序路径               
            shortcut.WindowStyle = 1;                                                        //快捷方式执行程序窗口模式 默认是normal 1是Normal；7是miniSized；3是maximized
            shortcut.Description = fileName;                                                //快捷方式描述信息
            shortcut.Save();
            return true;
        }

        #endregion


        #region 在开始菜单创建快捷菜单

        /// <summary>
        /// When fileFold is set, the link goes under StartMenu\Programs\fileFold, and that folder
        /// is created if it is absent; when fileFold is null or empty, the link sits in the Start
        /// menu root. Example: fileName "Client" with fileFold "Tax" gives ...\Start
        /// Menu\Programs\Tax\Client.lnk.
        /// </summary>
        public static bool CreateStartMenuShortcuts(string FilePath, string fileName, string fileFold = null)
        {
            try
            {
                var shellType = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));//"WScript.Shell"
                var shell = Activator.CreateInstance(shellType);
                string lnkName = "";
                if (!string.IsNullOrEmpty(fileFold))
                {
                    lnkName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.StartMenu) + "\\Programs\\" + fileFold + "\\" + fileName + ".lnk";
                    // Directory.CreateDirectory also creates intermediate folders, so a nested
                    // fileFold such as "A\B" works.
                    string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.StartMenu) + "\\Programs\\" + fileFold;
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                }
                else
                {
                    lnkName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.StartMenu) + "\\" + fileName + ".lnk";
                }

                // CreateShortcut loads an existing .lnk at that path if there is one, so Save
                // overwrites it with the settings below.
                var shortcut = (IWshRuntimeLibrary.IWshShortcut)
                    shellType.InvokeMember("CreateShortcut", BindingFlags.InvokeMethod, null, shell, new object[] { lnkName });
                shortcut.TargetPath = FilePath;//要执行的程序完整路径
                shortcut.WorkingDirectory = System.Environment.CurrentDirectory;//要执行的程序路径               
                shortcut.WindowStyle = 1;//快捷方式执行程序窗口模式 默认是normal 1是Normal；7是miniSized；3是maximized
                shortcut.Description = fileName;//快捷方式描述信息
                shortcut.Save();
                return true;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace, so callers see the COM or IO
                // failure where it happened.
                throw;
            }
        }

        #endregion
        #region 删除指定桌面菜单
        /// <summary>
        /// Finds every .lnk under the desktop folder and its subfolders and deletes each one whose
        /// full path contains any of the given names as a substring. For example, "App" also
        /// matches "MyApp Tools.lnk" or any link inside a folder whose name contains "App".
        /// </summary>
        public static void DeleteDesktopShortcuts(string[] fileNames)
        {
            try
            {
                string m_DesktopLocation = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                // With AllDirectories, an inaccessible subfolder makes GetFiles throw, and the
                // exception ends the whole method before anything is deleted.
                string[] Files = System.IO.Directory.GetFiles(m_DesktopLocation, "*.lnk", System.IO.SearchOption.AllDirectories);
                if (Files != null && Files.Count() > 0)
                {
                    foreach (string file in Files)
                    {
                        if (File.Exists(file))
                        {
                            // After a match has deleted the file, the remaining names are still
                            // tested; a second match calls File.Delete on a path that is already
                            // gone, and File.Delete does not raise an error for that.
                            foreach (string name in fileNames)
                            {
                                if (file.Contains(name))
                                {
                                    System.IO.File.Delete(file);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 删除开始菜单快捷菜单
        /// <summary>
        /// Removes StartMenu\Programs\fileFold with everything in it. A null or empty fileFold
        /// deletes nothing, and the method returns true unless the deletion throws.
        /// </summary>
        public static bool DeleteStartMenuShortcuts(string fileFold)
        {
            try
            {
                if (!string.IsNullOrEmpty(fileFold))
                {
                    string file = System.Environment.GetFolderPath(System.Environment.SpecialFolder.StartMenu) + "\\Programs\\" + fileFold;
                    if (Directory.Exists(file))
                    {
                        Directory.Delete(file, true);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #endregion

        #region 获取本地的版本号

        /// <summary>
        /// Passes strZJ straight to the external update client's GetLocalSoftWareVersion and
        /// returns its result unchanged, including null.
        /// </summary>
        public static long? GetLocalSoftWareVersion(string strZJ)
        {
            try
            {
                long? ver = Mibeto.UpdateClient.Common.GetLocalSoftWareVersion(strZJ);

                return ver;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 桌面版自动升级
        /// <summary>
        /// 桌面版，软件自动升级功能。
        /// </summary>
        /// <returns></returns>
        public static bool UpSoftToCupUpdate()
        {
            // Compares the SCSJ of the newest package with the UpdateTProVer marker in the
            // registry, and starts a background download of SCBYSJ only when there is no marker or
            // the two differ. It returns true as soon as the download starts, not when it
            // finishes, and false only when no package information came back.
            try
            {
                // strSBGXZJ is a field shared across this partial class, and its value selects
                // which package is queried.
                var softInfo = Mibeto.UpdateClient.Common.QueryNewBBGL(strSBGXZJ);
                if (softInfo == null)
                {
                    return false;
                }
                object reg = CheckUpSoftToCupUpdateReg();

                // Example: stored marker "A" and server SCSJ "B" start a download; after a
                // successful extraction DownloadFileAsync writes "B" as the marker, so the next
                // call finds them equal and skips the download.
                if (reg == null || softInfo.SCSJ != reg.ToString())
                {
                    DownloadFileAsync(softInfo.SCBYSJ, softInfo.SCSJ);
                }
                return true;
            }
            catch (Exception ex)
            {

                throw;
            }
        }

        /// <summary>
        /// 检查桌面版的升级注册表信息
        /// </summary>
        public static object CheckUpSoftToCupUpdateReg()
        {
            // Makes sure each level of the key path under HKCU\Software exists, creating any that
            // is missing, and returns the raw UpdateTProVer value; that value is null until a
            // download has completed successfully.
            try
            {
                object updateTProVer = null;
                RegistryKey myKey = Microsoft.Win32.Registry.CurrentUser;
                RegistryKey selectWware = myKey.OpenSubKey(@"Software\MIBETO", true);
                if (selectWware == null)
                {
                    selectWware = myKey.CreateSubKey(@"Software\MIBETO");
                }

                RegistryKey selectWwareCup = myKey.OpenSubKey(@"Software\MIBETO\CUP", true);
                if (selectWwareCup == null)
                {
                    selectWwareCup = myKey.CreateSubKey(@"Software\MIBETO\CUP");
                }

                // This path must stay identical to the one DownloadFileAsync writes, or the marker
                // it records would never be read back here.
                RegistryKey selectWwareCupSCSBA1 = myKey.OpenSubKey(@"Software\MIBETO\CUP\SCSBA1B14EF54CAD8FD29309E59A239A", true);
                if (selectWwareCupSCSBA1 == null)
                {
                    selectWwareCupSCSBA1 = myKey.CreateSubKey(@"Software\MIBETO\CUP\SCSBA1B14EF54CAD8FD29309E59A239A");
                }

                updateTProVer = selectWwareCupSCSBA1.GetValue("UpdateTProVer");

                return updateTProVer;
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion

        #region 读取软件更新所在的文件路径

        /// <summary>
        /// 软件更新注册表保存的位置
        /// HKEY_CURRENT_USER\Software\MIBETO\OSSP.OSSPPath
        /// </summary>
        /// <returns></returns>
        public static string ReadOSSPPathByReg()
        {
            // Resolves a launch path from HKCU\Software\MIBETO\OSSP by trying OSSPPath first and
            // then CCSPath. For each value that names an existing file, ExistsFile maps it to the
            // updater executable in the same folder, and that path is returned if the executable
            // is there. When nothing qualifies, the result is an empty string, and exceptions are
            // shown in a message box rather than thrown.
            try
            {
                string filePath = "";
                //桌面的注册表
                RegistryKey myKey = Microsoft.Win32.Registry.CurrentUser;
                RegistryKey select = myKey.OpenSubKey(@"Software\MIBETO", true);
                if (select == null)
                {
                    select = myKey.CreateSubKey(@"Software\MIBETO");
                }
                RegistryKey selectOSSP = myKey.OpenSubKey(@"Software\MIBETO\OSSP", true);
                if (selectOSSP == null)
                {
                    selectOSSP = myKey.CreateSubKey(@"Software\MIBETO\OSSP");
                }

                object oldUpdatePath = selectOSSP.GetValue("OSSPPath");
                // The stored value must name an existing file; a folder path fails File.Exists and
                // is skipped.
                if (oldUpdatePath != null && File.Exists(oldUpdatePath.ToString()))
                {
                    filePath = oldUpdatePath.ToString();
                    string checkPath = ExistsFile(filePath);
                    if (!string.IsNullOrEmpty(checkPath))
                    {
                        return checkPath;
                    }

                }

                #region OSSP改成CCSP
                // Reached when OSSPPath is missing, names no existing file, or has no updater
                // beside it; filePath may still hold the OSSPPath value at this point.
                if (selectOSSP.GetValue("CCSPath") != null && File.Exists(selectOSSP.GetValue("CCSPath").ToString()))
                {
                    filePath = selectOSSP.GetValue("CCSPath").ToString();
                    string checkPath = ExistsFile(filePath);
                    if (!string.IsNullOrEmpty(checkPath))
                    {
                        return checkPath;
                    }
                }

                #endregion

                // filePath is still empty only when neither registry value named an existing file.
                if (filePath == "")
                {
                    return "";
                }

                // Here filePath holds the last stored path that exists. It is returned as is if it
                // already names the updater; otherwise its file name is swapped for the updater's.
                // Example: C:\A\x.exe becomes C:\A\ plus the updater name, which is returned only
                // if that file exists.
                if (filePath.EndsWith("Mibeto.CUP.UpdateClient.exe"))
                {
                    if (File.Exists(filePath))
                    {
                        return filePath;
                    }
                    return "";
                }
                // LastIndexOf with Ordinal finds the final backslash, so the folder part is kept
                // and only the file name is replaced.
                string filePath1 = filePath.Substring(0, filePath.LastIndexOf(@"\", StringComparison.Ordinal)) + @"\Mibeto.CUP.UpdateClient.exe";

                if (File.Exists(filePath1))
                {
                    return filePath1;
                }

                return "";
            }
            catch (Exception ex)
            {

                System.Windows.MessageBox.Show(ex.ToString());
                return "";
            }
        }
        /// <summary>
        /// 校验文件是否存在
        /// </summary>
        /// <param name="strFilePath"></param>
        /// <returns></returns>
        private static string ExistsFile(string strFilePath)
        {
            // Maps any file path to the updater executable in the same folder and returns that
            // path only if the file exists. A path with no backslash makes LastIndexOf return -1,
            // so Substring throws; that exception and a null argument both end in the catch, which
            // returns an empty string.
            try
            {
                if (!strFilePath.EndsWith("Mibeto.CUP.UpdateClient.exe"))
                {
                    string filePath1 = strFilePath.Substring(0, strFilePath.LastIndexOf(@"\", StringComparison.Ordinal)) + @"\Mibeto.CUP.UpdateClient.exe";
                    strFilePath = filePath1;
                }

                if (File.Exists(strFilePath))
                {
                    return strFilePath;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                return "";
            }
        }
        #endregion

        #region 保存用户信息到注册表
        /// <summary>
        /// Stores UserID and UserPassWord as string values in two child keys under
        /// HKCU\Software\MIBETO\OSSP, creating any missing key level first. Callers run it before
        /// launching the path that ReadOSSPPathByReg returns.
        /// </summary>
        public static void WriteOSSPUserID()
        {
            try
            {
                RegistryKey myKey = Registry.CurrentUser;
                //客户端
                RegistryKey select = myKey.OpenSubKey(@"Software\MIBETO", true);
                if (select == null)
                {
                    select = myKey.CreateSubKey(@"Software\MIBETO");
                }
                RegistryKey selectOSSP = myKey.OpenSubKey(@"Software\MIBETO\OSSP", true);
                if (selectOSSP == null)
                {
                    selectOSSP = myKey.CreateSubKey(@"Software\MIBETO\OSSP");
                }
                RegistryKey selectUser = myKey.OpenSubKey(@"Software\MIBETO\OSSP\UserID", true);
                if (selectUser == null)
                {
                    selectUser = myKey.CreateSubKey(@"Software\MIBETO\OSSP\UserID");
                }
                selectUser.SetValue("UserID", UserID);

                RegistryKey selectPwd = myKey.OpenSubKey(@"Software\MIBETO\OSSP\UserPassword", true);
                if (selectPwd == null)
                {
                    selectPwd = myKey.CreateSubKey(@"Software\MIBETO\OSSP\UserPassword");
                }
                selectPwd.SetValue("UserPassword", UserPassWord);



            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 异步下载
        /// </summary>
        /// <param name="url"></param>
        /// <param name="regKey"></param>
        public static void DownloadFileAsync(string url, string regKey)
        {
            // Starts a background download of url into a fixed zip file in the base directory and
            // returns at once. When the download completes, the handler extracts the archive over
            // the base directory, deletes the zip and records regKey as the UpdateTProVer marker
            // that CheckUpSoftToCupUpdateReg compares against.
            try
            {

                //下载到本地的文件
                string filePath = AppDomain.CurrentDomain.BaseDirectory + "bravator2ForUpdate.zip";
                WebClient webClient = new WebClient();
                webClient.DownloadFileAsync(new Uri(url), filePath);
                // If extraction throws, for example because the download failed, the catch deletes
                // the zip and skips writing regKey, so a later UpSoftToCupUpdate call finds no
                // matching marker and downloads again.
                webClient.DownloadFileCompleted += (s1, e1) =>
                {
                    FileInfo file = new FileInfo(filePath);

                    try
                    {
                        ZIPHelper.Extract(filePath, AppDomain.CurrentDomain.BaseDirectory);
                        // The marker is written last, so it is set only after both extraction and
                        // the zip deletion have succeeded.
                        file.Delete();

                        RegistryKey myKey = Microsoft.Win32.Registry.CurrentUser;
                        //客户端
                        RegistryKey select = myKey.OpenSubKey(@"Software\MIBETO", true);
                        if (select == null)
                        {
                            select = myKey.CreateSubKey(@"Software\MIBETO");
                        }
                        // This is the same key path CheckUpSoftToCupUpdateReg reads, and
                        // CreateSubKey creates the intermediate CUP level along with it.
                        RegistryKey selectOSSP = myKey.OpenSubKey(@"Software\MIBETO\CUP\SCSBA1B14EF54CAD8FD29309E59A239A", true);
                        if (selectOSSP == null)
                        {
                            selectOSSP = myKey.CreateSubKey(@"Software\MIBETO\CUP\SCSBA1B14EF54CAD8FD29309E59A239A");
                        }
                        selectOSSP.SetValue("UpdateTProVer", regKey);
                    }
                    catch (Exception ex)
                    {
                        file.Delete();
                    }
                };

            }
            catch (Exception ex)
            {
                throw;
            }
        }

        #endregion  
        #region 分局自动升级


        /// <summary>
        /// 桌面版的自动升级
        /// </summary>
        /// <returns>添加升级标志</returns>
        public static bool CupUpdate()
        {
            // Reads the installed version for strSBGXXm, which may be null, and returns the flag
            // GetUpdateData reports for it; CheckCupVersion treats true as an available update.
            try
            {
                long? ver = GetLocalSoftWareVersion(strSBGXXm);
                var strFlag = Mibeto.UpdateClient.Common.GetUpdateData(ver, strSBGXXm, null);
                return strFlag;
            }
            catch (Exception ex)
            {
                throw;
            }
        }


        /// <summary>
        /// 检查分局版本
        /// </summary>
        /// <param name="messagsShow"></param>
        /// <returns></returns>
        public static UpdateType CheckCupVersion(bool messagsShow)
        {

            // Chooses the update path. A non-null CheckVersion result yields SCSB. Otherwise a
            // true CupUpdate result yields JZNow, or JZLater if the user declines the prompt, and
            // None means neither check reported anything. With messagsShow false no dialog
            // appears, and a true CupUpdate maps straight to JZNow.
            try
            {
                UpdateType updateType = UpdateType.None;
                string strNoteText = CheckVersion();
                if (strNoteText != null)
                {
                    if (messagsShow)
                    {
                        ShowMesssgeBoxMibeto("当前程序不是最新版本，程序稍后将自动更新，如果自动更新失败，请在官网下载最新手工更新的补丁。下载地址如下：http://www.update-portal.example/soft/index.html");
                    }
                    updateType = UpdateType.SCSB;
                }
                // SCSB takes precedence: once CheckVersion has reported, CupUpdate is never
                // called.
                if (updateType != UpdateType.None)
                {
                    return updateType;
                }
                bool videUpdate = CupUpdate();
                if (videUpdate)
                {
                    if (messagsShow)
                    {
                        string message = "当前程序不是最新版本，程序稍后将自动更新，如果自动更新失败，请在官网下载最新手工更新的补丁。下载地址如下：http://www.update-portal.example/soft/index.html";
                        if (MibetoMessageResult.YES == ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, message, "版本检查", MibetoMessageButtonType.YesAndNO))
                        {
                            updateType = UpdateType.JZNow;
                        }
                        else
                        {
                            updateType = UpdateType.JZLater;
                        }
                    }
                    else
                    {
                        updateType = UpdateType.JZNow;
                    }
                }
                return updateType;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// 检查软件的更新
        /// </summary>
        /// <param name="ShowMesageAndUpdateNow">true就弹框软件并更新，false静默更新</param>
        /// <returns></returns>
        public static bool CheckSoftUpdate(bool ShowMesageAndUpdateNow)
        {
            // In interactive mode the result goes to OpenSoftUpdate, which may start an updater
            // and shut down. In silent mode only JZNow or SCSB raise a tray balloon, since
            // CheckCupVersion cannot return JZLater there and None needs nothing. Any exception is
            // shown in an error box and reported as false.
            try
            {
                UpdateType updateType = CheckCupVersion(ShowMesageAndUpdateNow);
                if (ShowMesageAndUpdateNow)
                {
                    return OpenSoftUpdate(updateType);
                }
                else
                {
                    if (updateType == UpdateType.JZNow || updateType == UpdateType.SCSB)
                    {
                        SoftUpdateByNotifyIcon(updateType);
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                ShowErrorMesssgeBoxMibeto(ex.Message);
                return false;
            }
        }
        //验证是否升级并且打开相应的升级
        public static bool OpenSoftUpdate(UpdateType updateType)
        {
            // The return value tells the caller whether to carry on: true for None and any other
            // value that reaches default, false for the three update cases. SCSB and JZNow each
            // start their own updater executable from the base directory and request shutdown; a
            // missing file or a failed start leaves the app running but still returns false.
            try
            {
                switch (updateType)
                {
                    case UpdateType.SCSB:
                        {
                            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.UpdateClient.exe"))
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.KJPT.UpdateClient.exe");
                                    // Shutdown runs only after Process.Start succeeds; if Start
                                    // throws, the empty catch skips Shutdown and the current app
                                    // keeps running.
                                    System.Windows.Application.Current.Shutdown();
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                            return false;
                        }
                    case UpdateType.JZNow:
                        {
                            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.CUP.UpdateClient.exe"))
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + "Mibeto.CUP.UpdateClient.exe");
                                    System.Windows.Application.Current.Shutdown();
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                            return false;
                        }
                    case UpdateType.JZLater:
                        // The user chose to postpone, so nothing is launched, and false is still
                        // returned.
                        return false;


                    default:
                        return true;
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }




        /// <summary>
        /// 通过托盘图标提示软件更新，点击提示后打开相应的升级程序
        /// </summary>
        /// <returns></returns>
        public static void SoftUpdateByNotifyIcon(UpdateType updateType)
        {
            // Creates the shared tray icon on first use, with the logo from Images\SystemTray and
            // a running-status balloon. It then shows an update balloon whose click calls
            // OpenSoftUpdate with the given type.
            try
            {


                if (notifyIcon == null)
                {
                    notifyIcon = new NotifyIcon();

                    notifyIcon.BalloonTipText = @"四川税务网上申报系统运行中……";
                    notifyIcon.ShowBalloonTip(2000);

                    notifyIcon.Text = "四川税务网上申报系统";

                    // The icon file is read from the application base directory, not from the
                    // current directory.
                    var logStream = FileToStream(AppDomain.CurrentDomain.BaseDirectory + @"Images\SystemTray\LogoSystemTray.ico");

                    notifyIcon.Icon = new System.Drawing.Icon(logStream);
                    notifyIcon.Visible = true;

                }

                notifyIcon.BalloonTipClicked += (s1, e1) =>
                {
                    OpenSoftUpdate(updateType);
                };

                // The timeout is 2000 ms, and this overload sets the title, text and Info icon,
                // replacing the BalloonTipText assigned when the icon was created.
                notifyIcon.ShowBalloonTip(2000, "系统提示", "系统检查到更新程序，请及时更新！点击更新。", ToolTipIcon.Info);
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
        #region 橘子自动升级

        /// <summary>
        /// 服务端[橘子的服务],从橘子平台上升级到分局代理体验版
        /// </summary>
        /// <param name="strDLID"></param>
        /// <returns></returns>
        public static bool SoftAutoUpdateToOrage(string strDLID)
        {
            // Looks up company information for strDLID and queries a web API with its QYBZZD_1
            // value for a member type code. For "03" or "02" it launches the registry path or
            // falls back to OnlineInstallOrange2 and returns false. It returns true when CheckQYSH
            // finds an item, when there is no company information, or for any other code, and
            // false after showing an exception.
            try
            {
                // Ensures App.loginResultEntity is non-null before GetCompanyInformation and the
                // later calls run.
                if (App.loginResultEntity == null)
                {
                    App.loginResultEntity = new LoginResultEntity();
                }

                US_QYXXEntity qyxxEntity = GetCompanyInformation(strDLID);
                // A non-null CheckQYSH result ends the method with true before any web query is
                // made.
                US_CSGLEntity item = CheckQYSH(qyxxEntity);
                if (item != null)
                {
                    return true;
                }

                if (qyxxEntity != null)
                {
                    //查询会员类型
                    string queryMemberProductInfoByDjxhUrl_CZMMMF = "http://wtapi.update-portal.example/api/user/queryMemberProductInfoByDjxh?djxh=" + qyxxEntity.QYBZZD_1;
                    string orangeVipType = GetUserOrangeVipType(queryMemberProductInfoByDjxhUrl_CZMMMF);

                    string OSSPPath = "";
                    switch (orangeVipType)
                    {
                        // The two codes run the same steps and differ only in the message text
                        // shown.
                        case "03":
                            //是橘子会员
                            WriteOSSPUserID();
                            OSSPPath = ReadOSSPPathByReg();
                            if (!string.IsNullOrEmpty(OSSPPath))
                            {
                                ShowMesssgeBoxMibeto(@"尊敬的用户您好 :" + Environment.NewLine + @"   系统检测到您是橘子财税会员，将自动为您跳转到橘子财税服务平台，畅享会员服务。");
                                System.Diagnostics.Process.Start(OSSPPath);
                                // Shutdown follows Process.Start directly, so if Start throws, the
                                // outer catch shows the error and returns false while the app
                                // keeps running.
                                System.Windows.Application.Current.Shutdown();
                            }
                            else
                            {
                                ShowMesssgeBoxMibeto(@"尊敬的用户您好 :" + Environment.NewLine + @"   系统检测到您是橘子财税会员，将自动为您升级为橘子财税服务平台，畅享会员服务。");
                                OnlineInstallOrange2();
                            }
                            break;
                        case "02":
                            //不是橘子会员但安装了橘子
                            WriteOSSPUserID();
                            OSSPPath = ReadOSSPPathByReg();
                            if (!string.IsNullOrEmpty(OSSPPath))
                            {
                                ShowMesssgeBoxMibeto(@"尊敬的用户您好 :" + Environment.NewLine + @"   系统检测到您安装了橘子财税，将自动为您跳转到橘子财税服务平台。");
                                System.Diagnostics.Process.Start(OSSPPath);
                                System.Windows.Application.Current.Shutdown();
                            }
                            else
                            {
                                ShowMesssgeBoxMibeto(@"亲爱的用户  :" + Environment.NewLine + "   您好！本客户端软件的技术框架不支持全涉税业务办税要求，点'确定'自动升级为橘子财税服务平台，体验多项新功能。");
                                OnlineInstallOrange2();
                            }
                            break;
                        default:
                            return true;
                    }
                    // Reached after either redirect branch, and tells the caller not to continue
                    // its own flow.
                    return false;
                }
                return true;

            }
            catch (System.Exception ex)
            {
                ShowErrorMesssgeBoxMibeto(ex.Message);
                return false;
            }
        }

        #endregion

        #region 服务端[橘子的服务],从分局代理弹出升级橘子会员体验
        /// <summary>
        /// 服务端[橘子的服务],从分局代理弹出升级橘子会员体验
        /// </summary>
        /// <param name="strDLID"></param>
        /// <returns></returns>
        public static bool SoftAutoUpdateToVip(string strDLID)
        {
            // Shows the upgrade prompt at most once per strDLID, recorded in IsOpenVipUpWindow.xml
            // in the base directory. The prompt appears only when GetMemberInfo returns "00" and
            // the selected company's SWJGBM contains none of the listed codes. An answer of "01"
            // from VipUpWindow redirects and returns false; every other path returns true, and
            // exceptions are shown and return false.
            try
            {
                if (App.loginResultEntity == null)
                {
                    App.loginResultEntity = new LoginResultEntity();
                }

                US_QYXXEntity qyxxEntity = GetCompanyInformation(strDLID);
                if (qyxxEntity != null)
                {
                    string memberNum = GetMemberInfo(qyxxEntity, "00");
                    string OSSPPath = "";
                    if (memberNum == "00")
                    {
                        // Contains is a substring test, so any SWJGBM holding one of these codes
                        // anywhere is excluded; App.SelectedQYXX must be set, otherwise this line
                        // throws and the catch reports the error.
                        if (App.SelectedQYXX.SWJGBM.Contains("1510104") || App.SelectedQYXX.SWJGBM.Contains("1510106")
                              || App.SelectedQYXX.SWJGBM.Contains("1510108") || App.SelectedQYXX.SWJGBM.Contains("1510113")
                              || App.SelectedQYXX.SWJGBM.Contains("1510114") || App.SelectedQYXX.SWJGBM.Contains("1510121")
                              || App.SelectedQYXX.SWJGBM.Contains("1510131") || App.SelectedQYXX.SWJGBM.Contains("1510182")
                              || App.SelectedQYXX.SWJGBM.Contains("1510184")
                            )
                        { return true; }

                        #region 读取记录

                        // Despite the .xml extension, the file holds plain text entries of the
                        // form "id:true;" joined together, for example "D001:true;D002:true;".
                        string strPath = AppDomain.CurrentDomain.BaseDirectory + "IsOpenVipUpWindow.xml";

                        bool isWriteString = true;

                        if (File.Exists(strPath))
                        {
                            string strWrite = File.ReadAllText(strPath, Encoding.UTF8);
                            if (!string.IsNullOrWhiteSpace(strWrite))
                            {
                                // Splitting "D001:true;D002:true;" on ';' gives "D001:true",
                                // "D002:true" and a trailing empty entry, which the Length >= 2
                                // check skips.
                                string[] arrStrWrite = strWrite.Split(';');
                                if (arrStrWrite != null)
                                {
                                    foreach (var item in arrStrWrite)
                                    {
                                        string[] arrItem = item.Split(':');
                                        if (arrItem != null && arrItem.Length >= 2)
                                        {
                                            // The first entry for strDLID decides: only "true"
                                            // suppresses the prompt, and any other value ends the
                                            // search with isWriteString still true.
                                            if (arrItem[0].Equals(strDLID))
                                            {
                                                if (arrItem[1].Equals("true"))
                                                {
                                                    isWriteString = false;
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                        #region 写入路径

                        if (isWriteString)
                        {
                            string strWrite = "";
                            if (File.Exists(strPath))
                            {
                                strWrite = File.ReadAllText(strPath, Encoding.UTF8);
                            }
                            // The record is appended before the prompt is shown, so the prompt is
                            // not repeated for this id even if the user declines or the launch
                            // fails.
                            strWrite = strWrite + strDLID + ":true;";
                            File.WriteAllText(strPath, strWrite, Encoding.UTF8);

                            string isNowUpdateResult = VipUpWindow(); //弹出升级

                            // Any answer other than "01" falls through to the final return true.
                            if (isNowUpdateResult.Equals("01"))
                            {
                                // Same redirect steps as in SoftAutoUpdateToOrage: save the
                                // credentials, then launch the registry path or fall back to
                                // OnlineInstallOrange2.
                                WriteOSSPUserID();
                                OSSPPath = ReadOSSPPathByReg();
                                if (!string.IsNullOrEmpty(OSSPPath))
                                {
                                    System.Diagnostics.Process.Start(OSSPPath);
                                    System.Windows.Application.Current.Shutdown();
                                }
                                else
                                {
                                    OnlineInstallOrange2();
                                }
                                return false;
                            }
                        }
                        #endregion

                    }
                }

                return true;
            }
            catch (System.Exception ex)
            {
                ShowErrorMesssgeBoxMibeto(ex.Message);
                return false;
            }
        }
        #endregion

        /// <summary>
        /// 验证HTTPS证书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="cert"></param>
        /// <param name="chain"></param>
        /// <param name="error"></param>
        /// <returns></returns>
        private static bool RemoteCertificateValidate(object sender, System.Security.Cryptography.X509Certificates.X509Certificate cert, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors error)
        {
            // Matches the RemoteCertificateValidationCallback signature and accepts the server
            // certificate only when SslPolicyErrors is None.
            return error == System.Net.Security.SslPolicyErrors.None;
        }

    }
}
