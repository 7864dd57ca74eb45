/*
 * Provides OLE DB data access for the SB_XFS_YLFB2 table: lookup by ZJ, full listing, filtered
 * search, insert, full-row update and deletes by ZJ or CZWDBH. Each method builds a SQL string
 * with ? markers and a parallel list of OleDbParameter values, then passes both to ExecuteQuery or
 * ExecuteCompilation from the base class. OleDb binds ? markers by position, not by parameter
 * name, so in every builder the order of appended clauses must match the order of added
 * parameters. All reads pass the shared entityMap, which the constructor fills once. Queries
 * return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;


namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Each public method wraps its work in a try/catch that only rethrows, so any failure from
    /// building the command or from the base-class calls reaches the caller.
    /// </summary>
    public class SB_XFS_YLFB2DAL : BaseDAL
    {
        /// <summary>
        /// Per-instance map handed to every ExecuteQuery call; the constructor fills it and nothing
        /// else in this class changes it.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers the eleven column names, each mapped to itself. Dictionary.Add throws on a
        /// duplicate key, so adding a name twice fails at construction.
        /// </summary>
        public SB_XFS_YLFB2DAL()
        {     
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("BBXMMC1","BBXMMC1");
            entityMap.Add("JY_56","JY_56");
            entityMap.Add("JY_36","JY_36");
            entityMap.Add("XJS","XJS");
            entityMap.Add("YS","YS");
            entityMap.Add("HJ","HJ");
        }
        public SB_XFS_YLFB2Entity QuerySB_XFS_YLFB2ByGUID(string queryGUID)
        {
            try
            {                
                // ZJ is used as the row key here, in the update's where clause and in
                // DeleteSB_XFS_YLFB2.
                string sql = "select * from SB_XFS_YLFB2 where ZJ = ?";
                List<OleDbParameter> oleDbParams = new List<OleDbParameter>();
                // The name "QueryGUID" matches no column; with positional binding, only this
                // value's place as the first and only parameter matters.
                oleDbParams.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_XFS_YLFB2Entity> list = ExecuteQuery<SB_XFS_YLFB2Entity>(sql, oleDbParams, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one the query yields is
                // returned; no match gives null.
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
        /// Loads every row with no filter and no parameters.
        /// </summary>
        public List<SB_XFS_YLFB2Entity> QuerySB_XFS_YLFB2All()
        {
            try
            {
                string sql = "select * from SB_XFS_YLFB2";
                List<SB_XFS_YLFB2Entity> list = ExecuteQuery<SB_XFS_YLFB2Entity>(sql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Builds an AND filter from the set fields of the entity. String fields count as set only
        /// when neither null nor empty; the other fields count as set when not null. Example:
        /// CZWDBH = "A01" and BBXMMC = "x" give "select * from SB_XFS_YLFB2 where 1=1 and CZWDBH =
        /// ? and BBXMMC like '%'||?||'%'" with parameters A01, x. With nothing set, every row is
        /// returned. A null entity throws at the first field access.
        /// </summary>
        public List<SB_XFS_YLFB2Entity> ScreenSB_XFS_YLFB2(SB_XFS_YLFB2Entity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParams = new List<OleDbParameter>();
                // "where 1=1" lets every later condition start with " and", whichever of them are
                // added.
                string sql = "select * from SB_XFS_YLFB2 where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    oleDbParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and CZWDBH = ?";
                    oleDbParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += " and CZWDXH = ?";
                    oleDbParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The parameter is concatenated between two % wildcards with ||, so the column
                    // matches when it contains the value anywhere. The same holds for BBXMMC and
                    // BBXMMC1.
                    sql += " and BBXMBM like '%'||?||'%'";
                    oleDbParams.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and BBXMMC like '%'||?||'%'";
                    oleDbParams.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and BBXMMC1 like '%'||?||'%'";
                    oleDbParams.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.JY_56 != null)
                {
                    sql += " and JY_56 = ?";
                    oleDbParams.Add(new OleDbParameter("JY_56", entity.JY_56));
                }
                if (entity.JY_36 != null)
                {
                    sql += " and JY_36 = ?";
                    oleDbParams.Add(new OleDbParameter("JY_36", entity.JY_36));
                }
                if (entity.XJS != null)
                {
                    sql += " and XJS = ?";
                    oleDbParams.Add(new OleDbParameter("XJS", entity.XJS));
                }
                if (entity.YS != null)
                {
                    sql += " and YS = ?";
                    oleDbParams.Add(new OleDbParameter("YS", entity.YS));
                }
                if (entity.HJ != null)
                {
                    sql += " and HJ = ?";
                    oleDbParams.Add(new OleDbParameter("HJ", entity.HJ));
                }
                List<SB_XFS_YLFB2Entity> list = ExecuteQuery<SB_XFS_YLFB2Entity>(sql, oleDbParams, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // No match gives null, not an empty list, as in the other queries.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts only the columns the entity has set, leaving the rest to the table's defaults.
        /// Example: ZJ = "k1" and HJ = 5 build "insert into SB_XFS_YLFB2(ZJ,HJ) values (?,?)" with
        /// parameters k1, 5. Returns the value of ExecuteCompilation.
        /// </summary>
        public int InsertSB_XFS_YLFB2(SB_XFS_YLFB2Entity entity)
        {
            try
            {
                // The column list and the values list come from two passes over the same
                // conditions in the same order. Both passes must be edited together, or the
                // columns and placeholders stop lining up.
                string sql = "insert into SB_XFS_YLFB2(";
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
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "BBXMMC1,";
                }
                if (entity.JY_56 != null)
                {
                    sql += "JY_56,";
                }
                if (entity.JY_36 != null)
                {
                    sql += "JY_36,";
                }
                if (entity.XJS != null)
                {
                    sql += "XJS,";
                }
                if (entity.YS != null)
                {
                    sql += "YS,";
                }
                if (entity.HJ != null)
                {
                    sql += "HJ,";
                }
                // Drops the trailing comma after the last column. This only holds when at least
                // one column was appended; otherwise the character removed is the opening
                // parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are added only in this second pass, so their order follows the
                // placeholders below.
                List<OleDbParameter> oleDbParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.JY_56 != null)
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("JY_56", entity.JY_56));
                }
                if (entity.JY_36 != null)
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("JY_36", entity.JY_36));
                }
                if (entity.XJS != null)
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("XJS", entity.XJS));
                }
                if (entity.YS != null)
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("YS", entity.YS));
                }
                if (entity.HJ != null)
                {
                    sql += "?,";
                    oleDbParams.Add(new OleDbParameter("HJ", entity.HJ));
                }
                // Drops the trailing comma after the last ? before closing the values list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                return ExecuteCompilation(sql, oleDbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Rewrites every non-key column of the row whose ZJ equals entity.ZJ. Unlike the insert,
        /// an unset field is not skipped: it is written as NULL. Callers must therefore pass a
        /// fully populated entity to keep existing values. Returns the value of ExecuteCompilation.
        /// </summary>
        public int UpdateSB_XFS_YLFB2(SB_XFS_YLFB2Entity entity)
        {
            try
            {
                string sql = "update SB_XFS_YLFB2 set ";
                List<OleDbParameter> oleDbParams = new List<OleDbParameter>();
                // Both branches emit the same clause so the column count stays fixed; only the
                // bound value differs. An empty string is stored as NULL, not as "".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = ?,";
                    oleDbParams.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = ?,";
                    oleDbParams.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // Non-string fields take DBNull.Value when null, so the column is cleared rather
                // than left as it was.
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = ?,";
                    oleDbParams.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = ?,";
                    oleDbParams.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = ?,";
                    oleDbParams.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = ?,";
                    oleDbParams.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = ?,";
                    oleDbParams.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = ?,";
                    oleDbParams.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "BBXMMC1 = ?,";
                    oleDbParams.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "BBXMMC1 = ?,";
                    oleDbParams.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
                if (entity.JY_56 != null)
                {
                    sql += "JY_56 = ?,";
                    oleDbParams.Add(new OleDbParameter("JY_56", entity.JY_56));
                }
                else
                {
                    sql += "JY_56 = ?,";
                    oleDbParams.Add(new OleDbParameter("JY_56", DBNull.Value));
                }
                if (entity.JY_36 != null)
                {
                    sql += "JY_36 = ?,";
                    oleDbParams.Add(new OleDbParameter("JY_36", entity.JY_36));
                }
                else
                {
                    sql += "JY_36 = ?,";
                    oleDbParams.Add(new OleDbParameter("JY_36", DBNull.Value));
                }
                if (entity.XJS != null)
                {
                    sql += "XJS = ?,";
                    oleDbParams.Add(new OleDbParameter("XJS", entity.XJS));
                }
                else
                {
                    sql += "XJS = ?,";
                    oleDbParams.Add(new OleDbParameter("XJS", DBNull.Value));
                }
                if (entity.YS != null)
                {
                    sql += "YS = ?,";
                    oleDbParams.Add(new OleDbParameter("YS", entity.YS));
                }
                else
                {
                    sql += "YS = ?,";
                    oleDbParams.Add(new OleDbParameter("YS", DBNull.Value));
                }
                if (entity.HJ != null)
                {
                    sql += "HJ = ?,";
                    oleDbParams.Add(new OleDbParameter("HJ", entity.HJ));
                }
                else
                {
                    sql += "HJ = ?,";
                    oleDbParams.Add(new OleDbParameter("HJ", DBNull.Value));
                }
                // Removes the comma after the last set clause. Because all ten clauses are always
                // appended, this character is always a comma.
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added after all set values because its ? is the last marker
                // in the statement.
                sql += " where ZJ = ?";
                oleDbParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(sql, oleDbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes by ZJ. The parameter name "DeleteGUID" plays no part in binding.
        /// </summary>
        public int DeleteSB_XFS_YLFB2(string deleteGUID)
        {
            try
            {
                string sql = "delete from SB_XFS_YLFB2 where ZJ = ?";
                List<OleDbParameter> oleDbParams = new List<OleDbParameter>();
                oleDbParams.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, oleDbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        /// <summary>
        /// Deletes every row sharing the given CZWDBH, which may be many rows. This differs from
        /// the single-key delete above.
        /// </summary>
        public int DeleteSB_XFS_YLFB2ByCZWDBH(string CZWDBH)
        {
            try
            {
                string sql = "delete from SB_XFS_YLFB2 where CZWDBH = ?";
                List<OleDbParameter> oleDbParams = new List<OleDbParameter>();
                oleDbParams.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, oleDbParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
    }
}
