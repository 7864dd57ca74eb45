/*
 * Reads and writes rows of the SB_JRQYCWBB_ZQL_SYZQYBDB table through OLE DB. Each method builds
 * its SQL statement as text with positional ? placeholders, together with an ordered list of
 * OleDbParameter objects that matches them. Queries pass the statement, the parameters and the
 * shared entityMap to the inherited ExecuteQuery helper, which yields entity lists. Insert, update
 * and delete pass theirs to ExecuteCompilation and return its integer result. The insert, update
 * and filter builders test the entity's fields one by one, so whether a field is set decides both
 * a SQL fragment and a parameter, and the two must be appended in the same order.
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
    /// Data access class for one table that holds no state besides the column map, so every method
    /// builds its statement from scratch on each call. All statements run through helpers inherited
    /// from BaseDAL.
    /// </summary>
    public class SB_JRQYCWBB_ZQL_SYZQYBDBDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call in this class. Each of the 23
        /// entries maps a name to itself, so the table's column names and the entity's property
        /// names are expected to be spelled identically; a new column needs its own entry here to
        /// be included in the map.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();               //存储实例类属性映射字典

        /// <summary>
        /// Fills the map once per instance. Dictionary.Add throws ArgumentException on a repeated
        /// key, so adding any name twice here makes construction fail.
        /// </summary>
        public SB_JRQYCWBB_ZQL_SYZQYBDBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("SSZB_BNJE", "SSZB_BNJE");
            entityMap.Add("ZBGJ_BNJE", "ZBGJ_BNJE");
            entityMap.Add("JKCG_BNJE", "JKCG_BNJE");
            entityMap.Add("YYGJ_BNJE", "YYGJ_BNJE");
            entityMap.Add("YBFXZB_BNJE", "YBFXZB_BNJE");
            entityMap.Add("WFPLR_BNJE", "WFPLR_BNJE");
            entityMap.Add("QT_BNJE", "QT_BNJE");
            entityMap.Add("SSGDQY_BNJE", "SSGDQY_BNJE");
            entityMap.Add("SSZQYHJ_BNJE", "SSZQYHJ_BNJE");
            entityMap.Add("SSZB_SNJE", "SSZB_SNJE");
            entityMap.Add("ZBGJ_SNJE", "ZBGJ_SNJE");
            entityMap.Add("JKCG_SNJE", "JKCG_SNJE");
            entityMap.Add("YYGJ_SNJE", "YYGJ_SNJE");
            entityMap.Add("YBFXZB_SNJE", "YBFXZB_SNJE");
            entityMap.Add("WFPLR_SNJE", "WFPLR_SNJE");
            entityMap.Add("QT_SNJE", "QT_SNJE");
            entityMap.Add("SSGDQY_SNJE", "SSGDQY_SNJE");
            entityMap.Add("SSZQYHJ_SNJE", "SSZQYHJ_SNJE");
        }

        #region 查询

        /// <summary>
        /// 根据GUID查询
        /// </summary>
        /// <param name=" queryGUID"> queryGUID</param>
        /// <returns></returns>
        public SB_JRQYCWBB_ZQL_SYZQYBDBEntity QuerySB_JRQYCWBB_ZQL_SYZQYBDBByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound by position to the one parameter added below. OLE DB text
                // commands do not bind by name, so "QueryGUID" is only a label and could differ
                // from the column name without effect.
                string strSql = "select * from \"SB_JRQYCWBB_ZQL_SYZQYBDB\" where \"ZJ\" = ?";
                List<OleDbParameter> lstParameters = new List<OleDbParameter>();
                lstParameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity = ExecuteQuery<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>(strSql, lstParameters, CommandType.Text, entityMap);
                // Only the first row is returned, since ZJ serves as the row identifier throughout
                // this class. No match gives null, so callers must test for null before using the
                // result.
                if (lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity.Count > 0)
                {
                    return lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询SYZQYBDB__所有信息
        /// </summary>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> QuerySB_JRQYCWBB_ZQL_SYZQYBDBAll()
        {
            try
            {
                string strSql = "select * from \"SB_JRQYCWBB_ZQL_SYZQYBDB\"";
                // Uses the ExecuteQuery overload without a parameter list, because this statement
                // has no placeholders; no ordering is requested, so row order is whatever the
                // database returns.
                List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity = ExecuteQuery<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers that iterate the
                // result must check for null first.
                if (lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity.Count > 0)
                {
                    return lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity;
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据条件筛选出数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> ScreenSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {

            try
            {
                List<OleDbParameter> lstParameters = new List<OleDbParameter>();
                // "where 1=1" is always true and lets every optional filter below start with "
                // and" without tracking whether it is the first condition. If no filter is set,
                // the statement selects every row, ordered by CZWDXH.
                string strSql = "select * from \"SB_JRQYCWBB_ZQL_SYZQYBDB\" where 1=1";
                // String fields join the filter only when they are neither null nor empty, so an
                // empty string means "no filter" rather than "match empty values". Each appended ?
                // is followed at once by its parameter, which keeps placeholders and parameters in
                // the same order, as OLE DB binds them by position. A null entity fails here with
                // a NullReferenceException.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and \"ZJ\" = ?";
                    lstParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    lstParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // Non-string fields are tested only for null, so any present value, including a
                // zero for numeric types, adds an exact-match condition.
                if (entity.CZWDXH != null)
                {
                    strSql += " and \"CZWDXH\" = ?";
                    lstParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Unlike the other filters, this one matches a substring: the SQL || operator
                    // wraps the bound value in % wildcards, so BBXMBM "12" matches stored values
                    // "12", "A12" and "0123". Any % or _ inside the supplied text also acts as a
                    // LIKE wildcard.
                    strSql += " and \"BBXMBM\" like '%'||?||'%'";
                    lstParameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    // Same substring match as BBXMBM, applied to the BBXMMC column.
                    strSql += " and \"BBXMMC\" like '%'||?||'%'";
                    lstParameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                // The amount filters from here on are exact equality tests, one for each non-null
                // field, and all of them must hold at once. For example, SSZB_BNJE = 100 together
                // with QT_BNJE = 5 keeps only rows that contain both values.
                if (entity.SSZB_BNJE != null)
                {
                    strSql += " and \"SSZB_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }

                if (entity.ZBGJ_BNJE != null)
                {
                    strSql += " and \"ZBGJ_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }

                if (entity.JKCG_BNJE != null)
                {
                    strSql += " and \"JKCG_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }

                if (entity.YYGJ_BNJE != null)
                {
                    strSql += " and \"YYGJ_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }

                if (entity.YBFXZB_BNJE != null)
                {
                    strSql += " and \"YBFXZB_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }

                if (entity.WFPLR_BNJE != null)
                {
                    strSql += " and \"WFPLR_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }

                if (entity.QT_BNJE != null)
                {
                    strSql += " and \"QT_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }

                if (entity.SSGDQY_BNJE != null)
                {
                    strSql += " and \"SSGDQY_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }

                if (entity.SSZQYHJ_BNJE != null)
                {
                    strSql += " and \"SSZQYHJ_BNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }

                if (entity.SSZB_SNJE != null)
                {
                    strSql += " and \"SSZB_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }

                if (entity.ZBGJ_SNJE != null)
                {
                    strSql += " and \"ZBGJ_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }

                if (entity.JKCG_SNJE != null)
                {
                    strSql += " and \"JKCG_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }

                if (entity.YYGJ_SNJE != null)
                {
                    strSql += " and \"YYGJ_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }

                if (entity.YBFXZB_SNJE != null)
                {
                    strSql += " and \"YBFXZB_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }

                if (entity.WFPLR_SNJE != null)
                {
                    strSql += " and \"WFPLR_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }

                if (entity.QT_SNJE != null)
                {
                    strSql += " and \"QT_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }

                if (entity.SSGDQY_SNJE != null)
                {
                    strSql += " and \"SSGDQY_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }

                if (entity.SSZQYHJ_SNJE != null)
                {
                    strSql += " and \"SSZQYHJ_SNJE\" = ?";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }

                // Results are sorted by CZWDXH. This clause must stay after every filter, because
                // the filters are appended to the where clause that precedes it.
                strSql += " order by CZWDXH";
                // Uses the parameterized ExecuteQuery overload; the list is empty when no filter
                // was set, matching a statement with no placeholders.
                List<SB_JRQYCWBB_ZQL_SYZQYBDBEntity> lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity = ExecuteQuery<SB_JRQYCWBB_ZQL_SYZQYBDBEntity>(strSql, lstParameters, CommandType.Text, entityMap);
                // No matching row gives null instead of an empty list, as in the other list
                // queries.
                if (lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity.Count > 0)
                {
                    return lstSB_JRQYCWBB_ZQL_SYZQYBDBEntity;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        #region 增加
        /// <summary>
        /// 插入新增SYZQYBDB_
        /// </summary>
        /// <param name="entity">SYZQYBDB_实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {
            try
            {
                // Builds the column list and then the values list in two separate passes that test
                // the same fields in the same order. The passes must stay in step, because a field
                // added to one pass and not the other makes the column count and the placeholder
                // count differ.
                string strSql = "insert into \"SB_JRQYCWBB_ZQL_SYZQYBDB\"(";
                // Only fields that are set become columns; null values and null or empty strings
                // are left out of the statement. For example, an entity with only ZJ and SSZB_BNJE
                // set produces insert into "SB_JRQYCWBB_ZQL_SYZQYBDB"("ZJ","SSZB_BNJE") values
                // (?,?) with two parameters.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\",";
                }
                if (entity.SSZB_BNJE != null)
                {
                    strSql += "\"SSZB_BNJE\",";
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    strSql += "\"ZBGJ_BNJE\",";
                }
                if (entity.JKCG_BNJE != null)
                {
                    strSql += "\"JKCG_BNJE\",";
                }
                if (entity.YYGJ_BNJE != null)
                {
                    strSql += "\"YYGJ_BNJE\",";
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    strSql += "\"YBFXZB_BNJE\",";
                }
                if (entity.WFPLR_BNJE != null)
                {
                    strSql += "\"WFPLR_BNJE\",";
                }
                if (entity.QT_BNJE != null)
                {
                    strSql += "\"QT_BNJE\",";
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    strSql += "\"SSGDQY_BNJE\",";
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    strSql += "\"SSZQYHJ_BNJE\",";
                }
                if (entity.SSZB_SNJE != null)
                {
                    strSql += "\"SSZB_SNJE\",";
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    strSql += "\"ZBGJ_SNJE\",";
                }
                if (entity.JKCG_SNJE != null)
                {
                    strSql += "\"JKCG_SNJE\",";
                }
                if (entity.YYGJ_SNJE != null)
                {
                    strSql += "\"YYGJ_SNJE\",";
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    strSql += "\"YBFXZB_SNJE\",";
                }
                if (entity.WFPLR_SNJE != null)
                {
                    strSql += "\"WFPLR_SNJE\",";
                }
                if (entity.QT_SNJE != null)
                {
                    strSql += "\"QT_SNJE\",";
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    strSql += "\"SSGDQY_SNJE\",";
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    strSql += "\"SSZQYHJ_SNJE\",";
                }
                // Drops the comma left after the last column name. This assumes at least one field
                // is set; if none is, the character removed is the opening parenthesis.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The parameter list is filled only during the values pass, so its order follows
                // the ? placeholders exactly, which OLE DB needs in order to bind by position.
                List<OleDbParameter> lstParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    // ZJ is written only when it is supplied; without it, the key column is
                    // omitted from the insert and its value is left to the table.
                    lstParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.SSZB_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                if (entity.JKCG_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                if (entity.QT_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                if (entity.SSZB_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                if (entity.JKCG_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                if (entity.QT_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    strSql += "?,";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                // Drops the comma after the last ? before the values list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Returns the integer from the inherited ExecuteCompilation helper unchanged; this
                // method applies no check of its own to that value.
                return ExecuteCompilation(strSql, lstParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 更新SYZQYBDB_
        /// </summary>
        /// <param name="SYZQYBDB_实体">SYZQYBDB_实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_JRQYCWBB_ZQL_SYZQYBDB(SB_JRQYCWBB_ZQL_SYZQYBDBEntity entity)
        {

            try
            {
                // Unlike insert, update writes every column except ZJ on every call: a set field
                // writes its value and an unset field writes DBNull. An entity with only SSZB_BNJE
                // filled therefore clears all other columns of that row, so a partial change needs
                // the full row loaded and passed back.
                string strSql = "update \"SB_JRQYCWBB_ZQL_SYZQYBDB\" set ";
                List<OleDbParameter> lstParameters = new List<OleDbParameter>();

                // For string columns an empty string counts as unset, so "" is stored as NULL
                // rather than as an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    lstParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "\"CZWDBH\" = ?,";
                    lstParameters.Add(new OleDbParameter("CZWDBH", System.DBNull.Value));
                }
                // Non-string columns write DBNull only when the field is null; any other value,
                // including zero, is written as given.
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    lstParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "\"CZWDXH\" = ?,";
                    lstParameters.Add(new OleDbParameter("CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\" = ?,";
                    lstParameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "\"BBXMBM\" = ?,";
                    lstParameters.Add(new OleDbParameter("BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\" = ?,";
                    lstParameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "\"BBXMMC\" = ?,";
                    lstParameters.Add(new OleDbParameter("BBXMMC", System.DBNull.Value));
                }
                if (entity.SSZB_BNJE != null)
                {
                    strSql += "\"SSZB_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZB_BNJE", entity.SSZB_BNJE));
                }
                else
                {
                    strSql += "\"SSZB_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZB_BNJE", System.DBNull.Value));
                }
                if (entity.ZBGJ_BNJE != null)
                {
                    strSql += "\"ZBGJ_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("ZBGJ_BNJE", entity.ZBGJ_BNJE));
                }
                else
                {
                    strSql += "\"ZBGJ_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("ZBGJ_BNJE", System.DBNull.Value));
                }
                if (entity.JKCG_BNJE != null)
                {
                    strSql += "\"JKCG_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("JKCG_BNJE", entity.JKCG_BNJE));
                }
                else
                {
                    strSql += "\"JKCG_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("JKCG_BNJE", System.DBNull.Value));
                }
                if (entity.YYGJ_BNJE != null)
                {
                    strSql += "\"YYGJ_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YYGJ_BNJE", entity.YYGJ_BNJE));
                }
                else
                {
                    strSql += "\"YYGJ_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YYGJ_BNJE", System.DBNull.Value));
                }
                if (entity.YBFXZB_BNJE != null)
                {
                    strSql += "\"YBFXZB_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YBFXZB_BNJE", entity.YBFXZB_BNJE));
                }
                else
                {
                    strSql += "\"YBFXZB_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YBFXZB_BNJE", System.DBNull.Value));
                }
                if (entity.WFPLR_BNJE != null)
                {
                    strSql += "\"WFPLR_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("WFPLR_BNJE", entity.WFPLR_BNJE));
                }
                else
                {
                    strSql += "\"WFPLR_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("WFPLR_BNJE", System.DBNull.Value));
                }
                if (entity.QT_BNJE != null)
                {
                    strSql += "\"QT_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("QT_BNJE", entity.QT_BNJE));
                }
                else
                {
                    strSql += "\"QT_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("QT_BNJE", System.DBNull.Value));
                }
                if (entity.SSGDQY_BNJE != null)
                {
                    strSql += "\"SSGDQY_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSGDQY_BNJE", entity.SSGDQY_BNJE));
                }
                else
                {
                    strSql += "\"SSGDQY_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSGDQY_BNJE", System.DBNull.Value));
                }
                if (entity.SSZQYHJ_BNJE != null)
                {
                    strSql += "\"SSZQYHJ_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_BNJE", entity.SSZQYHJ_BNJE));
                }
                else
                {
                    strSql += "\"SSZQYHJ_BNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_BNJE", System.DBNull.Value));
                }
                if (entity.SSZB_SNJE != null)
                {
                    strSql += "\"SSZB_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZB_SNJE", entity.SSZB_SNJE));
                }
                else
                {
                    strSql += "\"SSZB_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZB_SNJE", System.DBNull.Value));
                }
                if (entity.ZBGJ_SNJE != null)
                {
                    strSql += "\"ZBGJ_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("ZBGJ_SNJE", entity.ZBGJ_SNJE));
                }
                else
                {
                    strSql += "\"ZBGJ_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("ZBGJ_SNJE", System.DBNull.Value));
                }
                if (entity.JKCG_SNJE != null)
                {
                    strSql += "\"JKCG_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("JKCG_SNJE", entity.JKCG_SNJE));
                }
                else
                {
                    strSql += "\"JKCG_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("JKCG_SNJE", System.DBNull.Value));
                }
                if (entity.YYGJ_SNJE != null)
                {
                    strSql += "\"YYGJ_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YYGJ_SNJE", entity.YYGJ_SNJE));
                }
                else
                {
                    strSql += "\"YYGJ_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YYGJ_SNJE", System.DBNull.Value));
                }
                if (entity.YBFXZB_SNJE != null)
                {
                    strSql += "\"YBFXZB_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YBFXZB_SNJE", entity.YBFXZB_SNJE));
                }
                else
                {
                    strSql += "\"YBFXZB_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("YBFXZB_SNJE", System.DBNull.Value));
                }
                if (entity.WFPLR_SNJE != null)
                {
                    strSql += "\"WFPLR_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("WFPLR_SNJE", entity.WFPLR_SNJE));
                }
                else
                {
                    strSql += "\"WFPLR_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("WFPLR_SNJE", System.DBNull.Value));
                }
                if (entity.QT_SNJE != null)
                {
                    strSql += "\"QT_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("QT_SNJE", entity.QT_SNJE));
                }
                else
                {
                    strSql += "\"QT_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("QT_SNJE", System.DBNull.Value));
                }
                if (entity.SSGDQY_SNJE != null)
                {
                    strSql += "\"SSGDQY_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSGDQY_SNJE", entity.SSGDQY_SNJE));
                }
                else
                {
                    strSql += "\"SSGDQY_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSGDQY_SNJE", System.DBNull.Value));
                }
                if (entity.SSZQYHJ_SNJE != null)
                {
                    strSql += "\"SSZQYHJ_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_SNJE", entity.SSZQYHJ_SNJE));
                }
                else
                {
                    strSql += "\"SSZQYHJ_SNJE\" = ?,";
                    lstParameters.Add(new OleDbParameter("SSZQYHJ_SNJE", System.DBNull.Value));
                }
                // Removes the comma after the last assignment. The set list is never empty here,
                // because all 22 non-key columns are always appended.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where \"ZJ\" = ?";
                // The key parameter is added last because its ? comes last in the statement. OLE
                // DB binds by position, so the quoted name given here has no effect on binding. A
                // ZJ that matches no row changes nothing.
                lstParameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(strSql, lstParameters, CommandType.Text);
            }
            catch (Exception ex)
            { throw ex; }
            #endregion
        }

        #region 删除
        /// <summary>
        /// 根据GUID删除SYZQYBDB_
        /// </summary>
        /// <param name=" deleteGUID">需要删除的GUID</param>
        /// <returns></returns>
        public int DeleteSB_JRQYCWBB_ZQL_SYZQYBDB(string deleteGUID)
        {
            try
            {
                // Removes rows whose ZJ equals the argument. As in the GUID query, the parameter
                // name is only a label for the single positional ?.
                string strSql = "delete from \"SB_JRQYCWBB_ZQL_SYZQYBDB\" where \"ZJ\" = ?";
                List<OleDbParameter> lstParameters = new List<OleDbParameter>();
                lstParameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, lstParameters, CommandType.Text);
            }
            catch (Exception ex)
            { throw ex; }
            #endregion
        }


        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument, which can be many rows, unlike the
        /// ZJ-based delete. It returns the helper's integer result, as the other commands do.
        /// </summary>
        public int DeleteSB_JRQYCWBB_ZQL_SYZQYBDBByCZWDBH(string CZWDBH)
        {
            try
            {
                // Table and column names are written here without double quotes, unlike the other
                // statements in this class, so the database resolves them by its own rules for
                // unquoted names.
                string strSql = "delete from SB_JRQYCWBB_ZQL_SYZQYBDB where CZWDBH = ?";
                List<OleDbParameter> lstParameters = new List<OleDbParameter>();
                lstParameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(strSql, lstParameters, CommandType.Text);
            }
            catch (Exception ex)
            { throw ex; }
        }
    }
}
