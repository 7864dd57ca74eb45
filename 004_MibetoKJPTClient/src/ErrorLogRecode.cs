/*
 * Appends an exception's full text and stack trace, stamped to the millisecond, to a per-day UTF-8
 * .ini file under the application's base folder in Temp\ErrorLog\<year>\<year-month>; any failure
 * while logging is shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// 错误日志记录
    /// </summary>
    public class ErrorLogRecode
    {
        /// <summary>
        /// 写错误日志
        /// </summary>
        /// <param name="ex"></param>
        public static void WriteErrorLog(Exception ex)
        {
            try
            {
                string year, month, day, basedir, timefile;
                year = DateTime.Now.ToString("yyyy年");
                month = DateTime.Now.ToString("yyyy年MM月");
                day = DateTime.Now.ToString("yyyy年MM月dd日");
                basedir = AppDomain.CurrentDomain.BaseDirectory + "Temp\\ErrorLog\\" + year + "\\" + month;
                timefile = basedir + "\\" + day + ".ini";
                if (!System.IO.File.Exists(basedir))
                {//判断文件夹是否已经存在文件夹不存在创建文件夹
                    System.IO.Directory.CreateDirectory(basedir);
                    //判断txt文件是否存在txt不存在创建txt文件
                    if (!System.IO.File.Exists(timefile))
                    {
                        // Create returns an open stream; closing it at once frees the file for the
                        // append below.
                        System.IO.File.Create(timefile).Close();
                    }
                }
                List<string> list = new List<string>();
                list.Add("━━━━━时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss fff") + "━━━━━");
                list.Add(" Message = " + ex.ToString());
                list.Add(" StackTrace = " + ex.StackTrace + "\"" + Environment.NewLine);
                list.Add("\n\r");
                // AppendAllLines writes each entry on its own line and creates the file if it is
                // still missing.
                System.IO.File.AppendAllLines(timefile, list.ToArray(), Encoding.UTF8);
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message);
            }
        }
    }
}
