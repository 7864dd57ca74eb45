/*
 * Reads and writes rows of the SB_XFS_JMSBMX table through OLE DB. Each method builds
 * parameterized SQL text and passes it to the ExecuteQuery or ExecuteCompilation method inherited
 * from BaseDAL. The query methods also pass entityMap, which the constructor fills once, and get
 * back lists of SB_XFS_JMSBMXEntity. Optional fields are included only when set: text fields are
 * tested with string.IsNullOrEmpty and the rest with a null check. ZJ is the column used to look
 * up, update and delete single rows. OLE DB binds each ? placeholder by position, so every method
 * adds its parameters in exactly the order their placeholders appear in the SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// The only instance field is entityMap; it is filled in the constructor and only read by the
    /// methods below, so one instance can serve many calls.
    /// </summary>
    public class SB_XFS_JMSBMXDAL : BaseDAL
    {
        /// <summary>
        /// Holds one entry for each of the 12 columns this class reads or writes, and every key
        /// equals its value; it is handed unchanged to each ExecuteQuery call.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_XFS_JMSBMXDAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so a column added twice
            // here would make the constructor fail.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("JMXZDM", "JMXZDM");
            entityMap.Add("JMXMMC", "JMXMMC");
            entityMap.Add("JMJE", "JMJE");
            entityMap.Add("SYSL_CJDL", "SYSL_CJDL");
            entityMap.Add("JMSL", "JMSL");
            entityMap.Add("SYSL_CLDL", "SYSL_CLDL");
            entityMap.Add("JMSE", "JMSE");
        }

        /// <summary>
        /// 根据GUID查询减免税明细
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_XFS_JMSBMXEntity QuerySB_XFS_JMSBMXByGUID(string queryGUID)
        {
            try
            {
                // Double-quoted identifiers keep their exact case in standard SQL, so the table
                // and column names must match the database spelling letter for letter.
                string sql = @"select * from ""SB_XFS_JMSBMX"" where ""ZJ"" = ?";

                List<OleDbParameter> listParameters = new List<OleDbParameter>();

                // The name "QueryGUID" plays no part in binding; the value reaches the ZJ
                // placeholder only because it is the first and only parameter.
                listParameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_XFS_JMSBMXEntity> listEntity = ExecuteQuery<SB_XFS_JMSBMXEntity>(sql, listParameters, System.Data.CommandType.Text, this.entityMap);

                // If several rows share the same ZJ, only the first row returned is used; with no
                // match the caller gets null, not an empty entity.
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
                }

                return null;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 查询所有减免税明细
        /// </summary>
        /// <returns></returns>
        public List<SB_XFS_JMSBMXEntity> QuerySB_XFS_JMSBMXAll()
        {
            try
            {
                // Reads the whole table with no filter and no parameters, so the result grows with
                // the table.
                string sql = @"select * from ""SB_XFS_JMSBMX""";

                List<SB_XFS_JMSBMXEntity> listEntity = ExecuteQuery<SB_XFS_JMSBMXEntity>(sql, System.Data.CommandType.Text, this.entityMap);

                // An empty table yields null rather than an empty list, so callers must test for
                // null before counting or iterating.
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }

                return null;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 筛选减免税明细
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_XFS_JMSBMXEntity> ScreenSB_XFS_JMSBMX(SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                // Parameters are collected alongside the SQL so that the Nth added parameter
                // always belongs to the Nth placeholder.
                List<OleDbParameter> listParameters = new List<OleDbParameter>();

                // "1=1" is always true, so each filter below can simply append " and ..." without
                // checking whether it is the first one; with no filters set, every row is
                // returned.
                string sql = @"select * from ""SB_XFS_JMSBMX"" where 1=1";

                // An empty string counts the same as null here, so a text field cannot be used to
                // search for rows whose value is empty.
                if (string.IsNullOrEmpty(entity.ZJ) == false)
                {
                    sql += @" and ""ZJ"" = ?";
                    listParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (string.IsNullOrEmpty(entity.CZWDBH) == false)
                {
                    sql += @" and ""CZWDBH""  = ?";
                    listParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Non-text fields are filtered whenever they are not null, so a value such as zero
                // still adds a condition.
                if (entity.CZWDXH != null)
                {
                    sql += @" and ""CZWDXH"" = ?";
                    listParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (string.IsNullOrEmpty(entity.BBXMBM) == false)
                {
                    // "||" joins strings in standard SQL, so this is a substring match: a BBXMBM
                    // filter of "01" matches stored values "01", "A01" and "A01B", while the other
                    // text fields ZJ and CZWDBH need an exact match.
                    sql += @" and ""BBXMBM"" like '%'||?||'%'";
                    listParameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (string.IsNullOrEmpty(entity.BBXMMC) == false)
                {
                    sql += @" and ""BBXMMC"" like '%'||?||'%'";
                    listParameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (string.IsNullOrEmpty(entity.JMXZDM) == false)
                {
                    sql += @" and ""JMXZDM"" like '%'||?||'%'";
                    listParameters.Add(new OleDbParameter("JMXZDM", entity.JMXZDM));
                }
                if (string.IsNullOrEmpty(entity.JMXMMC) == false)
                {
                    sql += @" and ""JMXMMC"" like '%'||?||'%'";
                    listParameters.Add(new OleDbParameter("JMXMMC", entity.JMXMMC));
                }
                // Amount and rate fields are matched with "=", so a filter only finds rows whose
                // stored value is exactly equal, with no range or rounding.
                if (entity.JMJE != null)
                {
                    sql += @" and ""JMJE"" = ?";
                    listParameters.Add(new OleDbParameter("JMJE", entity.JMJE));
                }
                if (entity.SYSL_CJDL != null)
                {
                    sql += @" and ""SYSL_CJDL"" = ?";
                    listParameters.Add(new OleDbParameter("SYSL_CJDL", entity.SYSL_CJDL));
                }
                if (entity.JMSL != null)
                {
                    sql += @" and ""JMSL"" = ?";
                    listParameters.Add(new OleDbParameter("JMSL", entity.JMSL));
                }
                if (entity.SYSL_CLDL != null)
                {
                    sql += @" and ""SYSL_CLDL"" = ?";
                    listParameters.Add(new OleDbParameter("SYSL_CLDL", entity.SYSL_CLDL));
                }
                if (entity.JMSE != null)
                {
                    sql += @" and ""JMSE"" = ?";
                    listParameters.Add(new OleDbParameter("JMSE", entity.JMSE));
                }

                // If the order of the if-blocks above is changed, the SQL text and parameter list
                // must be changed together, or values will bind to the wrong columns.
                List<SB_XFS_JMSBMXEntity> listEntity = ExecuteQuery<SB_XFS_JMSBMXEntity>(sql, listParameters, System.Data.CommandType.Text, this.entityMap);

                // As with the other queries, no matching rows gives null, not an empty list.
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }

                return null;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 添加减免税明细
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_XFS_JMSBMX(SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                // The INSERT is built in two passes: the first lists the columns and the second
                // adds the matching placeholders and values. Both passes must use the same
                // conditions in the same order.
                string sql = @"insert into ""SB_XFS_JMSBMX""(";

                // A field that is null, or for text fields empty, is left out of the column list
                // entirely, so the database decides what that column holds for the new row.
                if (string.IsNullOrEmpty(entity.ZJ) == false)
                {
                    sql += @"""ZJ"",";
                }
                if (string.IsNullOrEmpty(entity.CZWDBH) == false)
                {
                    sql += @"""CZWDBH"",";
                }
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"",";
                }
                if (string.IsNullOrEmpty(entity.BBXMBM) == false)
                {
                    sql += @"""BBXMBM"",";
                }
                if (string.IsNullOrEmpty(entity.BBXMMC) == false)
                {
                    sql += @"""BBXMMC"",";
                }
                if (string.IsNullOrEmpty(entity.JMXZDM) == false)
                {
                    sql += @"""JMXZDM"",";
                }
                if (string.IsNullOrEmpty(entity.JMXMMC) == false)
                {
                    sql += @"""JMXMMC"",";
                }
                if (entity.JMJE != null)
                {
                    sql += @"""JMJE"",";
                }
                if (entity.SYSL_CJDL != null)
                {
                    sql += @"""SYSL_CJDL"",";
                }
                if (entity.JMSL != null)
                {
                    sql += @"""JMSL"",";
                }
                if (entity.SYSL_CLDL != null)
                {
                    sql += @"""SYSL_CLDL"",";
                }
                if (entity.JMSE != null)
                {
                    sql += @"""JMSE"",";
                }

                // Removes the comma after the last column name before closing the column list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Example: an entity with only ZJ and JMJE set gives insert into
                // "SB_XFS_JMSBMX"("ZJ","JMJE") values (?,?) with two parameters, ZJ first and then
                // JMJE.
                List<OleDbParameter> listParameters = new List<OleDbParameter>();

                // This pass repeats the exact tests of the column pass, so the number of
                // placeholders always equals the number of columns named.
                if (string.IsNullOrEmpty(entity.ZJ) == false)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (string.IsNullOrEmpty(entity.CZWDBH) == false)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (string.IsNullOrEmpty(entity.BBXMBM) == false)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (string.IsNullOrEmpty(entity.BBXMMC) == false)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (string.IsNullOrEmpty(entity.JMXZDM) == false)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("JMXZDM", entity.JMXZDM));
                }
                if (string.IsNullOrEmpty(entity.JMXMMC) == false)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("JMXMMC", entity.JMXMMC));
                }
                if (entity.JMJE != null)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("JMJE", entity.JMJE));
                }
                if (entity.SYSL_CJDL != null)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("SYSL_CJDL", entity.SYSL_CJDL));
                }
                if (entity.JMSL != null)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("JMSL", entity.JMSL));
                }
                if (entity.SYSL_CLDL != null)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("SYSL_CLDL", entity.SYSL_CLDL));
                }
                if (entity.JMSE != null)
                {
                    sql += "?,";
                    listParameters.Add(new OleDbParameter("JMSE", entity.JMSE));
                }

                // Removes the comma after the last placeholder before closing the values list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever integer ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, listParameters, System.Data.CommandType.Text);

            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 根据GUID修改减免税明细
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_XFS_JMSBMX(SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                // Unlike the INSERT, the UPDATE always sets all eleven non-key columns. Each field
                // is either written with its value or set to NULL.
                string sql = @"update ""SB_XFS_JMSBMX"" set ";

                List<OleDbParameter> listParameters = new List<OleDbParameter>();

                // An empty string is stored as NULL, not as an empty string. Callers that want to
                // keep a column's current value must pass it back in the entity, or the update
                // will clear it.
                if (string.IsNullOrEmpty(entity.CZWDBH) == false)
                {
                    sql += @"""CZWDBH"" = ?,";
                    listParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += @"""CZWDBH"" = ?,";
                    listParameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // Non-text fields left null are written as DBNull.Value, which clears the stored
                // value in that row.
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"" = ?,";
                    listParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += @"""CZWDXH"" = ?,";
                    listParameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (string.IsNullOrEmpty(entity.BBXMBM) == false)
                {
                    sql += @"""BBXMBM"" = ?,";
                    listParameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += @"""BBXMBM"" = ?,";
                    listParameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (string.IsNullOrEmpty(entity.BBXMMC) == false)
                {
                    sql += @"""BBXMMC"" = ?,";
                    listParameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += @"""BBXMMC"" = ?,";
                    listParameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (string.IsNullOrEmpty(entity.JMXZDM) == false)
                {
                    sql += @"""JMXZDM"" = ?,";
                    listParameters.Add(new OleDbParameter("JMXZDM", entity.JMXZDM));
                }
                else
                {
                    sql += @"""JMXZDM"" = ?,";
                    listParameters.Add(new OleDbParameter("JMXZDM", DBNull.Value));
                }
                if (string.IsNullOrEmpty(entity.JMXMMC) == false)
                {
                    sql += @"""JMXMMC"" = ?,";
                    listParameters.Add(new OleDbParameter("JMXMMC", entity.JMXMMC));
                }
                else
                {
                    sql += @"""JMXMMC"" = ?,";
                    listParameters.Add(new OleDbParameter("JMXMMC", DBNull.Value));
                }
                if (entity.JMJE != null)
                {
                    sql += @"""JMJE"" = ?,";
                    listParameters.Add(new OleDbParameter("JMJE", entity.JMJE));
                }
                else
                {
                    sql += @"""JMJE"" = ?,";
                    listParameters.Add(new OleDbParameter("JMJE", DBNull.Value));
                }
                if (entity.SYSL_CJDL != null)
                {
                    sql += @"""SYSL_CJDL"" = ?,";
                    listParameters.Add(new OleDbParameter("SYSL_CJDL", entity.SYSL_CJDL));
                }
                else
                {
                    sql += @"""SYSL_CJDL"" = ?,";
                    listParameters.Add(new OleDbParameter("SYSL_CJDL", DBNull.Value));
                }
                if (entity.JMSL != null)
                {
                    sql += @"""JMSL"" = ?,";
                    listParameters.Add(new OleDbParameter("JMSL", entity.JMSL));
                }
                else
                {
                    sql += @"""JMSL"" = ?,";
                    listParameters.Add(new OleDbParameter("JMSL", DBNull.Value));
                }
                if (entity.SYSL_CLDL != null)
                {
                    sql += @"""SYSL_CLDL"" = ?,";
                    listParameters.Add(new OleDbParameter("SYSL_CLDL", entity.SYSL_CLDL));
                }
                else
                {
                    sql += @"""SYSL_CLDL"" = ?,";
                    listParameters.Add(new OleDbParameter("SYSL_CLDL", DBNull.Value));
                }
                if (entity.JMSE != null)
                {
                    sql += @"""JMSE"" = ?,";
                    listParameters.Add(new OleDbParameter("JMSE", entity.JMSE));
                }
                else
                {
                    sql += @"""JMSE"" = ?,";
                    listParameters.Add(new OleDbParameter("JMSE", DBNull.Value));
                }

                // All eleven set clauses always end with a comma, so removing one character always
                // leaves a valid list.
                sql = sql.Substring(0, sql.Length - 1);

                // The key is compared last, so its parameter must be added after all the set
                // values to line up with this final placeholder.
                sql += @" where ""ZJ"" = ?";
                // The quoted name "\"ZJ\"" differs from the names used elsewhere but does not
                // affect binding, which goes by position. A null or empty ZJ is not checked here
                // before the statement runs.
                listParameters.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));

                // Returns the integer from ExecuteCompilation; since ZJ is used for single-row
                // lookups, one row is normally targeted.
                return ExecuteCompilation(sql, listParameters, System.Data.CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// 根据CZWDBH删除减免税明细
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_XFS_JMSBMXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the given value, so one call can delete
                // many rows that belong to the same CZWDBH.
                string sql = @"delete from ""SB_XFS_JMSBMX"" where ""CZWDBH"" = ?";

                List<OleDbParameter> listParameters = new List<OleDbParameter>();

                // Exact equality is used here, unlike the screening query, so the value must match
                // the stored CZWDBH exactly.
                listParameters.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, listParameters, System.Data.CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// 根据GUID删除减免税明细
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_XFS_JMSBMX(string deleteGUID)
        {
            try
            {
                // Deletes by ZJ, the same key the single-row query and the update use.
                string sql = @"delete from ""SB_XFS_JMSBMX"" where ""ZJ"" = ?";

                List<OleDbParameter> listParameters = new List<OleDbParameter>();

                // The name "DeleteGUID" plays no part in binding; the single parameter fills the
                // only placeholder.
                listParameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, listParameters, System.Data.CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
