/*
 * Reads and writes rows of the SB_XFS_YLFB3 table through OleDb. Each method builds a SQL string
 * with positional ? placeholders and a matching parameter list. It then passes both to a BaseDAL
 * helper: ExecuteQuery together with the column map for selects, or ExecuteCompilation for insert,
 * update and delete. The column map filled in the constructor is the only state shared by the
 * methods, and every select reads it. Filtering and inserting include only the fields set on the
 * entity, while updating writes every column and finds the row by ZJ. Selects that find nothing
 * return null rather than an empty list.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Data access for this single table; the query and command helpers come from BaseDAL, and this
    /// class adds no connection handling of its own.
    /// </summary>
    public class SB_XFS_YLFB3DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call; each of the 13 entries maps a
        /// column name to the same name, so a column added to the table needs an entry here as well
        /// as a branch in each SQL builder below.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills the map once per instance; Dictionary.Add throws on a repeated key, so each column
        /// name may appear only once.
        /// </summary>
        public SB_XFS_YLFB3DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("CL", "CL");
            entityMap.Add("XL", "XL");
            entityMap.Add("XSJG", "XSJG");
            entityMap.Add("TBJG", "TBJG");
            entityMap.Add("XFSJSJG", "XFSJSJG");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("BZ", "BZ");
        }

        /// <summary>
        /// 按照GUID查询SB_XFS_YLFB3
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_XFS_YLFB3Entity QuerySB_XFS_YLFB3ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column, used by this lookup, by the update's where clause and by
                // the delete-by-key method.
                string sql = @"select * from SB_XFS_YLFB3 where ZJ = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // OleDb binds ? placeholders by position, not by name, so the name "QueryGUID" has
                // no effect; only the order of entries in paraList matters.
                paraList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_XFS_YLFB3Entity> lstSB_XFS_YLFB3 = base.ExecuteQuery<SB_XFS_YLFB3Entity>(sql, paraList, CommandType.Text, entityMap);
                // If several rows share the key only the first is returned; no match gives null,
                // so callers must check for null.
                if (lstSB_XFS_YLFB3.Count > 0)
                {
                    return lstSB_XFS_YLFB3[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exception)
            {
                // The caught exception is thrown again, so callers receive the same exception
                // object that the query raised.
                throw exception;
            }
        }

        /// <summary>
        /// 查询所有SB_XFS_YLFB3
        /// </summary>
        /// <returns></returns>
        public List<SB_XFS_YLFB3Entity> QuerySB_XFS_YLFB3All()
        {
            try
            {
                // No filter and no parameters, so the ExecuteQuery overload without a parameter
                // list is used.
                string sql = @"select * from SB_XFS_YLFB3";
                List<SB_XFS_YLFB3Entity> lstSB_XFS_YLFB3 = base.ExecuteQuery<SB_XFS_YLFB3Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers that loop over
                // the result must check for null first.
                if (lstSB_XFS_YLFB3.Count > 0)
                {
                    return lstSB_XFS_YLFB3;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 筛选出符合条件的SB_XFS_YLFB3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_YLFB3Entity> ScreenSB_XFS_YLFB3(SB_XFS_YLFB3Entity entity)
        {
            try
            {
                // Each filter below appends its placeholder to sql and its value to paraList in
                // the same step, which keeps the positional pairing between them intact.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter start with " and" whether or not
                // an earlier one was added; with no fields set the query returns the whole table.
                string sql = "select * from SB_XFS_YLFB3 where 1=1";
                // A string field counts as set only when it is non-null and non-empty, so an empty
                // string does not filter; entity itself must not be null, since its fields are
                // read directly.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + @" and ZJ = ?";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + @" and CZWDBH = ?";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // Non-string fields filter whenever they are not null, and always by exact
                // equality, never by pattern.
                if (entity.CZWDXH != null)
                {
                    sql = sql + @" and CZWDXH = ?";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The || operator wraps the bound value in % on both sides, giving a contains
                    // match: BBXMBM "01" matches a stored "A01B". Any % or _ inside the value also
                    // acts as a LIKE wildcard.
                    sql = sql + @" and BBXMBM like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + @" and BBXMMC like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + @" and BBXMMC1 like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }

                if (entity.CL != null)
                {
                    sql = sql + @" and CL = ?";
                    paraList.Add(new OleDbParameter("CL", entity.CL));
                }

                if (entity.XL != null)
                {
                    sql = sql + @" and XL = ?";
                    paraList.Add(new OleDbParameter("XL", entity.XL));
                }

                if (entity.XSJG != null)
                {
                    sql = sql + @" and XSJG = ?";
                    paraList.Add(new OleDbParameter("XSJG", entity.XSJG));
                }

                if (entity.TBJG != null)
                {
                    sql = sql + @" and TBJG = ?";
                    paraList.Add(new OleDbParameter("TBJG", entity.TBJG));
                }

                if (entity.XFSJSJG != null)
                {
                    sql = sql + @" and XFSJSJG = ?";
                    paraList.Add(new OleDbParameter("XFSJSJG", entity.XFSJSJG));
                }

                if (entity.XSE != null)
                {
                    sql = sql + @" and XSE = ?";
                    paraList.Add(new OleDbParameter("XSE", entity.XSE));
                }

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + @" and BZ like '%'||?||'%'";
                    paraList.Add(new OleDbParameter("BZ", entity.BZ));
                }

                // Example: an entity with only CZWDBH "X" and BZ "y" set gives "select * from
                // SB_XFS_YLFB3 where 1=1 and CZWDBH = ? and BZ like '%'||?||'%'" with parameters X
                // then y; no matching rows returns null.
                List<SB_XFS_YLFB3Entity> lstSB_XFS_YLFB3 = base.ExecuteQuery<SB_XFS_YLFB3Entity>(sql, paraList, CommandType.Text, entityMap);
                if (lstSB_XFS_YLFB3.Count > 0)
                {
                    return lstSB_XFS_YLFB3;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 向SB_XFS_YLFB3插入单个SB_XFS_YLFB3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_XFS_YLFB3(SB_XFS_YLFB3Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use identical
                // tests in identical order, so the nth column lines up with the nth ? and the nth
                // parameter; changing one pass without the other misaligns the values.
                string sql = "insert into SB_XFS_YLFB3(";
                // Only fields that are set are named, so omitted columns take the table's default
                // instead of an explicit null.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "CZWDBH,";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "CZWDXH,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "BBXMBM,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "BBXMMC,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "BBXMMC1,";
                }
                if (entity.CL != null)
                {
                    sql = sql + "CL,";
                }
                if (entity.XL != null)
                {
                    sql = sql + "XL,";
                }
                if (entity.XSJG != null)
                {
                    sql = sql + "XSJG,";
                }
                if (entity.TBJG != null)
                {
                    sql = sql + "TBJG,";
                }
                if (entity.XFSJSJG != null)
                {
                    sql = sql + "XFSJSJG,";
                }
                if (entity.XSE != null)
                {
                    sql = sql + "XSE,";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + "BZ,";
                }
                // Strips the trailing comma left after the last column; for example, ZJ "a" and CL
                // 5 set give "insert into SB_XFS_YLFB3(ZJ,CL," which becomes "insert into
                // SB_XFS_YLFB3(ZJ,CL".
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                // Parameters are collected only in this second pass, in the same order as the
                // column names above.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.CL != null)
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("CL", entity.CL));
                }
                if (entity.XL != null)
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("XL", entity.XL));
                }
                if (entity.XSJG != null)
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("XSJG", entity.XSJG));
                }
                if (entity.TBJG != null)
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("TBJG", entity.TBJG));
                }
                if (entity.XFSJSJG != null)
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("XFSJSJG", entity.XFSJSJG));
                }
                if (entity.XSE != null)
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + "?,";
                    paraList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // The same trailing-comma trim for the placeholders, so the example ends as
                // "insert into SB_XFS_YLFB3(ZJ,CL) values (?,?)" with two parameters, "a" then 5.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // Whatever ExecuteCompilation returns is handed straight back to the caller.
                return base.ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 根据修改实体SB_XFS_YLFB3修改SB_XFS_YLFB3表相关信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_XFS_YLFB3(SB_XFS_YLFB3Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written: a field that is null or
                // an empty string is set to DBNull, so updating from a partly filled entity clears
                // the columns it leaves unset. Load the row first if only some fields should
                // change.
                string sql = "update SB_XFS_YLFB3 set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Both branches emit the same SET clause and differ only in the bound value, so
                // the statement always has 12 SET placeholders followed by the key placeholder.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "CZWDBH = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty CZWDBH is stored as database null here, not as an empty string, the
                    // same as a null one.
                    sql = sql + "CZWDBH = ?,";
                    paraList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "CZWDXH = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "CZWDXH = ?,";
                    paraList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "BBXMBM = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "BBXMBM = ?,";
                    paraList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "BBXMMC = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + "BBXMMC = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "BBXMMC1 = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql = sql + "BBXMMC1 = ?,";
                    paraList.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (entity.CL != null)
                {
                    sql = sql + "CL = ?,";
                    paraList.Add(new OleDbParameter("CL", entity.CL));
                }
                else
                {
                    sql = sql + "CL = ?,";
                    paraList.Add(new OleDbParameter("CL", DBNull.Value));
                }
                if (entity.XL != null)
                {
                    sql = sql + "XL = ?,";
                    paraList.Add(new OleDbParameter("XL", entity.XL));
                }
                else
                {
                    sql = sql + "XL = ?,";
                    paraList.Add(new OleDbParameter("XL", DBNull.Value));
                }
                if (entity.XSJG != null)
                {
                    sql = sql + "XSJG = ?,";
                    paraList.Add(new OleDbParameter("XSJG", entity.XSJG));
                }
                else
                {
                    sql = sql + "XSJG = ?,";
                    paraList.Add(new OleDbParameter("XSJG", DBNull.Value));
                }
                if (entity.TBJG != null)
                {
                    sql = sql + "TBJG = ?,";
                    paraList.Add(new OleDbParameter("TBJG", entity.TBJG));
                }
                else
                {
                    sql = sql + "TBJG = ?,";
                    paraList.Add(new OleDbParameter("TBJG", DBNull.Value));
                }
                if (entity.XFSJSJG != null)
                {
                    sql = sql + "XFSJSJG = ?,";
                    paraList.Add(new OleDbParameter("XFSJSJG", entity.XFSJSJG));
                }
                else
                {
                    sql = sql + "XFSJSJG = ?,";
                    paraList.Add(new OleDbParameter("XFSJSJG", DBNull.Value));
                }
                if (entity.XSE != null)
                {
                    sql = sql + "XSE = ?,";
                    paraList.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    sql = sql + "XSE = ?,";
                    paraList.Add(new OleDbParameter("XSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql = sql + "BZ = ?,";
                    paraList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sql = sql + "BZ = ?,";
                    paraList.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                // Removes the comma after the last SET clause, so "BZ = ?," becomes "BZ = ?"
                // before the where clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + " where ZJ = ?";
                // ZJ is added last because its placeholder follows all 12 SET placeholders, giving
                // 13 parameters in total; the key itself is never changed by this method, only
                // used to find the row.
                paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
                return base.ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 从SB_XFS_YLFB3中删除单个SB_XFS_YLFB3
        /// </summary>
        /// <param name="deleteGUID">SB_XFS_YLFB3GUID</param>
        /// <returns></returns>
        public int DeleteSB_XFS_YLFB3(string deleteGUID)
        {
            try
            {
                // Deletes by the key column ZJ; as in the lookup, the parameter name plays no part
                // in positional binding.
                string sql = @"delete from SB_XFS_YLFB3 where ZJ = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 从SB_XFS_YLFB3中删除符合条件的SB_XFS_YLFB3
        /// </summary>
        /// <param name="CZWDBH">传入操作单位编号</param>
        /// <returns></returns>
        public int DeleteSB_XFS_YLFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so every row that shares the given value is removed,
                // which may be many rows or none.
                string sql = @"delete from SB_XFS_YLFB3 where CZWDBH = ?";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return base.ExecuteCompilation(sql, paraList, CommandType.Text);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }
    }
}
