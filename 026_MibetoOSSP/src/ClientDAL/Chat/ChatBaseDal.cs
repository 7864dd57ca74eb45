/*
 * Gives each chat data class its own unopened OleDbConnection to Message.accdb. That file is
 * looked for in the process's current directory, which is captured once when the class is first
 * used. AddParameters binds values by position, in the order given, always as text.
 */
using System;
using System.Data.OleDb;
using System.IO;

namespace Mibeto.OSSP.ClientDAL.Chat
{
    public class ChatBaseDal
    {
        /// <summary>
        /// Because this is captured once, a later change of the current directory does not move the
        /// database path.
        /// </summary>
        protected static string CurrentDirectory = Directory.GetCurrentDirectory();
        protected static string strAccessConten = "Provider = Microsoft.ACE.OLEDB.12.0;Jet OLEDB:Database Password=;User ID=;Data Source=" + CurrentDirectory + "\\Message.accdb";
        protected OleDbConnection dbConnection = new OleDbConnection(strAccessConten);

        public ChatBaseDal()
        {

        }

        /// <summary>
        /// 按顺序为命令添加文本参数(空值按空字符串处理)
        /// </summary>
        /// <param name="command">命令</param>
        /// <param name="values">参数值</param>
        protected static void AddParameters(OleDbCommand command, params object[] values)
        {
            foreach (object value in values)
            {
                // Convert.ToString turns null into an empty string and a DateTime into
                // current-culture text. Every parameter is named "?" because binding is by
                // position.
                command.Parameters.AddWithValue("?", Convert.ToString(value));
            }
        }
    }
}
