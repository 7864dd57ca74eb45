/*
 * Reads and writes rows of the UC_SB_XFS_BT table as UC_SB_XFS_BTEntity objects, using the
 * ExecuteQuery and ExecuteCompilation methods inherited from XFSBaseDAL. Each read passes
 * ExecuteQuery the entityMap filled in the constructor, and each write returns
 * ExecuteCompilation's int result unchanged. CZWDBH is the key for the single-row lookup, the
 * update and the delete. Every SQL-building method appends each placeholder and its OleDbParameter
 * in step, so the parameter list follows the order of the placeholders in the text. DateTime
 * fields are sent as text formatted yyyy/MM/dd HH:mm:ss, and the query methods return null rather
 * than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_XFS_BTDAL: XFSBaseDAL
    {
        /// <summary>
        /// sqliteDB对象到实体对象的字段值映射
        ///Key:数据对象的字段值
        ///Value:对应实体类的属性名称
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with ten pairs, one per table column, each mapping a column to the
        /// property of the same name. The map is built per instance, so a column added to the table
        /// needs an entry here before reads can set it. Adding the same key twice would make
        /// Dictionary.Add throw ArgumentException when the object is constructed.
        /// </summary>
        public UC_SB_XFS_BTDAL()
        {
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("F_SQZB_ZJ","F_SQZB_ZJ");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("QYMC","QYMC");
            entityMap.Add("QYSH","QYSH");
            entityMap.Add("SSJSRQ","SSJSRQ");
            entityMap.Add("SSKSRQ","SSKSRQ");
            entityMap.Add("TBRQ","TBRQ");
            entityMap.Add("TBZT","TBZT");
        }

        #region 查询
        /// <summary>
        /// UC_SB_XFS_BT--根据查询条件查询：主键--返回一个实体对象
        /// </summary>
        /// <param name="queryGUID">主键的查询值</param>
        /// <returns>UC_SB_XFS_BTEntity的实体对象</returns>
        public UC_SB_XFS_BTEntity QueryUC_SB_XFS_BTByGUID(string queryGUID)
        {
            try
            {
                // Matches CZWDBH exactly, the same column UpdateUC_SB_XFS_BT and
                // DeleteUC_SB_XFS_BT use to pick their row.
                string sql = "select * from [UC_SB_XFS_BT] where [CZWDBH] = @QueryGUID";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                pList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_BTEntity> funcRightList = this.ExecuteQuery<UC_SB_XFS_BTEntity>(sql, pList, CommandType.Text, entityMap);
                // If several rows share the value, only the first one returned is given back; with
                // no match the caller gets null and must check for it before use.
                if (funcRightList.Count > 0)
                {
                    return funcRightList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// UC_SB_XFS_BT--查询表中所有的记录--返回一个实体对象列表
        /// </summary>
        /// <returns>UC_SB_XFS_BTEntity的实体对象列表</returns>
        public List<UC_SB_XFS_BTEntity> QueryUC_SB_XFS_BTAll()
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_BT]";
                // Uses the ExecuteQuery overload without a parameter list, since this SQL has no
                // placeholders.
                List<UC_SB_XFS_BTEntity> funcRightList = this.ExecuteQuery<UC_SB_XFS_BTEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result needs a null check first.
                if (funcRightList.Count > 0)
                {
                    return funcRightList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// UC_SB_XFS_BT--带筛选条件的查询--返回一个实体对象列表
        /// </summary>
        /// <param name="entity">UC_SB_XFS_BTEntity实体对象的筛选条件</param>
        /// <returns>UC_SB_XFS_BTEntity的实体对象列表</returns>
        public List<UC_SB_XFS_BTEntity> ScreenUC_SB_XFS_BT(UC_SB_XFS_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> pList = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional filter below start with " and", whichever
                // filters end up present.
                string sql = "select * from [UC_SB_XFS_BT] where 1=1";
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    // String filters are substring matches because the placeholder is wrapped in %
                    // on both sides inside the SQL: a CZWDBH of 12 matches 0123 and 120. A null or
                    // empty string adds no filter at all.
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql = sql + " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                    pList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and [GXR] like '%'+@GXR+'%'";
                    pList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // DateTime.MinValue counts as "not set", so a date filters only when set. It then
                // filters by exact equality with its text in yyyy/MM/dd HH:mm:ss form, so a stored
                // value must agree to the second.
                if (entity.GXSJ != DateTime.MinValue)
                {
                    sql = sql + " and [GXSJ] = @GXSJ";
                    pList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!String.IsNullOrEmpty(entity.QYMC))
                {
                    sql = sql + " and [QYMC] like '%'+@QYMC+'%'";
                    pList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!String.IsNullOrEmpty(entity.QYSH))
                {
                    sql = sql + " and [QYSH] like '%'+@QYSH+'%'";
                    pList.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (entity.SSJSRQ != DateTime.MinValue)
                {
                    sql = sql + " and [SSJSRQ] = @SSJSRQ";
                    pList.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.SSKSRQ != DateTime.MinValue)
                {
                    sql = sql + " and [SSKSRQ] = @SSKSRQ";
                    pList.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.TBRQ != DateTime.MinValue)
                {
                    sql = sql + " and [TBRQ] = @TBRQ";
                    pList.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    sql = sql + " and [TBZT] like '%'+@TBZT+'%'";
                    pList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // With every filter empty the SQL is just the select with where 1=1, which returns
                // the whole table, like QueryUC_SB_XFS_BTAll.
                List<UC_SB_XFS_BTEntity> funcRightList = this.ExecuteQuery<UC_SB_XFS_BTEntity>(sql, pList, CommandType.Text, entityMap);
                // No match gives null rather than an empty list.
                if (funcRightList.Count > 0)
                {
                    return funcRightList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 查询

        #region 新增
        /// <summary>
        /// UC_SB_XFS_BT--新增一条数据--返回操作的行数
        /// </summary>
        /// <param name="entity">UC_SB_XFS_BTEntity的实体对象</param>
        /// <returns>操作成功的行数</returns>
        public int InsertUC_SB_XFS_BT(UC_SB_XFS_BTEntity entity)
        {
            try
            {
                // The column list and the values list come from two passes that test the same
                // conditions in the same order. This keeps the nth column aligned with the nth
                // placeholder and the nth pList entry, so any change to one pass must be made in
                // the other.
                string sql = "insert into [UC_SB_XFS_BT](";
                // A null or empty string leaves its column out of the statement, so the column
                // gets whatever the table supplies for an omitted column instead of an empty
                // string.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH],";
                }
                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql = sql + "[F_SQZB_ZJ],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "[GXR],";
                }
                // GXSJ, SSJSRQ, SSKSRQ and TBRQ are always written. A date left at
                // DateTime.MinValue is stored as that value's formatted text, not as NULL.
                sql = sql + "[GXSJ],";
                if (!String.IsNullOrEmpty(entity.QYMC))
                {
                    sql = sql + "[QYMC],";
                }
                if (!String.IsNullOrEmpty(entity.QYSH))
                {
                    sql = sql + "[QYSH],";
                }
                sql = sql + "[SSJSRQ],";
                sql = sql + "[SSKSRQ],";
                sql = sql + "[TBRQ],";
                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    sql = sql + "[TBZT],";
                }
                // Drops the comma after the last column name. Because the date columns are always
                // listed, the list is never empty and the removed character is always a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@CZWDBH,";
                    pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql = sql + "@F_SQZB_ZJ,";
                    pList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "@GXR,";
                    pList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is added unconditionally here too, matching its unconditional column entry
                // above.
                sql = sql + "@GXSJ,";
                pList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!String.IsNullOrEmpty(entity.QYMC))
                {
                    sql = sql + "@QYMC,";
                    pList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!String.IsNullOrEmpty(entity.QYSH))
                {
                    sql = sql + "@QYSH,";
                    pList.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                sql = sql + "@SSJSRQ,";
                pList.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                sql = sql + "@SSKSRQ,";
                pList.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                sql = sql + "@TBRQ,";
                pList.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    sql = sql + "@TBZT,";
                    pList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                // Same trim for the placeholders. TBRQ always precedes any TBZT, so the last
                // character is always a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // Returns ExecuteCompilation's count unchanged.
                return this.ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 新增

        #region 修改
        /// <summary>
        /// UC_SB_XFS_BT--修改一条数据--返回操作的行数
        /// </summary>
        /// <param name="entity">UC_SB_XFS_BTEntity的实体对象</param>
        /// <returns>操作成功的行数</returns>
        public int UpdateUC_SB_XFS_BT(UC_SB_XFS_BTEntity entity)
        {
            try
            {
                // Every non-key column is assigned on each call. An empty or null string is
                // written as DBNull, so fields missing from the entity clear the stored value
                // instead of keeping it.
                string sql = "update [UC_SB_XFS_BT] set ";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    sql = sql + "F_SQZB_ZJ = @F_SQZB_ZJ,";
                    pList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    sql = sql + "F_SQZB_ZJ = @F_SQZB_ZJ,";
                    pList.Add(new OleDbParameter("@F_SQZB_ZJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "GXR = @GXR,";
                    pList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql = sql + "GXR = @GXR,";
                    pList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                // Dates are overwritten on every update with their formatted text, including
                // DateTime.MinValue when unset.
                sql = sql + "GXSJ = @GXSJ,";
                pList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!String.IsNullOrEmpty(entity.QYMC))
                {
                    sql = sql + "QYMC = @QYMC,";
                    pList.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                else
                {
                    sql = sql + "QYMC = @QYMC,";
                    pList.Add(new OleDbParameter("@QYMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.QYSH))
                {
                    sql = sql + "QYSH = @QYSH,";
                    pList.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                else
                {
                    sql = sql + "QYSH = @QYSH,";
                    pList.Add(new OleDbParameter("@QYSH", DBNull.Value));
                }
                sql = sql + "SSJSRQ = @SSJSRQ,";
                pList.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                sql = sql + "SSKSRQ = @SSKSRQ,";
                pList.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                sql = sql + "TBRQ = @TBRQ,";
                pList.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    sql = sql + "TBZT = @TBZT,";
                    pList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    sql = sql + "TBZT = @TBZT,";
                    pList.Add(new OleDbParameter("@TBZT", DBNull.Value));
                }
                // Strips the comma after the TBZT assignment, which is always present whichever
                // branch ran.
                sql = sql.Substring(0, sql.Length - 1);
                // CZWDBH selects the row and is never itself changed. Its parameter is added last
                // because its placeholder is the last in the text.
                sql = sql + " where CZWDBH = @CZWDBH";
                pList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                return this.ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 修改

        #region 删除
        /// <summary>
        /// UC_SB_XFS_BT--删除一条数据--返回操作的行数
        /// </summary>
        /// <param name="deleteGUID">删除条件：主键</param>
        /// <returns>操作成功的行数</returns>
        public int DeleteUC_SB_XFS_BT(string deleteGUID)
        {
            try
            {
                // Deletes only rows whose CZWDBH equals the argument exactly, unlike the substring
                // match in ScreenUC_SB_XFS_BT.
                string sql = "delete from [UC_SB_XFS_BT] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> pList = new List<OleDbParameter>();
                pList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(sql, pList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion 删除
    }
}
