/*
 * Stores, searches and deletes group-chat messages in the Qun table, opening and closing the
 * inherited connection around each operation. Unlike the deletes, the two save methods let
 * exceptions reach the caller after closing the connection in a finally block. Queries are scoped
 * to one group and one user and return rows newest-first. The delete methods return the number of
 * affected rows or -1 on any exception.
 */
using Mibeto.OSSP.ClientEntity.Message;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace Mibeto.OSSP.ClientDAL.Chat
{
    public class QunChatDal : ChatBaseDal
    {
        public void SaveMsgToAccdb(AccessQunMsgEntity entity)
        {
            // The values below must follow this column order: QunGuid is stored in qunid and
            // MsgTime in MsgDate.
            string strSql = "insert into Qun (qunid,ContactsName,MsgDate,msg,QunName,LTLX,UserGuid) values(?,?,?,?,?,?,?)";
            OleDbCommand odc = new OleDbCommand(strSql, base.dbConnection);
            AddParameters(odc, entity.QunGuid, entity.ContactsName, entity.MsgTime, entity.Msg, entity.QunName, entity.LTLX, entity.UserGuid);

            // Open is outside the try, so a failure to open throws before the finally block runs.
            // A failing insert closes the connection and then rethrows.
            dbConnection.Open();
            try
            {
                odc.ExecuteNonQuery();
            }
            finally
            {
                dbConnection.Close();
                odc.Dispose();
            }
        }

        public void SaveMsgsToAccdb(List<AccessQunMsgEntity> entitys)
        {
            // One insert run per message, with 7 parameters each in the same order. An empty
            // list saves nothing.
            string strSql = "insert into Qun (qunid,ContactsName,MsgDate,msg,QunName,LTLX,UserGuid) values(?,?,?,?,?,?,?)";

            OleDbCommand odc = new OleDbCommand(strSql, base.dbConnection);
            // A single open serves the whole batch. If one insert throws, the loop stops, earlier
            // rows remain because there is no transaction, and the exception reaches the caller
            // after the connection is closed.
            dbConnection.Open();
            try
            {
                foreach (AccessQunMsgEntity entity in entitys)
                {
                    // Clearing stops the parameter list growing by seven with each message, which
                    // would otherwise bind the first message's values again.
                    odc.Parameters.Clear();
                    AddParameters(odc, entity.QunGuid, entity.ContactsName, entity.MsgTime, entity.Msg, entity.QunName, entity.LTLX, entity.UserGuid);
                    odc.ExecuteNonQuery();
                }
            }
            finally
            {
                dbConnection.Close();
                odc.Dispose();
            }
        }

        /// <summary>
        /// 查询或搜索
        /// </summary>
        /// <param name="Qunid">群ID</param>
        /// <param name="QueryStr">搜索关键字</param>
        /// <param name="UserGuid">当前用户</param>
        /// <returns></returns>
        public DataTable QueryOrSearchQunMsg(string Qunid, string QueryStr,string UserGuid)
        {
            string sqlStr = "";
            object[] values;
            // The two branches bind in different orders to match their SQL: the search binds Qunid
            // and then UserGuid, while the listing binds UserGuid and then Qunid. Swapping either
            // order would compare each ID against the wrong column.
            if (!string.IsNullOrEmpty(QueryStr))
            {
                sqlStr = "select * from Qun where Qunid=? and UserGuid=? and Msg like ? order by MsgDate desc";
                // The keyword is wrapped for a contains match, so "abc" becomes "%abc%".
                values = new object[] { Qunid, UserGuid, "%" + QueryStr + "%" };
            }
            else
            {
                sqlStr = "select * from Qun where  UserGuid=? and Qunid=? order by MsgDate desc ";
                values = new object[] { UserGuid, Qunid };
            }
            // Opening an already open connection throws, so concurrent calls on one instance fail.
            dbConnection.Open();
            DataTable dataTable = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(sqlStr, dbConnection);
            AddParameters(da.SelectCommand, values);
            da.Fill(dataTable);
            da.Dispose();
            dbConnection.Close();
            da.Dispose();
            return dataTable;
        }
        /// <summary> 
        /// 删除与指定群聊ID群的所有聊天记录 
        /// </summary> 
        /// <param name="Qunid">群ID</param> /// <param name="UserGuid">当前用户</param>
        /// <returns></returns> 
        public int DelMsgFromAccdbAll(string Qunid, string UserGuid)
        {
            try
            {
                // Both the group ID and the user must match, so other users' copies of the same
                // group's messages are kept.
                string str = "delete from Qun where Qunid =? and UserGuid=?";
                OleDbCommand odc = new OleDbCommand(str, this.dbConnection);
                AddParameters(odc, Qunid, UserGuid);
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
        /// 根据指定List ID分页删除数据
        /// </summary>
        /// <param name="listID"></param>
        /// <returns></returns>
        public int DelByPage(List<string> listID)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder(100);
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The markers and integer parameters are built in step. A non-numeric ID makes
                // int.Parse throw, which yields -1 with nothing deleted.
                foreach (string s in listID)
                {
                    strBuilder.Append("?,");
                    parameters.Add(new OleDbParameter("?", int.Parse(s)));
                }
                // The trailing -1 absorbs the last comma. IDs "4" and "9" give "in (?,?,-1)", and
                // an empty list gives "in (-1)".
                string str = "delete from Qun where id in (" + strBuilder.ToString() + "-1)";
                OleDbCommand odc = new OleDbCommand(str, this.dbConnection);
                odc.Parameters.AddRange(parameters.ToArray());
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
        /// 根据指定ID删除数据库中的指定消息(代替分页删除方法)
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public int DelByIDQun(string id)
        {
            try
            {
                string str = "delete from Qun where id =?";
                OleDbCommand odc = new OleDbCommand(str, this.dbConnection);
                // Binding the ID as an int, rather than through AddParameters, avoids sending it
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
    }
}
