/*
 * Data access for the SB_QYSDS_YJD_A_2014 table over OLE DB: it reads rows into
 * SB_QYSDS_YJD_A_2014Entity objects and inserts, updates and deletes them. Every method builds SQL
 * text with positional "?" placeholders and a matching OleDbParameter list, then hands both to
 * ExecuteQuery or ExecuteCompilation inherited from BaseDAL. The reads pass entityMap along so
 * result columns can be matched to entity members. ZJ serves as the row key for lookup, update and
 * delete, while CZWDBH also acts as a group key for filtering and bulk delete.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Each public method wraps its work in a try/catch that rethrows, so callers see the same
    /// exceptions the base class raises.
    /// </summary>
    public class SB_QYSDS_YJD_A_2014DAL : BaseDAL
    {
        /// <summary>
        /// Column-to-member map handed to ExecuteQuery. Every key equals its value here, so a
        /// renamed column or property must be updated on both sides of its entry.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with the eight columns of the table. The instance is ready for queries
        /// only after this runs, which happens on construction.
        /// </summary>
        public SB_QYSDS_YJD_A_2014DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("LJJE", "LJJE");
        }
        /// <summary>
        /// 根据guid查询企业所得税报表_年度申报_A类报表(2014)
        /// </summary>
        public SB_QYSDS_YJD_A_2014Entity QuerySB_QYSDS_YJD_A_2014ByGUID(string queryGUID)
        {
            try
            {
                // OLE DB binds "?" placeholders by position, not by name, so the parameter name
                // "QueryGUID" below has no effect; only its place in the list matters.
                string sql = "select * from SB_QYSDS_YJD_A_2014 where ZJ = ?";
                List<OleDbParameter> oleDbParametersData = new List<OleDbParameter>();
                oleDbParametersData.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_QYSDS_YJD_A_2014Entity> authorities = ExecuteQuery<SB_QYSDS_YJD_A_2014Entity>(sql, oleDbParametersData, System.Data.CommandType.Text, entityMap);
                // If ZJ matches several rows, the first one in the returned list wins. If no row
                // matches, the method returns null rather than throwing, so callers must check for
                // null.
                if (authorities.Count > 0)
                {
                    return authorities[0];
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
        /// 查询企业所得税报表_年度申报_A类报表(2014)
        /// </summary>
        public List<SB_QYSDS_YJD_A_2014Entity> QuerySB_QYSDS_YJD_A_2014All()
        {
            try
            {
                string sql = "select * from SB_QYSDS_YJD_A_2014";
                List<SB_QYSDS_YJD_A_2014Entity> user = ExecuteQuery<SB_QYSDS_YJD_A_2014Entity>(sql, System.Data.CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers need a null check
                // before iterating.
                if (user.Count > 0)
                {
                    return user;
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


        //筛选查询  
        public List<SB_QYSDS_YJD_A_2014Entity> ScreenSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParametersData = new List<OleDbParameter>();
                // Starting with "where 1=1" lets every optional filter below be appended as " and
                // ..." without tracking whether it is the first condition.
                string sql = "select * from SB_QYSDS_YJD_A_2014 where 1=1";

                // String filters are skipped when null or empty, while the other fields are
                // skipped only when null. For example, a CZWDXH of 0 still adds a filter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and ZJ = ?";
                    oleDbParametersData.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and CZWDBH = ?";
                    oleDbParametersData.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    sql = sql + " and CZWDXH = ?";
                    oleDbParametersData.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped as '%'||value||'%', so this is a substring match. A
                    // BBXMBM of "12" matches stored codes such as "A120" and "12". Each
                    // placeholder is appended in step with its parameter, keeping their positions
                    // aligned.
                    sql = sql + " and BBXMBM like '%'||?||'%'";
                    oleDbParametersData.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + " and BBXMMC1 like '%'||?||'%'";
                    oleDbParametersData.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + " and BBXMMC2 like '%'||?||'%'";
                    oleDbParametersData.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }

                if (entity.BQJE != null)
                {
                    sql = sql + " and BQJE = ?";
                    oleDbParametersData.Add(new OleDbParameter("BQJE", entity.BQJE));
                }

                if (entity.LJJE != null)
                {
                    sql = sql + " and LJJE = ?";
                    oleDbParametersData.Add(new OleDbParameter("LJJE", entity.LJJE));
                }

                // Results are always sorted by CZWDXH, whatever filters were applied.
                sql += " order by CZWDXH";

                List<SB_QYSDS_YJD_A_2014Entity> entityList = ExecuteQuery<SB_QYSDS_YJD_A_2014Entity>(sql, oleDbParametersData, System.Data.CommandType.Text, entityMap);
                // As with the other reads, no match returns null instead of an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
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
        /// 新增企业所得税报表_年度申报_A类报表(2014)
        /// </summary>  
        public int InsertSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                // Only populated fields get a column, so the database default (or NULL) applies to
                // the rest. The column list here and the value list below must test the same
                // conditions in the same order, or values would land in the wrong columns.
                string sql = "insert into SB_QYSDS_YJD_A_2014(";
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
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "BBXMMC1,";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "BBXMMC2,";
                }
                if (entity.BQJE != null)
                {
                    sql = sql + "BQJE,";
                }
                if (entity.LJJE != null)
                {
                    sql = sql + "LJJE,";
                }
                // Drops the trailing comma left by the last appended column. For example, "insert
                // into SB_QYSDS_YJD_A_2014(ZJ,BQJE," becomes "insert into
                // SB_QYSDS_YJD_A_2014(ZJ,BQJE".
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";

                // Second pass: one "?" and one parameter per column chosen above. With only ZJ and
                // BQJE set, the final text is "insert into SB_QYSDS_YJD_A_2014(ZJ,BQJE) values
                // (?,?)" with two parameters in that order.
                var OleDbParameterList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                if (entity.BQJE != null)
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if (entity.LJJE != null)
                {
                    sql = sql + "?,";
                    OleDbParameterList.Add(new OleDbParameter("LJJE", entity.LJJE));
                }
                // Removes the last "?," comma before closing the values list.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // Returns whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, OleDbParameterList, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 修改企业所得税报表_年度申报_A类报表(2014)
        /// </summary>
        public int UpdateSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                // Unlike insert, update writes every non-key column on each call. Empty strings
                // and nulls are sent as DBNull.Value, so a field left unset on the entity clears
                // the stored value. Callers must load the full row before changing part of it.
                string sql = "update SB_QYSDS_YJD_A_2014 set ";
                var OleDbParameterList = new List<OleDbParameter>();
                // Both branches emit the same SET fragment and differ only in the bound value.
                // This keeps the placeholder count fixed at seven plus the key.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "CZWDBH = ?,";
                    OleDbParameterList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "CZWDBH = ?,";
                    OleDbParameterList.Add(new OleDbParameter("CZWDBH", System.DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    sql = sql + "CZWDXH = ?,";
                    OleDbParameterList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "CZWDXH = ?,";
                    OleDbParameterList.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "BBXMBM = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "BBXMBM = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMBM", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql = sql + "BBXMMC1 = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql = sql + "BBXMMC1 = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMMC1", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql = sql + "BBXMMC2 = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sql = sql + "BBXMMC2 = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BBXMMC2", System.DBNull.Value));
                }

                if (entity.BQJE != null)
                {
                    sql = sql + "BQJE = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                else
                {
                    sql = sql + "BQJE = ?,";
                    OleDbParameterList.Add(new OleDbParameter("BQJE", System.DBNull.Value));
                }

                if (entity.LJJE != null)
                {
                    sql = sql + "LJJE = ?,";
                    OleDbParameterList.Add(new OleDbParameter("LJJE", entity.LJJE));
                }
                else
                {
                    sql = sql + "LJJE = ?,";
                    OleDbParameterList.Add(new OleDbParameter("LJJE", System.DBNull.Value));
                }

                // Strips the comma after "LJJE = ?" so that the WHERE clause follows directly.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + " where ZJ = ?";
                // The key parameter is added last because its placeholder is the last one in the
                // text. Adding it earlier would shift every binding by one position.
                OleDbParameterList.Add(new OleDbParameter("ZJ", entity.ZJ));
                // Returns the ExecuteCompilation result for the update. ZJ itself is never changed
                // by this method.
                return ExecuteCompilation(sql, OleDbParameterList, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除企业所得税报表_年度申报_A类报表(2014)
        /// </summary>
        public int DeleteSB_QYSDS_YJD_A_2014(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals deleteGUID. As with the lookup, the parameter
                // name "DeleteGUID" is irrelevant to binding.
                string sql = "delete from SB_QYSDS_YJD_A_2014 where ZJ = ?";
                List<OleDbParameter> oleDbParametersData = new List<OleDbParameter>();
                oleDbParametersData.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // Returns the ExecuteCompilation result.
                return ExecuteCompilation(sql, oleDbParametersData, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除企业所得税报表_年度申报_A类报表(2014)
        /// </summary>
        public int DeleteSB_QYSDS_YJD_A_2014ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes by CZWDBH rather than ZJ, so every row sharing that value is removed in
                // one statement, not just one row.
                string sql = "delete from SB_QYSDS_YJD_A_2014 where CZWDBH = ?";
                List<OleDbParameter> oleDbParametersData = new List<OleDbParameter>();
                oleDbParametersData.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // Returns the ExecuteCompilation result for the bulk delete.
                return ExecuteCompilation(sql, oleDbParametersData, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
