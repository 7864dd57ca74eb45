/*
 * Appends exception text to a per-day .ini file at Temp\ErrorLog\year\year-month\date.ini under
 * the application base directory, using UTF-8. Any failure while logging is caught and dropped, so
 * the call does not throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Mibeto.UpdateClient
{
    /// <summary>
    /// 记录错误日志
    /// </summary>
    public class ErrorLogRecode
    {
        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="ex">错误日志</param>
        public static void WriteErrorLog(Exception ex)
        {
            try
            {
                string strYear = DateTime.Now.ToString("yyyy年");
                string strMonth = DateTime.Now.ToString("yyyy年MM月");
                string strDate = DateTime.Now.ToString("yyyy年MM月dd日");
                string filePath = AppDomain.CurrentDomain.BaseDirectory + "Temp\\ErrorLog\\" + strYear + "\\" + strMonth;
                string fileName = filePath + "\\" + strDate + ".ini";
                // File.Exists returns false for a directory path, so this block runs on every
                // call; CreateDirectory does nothing when the directory already exists.
                if (!File.Exists(filePath))
                {
                    Directory.CreateDirectory(filePath);
                    if (!File.Exists(fileName))
                    {
                        File.Create(fileName).Close();
                    }
                }
                List<string> list = new List<string>();
                list.Add("━━━━━时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "━━━━━");
                list.Add(" Message = " + ex.ToString());
                // ex.ToString() above already contains the stack trace, so the trace appears twice
                // in each entry.
                list.Add(" StackTrace = " + ex.StackTrace + "\"" + Environment.NewLine);
                list.Add("\n\r");
                File.AppendAllLines(fileName, list.ToArray(), Encoding.UTF8);
            }
            catch (Exception) { }
        }
    }
}
