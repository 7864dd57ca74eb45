/*
 * Reads and writes rows of the quoted table "SB_XFS_DCZB" through OLE DB, moving values between
 * SB_XFS_DCZBEntity objects and nine columns whose primary key is "ZJ". Every method builds a SQL
 * string with "?" placeholders plus a matching OleDbParameter list, then hands both to
 * ExecuteQuery or ExecuteCompilation inherited from BaseDAL. Filter, insert and update statements
 * are assembled column by column, so the order of placeholders and the order of parameters must
 * stay in step. The entityMap filled by the constructor is passed to each ExecuteQuery call. The
 * query methods return null instead of an empty list when no row matches.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Every method here leaves execution to BaseDAL: it builds a statement and passes it on,
    /// wrapping the work in a try/catch that rethrows.
    /// </summary>
    public class SB_XFS_DCZBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-member map handed to ExecuteQuery; each key equals its value, so entity
        /// members carry the same names as the table columns.
        /// </summary>
        Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();
        
        /// <summary>
        /// Fills entityMap once per instance; Dictionary.Add throws ArgumentException on a repeated
        /// key, so adding a column twice makes construction fail.
        /// </summary>
        public SB_XFS_DCZBDAL()
        {
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YNSE", "YNSE");
        }
        #region 查询

        /// <summary>
        /// 根据GUID查询SB_XFS_DCZB表
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>满足条件记录</returns>
        public SB_XFS_DCZBEntity QuerySB_XFS_DCZBByGUID(string queryGUID)
        {
            try
            {
                // OLE DB binds "?" markers by position, not by parameter name, so the name
                // "QueryGUID" below is only a label.
                string sql = "select * from \"SB_XFS_DCZB\" where \"ZJ\" = ?";

                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_XFS_DCZBEntity> list = ExecuteQuery<SB_XFS_DCZBEntity>(sql, paraList, CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows share the key the rest are
                // ignored; no row gives null rather than an empty entity.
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
        /// 查询所有SB_XFS_DCZB表
        /// </summary>
        /// <returns>全部记录</returns>
        public List<SB_XFS_DCZBEntity> QuerySB_XFS_DCZBAll()
        {
            try
            {
                string sql = "select * from \"SB_XFS_DCZB\"";

                List<SB_XFS_DCZBEntity> list = ExecuteQuery<SB_XFS_DCZBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating.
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
        /// 根据SB_XFS_DCZB实体查询SB_XFS_DCZB表
        /// </summary>
        /// <param name="entity">SB_XFS_DCZB实体</param>
        /// <returns>满足条件记录</returns>
        public List<SB_XFS_DCZBEntity> ScreenSB_XFS_DCZB(SB_XFS_DCZBEntity entity)
        {
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // "1=1" is always true and gives every optional condition below a fixed " and ..."
                // prefix; with no filter set, the statement reads the whole table.
                string sql = "select * from \"SB_XFS_DCZB\" where 1=1";

                // Each set member adds one condition and one parameter in the same step, which
                // keeps placeholder order and parameter order aligned; string members count as
                // unset when null or empty.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-string members are checked only against null, so a value such as 0 is still
                // a real filter and becomes "CZWDXH = ?".
                if (entity.CZWDXH != null)
                {
                    sql += " and \"CZWDXH\" = ?";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // '%'||?||'%' wraps the bound value in wildcards with the SQL "||"
                    // concatenation operator, giving a substring match: "01" matches stored codes
                    // like "A01" and "0105".
                    sql += " and \"BBXMBM\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and \"BBXMMC\" like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.SYSL != null)
                {
                    sql += " and \"SYSL\" = ?";
                    paraList.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                if (entity.XSSL != null)
                {
                    sql += " and \"XSSL\" = ?";
                    paraList.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    sql += " and \"XSE\" = ?";
                    paraList.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YNSE != null)
                {
                    sql += " and \"YNSE\" = ?";
                    paraList.Add(new OleDbParameter("YNSE", entity.YNSE));
                }

                // Results come back sorted by "CZWDXH" whatever filters were applied.
                sql += " order by \"CZWDXH\"";

                List<SB_XFS_DCZBEntity> list = ExecuteQuery<SB_XFS_DCZBEntity>(sql, paraList, CommandType.Text, entityMap);
                // No match gives null, not an empty list, the same as the other query methods.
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
        /// 插入SB_XFS_DCZB表
        /// </summary>
        /// <param name="entity">SB_XFS_DCZB实体</param>
        /// <returns>受影响的记录行数</returns>
        public int InsertSB_XFS_DCZB(SB_XFS_DCZBEntity entity)
        {
            try
            {
                // The statement is built in two passes with identical conditions: the first lists
                // the columns that have values, the second adds one "?" and one parameter per
                // listed column, so both lists line up by position.
                string sql = "insert into \"SB_XFS_DCZB\"(";

                // Members that are null, or empty strings, are left out of the column list, so the
                // database supplies whatever it uses for an omitted column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\",";
                }
                if (entity.SYSL != null)
                {
                    sql += "\"SYSL\",";
                }
                if (entity.XSSL != null)
                {
                    sql += "\"XSSL\",";
                }
                if (entity.XSE != null)
                {
                    sql += "\"XSE\",";
                }
                if (entity.YNSE != null)
                {
                    sql += "\"YNSE\",";
                }

                // Removes the trailing comma left by the last column; with only ZJ and SYSL set
                // the text becomes insert into "SB_XFS_DCZB"("ZJ","SYSL" before ") values (" is
                // appended.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // This pass must test the same members in the same order as the column pass above;
                // otherwise values would be bound to the wrong columns.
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
                if (entity.SYSL != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                if (entity.XSSL != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                if (entity.XSE != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YNSE != null)
                {
                    sql += "?,";
                    paraList.Add(new OleDbParameter("YNSE", entity.YNSE));
                }

                // Drops the last "?," comma and closes the list; the ZJ and SYSL example ends as
                // ... values (?,?) with two parameters in that order.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns the result of ExecuteCompilation, which the summary above gives as the
                // number of affected rows.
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
        /// 更新SB_XFS_DCZB表
        /// </summary>
        /// <param name="entity">SB_XFS_DCZB实体</param>
        /// <returns>受影响的记录行数</returns>
        public int UpdateSB_XFS_DCZB(SB_XFS_DCZBEntity entity)
        {
            try
            {
                // Every non-key column is always written, so a partly filled entity clears the
                // columns it leaves unset; callers should load the full row, change it and pass it
                // back.
                string sql = "update \"SB_XFS_DCZB\" set ";

                List<OleDbParameter> paraList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty or null CZWDBH is stored as DBNull, so updating cannot keep the old
                    // value of a column the entity leaves blank.
                    sql += "\"CZWDBH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "\"CZWDXH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "\"BBXMBM\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "\"BBXMBM\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "\"BBXMMC\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "\"BBXMMC\" = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (entity.SYSL != null)
                {
                    sql += "\"SYSL\" = ?,";
                    paraList.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                else
                {
                    sql += "\"SYSL\" = ?,";
                    paraList.Add(new OleDbParameter("SYSL", DBNull.Value));
                }
                if (entity.XSSL != null)
                {
                    sql += "\"XSSL\" = ?,";
                    paraList.Add(new OleDbParameter("XSSL", entity.XSSL));
                }
                else
                {
                    sql += "\"XSSL\" = ?,";
                    paraList.Add(new OleDbParameter("XSSL", DBNull.Value));
                }
                if (entity.XSE != null)
                {
                    sql += "\"XSE\" = ?,";
                    paraList.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    sql += "\"XSE\" = ?,";
                    paraList.Add(new OleDbParameter("XSE", DBNull.Value));
                }
                if (entity.YNSE != null)
                {
                    sql += "\"YNSE\" = ?,";
                    paraList.Add(new OleDbParameter("YNSE", entity.YNSE));
                }
                else
                {
                    sql += "\"YNSE\" = ?,";
                    paraList.Add(new OleDbParameter("YNSE", DBNull.Value));
                }

                // Removes the comma after the last assignment; the list is never empty because all
                // eight columns are always added.
                sql = sql.Substring(0, sql.Length - 1);

                // The key placeholder comes after all SET placeholders, so its parameter must be
                // added last; positional binding ignores the quoted name given to it.
                sql += " where \"ZJ\" = ?";
                paraList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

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
        /// 根据GUID删除SB_XFS_DCZB表
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>受影响的记录行数</returns>
        public int DeleteSB_XFS_DCZB(string deleteGUID)
        {
            try
            {
                // Deletes at most the rows whose key equals deleteGUID and returns the count from
                // ExecuteCompilation.
                string sql = "delete from \"SB_XFS_DCZB\" where \"ZJ\" = ?";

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
        /// 根据操作业务编号删除SB_XFS_DCZB表
        /// </summary>
        /// <param name="CZWDBH">操作业务编号</param>
        /// <returns>受影响的记录行数</returns>
        public int DeleteSB_XFS_DCZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, this removes every row sharing the given CZWDBH value,
                // which may be many rows or none.
                string sql = "delete from \"SB_XFS_DCZB\" where \"CZWDBH\" = ?";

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
