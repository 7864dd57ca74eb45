/*
 * Reads and writes rows of table SB_XFS_JLFB1MX1 through OLE DB, moving values between
 * SB_XFS_JLFB1MX1Entity objects and six columns keyed by ZJ. Each method puts together a SQL
 * string with positional "?" markers and a parameter list in the same order, then calls
 * ExecuteQuery or ExecuteCompilation from BaseDAL. The filter, insert and update methods add one
 * column at a time, so every marker and its parameter are added side by side. Query results are
 * returned as null instead of an empty list when no row matches.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Table and column names are written unquoted here, so the database resolves them under its
    /// usual rules for unquoted identifiers.
    /// </summary>
    public class SB_XFS_JLFB1MX1DAL : BaseDAL
    {
        /// <summary>
        /// Map from column name to entity member, passed to each ExecuteQuery call; every entry
        /// maps a name to itself.
        /// </summary>
        Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();
        
        /// <summary>
        /// Adds the six columns once per instance; a repeated key would make Dictionary.Add throw
        /// while constructing.
        /// </summary>
        public SB_XFS_JLFB1MX1DAL()
        {
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("NR", "NR");
        }
        #region 查询

        /// <summary>
        /// 根据GUID查询SB_XFS_JLFB1MX1表
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>满足条件记录</returns>
        public SB_XFS_JLFB1MX1Entity QuerySB_XFS_JLFB1MX1ByGUID(string queryGUID)
        {
            try
            {
                // The single "?" is bound by position, so the parameter name "QueryGUID" has no
                // effect on matching.
                string sql = "select * from SB_XFS_JLFB1MX1 where ZJ = ?";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_XFS_JLFB1MX1Entity> list = ExecuteQuery<SB_XFS_JLFB1MX1Entity>(sql, paraList, CommandType.Text, entityMap);
                // Returns only the first row found, or null when the key is absent.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有SB_XFS_JLFB1MX1表
        /// </summary>
        /// <returns>全部记录</returns>
        public List<SB_XFS_JLFB1MX1Entity> QuerySB_XFS_JLFB1MX1All()
        {
            try
            {
                string sql = "select * from SB_XFS_JLFB1MX1";

                List<SB_XFS_JLFB1MX1Entity> list = ExecuteQuery<SB_XFS_JLFB1MX1Entity>(sql, CommandType.Text, entityMap);
                // An empty table returns null, not an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据SB_XFS_JLFB1MX1实体查询SB_XFS_JLFB1MX1表
        /// </summary>
        /// <param name="entity">SB_XFS_JLFB1MX1实体</param>
        /// <returns>满足条件记录</returns>
        public List<SB_XFS_JLFB1MX1Entity> ScreenSB_XFS_JLFB1MX1(SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // The always-true "1=1" lets each optional filter start with " and"; with every
                // member unset this returns all rows.
                string sql = "select * from SB_XFS_JLFB1MX1 where 1=1";

                // String members are used as filters only when neither null nor empty.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH = ?";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Wildcards are joined to the bound value with the "||" concatenation
                    // operator, so this is a substring test: "12" matches "X12" and "120".
                    sql += " and BBXMBM like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and BBXMMC like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                // NR is checked only for null, so any non-null value, including an empty string if
                // NR is a string, becomes an exact-match condition.
                if (entity.NR != null)
                {
                    sql += " and NR = ?";
                    paraList.Add(new OleDbParameter("NR", entity.NR));
                }

                // Rows are always ordered by CZWDXH.
                sql += " order by CZWDXH";

                List<SB_XFS_JLFB1MX1Entity> list = ExecuteQuery<SB_XFS_JLFB1MX1Entity>(sql, paraList, CommandType.Text, entityMap);
                // No match gives null, so callers must check before use.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 插入

        /// <summary>
        /// 插入SB_XFS_JLFB1MX1表
        /// </summary>
        /// <param name="entity">SB_XFS_JLFB1MX1实体</param>
        /// <returns>受影响的记录行数</returns>
        public int InsertSB_XFS_JLFB1MX1(SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                // The column list and the value list are built by two passes over the same six
                // checks in the same order, so each "?" lines up with its column.
                string sql = "insert into SB_XFS_JLFB1MX1(";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC,";
                }
                if (entity.NR  != null)
                {
                    sql += "NR,";
                }
                // Cuts the comma after the last column; for ZJ and NR set the text is insert into
                // SB_XFS_JLFB1MX1(ZJ,NR at this point.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // Must mirror the column pass exactly: a different condition or order here would
                // shift values into other columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.NR != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("NR", entity.NR));
                }
                // Removes the final comma and closes the list; the ZJ and NR example becomes ...
                // values (?,?) with parameters ZJ then NR.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 更新

        /// <summary>
        /// 更新SB_XFS_JLFB1MX1表
        /// </summary>
        /// <param name="entity">SB_XFS_JLFB1MX1实体</param>
        /// <returns>受影响的记录行数</returns>
        public int UpdateSB_XFS_JLFB1MX1(SB_XFS_JLFB1MX1Entity entity)
        {
            try
            {
                // All five non-key columns are always assigned, with DBNull for blanks, so the
                // entity must hold the full row or existing values are cleared.
                string sql = "update SB_XFS_JLFB1MX1 set ";

                List<OleDbParameter> paraList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // A null or empty CZWDBH is written as DBNull, not skipped.
                    sql += "CZWDBH = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                // NR follows the same rule: null becomes DBNull in the row.
                if (entity.NR != null)
                {
                    sql += "NR = ?,";
                    paraList.Add(new OleDbParameter("NR", entity.NR));
                }
                else
                {
                    sql += "NR = ?,";
                    paraList.Add(new OleDbParameter("NR", DBNull.Value));
                }

                // Cuts the comma after NR; the SET list always has five entries, so there is
                // always one to remove.
                sql = sql.Substring(0, sql.Length - 1);

                // The key parameter is added last because its placeholder is the last one in the
                // statement.
                sql += " where ZJ = ?";
                paraList.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 删除
        /// <summary>
        /// 根据GUID删除SB_XFS_JLFB1MX1表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>受影响的记录行数</returns>
        public int DeleteSB_XFS_JLFB1MX1(string deleteGUID)
        {
            try
            {
                // Removes the row whose key equals deleteGUID and returns ExecuteCompilation's
                // count.
                string sql = "delete from SB_XFS_JLFB1MX1 where ZJ = ?";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据操作业务编号删除SB_XFS_JLFB1MX1表
        /// </summary>
        /// <param name="CZWDBH">操作业务编号</param>
        /// <returns>受影响的记录行数</returns>
        public int DeleteSB_XFS_JLFB1MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes all rows sharing this CZWDBH value, possibly several or none, and
                // returns the count.
                string sql = "delete from SB_XFS_JLFB1MX1 where CZWDBH = ?";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, paraList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
