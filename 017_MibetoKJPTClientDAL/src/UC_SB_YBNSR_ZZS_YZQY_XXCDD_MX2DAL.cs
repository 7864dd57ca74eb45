/*
 * Reads and writes rows of the table UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2 through OleDb, mapping each
 * row to UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity. Each method builds an SQL string and a matching
 * parameter list. It then hands them to VATBaseDAL: ExecuteQuery for reads, always with the shared
 * entityMap, and ExecuteCompilation for writes, whose int it returns. ZJ serves as the row key for
 * lookup, update and single delete, while CZWDBH selects a group of rows for bulk delete. A string
 * field counts as absent when null or empty, and CZWDXH when it has no value; insert and filter
 * skip absent fields, but update writes them as NULL.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Keeps no state of its own beyond entityMap, which the constructor fills once and no method
    /// changes afterwards; all database access goes through the ExecuteQuery and ExecuteCompilation
    /// methods inherited from VATBaseDAL.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL:VATBaseDAL
    {

        /// <summary>
        /// 实体map
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with ten pairs, one per column, each mapping a name to the same name;
        /// every ExecuteQuery call in this class passes the map along. Dictionary.Add throws on a
        /// repeated key, so listing a column twice would make construction fail.
        /// </summary>
        public UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JE", "JE");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("PZZL", "PZZL");
            entityMap.Add("RZYF", "RZYF");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2
        /// </summary>
        /// <param name="queryGUID">根据GUID查询</param>
        /// <returns>UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity</returns>
        public UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity QueryUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the column matched against the GUID here, and the same column is the key
                // used by update and by the single-row delete.
                string sql = "select * from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityList = base.ExecuteQuery<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>(sql, parameterList, CommandType.Text, entityMap);
                // When several rows share the ZJ value only the first one is returned, and when
                // none match the result is null, so callers must check for null before use.
                if (uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityList.Count > 0)
                    return uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityList[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Every method wraps its body the same way and rethrows whatever the base call or
                // the SQL building raised, so failures always reach the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2
        /// </summary>
        /// <returns>List< UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity></returns>
        public List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> QueryUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2All()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2]";
                // Reads the whole table with no ordering clause, so the order of the returned rows
                // is left to the database.
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityList = base.ExecuteQuery<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, which callers must handle
                // separately from a list of rows.
                if (uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityList.Count > 0)
                    return uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2EntityList;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2
        /// </summary>
        /// <param name="entity">根据UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity筛选UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2</param>
        /// <returns>List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity></returns>
        public List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> ScreenUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The constant condition 1=1 lets every optional filter below begin with " and"
                // without checking whether it is the first. With no field set on the entity the
                // query returns all rows, as QueryUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2All does.
                string sql = "select * from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // String fields match as substrings: SQL concatenation wraps the placeholder
                    // in %, so a BBXMBM of "12" matches a stored "A123". The value itself is
                    // passed as a parameter rather than written into the SQL text.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // OleDb binds parameters by position, so each parameter is added in the same
                    // order that its placeholder appears in the SQL text; reordering one block
                    // without the other would bind values to the wrong columns.
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one nullable field and the one filter compared by equality instead
                // of LIKE, so it must match exactly.
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += " and [JE] like '%'+@JE+'%'";
                    parameterList.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql += " and [JXSE] like '%'+@JXSE+'%'";
                    parameterList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sql += " and [PZZL] like '%'+@PZZL+'%'";
                    parameterList.Add(new OleDbParameter("@PZZL", entity.PZZL));
                }
                if (!string.IsNullOrEmpty(entity.RZYF))
                {
                    sql += " and [RZYF] like '%'+@RZYF+'%'";
                    parameterList.Add(new OleDbParameter("@RZYF", entity.RZYF));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is also filtered by substring here, so a partial key can return several
                    // rows, unlike the exact match in the lookup and delete methods.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2List = base.ExecuteQuery<UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity>(sql, parameterList, CommandType.Text, entityMap);
                // No matching row gives null, the same convention as the other read methods.
                if (uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2List.Count > 0)
                    return uC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2List;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2
        /// </summary>
        /// <param name="entity">新增UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2</param>
        /// <returns>int 受影响行数</returns>
        public int InsertUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order, so the nth column lines up with the nth
                // placeholder and the nth parameter.
                string sql = "insert into [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2](";
                // A null or empty string leaves its column out of the statement entirely, so the
                // database supplies its own default or NULL for that column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                    sql += "[BBXMBM],";
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                    sql += "[BBXMMC],";
                if (!string.IsNullOrEmpty(entity.BZ))
                    sql += "[BZ],";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                    sql += "[CZWDBH],";
                if (entity.CZWDXH.HasValue)
                    sql += "[CZWDXH],";
                if (!string.IsNullOrEmpty(entity.JE))
                    sql += "[JE],";
                if (!string.IsNullOrEmpty(entity.JXSE))
                    sql += "[JXSE],";
                if (!string.IsNullOrEmpty(entity.PZZL))
                    sql += "[PZZL],";
                if (!string.IsNullOrEmpty(entity.RZYF))
                    sql += "[RZYF],";
                if (!string.IsNullOrEmpty(entity.ZJ))
                    sql += "[ZJ],";
                // Removes the last character, which is the comma after the final column that was
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Parameters are created only in this second pass, in the same order as the
                // placeholders, because OleDb binds them by position.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "@JE,";
                    parameterList.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql += "@JXSE,";
                    parameterList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sql += "@PZZL,";
                    parameterList.Add(new OleDbParameter("@PZZL", entity.PZZL));
                }
                if (!string.IsNullOrEmpty(entity.RZYF))
                {
                    sql += "@RZYF,";
                    parameterList.Add(new OleDbParameter("@RZYF", entity.RZYF));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder. For example, with only BZ
                // = "x" and ZJ = "k" set, the statement becomes insert into
                // [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2]([BZ],[ZJ]) values (@BZ,@ZJ) with two
                // parameters.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever count ExecuteCompilation gives for the executed statement.
                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2
        /// </summary>
        /// <param name="entity">修改UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2</param>
        /// <returns>int 受影响行数</returns>
        public int UpdateUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is written on each call, so the entity has
                // to carry the full row: a null or empty field overwrites the stored value with
                // NULL instead of leaving it unchanged.
                string sql = "update [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2] set ";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is used so the parameter is sent as an SQL NULL for an absent
                    // field.
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH falls back to NULL when it has no value, in the same way as the string
                // fields.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE] = @JE,";
                    parameterList.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sql += "[JE] = @JE,";
                    parameterList.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql += "[JXSE] = @JXSE,";
                    parameterList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                else
                {
                    sql += "[JXSE] = @JXSE,";
                    parameterList.Add(new OleDbParameter("@JXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sql += "[PZZL] = @PZZL,";
                    parameterList.Add(new OleDbParameter("@PZZL", entity.PZZL));
                }
                else
                {
                    sql += "[PZZL] = @PZZL,";
                    parameterList.Add(new OleDbParameter("@PZZL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZYF))
                {
                    sql += "[RZYF] = @RZYF,";
                    parameterList.Add(new OleDbParameter("@RZYF", entity.RZYF));
                }
                else
                {
                    sql += "[RZYF] = @RZYF,";
                    parameterList.Add(new OleDbParameter("@RZYF", DBNull.Value));
                }
                // Every branch above appends a column with a trailing comma, so there is always a
                // comma here to remove and the set list is never empty.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ selects the row to change and is not itself updated; its parameter is added
                // last because its placeholder comes last in the statement.
                sql += " where ZJ = @ZJ";
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2
        /// </summary>
        /// <param name="deleteGUID">根据GUID删除UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2</param>
        /// <returns>int 受影响行数</returns>
        public int DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, unlike the substring filter on ZJ in
                // ScreenUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2.
                string sql = "delete from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the count that ExecuteCompilation reports for the delete.
                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2
        /// </summary>
        /// <param name="CZWDBH">根据CZWDBH删除UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2</param>
        /// <returns>int 受影响行数</returns>
        public int DeleteUC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // Matches CZWDBH exactly and removes every row that carries it, so a single call
                // can delete many rows at once.
                string sql = "delete from [UC_SB_YBNSR_ZZS_YZQY_XXCDD_MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the count that ExecuteCompilation reports, which may be larger than one
                // here.
                return base.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
