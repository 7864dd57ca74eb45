/*
 * Reads and writes rows of the SB_JRQYCWBB_YHL_ZCFZB table through OLE DB, turning
 * SB_JRQYCWBB_YHL_ZCFZBEntity objects into SQL text with parameters and back. Queries go through
 * the inherited ExecuteQuery together with the column map built in the constructor. Insert, update
 * and the two deletes go through ExecuteCompilation and pass its int result straight back. Every
 * statement uses positional ? placeholders, so in each method the order in which parameters are
 * added must match the order of the placeholders in the SQL. ZJ acts as the row key for lookup,
 * update and single delete, while CZWDBH selects a group of rows for the bulk delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 数据访问-金融企业财务报表【银行类资产负债表】
    /// </summary>
    public class SB_JRQYCWBB_YHL_ZCFZBDAL : BaseDAL
    {
        /// <summary>
        /// entityMap
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 初始化
        /// </summary>
        public SB_JRQYCWBB_YHL_ZCFZBDAL()
        {
            // Each of the eleven table columns is paired with an identically named key, and this
            // same dictionary is handed to every ExecuteQuery call in the class, so a column added
            // to the table and entity has to be added here too to be part of that mapping.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("NCYE2", "NCYE2");
        }

        /// <summary>
        /// 根据GUID查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_JRQYCWBB_YHL_ZCFZBEntity QuerySB_JRQYCWBB_YHL_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // ZJ is matched exactly; OLE DB binds the single ? by position, so the name
                // QueryGUID given to the parameter plays no part in matching.
                string sql = "select * from \"SB_JRQYCWBB_YHL_ZCFZB\" where \"ZJ\" = ?";
                List<OleDbParameter> param = new List<OleDbParameter>();

                param.Add(new OleDbParameter("QueryGUID", queryGUID));

                // entityMap is passed so this lookup reads rows with the same column pairing as
                // the other queries.
                List<SB_JRQYCWBB_YHL_ZCFZBEntity> list = ExecuteQuery<SB_JRQYCWBB_YHL_ZCFZBEntity>(sql, param, CommandType.Text, entityMap);
                // If several rows share the ZJ value only the first one returned is used; no match
                // yields null rather than an exception, so callers must check for null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // Any exception from ExecuteQuery reaches the caller; the catch adds no handling
                // of its own.
                throw e;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_ZCFZBEntity> QuerySB_JRQYCWBB_YHL_ZCFZBAll()
        {
            try
            {
                // No filter or ordering is applied, so rows come back in whatever order the
                // database returns them.
                string sql = "select * from \"SB_JRQYCWBB_YHL_ZCFZB\"";

                List<SB_JRQYCWBB_YHL_ZCFZBEntity> list = ExecuteQuery<SB_JRQYCWBB_YHL_ZCFZBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers that iterate over the
                // result must test for null first.
                if (list.Count > 0)
                {
                    return list;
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
        /// 筛选查询
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_YHL_ZCFZBEntity> ScreenSB_JRQYCWBB_YHL_ZCFZB(SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {

            try
            {
                List<OleDbParameter> param = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional filter below be appended the same way as
                // " and ...", whether or not an earlier filter was added; with no field set every
                // row is returned. A null entity throws NullReferenceException at the first field
                // read.
                string sql = "select * from \"SB_JRQYCWBB_YHL_ZCFZB\" where 1=1";

                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // A null or empty string counts as no filter, so this method cannot be used to
                    // look for rows whose text column is empty or NULL.
                    sql += " and \"ZJ\" = ?";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                //填报UUID
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and \"CZWDBH\"  = ?";
                    // CZWDBH is matched exactly, unlike the code and name columns further down,
                    // which use LIKE.
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                //每张模版行序号
                if (entity.CZWDXH.HasValue)
                {
                    // Nullable numbers filter only when HasValue is true; a value of 0 is still a
                    // real filter, e.g. CZWDXH 0 keeps only rows whose CZWDXH is 0.
                    sql += " and \"CZWDXH\" = ?";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    // The || concatenation wraps the bound value in % wildcards, so this is a
                    // substring match: BBXMBM1 "A1" matches stored codes such as "A1" and "XA12",
                    // and any % or _ inside the value also act as LIKE wildcards.
                    sql += " and \"BBXMBM1\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }

                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and \"BBXMMC1\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }

                //QMYE1
                if (entity.QMYE1.HasValue)
                {
                    // Amounts are compared for exact equality, not by range.
                    sql += " and \"QMYE1\" = ?";
                    param.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }

                //NCYE1
                if (entity.NCYE1.HasValue)
                {
                    sql += " and \"NCYE1\" = ?";
                    param.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }

                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    // The second code and name pair is filtered by substring just like the first
                    // pair.
                    sql += " and \"BBXMBM2\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }

                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += " and \"BBXMMC2\" like '%'||?||'%'";
                    param.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }

                //QMYE2
                if (entity.QMYE2.HasValue)
                {
                    sql += " and \"QMYE2\" = ?";
                    param.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }

                //NCYE2
                if (entity.NCYE2.HasValue)
                {
                    sql += " and \"NCYE2\" = ?";
                    param.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }

                // Appended after all filters so the result is ordered by CZWDXH ascending
                // whichever filters were applied.
                sql += " order by CZWDXH";
                List<SB_JRQYCWBB_YHL_ZCFZBEntity> list = ExecuteQuery<SB_JRQYCWBB_YHL_ZCFZBEntity>(sql, param, CommandType.Text, entityMap);
                // No matching row gives null, the same convention as the other query methods.
                if (list.Count > 0)
                {
                    return list;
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
        /// 插入的方法
        /// </summary>
        /// <param name="entity"></param>
        public int InsertSB_JRQYCWBB_YHL_ZCFZB(SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                // Only fields holding a value become columns in the statement, so missing columns
                // are left for the table to fill; the column list here and the value list below
                // use identical conditions in identical order, which keeps each ? lined up with
                // its column.
                string sql = "insert into \"SB_JRQYCWBB_YHL_ZCFZB\"(";
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "\"ZJ\",";
                }

                //填报UUID
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\",";
                }

                //每张模版行序号
                if (entity.CZWDXH.HasValue)
                {
                    sql += "\"CZWDXH\",";
                }

                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "\"BBXMBM1\",";
                }

                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "\"BBXMMC1\",";
                }

                //QMYE1
                if (entity.QMYE1.HasValue)
                {
                    sql += "\"QMYE1\",";
                }

                //NCYE1
                if (entity.NCYE1.HasValue)
                {
                    sql += "\"NCYE1\",";
                }

                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "\"BBXMBM2\",";
                }

                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "\"BBXMMC2\",";
                }

                //QMYE2
                if (entity.QMYE2.HasValue)
                {
                    sql += "\"QMYE2\",";
                }

                //NCYE2
                if (entity.NCYE2.HasValue)
                {
                    sql += "\"NCYE2\",";
                }

                // Drops the trailing comma left by the last column appended. Example: with only ZJ
                // "k1" and QMYE1 5 set, the text here becomes insert into
                // "SB_JRQYCWBB_YHL_ZCFZB"("ZJ","QMYE1") before the values part is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Parameters are added in the same order as the columns above; reordering one
                // block without the other would bind values to the wrong columns.
                List<OleDbParameter> param = new List<OleDbParameter>();
                //ZJ
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                //填报UUID
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                //每张模版行序号
                if (entity.CZWDXH.HasValue)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }

                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }

                //QMYE1
                if (entity.QMYE1.HasValue)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }

                //NCYE1
                if (entity.NCYE1.HasValue)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }

                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }

                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }

                //QMYE2
                if (entity.QMYE2.HasValue)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }

                //NCYE2
                if (entity.NCYE2.HasValue)
                {
                    sql += "?,";
                    param.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                // Trims the final comma again; in the example the statement ends as values (?,?)
                // with parameters k1 and 5.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_JRQYCWBB_YHL_ZCFZB(SB_JRQYCWBB_YHL_ZCFZBEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written: a null or empty field is sent as
                // DBNull.Value, so updating with a partly filled entity sets every column it
                // leaves empty to NULL.
                string sql = "update \"SB_JRQYCWBB_YHL_ZCFZB\" set ";


                List<OleDbParameter> param = new List<OleDbParameter>();
                //填报UUID
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "\"CZWDBH\" = ?,";
                    param.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty string is stored as NULL here, not as empty text.
                    sql += "\"CZWDBH\" = ?,";
                    param.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                //每张模版行序号
                if (entity.CZWDXH.HasValue)
                {
                    // Each field adds exactly one placeholder and one parameter in either branch,
                    // so the SET list always has ten assignments in the order shown.
                    sql += "\"CZWDXH\" = ?,";
                    param.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "\"CZWDXH\" = ?,";
                    param.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                //BBXMBM1
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql += "\"BBXMBM1\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
                    sql += "\"BBXMBM1\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }

                //BBXMMC1
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "\"BBXMMC1\" = ?,";
                    param.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "\"BBXMMC1\" = ?,";
                    param.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }

                //QMYE1
                if (entity.QMYE1.HasValue)
                {
                    sql += "\"QMYE1\" = ?,";
                    param.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                else
                {
                    sql += "\"QMYE1\" = ?,";
                    param.Add(new OleDbParameter("QMYE1", DBNull.Value));
                }

                //NCYE1
                if (entity.NCYE1.HasValue)
                {
                    sql += "\"NCYE1\" = ?,";
                    param.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                else
                {
                    sql += "\"NCYE1\" = ?,";
                    param.Add(new OleDbParameter("NCYE1", DBNull.Value));
                }

                //BBXMBM2
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
                {
                    sql += "\"BBXMBM2\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM2", entity.BBXMBM2));
                }
                else
                {
                    sql += "\"BBXMBM2\" = ?,";
                    param.Add(new OleDbParameter("BBXMBM2", DBNull.Value));
                }

                //BBXMMC2
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "\"BBXMMC2\" = ?,";
                    param.Add(new OleDbParameter("BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sql += "\"BBXMMC2\" = ?,";
                    param.Add(new OleDbParameter("BBXMMC2", DBNull.Value));
                }

                //QMYE2
                if (entity.QMYE2.HasValue)
                {
                    sql += "\"QMYE2\" = ?,";
                    param.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                else
                {
                    sql += "\"QMYE2\" = ?,";
                    param.Add(new OleDbParameter("QMYE2", DBNull.Value));
                }

                //NCYE2
                if (entity.NCYE2.HasValue)
                {
                    sql += "\"NCYE2\" = ?,";
                    param.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                else
                {
                    sql += "\"NCYE2\" = ?,";
                    param.Add(new OleDbParameter("NCYE2", DBNull.Value));
                }

                // Removes the comma after the last assignment before the WHERE clause is attached.
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added last because its ? is the last placeholder in the
                // statement; ZJ itself is never changed by this method.
                sql += " where \"ZJ\" = ?";
                param.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除【根据GUID】
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_YHL_ZCFZB(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID, bound by position like the lookup.
                string sql = "delete from \"SB_JRQYCWBB_YHL_ZCFZB\" where \"ZJ\" = ?";

                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_YHL_ZCFZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row sharing this CZWDBH, which can remove many rows at once,
                // unlike the ZJ delete above.
                string sql = "delete from SB_JRQYCWBB_YHL_ZCFZB where CZWDBH = ?";

                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("CZWDBH", CZWDBH));

                // The int from ExecuteCompilation is returned to the caller unchanged.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
