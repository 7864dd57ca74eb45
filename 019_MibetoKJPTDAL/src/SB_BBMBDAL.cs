/*
 * Gives typed access to the SB_BBMB template table. Insert, update, screen, delete and the GUID
 * lookup each pass straight through to a BaseTableDAL helper, which the constructor sets up with
 * the table name, the literal ZJ and a map of twelve fields to columns. The one hand-built query
 * finds templates by PZZLDM and MODENAME, narrows by BBH only when one is given, and passes the
 * same map so that rows come back as entities.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_BBMB（报表模板）表操作类
    /// </summary>
    public class SB_BBMBDAL : BaseTableDAL<SB_BBMBEntity>
    {
        /// <summary>
        /// Each of the twelve pairs uses the same name on both sides. A field left out of this map
        /// is also missing from the map that QuerySB_BBMBByMODENAME gives to ExecuteQuery.
        /// </summary>
        public SB_BBMBDAL()
            : base("SB_BBMB", "ZJ")
        {
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBXH", "BBXH");
            entityMap.Add("Colunms", "Colunms");
            entityMap.Add("ID", "ID");
            entityMap.Add("ITEMNANE", "ITEMNANE");
            entityMap.Add("MD5", "MD5");
            entityMap.Add("MODENAME", "MODENAME");
            entityMap.Add("PZZLDM", "PZZLDM");
            entityMap.Add("PZZLMC", "PZZLMC");
            entityMap.Add("QYZB", "QYZB");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 根据Entity信息查询表SB_BBMB中的记录
        /// </summary>
        public List<SB_BBMBEntity> ScreenSB_BBMB(SB_BBMBEntity entity)
        {
            return ScreenRows(entity);
        }

        /// <summary>
        /// 插入表SB_BBMB中一条记录
        /// </summary>
        public int InsertSB_BBMB(SB_BBMBEntity entity)
        {
            return InsertRow(entity);
        }

        /// <summary>
        /// 更新表SB_BBMB中一条记录
        /// </summary>
        public int UpdateSB_BBMB(SB_BBMBEntity entity)
        {
            return UpdateRow(entity);
        }

        /// <summary>
        /// 根据GUID删除表SB_BBMB中一条记录
        /// </summary>
        public int DeleteSB_BBMB(string deleteGUID)
        {
            // The GUID is matched through the inherited KeyColumn, not a column named here.
            return DeleteRows(KeyColumn, deleteGUID);
        }

        /// <summary>
        /// 根据凭证种类代码和模板名（版本号不为空时再按版本号）查询表SB_BBMB中的模板，没有时返回null
        /// </summary>
        public List<SB_BBMBEntity> QuerySB_BBMBByMODENAME(string PZZLDM, string MODENAME, string BBH)
        {
            List<OleDbParameter> sqlParas = new List<OleDbParameter>();
            // OleDb binds ? placeholders by position, not by parameter name, so the Add calls must
            // stay in the same order as the placeholders in the SQL.
            string sqlStr = "select * from SB_BBMB where PZZLDM = ? and MODENAME = ?";
            sqlParas.Add(new OleDbParameter("PZZLDM", PZZLDM));
            sqlParas.Add(new OleDbParameter("MODENAME", MODENAME));
            // With BBH null or empty, for example "", the SQL keeps two placeholders and every
            // version of the template matches. Otherwise the third placeholder and its parameter
            // are added together, which keeps the positions aligned.
            if (!string.IsNullOrEmpty(BBH))
            {
                sqlStr += " and BBH = ?";
                sqlParas.Add(new OleDbParameter("BBH", BBH));
            }
            // The result passes through NullIfEmpty, so per the summary a caller gets null rather
            // than an empty list when nothing matches and must check for null.
            return NullIfEmpty(ExecuteQuery<SB_BBMBEntity>(sqlStr, sqlParas, CommandType.Text, entityMap));
        }

        /// <summary>
        /// 根据GUID查询表SB_BBMB中一条记录
        /// </summary>
        public SB_BBMBEntity QuerySB_BBMBByGUID(string queryGUID)
        {
            return QueryFirstBy(KeyColumn, queryGUID);
        }
    }
}
