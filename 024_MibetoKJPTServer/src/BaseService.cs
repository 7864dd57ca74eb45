/*
 * Collects exception reports in memory as XML fragments and writes them to a timestamped XML file
 * under the application's base directory about every ten seconds. The static constructor starts a
 * one-second timer, looks up a configured path through a business-layer query and records the
 * host's first resolved address. WritingErrorLog appends entries under LogLock and opens a new XML
 * document whenever the buffer is null. After ten ticks, the timer handler closes the root
 * element, writes the buffer to disk and discards it, so the next error starts a fresh document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Timers;
using System.IO;
using System.Net.Sockets;
using System.Security;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using System.ServiceModel.Activation;
namespace Mibeto.KJPT.Server
{
    public class BaseService
    {
        static String ErrorlogpathFromORA = "";
        /// <summary>
        /// Null means nothing is pending; a non-null list is an open document whose joined
        /// fragments lack only the closing root tag.
        /// </summary>
        static List<String> ErrorLog = null;
        /// <summary>
        /// Counts one-second ticks, so a flush is attempted on every tenth tick and the counter
        /// then goes back to zero.
        /// </summary>
        static double LogTime = 0;
        static Timer t = new Timer();
        static readonly object LogLock = new object();
        static string strLocalIp = "";
        static BaseService()
        {
            try
            {
                t.Enabled = true;
                t.Interval = 1000;
                t.Elapsed += new ElapsedEventHandler(t_Elapsed);
                ErrorlogpathFromORA = GetErrorLogPath();
                strLocalIp = GetLocalIp();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 取得错误日志的存储路径
        /// </summary>
        /// <returns>errorlogpath</returns>
        private static string GetErrorLogPath()
        {
            try
            {
                US_CSGLEntity US_CSGLENTITY = new US_CSGLEntity();
                US_CSGLENTITY.QYBZ = 1;
                US_CSGLENTITY.ZJ_CSLJGL = "579E414981B44D0ABD097785C3544D81";
                US_CSGLBLL US_CSGLBLL = new US_CSGLBLL();
                // Only the first matching row's SCSJ is used; the method returns null when the
                // query finds no rows.
                List<US_CSGLEntity> list = US_CSGLBLL.ScreenUS_CSGL(US_CSGLENTITY);
                if (list != null && list.Count > 0)
                {
                    return list[0].SCSJ;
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

        private static void t_Elapsed(object sender, EventArgs e)
        {
            LogTime++;
            if (LogTime >= 10)
            {
                // Ticks are paused while the file is written, and the outer finally re-enables
                // them and resets the counter even if writing throws.
                t.Enabled = false;
                try
                {
                    lock (LogLock)
                    {
                        if (ErrorLog != null)
                        {
                            try
                            {
                                ErrorLog.Add("</ErrorCollection>");
                                String yymm = DateTime.Now.ToString("yyyy年");
                                String yymmdd = DateTime.Now.ToString("yyyy年MM月");
                                string currenttime = DateTime.Now.ToString("yyyy年MM月dd日 HH时mm分ss秒");
                                // Files are grouped into a year folder with a month subfolder and
                                // named down to the second; FileMode.Create replaces any file that
                                // already has the same name.
                                String pathname = AppDomain.CurrentDomain.BaseDirectory + @"ErrorLog\" + yymm + @"\" + yymmdd;
                                Directory.CreateDirectory(pathname);
                                pathname = pathname + "\\" + currenttime + ".xml";
                                FileStream fs = new FileStream(pathname, FileMode.Create);
                                StreamWriter    sw = new StreamWriter(fs);
                                sw.Write(string.Join("", ErrorLog));
                                sw.Close();
                                fs.Close();
                            }
                            finally
                            {
                                // The buffer is discarded even when the write fails, so those
                                // entries are dropped and the next error starts a new header.
                                ErrorLog.Clear();
                                ErrorLog = null;
                            }
                        }
                    }
                }
                finally
                {
                    LogTime = 0;
                    t.Enabled = true;
                }
            }
        }

        public void WritingErrorLog(Exception ex)
        {
            try
            {
                lock (LogLock)
                {
                    // The first error after a flush rebuilds the document prefix: XML declaration,
                    // root element, an element carrying the local IP, then the error itself.
                    if (ErrorLog == null)
                    {
                        ErrorLog = new List<String>();
                        ErrorLog.Add(@"<?xml version=""1.0"" encoding=""utf-8""?>" + Environment.NewLine);
                        ErrorLog.Add("<ErrorCollection>" + Environment.NewLine);
                        ErrorLog.Add("<Error ExceptionIP = \"" + SecurityElement.Escape(strLocalIp) + "\"/>" + Environment.NewLine);
                        ErrorLog.Add("<Error DateTime = \"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "\" Message = \"" + SecurityElement.Escape(ex.ToString()) + "\" StackTrace = \"" + SecurityElement.Escape(ex.StackTrace) + "\"/>" + Environment.NewLine);
                    }
                    else
                    {
                        // Later errors add one element each, and SecurityElement.Escape keeps
                        // quotes and angle brackets in messages from breaking the attribute
                        // syntax.
                        ErrorLog.Add("<Error DateTime = \"" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "\" Message = \"" + SecurityElement.Escape(ex.ToString()) + "\" StackTrace = \"" + SecurityElement.Escape(ex.StackTrace) + "\"/>" + Environment.NewLine);
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private static string GetLocalIp()
        {
            try
            {
                string hostname = Dns.GetHostName();//得到本机名
                IPHostEntry localhost = Dns.GetHostByName(hostname);//方法已过期，可以获取IPv4的地址
                if (localhost != null && localhost.AddressList.Length > 0)
                {
                    // Only the first resolved address is reported; if the host resolves to none,
                    // null is stored and then escaped into the IP element.
                    IPAddress localaddr = localhost.AddressList[0];
                    return localaddr.ToString();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                throw;
            }

        }
    }
}
