using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Security.Cryptography;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Threading;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientEntity;
using System.ServiceModel;
using Mibeto.KJPT.Client.GeneralWindow;
using Common = Mibeto.KJPT.Client.Commons.Common;

namespace Mibeto.KJPT.Client
{
    public partial class App : Application
    {
        private System.Threading.Mutex mutex;

        public static string QYSH = null;

        private static string _key = null;

        /// <summary>
        /// 用户主键，有人员且唯一
        /// </summary>
        private static string _yhglGUID = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="App"/> class.
        /// </summary>
        public App()
        {
            bool isRunning;
            // Named mutex taken at construction. A second process finds it already owned and exits
            // before any window opens. It is held in a field so it stays owned for the life of the
            // process.
            mutex = new System.Threading.Mutex(true, "MibetoClientRun", out isRunning);
            if (!isRunning)
            {
                //重复启动了 退出 
                Environment.Exit(0);
            }

            // Hashes the client libraries and passes the joined "name|HASH;" string to
            // ServerConfigManager.RecordMd5 through reflection, in the Commons the program binds by
            // name (a copy loaded from its file would keep DicMD5 of its own). A missing Commons
            // library throws here and stops startup.
            string key= GetFileMD5(GetFile());
            Assembly ass = Assembly.Load("Mibeto.KJPT.Client.Commons");
            Type serverconfigManagerType = ass.GetType("Mibeto.KJPT.Client.Commons.ServerConfigManager");
            object serverConfigManager = ass.CreateInstance("Mibeto.KJPT.Client.Commons.ServerConfigManager");
            serverconfigManagerType.GetMethod("RecordMd5", new Type[] { System.Type.GetType("System.String") }).Invoke(serverConfigManager, new object[] { key });
        }

        /// <summary>
        /// 获取文件内容
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, string> GetFile()
        {
            // Only .dll files directly in the base directory whose names contain either marker are
            // taken. Subdirectories are listed but never searched, and the name and extension
            // checks are case-sensitive.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            DirectoryInfo info = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            FileInfo[] fileInfos = info.GetFiles();
            DirectoryInfo[] directoryInfos = info.GetDirectories();
            foreach (var item in fileInfos)
            {
                if (!dic.ContainsKey(item.Name) && item.Extension == ".dll")
                {
                    if (item.Name.Contains("Mibeto.KJPT.Client") || item.Name.Contains("ReportSummaryInformations"))
                    {
                        dic.Add(item.Name, item.FullName);
                    }
                }
            }
            return dic;
        }

        /// <summary>
        /// Output is one "name|HASH;" per readable file, in dictionary order, e.g. "a.dll|&lt;32
        /// hex&gt;;b.dll|&lt;32 hex&gt;;". Unreadable files are skipped, and null or empty input
        /// gives "".
        /// </summary>
        public static string GetFileMD5(Dictionary<string, string> dicFile)
        {
            string sb = "";
            Dictionary<string, string> md5 = new Dictionary<string, string>();
            if (dicFile != null && dicFile.Count > 0)
            {
                foreach (var item in dicFile)
                {
                    if (!md5.ContainsKey(item.Key))
                    {
                        string ma = GetFileMD5Code(item.Value);
                        if (!string.IsNullOrWhiteSpace(ma))
                        {
                            md5.Add(item.Key, ma);
                            sb = sb + item.Key + "|" + ma + ";";
                        }
                    }
                }
            }
            return sb;
        }

        public static string GetFileMD5Code(string filePath)
        {
           
            // Any failure, including a file that cannot be opened, returns null.
            try
            {
                FileStream file = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                MD5 md5 = new MD5CryptoServiceProvider();
                byte[] retVal = md5.ComputeHash(file);
                file.Close();
                StringBuilder sb = new StringBuilder();
            
                for (int i = 0; i < retVal.Length; i++)
                {
                    sb.Append(retVal[i].ToString("x2"));
                }
                // The 16-byte MD5 becomes 32 uppercase hex characters.
                return sb.ToString().ToUpper();
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #region App事件方法
        /// <summary>
        /// 程序启动方法
        /// </summary>
        /// <param name="e"></param>
        protected override void OnStartup(StartupEventArgs e)
        {
            if (e.Args != null && e.Args.Count()>0)
            {
                Common.QZDLSH = Common.aesDecrypt(e.Args[0].ToString().Replace("myprotocol://", "").Replace("/", ""),"YOUR_AES_KEY_16B");
            }
            // The module screens' prompts and node jumps reach the client's message boxes and tabs.
            BravatorMiddleWare.ClientReceiver = Common.ReceiveTaxMessage;
            // The modules' confirmations (batch 0-filing and payment, their summaries) ask the user:
            // the Yes/No box with the given title and captions answers whether 是 was chosen.
            Common.ShowMsgBox += (content, title, yesText, noText) =>
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ConfirmMessage, content, title, MibetoMessageButtonType.YesAndNO,
                    new ButtonMessage { yesMessage = yesText, noMessage = noText }) == MibetoMessageResult.YES;
            base.OnStartup(e);
        }

        private void ShutDown()
        {
            Common.ShowErrorMesssgeBoxMibeto("请启动会计助手更新程序。");
            Shutdown();
        }
        #endregion
    }
}
