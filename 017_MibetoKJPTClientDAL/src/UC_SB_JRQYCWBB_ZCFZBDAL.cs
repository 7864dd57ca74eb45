/*
 * Gives create, read, update and delete access to the UC_SB_JRQYCWBB_ZCFZB table over OLE DB.
 * Reads go through the inherited ExecuteQuery, which turns rows into entities using entityMap, and
 * writes go through the inherited ExecuteCompilation. The ZJ column picks out a single row for
 * lookup, update and delete. The constructor fills entityMap, the only state the methods share, so
 * each read depends on that setup. Reads return null rather than an empty list when nothing
 * matches, and insert and filter use only fields that hold a value, while update writes every
 * non-key column.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_JRQYCWBB_ZCFZBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call; each key equals its value, so
        /// columns map to properties of the same name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers all nine columns once per instance; a column missing here would not be passed
        /// to ExecuteQuery for mapping by the read methods.
        /// </summary>
        public UC_SB_JRQYCWBB_ZCFZBDAL()
        {
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("NCYE2", "NCYE2");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 查询，通过GUID
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>数据实体</returns>
        public UC_SB_JRQYCWBB_ZCFZBEntity QueryUC_SB_JRQYCWBB_ZCFZBByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column; the same column drives UpdateUC_SB_JRQYCWBB_ZCFZB and
                // DeleteUC_SB_JRQYCWBB_ZCFZB.
                string strSql = "select * from [UC_SB_JRQYCWBB_ZCFZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> list = new List<OleDbParameter>();
                list.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_ZCFZBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_ZCFZBEntity>(strSql, list, CommandType.Text, entityMap);
                // If more than one row shares the key, only the first row ExecuteQuery returns is
                // used.
                if (results.Count > 0)
                {
                    return results[0];
                }
                // Callers must test for null; no match never yields an empty entity.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>数据实体</returns>
        public List<UC_SB_JRQYCWBB_ZCFZBEntity> QueryUC_SB_JRQYCWBB_ZCFZBAll()
        {
            try
            {
                string strSql = "select * from [UC_SB_JRQYCWBB_ZCFZB]";
                // Uses the ExecuteQuery overload that takes no parameter list, since the statement
                // has no placeholders.
                List<UC_SB_JRQYCWBB_ZCFZBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_ZCFZBEntity>(strSql, CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                // An empty table gives null, not an empty list, so callers need a null check
                // before iterating.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询，通过筛选条件
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>数据实体</returns>
        public List<UC_SB_JRQYCWBB_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_ZCFZB(UC_SB_JRQYCWBB_ZCFZBEntity entity)
        {
            try
            {
                List<OleDbParameter> list = new List<OleDbParameter>();
                string strSql = "";
                // The always-true "1=1" lets every optional filter start with " and" whatever
                // filters come before it; with no filters set the query returns the whole table.
                strSql = "select * from [UC_SB_JRQYCWBB_ZCFZB] where 1=1";

                // Strings count as filters only when non-null and non-empty, so an empty string
                // cannot be used to match empty column values.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] = @CZWDBH";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // For CZWDXH only null is skipped, so a value of 0 still adds a filter.
                if (entity.CZWDXH.HasValue)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    strSql += " and [NCYE1] = @NCYE1";
                    list.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }

                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    strSql += " and [NCYE2] = @NCYE2";
                    list.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }

                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    strSql += " and [QMYE1] = @QMYE1";
                    list.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }

                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    strSql += " and [QMYE2] = @QMYE2";
                    list.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }

                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += " and [XM1] = @XM1";
                    list.Add(new OleDbParameter("@XM1", entity.XM1));
                }

                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += " and [XM2] = @XM2";
                    list.Add(new OleDbParameter("@XM2", entity.XM2));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] = @ZJ";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Example: CZWDBH = "A" and XM1 = "B" with all else empty gives "... where 1=1 and
                // [CZWDBH] = @CZWDBH and [XM1] = @XM1", with the two parameters added in that same
                // order.
                List<UC_SB_JRQYCWBB_ZCFZBEntity> results = ExecuteQuery<UC_SB_JRQYCWBB_ZCFZBEntity>(strSql, list, CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                // No match returns null, the same convention as the other reads.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_JRQYCWBB_ZCFZB(UC_SB_JRQYCWBB_ZCFZBEntity entity)
        {
            try
            {
                // The column list and the values list below are built by identical checks in
                // identical order, so the Nth column lines up with the Nth placeholder and
                // parameter.
                string strSql = "insert into [UC_SB_JRQYCWBB_ZCFZB](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // CZWDXH is tested against null rather than for emptiness, so 0 is inserted as a
                // value.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    strSql += "[NCYE1],";
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    strSql += "[NCYE2],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    strSql += "[QMYE1],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    strSql += "[QMYE2],";
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "[XM1],";
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += "[XM2],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Parameters are added in placeholder order, which keeps them aligned if the
                // provider binds by position instead of by name.
                List<OleDbParameter> list = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    strSql += "@NCYE1,";
                    list.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    strSql += "@NCYE2,";
                    list.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    strSql += "@QMYE1,";
                    list.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    strSql += "@QMYE2,";
                    list.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "@XM1,";
                    list.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += "@XM2,";
                    list.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the trailing comma after the last placeholder before closing the values
                // list.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Example: only XM1 and ZJ set gives "insert into
                // [UC_SB_JRQYCWBB_ZCFZB]([XM1],[ZJ]) values (@XM1,@ZJ)"; other columns are left to
                // the database. The result is the affected-row count from ExecuteCompilation.
                return this.ExecuteCompilation(strSql, list, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="entity">数据实体</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_JRQYCWBB_ZCFZB(UC_SB_JRQYCWBB_ZCFZBEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written, so an update replaces the stored
                // row's values rather than merging into them.
                string strSql = "update [UC_SB_JRQYCWBB_ZCFZB] set ";
                List<OleDbParameter> list = new List<OleDbParameter>();
                // Whether or not the value is empty, the same assignment text is appended; only
                // the parameter value changes.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Null or empty strings are sent as DBNull.Value, so clearing a field in the
                    // entity clears it in the table.
                    strSql += "[CZWDBH] = @CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    // A null CZWDXH likewise becomes DBNull.Value in the table.
                    strSql += "[CZWDXH] = @CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    strSql += "[NCYE1] = @NCYE1,";
                    list.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                else
                {
                    strSql += "[NCYE1] = @NCYE1,";
                    list.Add(new OleDbParameter("@NCYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    strSql += "[NCYE2] = @NCYE2,";
                    list.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                else
                {
                    strSql += "[NCYE2] = @NCYE2,";
                    list.Add(new OleDbParameter("@NCYE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    strSql += "[QMYE1] = @QMYE1,";
                    list.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                else
                {
                    strSql += "[QMYE1] = @QMYE1,";
                    list.Add(new OleDbParameter("@QMYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    strSql += "[QMYE2] = @QMYE2,";
                    list.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                else
                {
                    strSql += "[QMYE2] = @QMYE2,";
                    list.Add(new OleDbParameter("@QMYE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM1))
                {
                    strSql += "[XM1] = @XM1,";
                    list.Add(new OleDbParameter("@XM1", entity.XM1));
                }
                else
                {
                    strSql += "[XM1] = @XM1,";
                    list.Add(new OleDbParameter("@XM1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM2))
                {
                    strSql += "[XM2] = @XM2,";
                    list.Add(new OleDbParameter("@XM2", entity.XM2));
                }
                else
                {
                    strSql += "[XM2] = @XM2,";
                    list.Add(new OleDbParameter("@XM2", DBNull.Value));
                }
                // Eight assignments are always appended, so the last character here is always the
                // trailing comma being removed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ is not in the set list, so the key never changes; it only selects the row.
                strSql += " where ZJ = @ZJ";
                // Added last to match the where-clause placeholder, which comes after all the set
                // placeholders.
                list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // A return of 0 means no row had that ZJ; nothing is inserted in that case.
                return this.ExecuteCompilation(strSql, list, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_JRQYCWBB_ZCFZB(string deleteGUID)
        {
            try
            {
                // Deletes by the same key column used in the single-row query; an unknown key
                // simply affects no rows.
                string strSql = "delete from [UC_SB_JRQYCWBB_ZCFZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> list = new List<OleDbParameter>();
                list.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the affected-row count, so 0 tells the caller nothing matched.
                return this.ExecuteCompilation(strSql, list, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

    }
}
