/*
 * Validates the tax rates entered on one row of a VAT-reform analysis form, and opens or drops
 * Windows network-share connections by scripting a hidden cmd.exe. It also maps the OS version to
 * an enum, asks a server whether a taxpayer belongs to one type, and downloads, unpacks and
 * launches a helper program before shutting the WPF application. The rest of the partial class is
 * process-wide static state shared by the client: session values, lookup dictionaries, report-name
 * tables, per-company status collections and service addresses. The rate check returns an empty
 * string on success and a readable message otherwise. The share helpers return a bool built only
 * from the shell's error output.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Xml;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System.Net;
using System.Diagnostics;


namespace Mibeto.KJPT.Client.Commons
{
    /// <summary>
    /// 客户端使用的公入枚举静态类
    /// </summary>
    public static partial class Common
    {

        /// <summary>
        /// 检查项目选择的增值税税率和营业税税率是否正确
        /// </summary>
        /// <param name="strRowNumber">行数</param>
        /// <param name="strCheckVATContent">项目的增值税税率</param>
        /// <param name="strCheckYYContent">项目的营业税税率</param>
        /// <param name="strVATContent">当前营改增行的增值税税率</param>
        /// <param name="strYYContent">当前营改增行的营业税税率</param>
        /// <returns></returns>
        public static string CheckProjectForVAT(string strRowNumber, string strCheckVATContent, string strCheckYYContent, string strVATContent, string strYYContent)
        {
            string strTaxRateName = "增值税税率或者征收率";
            string strTaxRateYY = "营业税税率";
            string strRowNumberTip = "《营改增税负分析测算明细表》第" + strRowNumber + "行的";
            string strError = "";

            // A rate that fails double.Parse ends in the catch below, as does a null allowed-rate
            // spec. The exception message is then returned as the error, so callers only ever
            // receive a string, and empty means both rates passed.
            try
            {
                // One flag serves both phases; it is reset before the business-tax phase so a VAT
                // pass cannot carry over.
                bool IsSuccess = false;
                #region 验证增值税逻辑
                //税率不能为空
                if (string.IsNullOrEmpty(strVATContent))
                {
                    // Entered rates are checked for emptiness before any parsing; VAT is checked
                    // first, so only the first missing value is reported.
                    strError = strRowNumberTip + strTaxRateName + "不能为空，请检查报表重新填写！";
                    return strError;
                }
                //税率不能为空
                if (string.IsNullOrEmpty(strYYContent))
                {
                    strError = strRowNumberTip + strTaxRateYY + "不能为空，请检查报表重新填写！";
                    return strError;
                }

                #region 检查项目选择的增值税税率和营业税税率是否正确
                // A spec containing "-" is a range written in percent, while the entered value is
                // a fraction. For example, "3%-5%" gives bounds 0.03 and 0.05, so "0.04" passes
                // and "0.06" fails. Only the first two parts serve as bounds; any further part
                // only shows up in the message.
                if (strCheckVATContent.IndexOf("-") >= 0)
                {
                    string[] strVATTax = strCheckVATContent.Split('-');
                    string tipTaxRate = "";
                    // Builds the display list: each part loses "%", is divided by 100 and rounded
                    // to 2 decimals, then joined with "、", the last without a separator. "3%-5%"
                    // becomes "0.03、0.05".
                    for (int i = 0; i < strVATTax.Count(); i++)
                    {
                        if (i == strVATTax.Count() - 1)
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "";
                            continue;
                        }
                        else
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "、";
                        }
                    }
                    // Both bounds are inclusive, so an entry equal to either end passes.
                    if (double.Parse(strVATContent) >= Math.Round((double.Parse(strVATTax[0].Replace("%", "")) / 100), 2)
                    &&
                    double.Parse(strVATContent) <= Math.Round((double.Parse(strVATTax[1].Replace("%", "")) / 100), 2))
                    {
                        IsSuccess = true;
                    }
                    if (!IsSuccess)
                    {
                        strError = "填写" + strRowNumberTip + strTaxRateName + "应在" + tipTaxRate + "以内，请检查报表重新填写！";
                    }
                }
                else if (strCheckVATContent.IndexOf("、") >= 0)
                {
                    // A spec containing "、" is a list of allowed values. The entry must equal one
                    // of them exactly, e.g. "6%、11%" accepts "0.06" or "0.11" but not "0.1".
                    string[] strVATTax = strCheckVATContent.Split('、');
                    string tipTaxRate = "";
                    for (int i = 0; i < strVATTax.Count(); i++)
                    {
                        if (i == strVATTax.Count() - 1)
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "";
                            continue;
                        }
                        else
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "、";
                        }
                    }
                    foreach (string strtaxrate in strVATTax)
                    {
                        // Exact double comparison of the parsed entry against the rounded spec
                        // value; "0.110" parses to the same double as 0.11 and matches.
                        if (Math.Round((double.Parse(strtaxrate.Replace("%", "")) / 100), 2) == double.Parse(strVATContent))
                        {
                            IsSuccess = true;
                        }
                    }
                    if (!IsSuccess)
                    {
                        strError = "填写" + strRowNumberTip + strTaxRateName + "应等于" + tipTaxRate + "，请检查报表重新填写！";
                    }
                }
                else if (double.Parse(strVATContent) == Math.Round((double.Parse(strCheckVATContent.Replace("%", "")) / 100), 2))
                {
                    IsSuccess = true;
                }
                else
                {
                    // The rounded spec value is embedded directly in the message, e.g. 0.17.
                    strError = "填写" + strRowNumberTip + strTaxRateName + "应等于" + Math.Round((double.Parse(strCheckVATContent.Replace("%", "")) / 100), 2) + "，请检查报表重新填写！";
                }
                #endregion
                // A VAT error returns at once, so the business-tax rate is never checked and the
                // caller gets at most one message.
                if (!string.IsNullOrEmpty(strError))
                {
                    return strError;
                }
                #endregion
                #region 验证营业税逻辑
                IsSuccess = false;
                // The same three spec forms (range, list, single value) are applied to the
                // business-tax rate with the business-tax label. The list case words its message
                // with "应为" instead of "应等于".
                if (strCheckYYContent.IndexOf("-") >= 0)
                {
                    string[] strVATTax = strCheckYYContent.Split('-');
                    string tipTaxRate = "";
                    for (int i = 0; i < strVATTax.Count(); i++)
                    {
                        if (i == strVATTax.Count() - 1)
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "";
                            continue;
                        }
                        else
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "、";
                        }
                    }
                    if (double.Parse(strYYContent) >= Math.Round((double.Parse(strVATTax[0].Replace("%", "")) / 100), 2)
                    &&
                    double.Parse(strYYContent) <= Math.Round((double.Parse(strVATTax[1].Replace("%", "")) / 100), 2))
                    {
                        IsSuccess = true;
                    }
                    if (!IsSuccess)
                    {
                        strError = "填写" + strRowNumberTip + strTaxRateYY + "应在" + tipTaxRate + "以内，请检查报表重新填写！";
                    }
                }
                else if (strCheckYYContent.IndexOf("、") >= 0)
                {
                    string[] strVATTax = strCheckYYContent.Split('、');
                    string tipTaxRate = "";
                    for (int i = 0; i < strVATTax.Count(); i++)
                    {
                        if (i == strVATTax.Count() - 1)
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "";
                            continue;
                        }
                        else
                        {
                            tipTaxRate += Math.Round((double.Parse(strVATTax[i].Replace("%", "")) / 100), 2).ToString() + "、";
                        }
                    }
                    foreach (string strtaxrate in strVATTax)
                    {
                        if (Math.Round((double.Parse(strtaxrate.Replace("%", "")) / 100), 2) == double.Parse(strYYContent))
                        {
                            IsSuccess = true;
                        }
                    }
                    if (!IsSuccess)
                    {
                        strError = "填写" + strRowNumberTip + strTaxRateYY + "应为" + tipTaxRate + "，请检查报表重新填写！";
                    }
                }
                else if (double.Parse(strYYContent) == Math.Round((double.Parse(strCheckYYContent.Replace("%", "")) / 100), 2))
                {
                    IsSuccess = true;
                }
                else
                {
                    strError = "填写" + strRowNumberTip + strTaxRateYY + "应等于" + Math.Round((double.Parse(strCheckYYContent.Replace("%", "")) / 100), 2) + "，请检查报表重新填写！";
                }

                // Reaching the end with strError still empty means both rates matched their specs.
                if (!string.IsNullOrEmpty(strError))
                {
                    return strError;
                }
                #endregion
            }
            catch (Exception ex)
            {
                strError = ex.Message;
            }
            return strError;
        }

        /// <summary>
        /// Opens a connection to a remote host's shares by starting a hidden cmd.exe, feeding it a
        /// net use line and "exit" on standard input, and waiting for it to end. Success means the
        /// shell wrote nothing to standard error. The process is not started at all, and false is
        /// returned, if any argument fails IsSafeCmdArgument.
        /// </summary>
        public static bool ConnectServerCom(string remoteHost, string userName, string passWord)
        { //建立IPC连接
            // The values are pasted into a shell line. A double quote would end the quoting, %
            // would expand a variable, and CR or LF would start another command, so such input is
            // refused.
            if (!IsSafeCmdArgument(remoteHost) || !IsSafeCmdArgument(userName) || !IsSafeCmdArgument(passWord))
            {
                return false;
            }
            bool result = true;
            Process proc = new Process();
            proc.StartInfo.FileName = "cmd.exe";
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            try
            {
                proc.Start();
                // Host "srv01", password "p" and user "u" give: net  use  "\\srv01"  "p"
                // /user:"u">NUL. The command's normal output is sent to NUL, leaving only error
                // text on the redirected stream.
                string netUseCmd = "net  use  " + QuoteCmdArgument("\\\\" + remoteHost) + "  " + QuoteCmdArgument(passWord) + "    /user:" + QuoteCmdArgument(userName) + ">NUL";
                proc.StandardInput.WriteLine(netUseCmd);
                string netUseCmd2 = "exit";
                // Without "exit" the shell would keep waiting for input and the loop below would
                // never end.
                proc.StandardInput.WriteLine(netUseCmd2);
                // Polls once a second with no overall limit, so a command that never finishes
                // blocks the caller.
                while (!proc.HasExited)
                {
                    proc.WaitForExit(1000);
                }
                // Read after the process has exited; any text here, such as a net use failure
                // message, turns the result to false.
                string errormsg = proc.StandardError.ReadToEnd();
                if (errormsg != "")
                {
                    result = false;
                }
                proc.StandardError.Close();
            }
            catch (Exception)
            {
                // A failure to start the shell or to write to it is reported as false rather than
                // thrown.
                result = false;
            }
            finally
            {
                // Runs whether or not an exception occurred, releasing the process handle and
                // streams.
                proc.Close();
                proc.Dispose();
            }

            return result;
        }

        /// <summary>
        /// 命令行参数中不允许出现引号、百分号和换行
        /// </summary>
        private static bool IsSafeCmdArgument(string value)
        {
            // Null counts as acceptable; QuoteCmdArgument then passes it through unquoted.
            return value == null || value.IndexOfAny(new char[] { '"', '%', '\r', '\n' }) < 0;
        }

        /// <summary>
        /// 给命令行参数加上引号
        /// </summary>
        private static string QuoteCmdArgument(string value)
        {
            // Null or empty stays as it is; anything else is wrapped in double quotes. The value
            // is expected to hold no quote of its own, which IsSafeCmdArgument checks.
            return string.IsNullOrEmpty(value) ? value : "\"" + value + "\"";
        }

        /// <summary>
        /// Removes every mapped network connection; "/y" answers the confirmation prompt so the
        /// hidden shell does not stall. The result comes from ConnectServer's standard-error test.
        /// </summary>
        public static bool ConnectServerStop()
        {
            try
            {
                string UseCmd = "net use * /del /y";
                return ConnectServer(UseCmd);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same hidden-shell pattern as ConnectServerCom. The command text is written as given, so
        /// the caller is responsible for its quoting and content. The result is false if the shell
        /// wrote anything to standard error or could not be driven.
        /// </summary>
        public static bool ConnectServer(string Cmd)
        { //建立IPC连接
            bool result = true;
            Process proc = new Process();
            proc.StartInfo.FileName = "cmd.exe";
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardInput = true;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.RedirectStandardError = true;
            proc.StartInfo.CreateNoWindow = true;
            try
            {
                proc.Start();
                string netUseCmd = Cmd;
                proc.StandardInput.WriteLine(netUseCmd);
                string netUseCmd2 = "exit";
                proc.StandardInput.WriteLine(netUseCmd2);
                while (!proc.HasExited)
                {
                    proc.WaitForExit(1000);
                }
                string errormsg = proc.StandardError.ReadToEnd();
                if (errormsg != "")
                {
                    result = false;
                }
                proc.StandardError.Close();
            }
            catch (Exception)
            {
                result = false;
            }
            finally
            {
                proc.Close();
                proc.Dispose();
            }
            return result;
        }

        /// <summary>
        /// Maps "Major.Minor" from Environment.OSVersion to the enum. For example, 6.1 gives
        /// Windows7 and 5.1 gives WindowsXP. Both 6.3 and 10.0 give Windows10, and any unlisted
        /// pair, such as 4.0, gives WindowsNone.
        /// </summary>
        public static WindowsType GetOSystem()
        {
            WindowsType windowsType;
            System.OperatingSystem osInfo = System.Environment.OSVersion;
            String versions = osInfo.Version.Major + "." + osInfo.Version.Minor;
            switch (versions)
            {
                case ("5.0"):
                    windowsType = WindowsType.Windows2000;
                    break;
                case ("5.1"):
                    windowsType = WindowsType.WindowsXP;
                    break;
                case ("5.2"):
                    windowsType = WindowsType.Windows2003;
                    break;
                case ("6.0"):
                    windowsType = WindowsType.Windows2008;
                    break;
                case ("6.1"):
                    windowsType = WindowsType.Windows7;
                    break;
                case ("6.2"):
                    windowsType = WindowsType.Windows8OrWindows81;
                    break;
                case ("6.3"):
                    windowsType = WindowsType.Windows10;
                    break;
                case ("10.0"):
                    windowsType = WindowsType.Windows10;
                    break;
                default:
                    windowsType = WindowsType.WindowsNone;
                    break;
            }
            return windowsType;
        }

        /// <summary>
        /// 查询是否纯企业所得税纳税人
        /// </summary>
        /// <param name="djxh"></param>
        /// <returns></returns>
        public static bool CWBBISCQY(string djxh)
        {
            // Sends a small taxML document with the registration number to the server and parses
            // the reply. The djxh value is concatenated as is. The result is true only when
            // returnCode is "100" and the nsrzgmc node under returnData/qylx reads exactly the
            // pure enterprise-income-tax taxpayer text; every other code, a missing node or
            // different text gives false.
            try
            {
                string taxml = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                        "<taxML>" +
                        "  <business  comment=\"查询企业基本类型\">" +
                        "       <djxh>" + djxh + "</djxh>" +
                        "  </business>" +
                        "</taxML>";
                #region 0130新接口555接口
                // The first argument selects the server operation; the reply must be well-formed
                // XML or LoadXml throws.
                string server_return = Common.doServiceForNew("XTBG.DHCX.CXQYLXBYDJXH", taxml);

                XmlDocument doc = new XmlDocument();
                doc.LoadXml(server_return);
                // If either returnMessage or returnCode is absent, SelectSingleNode yields null
                // and reading InnerText throws, which reaches the catch below.
                string returnMessage = Convert.ToString(doc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                string returnCode = Convert.ToString(doc.SelectSingleNode("taxML/business/returnCode").InnerText);
                if (returnCode.Equals("100"))
                {
                    XmlNode QYNodes = doc.SelectSingleNode("taxML/business/returnData/qylx/nsrzgmc");
                    if (QYNodes != null && QYNodes.InnerText == "纯企业所得税纳税人")
                    {
                        return true;
                    }
                }
                #endregion
                return false;
            }
            catch (Exception ex)
            {
                // Failures are rethrown to the caller instead of being mapped to false.
                throw ex;
            }
        }

        /// <summary>
        /// 下载并启动橙子盘程序
        /// </summary>
        public static void DownloadOrange()
        {
            // Returns as soon as the download has started; the outer try only covers creating the
            // folder, the client and the async request. All later work happens in the completion
            // handler. It unzips with a 4096-byte buffer, deletes the archive, starts the
            // extracted executable and shuts the WPF application down.
            WebClient wc;
            try
            {
                // BaseDirectory normally ends with a separator, so the folder sits beside the
                // running executable.
                string filePath = AppDomain.CurrentDomain.BaseDirectory + "OrangeSoft";
                if (!Directory.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                }
                wc = new WebClient();
                string downurl = "http://downloads.example/UpdateTheProgram/Orange.zip";

                wc.DownloadFileAsync(new Uri(downurl), filePath + "\\Orange.zip");
                // The handler is attached after DownloadFileAsync is called; it receives the
                // finished archive path through the captured filePath.
                wc.DownloadFileCompleted += (s1, e1) => {
                    FileInfo filepathfortest = new FileInfo(filePath + "\\Orange.zip");
                    try
                    {
                        //for extract
                        ZIPHelper.Extract(filePath + "\\Orange.zip", filePath,4096);
                        // The archive is removed once extracted, so only the unpacked files remain
                        // in the folder.
                        filepathfortest.Delete();
                        Process.Start(filePath + "\\Orange.exe");

                        // Runs only after Process.Start succeeds, so the application stays open if
                        // the launch throws.
                        System.Windows.Application.Current.Shutdown();
                    }
                    catch (Exception ex)
                    {
                        filepathfortest.Delete();
                        // On an extraction or launch error the archive is deleted, this shared
                        // flag is set to true and the error dialog is shown; the application keeps
                        // running.
                        isDownloadFileCompleted = true;
                        ShowSystemErrorMesssgeBoxMibeto(ex);
                    }
                };
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Null until a session is established; readers must allow for null.
        /// </summary>
        public static string sessionId = null;
        /// <summary>
        /// 征收品目信息
        /// </summary>
        public static Dictionary<string, Mibeto.KJPT.ClientEntity.ZSPMXX> XFS_dZSPMXX = new Dictionary<string, Mibeto.KJPT.ClientEntity.ZSPMXX>();
        /// <summary>
        /// 申报状态集合
        /// </summary>
        public static Dictionary<string, EnterpriseReportStatusEntity> dicSumbitStatus = new Dictionary<string, EnterpriseReportStatusEntity>();
        /// <summary>
        /// 三方协议嘉爱缴税状态
        /// </summary>
        public static Dictionary<string, EnterpriseReportStatusEntity> DSYHSZJL = new Dictionary<string, EnterpriseReportStatusEntity>();


        /// <summary>
        /// Starts at 0; shared by every caller in the process.
        /// </summary>
        public static int APPLICATION_FROM_SOURCE = 0;
        public static Dictionary<string, string> dicQYLX = new Dictionary<string, string>();
        public static string SKSBLX = "-1";
        public static List<string> listhydm = new List<string>();

        /// <summary>
        /// Private cache that starts empty.
        /// </summary>
        private static List<US_PZGNGLEntity> listpzgl = new List<US_PZGNGLEntity>();

        /// <summary>
        /// 新手指南菜单窗口显示在左上角的坐标点X
        /// </summary>
        public static double GuidMenuWindowShowPointX = 8;
        /// <summary>
        /// 新手指南菜单窗口显示在左上角的坐标点Y
        /// </summary>
        public static double GuidMenuWindowShowPointY = 120;
        /// <summary>
        /// 新手指南菜单窗口
        /// </summary>
        public static GuidMenuWindow guideMenuWindow = null;


        /// <summary>
        /// 更新数据库的连接字符串
        /// </summary>
        private static string accessConnection = @"Provider = Microsoft.Jet.OLEDB.4.0;Jet OLEDB:Database Password=<database-password>;User ID=admin;Data Source=" + System.AppDomain.CurrentDomain.BaseDirectory + "\\DAL\\KJPTUpdateData.mdb";

        //DicNetWorkSuccess 保存网络通讯成功的字典
        public static Dictionary<string, string> DicNetWorkSuccess = new Dictionary<string, string>();

        /// <summary>
        /// Flat holder with one string property per element of a server reply node. It includes the
        /// returnCode, returnMessage and returnData fields that the envelope of CWBBISCQY's reply
        /// also carries. Every property defaults to null.
        /// </summary>
        public class WSSBZLXGNodeEntity
        {
            public string djxh { get; set; }
            public string dzbzdszlDm { get; set; }
            public string flyj { get; set; }
            public string fyjgDm { get; set; }
            public string fyjgmc { get; set; }
            public string JKPZ { get; set; }
            public string lrrq { get; set; }
            public string nh { get; set; }
            public string nsrmc { get; set; }
            public string nsrsbh { get; set; }
            public string returnCode { get; set; }
            public string returnData { get; set; }
            public string returnMessage { get; set; }
            public string scwz { get; set; }
            public string sdztDm { get; set; }
            public string sfck { get; set; }
            public string sfgz { get; set; }
            public string sswfxwdjuuid { get; set; }
            public string swjgjg { get; set; }
            public string tzdm { get; set; }
            public string wfxwbh { get; set; }
            public string wfxwlx { get; set; }
            public string wh { get; set; }
            public string xgjgMc { get; set; }
            public string xgswjgDm { get; set; }
            public string xhrq { get; set; }
            public string zfbz1 { get; set; }
            public string zg { get; set; }
            public string zlxqgznr { get; set; }
            public string zlxqgzqx { get; set; }
            public string zlxqgzxxbuuid { get; set; }
        }

        /// <summary>
        /// 企业固定资产折叠方法代码
        /// </summary>
        private static Dictionary<string, string> _dicGDZCZJFFDM = new Dictionary<string, string>();

        /// <summary>
        /// Fixed code-to-label map: "1" and "0" are the only keys, so indexing with any other code
        /// throws KeyNotFoundException.
        /// </summary>
        public static Dictionary<string, string> dicSDSQYLX = new Dictionary<string, string>()
        {
            { "1","重要行业小微"},
            { "0","其他企业"}
        };

        /// <summary>
        /// Starts empty; lookups must use TryGetValue or ContainsKey until it is filled.
        /// </summary>
        public static Dictionary<string, string> dicBattery = new Dictionary<string, string>();

        public static Dictionary<string, string> dZJZL = new Dictionary<string, string>();

        public static Dictionary<string, string> Initdic = new Dictionary<string, string>();
        public static Dictionary<string, string> InitGLLXdic = new Dictionary<string, string>();
        /// <summary>
        /// Here "0" maps to yes (是) and "1" to no (否), the reverse of a 1-means-yes convention.
        /// </summary>
        public static Dictionary<string, string> dicSFYXSC = new Dictionary<string, string>()
        {
            { "0","是"},
            { "1","否"}
        };

        /// <summary>
        /// Same encoding as dicSFYXSC: "0" is yes and "1" is no.
        /// </summary>
        public static Dictionary<string, string> dicSFLE = new Dictionary<string, string>() 
        { 
            { "0","是"},
            { "1","否"}
        };
        /// <summary>
        /// Starts empty like the other code dictionaries in this class.
        /// </summary>
        public static Dictionary<string, string> dSYLY = new Dictionary<string, string>();

        public static List<US_CSGLEntity> DicQYKJZD = new List<US_CSGLEntity>();


        public static Dictionary<string, string> dSYML = new Dictionary<string, string>();

        //服务器时间
        public static DateTime dtSeverTime = new DateTime(2015, 06, 01);

        /// <summary>
        /// 外账表免填申报全省 一般企业 数据文件对象
        /// </summary>
        public static Dictionary<string, string> YFXZSDSNBTSZD = null;
        /// <summary>
        /// Starts null like YFXZSDSNBTSZD, so callers must test for null before reading it.
        /// </summary>
        public static Dictionary<string, string> tmpYFXZSDSNBTSZD = null;

        /// <summary>
        /// 登陆口令密码，如果一个账户登陆过了，此值为true，即使切换账户后也不必再输入口令，同时，想通了判断一个账户是否登陆过的逻辑
        /// </summary>
        public static bool IsReg = false;
        /// <summary>
        /// 登陆口令的配置信息
        /// </summary>
        public static string sysConfigKey = null;
        /// <summary>
        /// 登陆口令的硬件信息
        /// </summary>
        public static string softKey = null;
        /// <summary>
        /// 登陆口令的硬件信息
        /// </summary>
        public static string JsSoftKey = null;
        /// <summary>
        /// 流程指南定时任务
        /// </summary>
        public static int timerCount = 0;
        /// <summary>
        /// checkTimer starts at 0 and timerStatus at 1; both are plain statics with no
        /// synchronization.
        /// </summary>
        public static int checkTimer = 0;
        public static int timerStatus = 1;
        /// <summary>
        /// 登录方式
        /// </summary>
        public static LoginWay loginway = LoginWay.SHDL;
        /// <summary>
        /// Private and starting empty.
        /// </summary>
        private static string GetCertSerNum = "";
        private static string ClientHello = "";
        /// <summary>
        /// 企业名下授权企业识别码
        /// </summary>
        private static string qyshbyca = "";

        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public static string cadjxh = "";
        /// <summary>
        /// 电子印鉴签章
        /// </summary>
        public static bool IsSignDataSuccess = false;
        /// <summary>
        /// 签名登录生成token
        /// </summary>
        public static string QZDLSH = null;

        //证书颁发人缓存  
        public static ArrayList _m_certs = new ArrayList();
        /// <summary>
        /// QG_B 企业识别码
        /// </summary>
        public static string sccaqysh = "";
        /// <summary>
        /// 是否是市场CA
        /// </summary>
        public static bool IsSCCABlack = false;

        /// <summary>
        /// Private map that starts empty.
        /// </summary>
        private static Dictionary<string, string> ImpIServiceSID = new Dictionary<string, string>();

        /// <summary>
        /// 在线申报
        /// </summary>
        public static bool OnlineDeclaration = false;



        #region 客户端打开报表集合
        /// <summary>
        /// 报表名称（0,非空，对应报表表名）
        /// </summary>
        public static Dictionary<int, string> P_TableName = new Dictionary<int, string>()
        {
            { 1,"资产负债表"},
            { 2,"利润表"},
            { 3,"利润及利润分配表"},
            { 4,"现金流量表"},
            { 5,"所有者权益变动表"},
            { 6,"所有者权益或股东权益增减变动表"}
        };

        /// <summary>
        /// 报表编号(1-9固定值)
        /// </summary>
        public static Dictionary<int, string> P_TableNumber = new Dictionary<int, string>()
        {
            { 1,"银行01表"},
            { 2,"银行02表"},
            { 3,"银行03表"},
            { 4,"银行04表"},
            { 5,"保险01表"},
            { 6,"保险02表"},
            { 7,"保险03表"},
            { 8,"保险04表"},
            { 9,"担保01表"},
            { 10,"担保02表"},
            { 11,"担保03表"},
            { 12,"担保04表"},
            { 13,"证券01表"},
            { 14,"证券02表"},
            { 15,"证券03表"},
            { 16,"证券04表"},
            { 17,"2013小企业会计准则01表"},
            { 18,"2013小企业会计准则02表"},
            { 19,"2013小企业会计准则03表"},
            { 20,"2013小企业会计准则04表"},
            { 21,"一般企业01表"},
            { 22,"一般企业02表"},
            { 23,"一般企业03表"},
            { 24,"一般企业04表"},
            { 25,"2013小企业会计准则05表"}
        };

        /// <summary>
        /// 报表列名
        /// </summary>
        public static Dictionary<int, string> P_TableColName = new Dictionary<int, string>()
        {
            { 1,"项目"},
            { 2,"行次"},
            { 3,"金额"},
            { 4,"上年数"},
            { 5,"本年数"},
            { 6,"年初数" },
            { 7,"年末数" },
            { 8,"期末余额"},
            { 9,"年初余额"},
            { 10,"本期金额"},
            { 11,"上年金额"},
            { 12,"负债及所有者权益(或股东权益)"},
            { 13,"负债及所有者权益"},
            { 14,"本年累计金额"},
            { 15,"本月金额"},
            { 16,"上期金额"},
            { 17,"上年金额"}
        };

        /// <summary>
        /// 报表类别表
        /// </summary>
        public static Dictionary<int, string> P_TableClass = new Dictionary<int, string>()
        {
            { 1,"银行"},
            { 2,"保险"},
            { 3,"担保"},
            { 4,"证券"},
            { 5,"一般企业"},
            { 6,"小企业"}
        };

        /// <summary>
        /// 记账本位币代码
        /// </summary>
        public static Dictionary<string, string> JZBWHBDM = new Dictionary<string, string>()
        {
            { "036","澳大利亚元"},
            { "124","加元"},
            { "156","人民币元"},
            { "250","法国法郎"},
            { "280","德国马克"},
            { "344","香港元"},
            { "392","日元"},
            { "410","韩国圆"},
            { "446","澳门元"},
            { "528","荷兰盾"},
            { "702","新加坡元"},
            { "756","瑞士法郎"},
            { "826","英镑"},
            { "840","美元"},
            { "978","欧元"}
        };

        /// <summary>
        /// Null until a tab node is chosen; both fields are set and read as a pair.
        /// </summary>
        public static string newTabItemTreeNodeID = null;
        public static string newTabItemTreeNodeName = null;

        /// <summary>
        /// 企业--申报数据实体集合(客户端建好证明,true,客户端没有建好证明false)
        /// </summary>
        public static Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>> dicCompanylistStatus = new Dictionary<US_QYXXEntity, Dictionary<string, EnterpriseReportStatusEntity>>();

        ///企业--缴款数据实体集合
        public static Dictionary<US_QYXXEntity, List<PaymentEntity>> dicCompanylistPayment = new Dictionary<US_QYXXEntity, List<PaymentEntity>>();

        ///企业--缴款数据实体集合失败
        public static Dictionary<US_QYXXEntity, List<PaymentEntity>> dicCompanylistPaymentFail = new Dictionary<US_QYXXEntity, List<PaymentEntity>>();

        ///企业--缴款总额实体集合
        public static Dictionary<string, Dictionary<string, TaxationCountClass>> dicTaxTatolCount = new Dictionary<string, Dictionary<string, TaxationCountClass>>();



        ///企业--File文件地址集合
        public static Dictionary<US_QYXXEntity, List<UC_GYXXEntity>> diclistGYXX = new Dictionary<US_QYXXEntity, List<UC_GYXXEntity>>();

        ///企业--File文件地址集合
        public static Dictionary<US_QYXXEntity, List<UC_GYXXEntity>> diclistGYXXOUT = new Dictionary<US_QYXXEntity, List<UC_GYXXEntity>>();

        ///企业--医保业务申报状态(true表示成功，false表示失败)
        public static Dictionary<US_QYXXEntity, EnterpriseReportStatusEntity> diclistGYXXSBGZ = new Dictionary<US_QYXXEntity, EnterpriseReportStatusEntity>();


        ///全省医保上报状态---key：UUID，value:true  false
        public static Dictionary<US_QYXXEntity, List<EnterpriseReportStatusEntity>> diclistStatusSBZF = new Dictionary<US_QYXXEntity, List<EnterpriseReportStatusEntity>>();

        /// <summary>
        /// 保存税有单户本企业系列账号，和登记序号关系
        /// </summary>
        public static Dictionary<string, US_QYXXEntity> dicBatchDjxh = new Dictionary<string, US_QYXXEntity>();

        /// <summary>
        /// 保存已经申报过的企业列表
        /// </summary>
        public static Dictionary<string, US_QYXXEntity> dicStateCompanyInformation = new Dictionary<string, US_QYXXEntity>();

        #endregion

        /// <summary>
        /// The loading thread and its window start null; code that uses them must check first.
        /// </summary>
        public static Thread ThreadInit = null;
        public static ReportLoadingWindow loadInit = null;




        /// <summary>
        /// Both status fields start at Init and change independently.
        /// </summary>
        public static BatchDataStaus _BatchDataStaus = BatchDataStaus.Init;
        public static BatchDataStaus _BatchDataStausLoadError = BatchDataStaus.Init;

        public static string LoadPoint = "";

        public static string _StrChooesKHXZ = "";


        /// <summary>
        /// 省份服优惠指南信息
        /// </summary>
        public static Dictionary<string, List<sfxyhEntity>> dicSfyxh = new Dictionary<string, List<sfxyhEntity>>();


        //网站号
        public static string addressSSOService = "";
        //cnct服务
        public static string addressMibetoService = "";
        //财务报表服务
        public static string addressCWBBService = "";
        //管理员网络
        public static string addressGLYWWLService = "";
        //客户端更新
        public static string addressUpdateService = "";

        public static string addresswssbHttpPort = "";
        public static string mibetoServicePort = "";
        public static string MibetoServiceImplPort = "";

        public static string MD5Key = "<md5-key>";

        /// <summary>
        /// ture表示认证有效时间已过
        /// </summary>
        public static bool IsZzrqOverdue = true;
        /// <summary>
        /// 软件注册内容文件是否包含指定字符串 0不包含 1包含
        /// </summary>
        public static int iIsQJHY = 0;


        #region   字典---- banner  统计
        /// <summary>
        /// Keyed text to DateTime; starts empty.
        /// </summary>
        public static Dictionary<string, DateTime> dicOrangeVIPInfo = new Dictionary<string, DateTime>();
        #endregion

        /// <summary>
        /// QG_G 省平台CAid
        /// </summary>
        public static string strProcessCA = "";

        /// <summary>
        /// 是否需要认证插件--XP系统登陆时需要
        /// </summary>
        public static bool ISNeedCA = true;

        /// <summary>
        /// Static initializers in one file run in text order. osInfo must stay above platformID,
        /// versionMajor and versionMinor, which read it; moved below them, it would still be null
        /// and type initialization would throw. The values are captured once per process.
        /// </summary>
        public static System.OperatingSystem osInfo = System.Environment.OSVersion;
        public static System.PlatformID platformID = osInfo.Platform;
        public static int versionMajor = osInfo.Version.Major;
        public static int versionMinor = osInfo.Version.Minor;

        /// <summary>
        /// 中转库地址信息
        /// </summary>
        public static US_CSGLEntity ZZKT_address = new US_CSGLEntity();


        /// <summary>
        /// Fixed 32-character identifier strings held as public, writable statics.
        /// </summary>
        public static string strSBGXXm = "SCSBA1B14EF54CAD8FD29309E59A239A";
        public static string strSBGXZJ = "CSLX0000000000000000000UPSCSB001";

        /// <summary>
        /// 控制客户端升级返回主界面问题
        /// </summary>
        public static bool isDownloadFileCompleted = false;

        #region 需要在程序一直加载的橙子盘量数据
        /// <summary>
        /// 橙子盘用户ID
        /// </summary>
        public static string OrangeUserID = "";
        /// <summary>
        /// 橙子盘登录名
        /// </summary>
        public static string OrangeUserName = "";
        /// <summary>
        /// 橙子盘开始时间
        /// </summary>
        public static string StartTime = "";
        /// <summary>
        /// 橙子盘结束时间
        /// </summary>
        public static string EndTime = "";
        #endregion

        /// <summary>
        /// 登陆状态
        /// </summary>
        public static string LoginUserID = "InitLogin";



        /// <summary>
        /// 初始化公用界面--全局静态变量---报表批量申报模块，初始化
        /// </summary>
        public static ReportLoadingWindow BatchInitLoad = null;
    }
}
