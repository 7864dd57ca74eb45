/*
 * Reads and writes rows of the SB_SBCLCGHZ table through OLE DB, using plain SQL text with
 * positional ? placeholders run by the inherited ExecuteQuery and ExecuteCompilation helpers.
 * ZJ_SLCGHZ identifies a row for the lookup, the update and the delete. The filter, insert and
 * update methods assemble their SQL from whichever entity fields are set, adding each placeholder
 * and its parameter together so the two stay aligned. The column map built in the constructor is
 * shared by every read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 数据访问类:SB_SBCLCGHZDAL
    /// </summary>
    public class SB_SBCLCGHZDAL : BaseDAL
    {
        /// <summary>
        /// Column map shared by each ExecuteQuery call here. Keys and values are the same names, so
        /// a new column needs one entry spelled the same way on both sides.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// The 12 entries cover the key column and every field the filter, insert and update
        /// methods use, including SSQ.
        /// </summary>
        public SB_SBCLCGHZDAL()
        {
			entityMap.Add("ZJ_SLCGHZ", "ZJ_SLCGHZ");
			entityMap.Add("SFZ", "SFZ");
			entityMap.Add("NSRSBH", "NSRSBH");
			entityMap.Add("JMM", "JMM");
			entityMap.Add("SSQ", "SSQ");
			entityMap.Add("CLSJ", "CLSJ");
			entityMap.Add("HZSCRQ", "HZSCRQ");
			entityMap.Add("HZBH", "HZBH");
			entityMap.Add("TJSJ", "TJSJ");
			entityMap.Add("SWJMC", "SWJMC");
			entityMap.Add("NSRMC", "NSRMC");
			entityMap.Add("QYSBBH", "QYSBBH");
        }

        #region 方法
        /// <summary>
        /// 根据GUID查询单条数据
        /// </summary>
        /// <returns>object SB_SBCLCGHZEntity</returns>
        public SB_SBCLCGHZEntity QuerySB_SBCLCGHZByGUID(string queryGUID)
        {
            try
            {
                // OLE DB binds ? placeholders by position, so the parameter name QueryGUID below
                // has no effect on which value is used.
                string queryStrSql = "select * from SB_SBCLCGHZ where ZJ_SLCGHZ = ?";
                List<OleDbParameter> queryParamSqlList = new List<OleDbParameter>();
                //添加参数
                queryParamSqlList.Add(new OleDbParameter("QueryGUID", queryGUID));//GUID
                //执行
                List<SB_SBCLCGHZEntity> queryList = ExecuteQuery<SB_SBCLCGHZEntity>(queryStrSql, queryParamSqlList, CommandType.Text, entityMap);
                // If several rows share the key, only the first returned is kept. No row gives
                // null.
                if (queryList.Count > 0)
                {
                    return queryList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception e)
            {
                // Rethrows the caught exception to the caller; no failure is handled or hidden in
                // this class.
                throw e;
            }
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        /// <returns>object List<SB_SBCLCGHZEntity></returns>
        public List<SB_SBCLCGHZEntity> QuerySB_SBCLCGHZAll()
        {
            try
            {
                string queryStrSql = "select * from SB_SBCLCGHZ";
                List<SB_SBCLCGHZEntity> queryList = ExecuteQuery<SB_SBCLCGHZEntity>(queryStrSql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must check for null.
                // The filter method below returns its list as is.
                if (queryList.Count > 0)
                {
                    return queryList;
                }
                else
                {
                    return null;
                }
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据实体类查询多条数据
        /// </summary>
        /// <returns>object List<SB_SBCLCGHZEntity></returns>
        public List<SB_SBCLCGHZEntity> ScreenSB_SBCLCGHZ(SB_SBCLCGHZEntity entity)
        {
            try
            {
                // A null entity fails on the first property read, and the exception is rethrown.
                List<OleDbParameter> queryParamSqlList = new List<OleDbParameter>();
                //查询语句
                string queryStrSql = "select * from SB_SBCLCGHZ where 1=1";
                //字符添加条件
				if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
				{
					// The where 1=1 base lets each condition start with "and"; with no fields set,
					// every row is returned. Text fields are contains matches built by
					// concatenating % around the bound value with ||, so SFZ set to 12 also
					// matches 3124.
					queryStrSql += " and ZJ_SLCGHZ like '%'||?||'%'";

					// Added right after its placeholder so the parameter order keeps following the
					// ? order, which is how OLE DB pairs them.
					queryParamSqlList.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
				}
				if (!string.IsNullOrEmpty(entity.SFZ))
				{
					queryStrSql += " and SFZ like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("SFZ", entity.SFZ));
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{
					queryStrSql += " and NSRSBH like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
				}
				if (!string.IsNullOrEmpty(entity.JMM))
				{
					queryStrSql += " and JMM like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("JMM", entity.JMM));
				}
				if (!string.IsNullOrEmpty(entity.SSQ))
				{
					queryStrSql += " and SSQ like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("SSQ", entity.SSQ));
				}
				// CLSJ, HZSCRQ and TJSJ are included when not null and must match exactly with =,
				// not by pattern.
				if (entity.CLSJ != null)
				{
					queryStrSql += " and CLSJ = ?";

					queryParamSqlList.Add(new OleDbParameter("CLSJ", entity.CLSJ));
				}
				if (entity.HZSCRQ != null)
				{
					queryStrSql += " and HZSCRQ = ?";

					queryParamSqlList.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
				}
				if (!string.IsNullOrEmpty(entity.HZBH))
				{
					queryStrSql += " and HZBH like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("HZBH", entity.HZBH));
				}
				if (entity.TJSJ != null)
				{
					queryStrSql += " and TJSJ = ?";

					queryParamSqlList.Add(new OleDbParameter("TJSJ", entity.TJSJ));
				}
				if (!string.IsNullOrEmpty(entity.SWJMC))
				{
					queryStrSql += " and SWJMC like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("SWJMC", entity.SWJMC));
				}
				// Example: with SSQ and NSRMC set, the conditions are "and SSQ like '%'||?||'%'
				// and NSRMC like '%'||?||'%'", with parameters SSQ then NSRMC.
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{
					queryStrSql += " and NSRMC like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("NSRMC", entity.NSRMC));
				}
				if (!string.IsNullOrEmpty(entity.QYSBBH))
				{
					queryStrSql += " and QYSBBH like '%'||?||'%'";

					queryParamSqlList.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
				}
                //执行
                return ExecuteQuery<SB_SBCLCGHZEntity>(queryStrSql, queryParamSqlList, CommandType.Text, entityMap);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 增加数据
        /// </summary>
        /// <returns>int 操作的记录数</returns>
        public int InsertSB_SBCLCGHZ(SB_SBCLCGHZEntity entity)
        {
            try
            {
                //添加语句
                string insertStrSql = "insert into SB_SBCLCGHZ(";
			    // Columns and values are built in two passes that must test the same fields in the
			    // same order with the same conditions. A change to one pass needs the same change
			    // in the other, or values land in the wrong columns. Null or empty fields are left
			    // out.
			    if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
			    {
				    insertStrSql += "ZJ_SLCGHZ,";
			    }
			    if (!string.IsNullOrEmpty(entity.SFZ))
			    {
				    insertStrSql += "SFZ,";
			    }
			    if (!string.IsNullOrEmpty(entity.NSRSBH))
			    {
				    insertStrSql += "NSRSBH,";
			    }
			    if (!string.IsNullOrEmpty(entity.JMM))
			    {
				    insertStrSql += "JMM,";
			    }
			    if (!string.IsNullOrEmpty(entity.SSQ))
			    {
				    insertStrSql += "SSQ,";
			    }
			    if (entity.CLSJ != null)
			    {
				    insertStrSql += "CLSJ,";
			    }
			    if (entity.HZSCRQ != null)
			    {
				    insertStrSql += "HZSCRQ,";
			    }
			    if (!string.IsNullOrEmpty(entity.HZBH))
			    {
				    insertStrSql += "HZBH,";
			    }
			    if (entity.TJSJ != null)
			    {
				    insertStrSql += "TJSJ,";
			    }
			    if (!string.IsNullOrEmpty(entity.SWJMC))
			    {
				    insertStrSql += "SWJMC,";
			    }
			    if (!string.IsNullOrEmpty(entity.NSRMC))
			    {
				    insertStrSql += "NSRMC,";
			    }
			    if (!string.IsNullOrEmpty(entity.QYSBBH))
			    {
				    insertStrSql += "QYSBBH,";
			    }
                // Removes the trailing comma, so at least one field must be set. Example: with
                // ZJ_SLCGHZ and SSQ set, this leaves "insert into SB_SBCLCGHZ(ZJ_SLCGHZ,SSQ"
                // before ") values (" is appended.
                insertStrSql = insertStrSql.Substring(0, insertStrSql.Length - 1);
                insertStrSql += ") values (";

                List<OleDbParameter> insertParamSqlList = new List<OleDbParameter>();
    			if (!string.IsNullOrEmpty(entity.ZJ_SLCGHZ))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
			    }
			    if (!string.IsNullOrEmpty(entity.SFZ))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("SFZ", entity.SFZ));
			    }
			    if (!string.IsNullOrEmpty(entity.NSRSBH))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
			    }
			    if (!string.IsNullOrEmpty(entity.JMM))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("JMM", entity.JMM));
			    }
			    if (!string.IsNullOrEmpty(entity.SSQ))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("SSQ", entity.SSQ));
			    }
			    if (entity.CLSJ != null)
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("CLSJ", entity.CLSJ));
			    }
			    if (entity.HZSCRQ != null)
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
			    }
			    if (!string.IsNullOrEmpty(entity.HZBH))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("HZBH", entity.HZBH));
			    }
			    if (entity.TJSJ != null)
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("TJSJ", entity.TJSJ));
			    }
			    if (!string.IsNullOrEmpty(entity.SWJMC))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("SWJMC", entity.SWJMC));
			    }
			    if (!string.IsNullOrEmpty(entity.NSRMC))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("NSRMC", entity.NSRMC));
			    }
			    if (!string.IsNullOrEmpty(entity.QYSBBH))
			    {
    				insertStrSql += "?,";

					insertParamSqlList.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
			    }
                // Same trim for the placeholders. The example becomes "values (?,?)" with
                // parameters ZJ_SLCGHZ then SSQ.
                insertStrSql = insertStrSql.Substring(0, insertStrSql.Length - 1);
                insertStrSql += ")";
                //执行
                return ExecuteCompilation(insertStrSql, insertParamSqlList, CommandType.Text);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <returns>int 操作的记录数</returns>
        public int UpdateSB_SBCLCGHZ(SB_SBCLCGHZEntity entity)
        {
            try
            {
                //修改语句
                string updateStrSql = "update SB_SBCLCGHZ set ";
                List<OleDbParameter> updateParamSqlList = new List<OleDbParameter>();
			    // The key is not part of the set list. Skipped null or empty fields keep their
			    // stored values, so a column cannot be cleared through this method.
			    if (!string.IsNullOrEmpty(entity.SFZ))
			    {
				    updateStrSql += "SFZ = ?,";

					updateParamSqlList.Add(new OleDbParameter("SFZ", entity.SFZ));
			    }
			    if (!string.IsNullOrEmpty(entity.NSRSBH))
			    {
				    updateStrSql += "NSRSBH = ?,";

					updateParamSqlList.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
			    }
			    if (!string.IsNullOrEmpty(entity.JMM))
			    {
				    updateStrSql += "JMM = ?,";

					updateParamSqlList.Add(new OleDbParameter("JMM", entity.JMM));
			    }
			    if (!string.IsNullOrEmpty(entity.SSQ))
			    {
				    updateStrSql += "SSQ = ?,";

					updateParamSqlList.Add(new OleDbParameter("SSQ", entity.SSQ));
			    }
			    if (entity.CLSJ != null)
			    {
				    updateStrSql += "CLSJ = ?,";

					updateParamSqlList.Add(new OleDbParameter("CLSJ", entity.CLSJ));
			    }
			    if (entity.HZSCRQ != null)
			    {
				    updateStrSql += "HZSCRQ = ?,";

					updateParamSqlList.Add(new OleDbParameter("HZSCRQ", entity.HZSCRQ));
			    }
			    if (!string.IsNullOrEmpty(entity.HZBH))
			    {
				    updateStrSql += "HZBH = ?,";

					updateParamSqlList.Add(new OleDbParameter("HZBH", entity.HZBH));
			    }
			    if (entity.TJSJ != null)
			    {
				    updateStrSql += "TJSJ = ?,";

					updateParamSqlList.Add(new OleDbParameter("TJSJ", entity.TJSJ));
			    }
			    if (!string.IsNullOrEmpty(entity.SWJMC))
			    {
				    updateStrSql += "SWJMC = ?,";

					updateParamSqlList.Add(new OleDbParameter("SWJMC", entity.SWJMC));
			    }
			    if (!string.IsNullOrEmpty(entity.NSRMC))
			    {
				    updateStrSql += "NSRMC = ?,";

					updateParamSqlList.Add(new OleDbParameter("NSRMC", entity.NSRMC));
			    }
			    if (!string.IsNullOrEmpty(entity.QYSBBH))
			    {
				    updateStrSql += "QYSBBH = ?,";

					updateParamSqlList.Add(new OleDbParameter("QYSBBH", entity.QYSBBH));
			    }
                // Drops the last comma, so at least one non-key field must be set. Example: with
                // SFZ and SSQ set, the statement is "update SB_SBCLCGHZ set SFZ = ?,SSQ = ? where
                // ZJ_SLCGHZ = ?".
                updateStrSql = updateStrSql.Substring(0, updateStrSql.Length - 1);
                updateStrSql += " where ZJ_SLCGHZ = ?";

				// Added last to match the final placeholder. For the example, the order is SFZ,
				// SSQ, ZJ_SLCGHZ.
				updateParamSqlList.Add(new OleDbParameter("ZJ_SLCGHZ", entity.ZJ_SLCGHZ));
                //执行
                return ExecuteCompilation(updateStrSql, updateParamSqlList, CommandType.Text);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns>int 操作的记录数</returns>
        public int DeleteSB_SBCLCGHZ(string deleteGUID)
        {
            try
            {
                // Exact key match, unlike the contains match in the filter. The int from
                // ExecuteCompilation is passed straight back.
                string deleteStrSql = "delete from SB_SBCLCGHZ where ZJ_SLCGHZ = ?";
                List<OleDbParameter> deleteParamSqlList = new List<OleDbParameter>();
                //添加参数
                deleteParamSqlList.Add(new OleDbParameter("DeleteGUID", deleteGUID));//GUID
                //执行
                return ExecuteCompilation(deleteStrSql, deleteParamSqlList, CommandType.Text);
            }
            catch (System.Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
