/*
 * Reads, inserts and deletes rows of the Contacts table in the local message database. Each method
 * uses the instance's inherited connection and opens and closes it around its own work, so calls
 * on one instance must not overlap. Queries return a DataTable ordered newest-first by MsgDate.
 * The insert methods swallow every exception, and the delete methods return the count of affected
 * rows or -1 when anything fails.
 */
using Mibeto.OSSP.ClientEntity;
using Mibeto.OSSP.ClientEntity.Message;
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Linq;

namespace Mibeto.OSSP.ClientDAL.Chat
{
    public class ManServiceDAL : ChatBaseDal
    {
        /// <summary>
        /// 查询或者搜索数据到DataTable(预留SQL)
        /// </summary>
        /// <param name="strChatId">聊天双方ID</param>
        /// <param name="searchStr">搜索消息的关键字</param>
        /// <returns></returns>
        public DataTable QueryChatMsg(string strChatId, string searchStr)
        {
            string sqlStr = "";
            object[] values;
            // A null or empty keyword selects the unfiltered query.
            if (!string.IsNullOrEmpty(searchStr))
            {
                sqlStr = "select * from Contacts where (ContactsID=? or ContactsServerID=?) and Msg like ? order by MsgDate desc";
                // strChatId is bound twice, once for each ? in the OR clause. The keyword is
                // wrapped for a contains match, so "hi" becomes "%hi%". Any % or _ inside the
                // keyword also acts as a LIKE wildcard.
                values = new object[] { strChatId, strChatId, "%" + searchStr + "%" };
            }
            else
            {
                sqlStr = "select * from Contacts where ContactsID=? or ContactsServerID=? order by MsgDate desc";
                values = new object[] { strChatId, strChatId };
            }
            // Opening a connection that is already open throws InvalidOperationException, so this
            // instance must not be in use by another call.
            dbConnection.Open();
            DataTable dataTable = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(sqlStr, dbConnection);
            // The values are added to the adapter's select command in the same order as the ?
            // markers.
            AddParameters(da.SelectCommand, values);
            da.Fill(dataTable);
            da.Dispose();
            dbConnection.Close();
            // An ID with no messages yields a table that has the columns but no rows.
            return dataTable;
        }
        /// <summary>
        /// 插入一条消息到本地聊天记录表
        /// </summary>
        /// <param name="entityMsg">消息实体数据</param>
        public void SaveMsgToAccess(AccessMsgEntity entityMsg)
        {
            // Any failure, whether opening the connection or inserting, is caught and ignored, so
            // the caller gets no signal either way.
            try
            {
                // The seven values bind by position to the column list, so their order below must
                // match it. MsgDate is sent as text because it goes through AddParameters.
                string sqlStr = "insert into Contacts (ContactsId,ContactsName,MsgDate,msg,ContactsServerId,ContactsServerName,LTLX) values(?,?,?,?,?,?,?)";
                OleDbCommand odc = new OleDbCommand(sqlStr, this.dbConnection);
                // AddParameters converts each value to a string, so a null property is stored as
                // an empty string.
                AddParameters(odc, entityMsg.ContactsID, entityMsg.ContactsName, entityMsg.MsgDate, entityMsg.Msg, entityMsg.ContactsServerId, entityMsg.ContactsServerName, entityMsg.LTLX);
                dbConnection.Open();
                int i = odc.ExecuteNonQuery();
                dbConnection.Close(); dbConnection.Dispose();
                odc.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 插入多条消息
        /// 注意：Access 中的查询、数据操作或参数临时集合的临时的最大数目为 1024 个。
        /// </summary>
        /// <param name="entityMsgs"></param>
        public void SaveMsgsToAccess(List<AccessMsgEntity> entityMsgs)
        {
            try
            {
                // One insert per message, run one after another on the same command with its
                // seven parameters reset each time. An empty list inserts nothing.
                string strSqls = "insert into Contacts (ContactsId,ContactsName,MsgDate,msg,ContactsServerId,ContactsServerName,LTLX) values(?,?,?,?,?,?,?)";
                OleDbCommand odc = new OleDbCommand(strSqls, this.dbConnection);
                // The connection is opened once for the whole batch. Without a transaction, rows
                // inserted before a failing one stay in the table and the remaining messages are
                // skipped.
                dbConnection.Open();
                int i = 0;
                foreach (AccessMsgEntity msg in entityMsgs)
                {
                    // AddParameters appends, so without Clear the second message would carry 14
                    // parameters and its ? markers would bind to the first message's values.
                    odc.Parameters.Clear();
                    AddParameters(odc, msg.ContactsID, msg.ContactsName, msg.MsgDate, msg.Msg, msg.ContactsServerId, msg.ContactsServerName, msg.LTLX);
                    i += odc.ExecuteNonQuery();
                }
                dbConnection.Close(); dbConnection.Dispose();
                odc.Dispose();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 根据指定List ID分页删除数据
        /// </summary>
        /// <param name="listID"></param>
        /// <returns></returns>
        public int DelMsgByPage(List<string> listID)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder(100);
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Each ID adds one "?," marker and one integer parameter, in matching order.
                foreach (string s in listID)
                {
                    strBuilder.Append("?,");
                    // A non-numeric ID makes int.Parse throw FormatException, which the catch
                    // turns into -1 before anything is deleted.
                    parameters.Add(new OleDbParameter("?", int.Parse(s)));
                }
                // The trailing -1 closes the list after the last comma and keeps an empty list
                // valid. IDs "3" and "7" give "delete from Contacts where ID in (?,?,-1)", and an
                // empty list gives "in (-1)", which matches only an ID of -1.
                string str = "delete from Contacts where ID in (" + strBuilder.ToString() + "-1)";
                OleDbCommand odc = new OleDbCommand(str, this.dbConnection);
                odc.Parameters.AddRange(parameters.ToArray());
                dbConnection.Open();
                int i = odc.ExecuteNonQuery();
                dbConnection.Close();
                odc.Dispose();
                // The count of deleted rows is returned. It is 0 when nothing matched, which keeps
                // it distinct from the -1 failure value.
                return i;
            }
            catch
            {
                return -1;
            }
        }
        /// <summary>
        /// 根据指定ID删除数据库中的指定消息(会被分页删除方法替代)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DelMsgByID(string id)
        {
            try
            {
                string str = "delete from Contacts where ID =?";
                OleDbCommand odc = new OleDbCommand(str, this.dbConnection);
                // The ID is bound as an int here, not through AddParameters, which would send it
                // as text.
                odc.Parameters.AddWithValue("?", int.Parse(id));
                dbConnection.Open();
                int i = odc.ExecuteNonQuery();
                dbConnection.Close();
                odc.Dispose();
                return i;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 删除与指定ID服务的所有聊天记录
        /// </summary>
        /// <param name="ContactsServerId">指定联系人的ID</param>
        /// <param name="user">当前登陆用户</param>
        /// <returns></returns>
        public int DelMsgFromAccdbAll(string ContactsServerId, UserManagementEntity user)
        {
            try
            {
                // This deletes the rows whose ContactsID column equals the given value. The user
                // argument is not read.
                string str = "delete from Contacts where ContactsID =?";
                OleDbCommand odc = new OleDbCommand(str, this.dbConnection);
                AddParameters(odc, ContactsServerId);
                dbConnection.Open();
                int i = odc.ExecuteNonQuery();
                dbConnection.Close();
                odc.Dispose();
                return i;
            }
            catch
            {
                return -1;
            }
        }
    }
}
