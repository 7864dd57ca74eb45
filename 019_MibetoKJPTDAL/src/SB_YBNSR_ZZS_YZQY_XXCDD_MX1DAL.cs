/*
 * Reads, filters, inserts, updates and deletes rows of the SB_YBNSR_ZZS_YZQY_XXCDD_MX1 table
 * through the inherited BaseDAL helpers, building each SQL text with OleDb positional ?
 * placeholders. Query methods pass their SQL, parameters and the shared entityMap to ExecuteQuery,
 * and return null instead of an empty list when no row comes back. Write methods pass SQL and
 * parameters to ExecuteCompilation and return its integer result unchanged. ZJ acts as the row key
 * for the single-row read, the update and one delete, while a second delete removes every row
 * sharing a CZWDBH value. Because OleDb binds placeholders by position, every method adds its
 * parameters in exactly the order their ? marks appear in the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 添加实体和数据访问层的关系
    /// </summary>
    public class SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL : BaseDAL
    {
        /// <summary>
        /// 添加实体和表，字段之间的关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with the fourteen table columns, each paired with an identical string.
        /// The one instance is built per DAL object and handed to every ExecuteQuery call in this
        /// class, so it should list the same fourteen columns, in step with the column blocks in
        /// the filter, insert and update builders below.
        /// </summary>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX1DAL()
        {
            // ZJ is the column that the keyed read, the update and the key delete all match on.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("ZSXM", "ZSXM");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YDK", "YDK");
            entityMap.Add("YZL", "YZL");
            entityMap.Add("YJSE", "YJSE");
            entityMap.Add("CBXSE", "CBXSE");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("CBSE", "CBSE");
            entityMap.Add("BZ", "BZ");
        }

        /// <summary>
        /// 根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">指定GUID</param>
        /// <returns>查询到的数据</returns>
        public SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                // The single ? is bound by position, so the parameter name QueryGUID has no effect
                // on matching. ZJ is compared for exact equality.
                string strSql = "select * from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> entityList = base.ExecuteQuery<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>(strSql, parms, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one returned by the database
                // is used. With no rows the method yields null, so callers must test for null
                // rather than for an empty entity.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The catch adds no handling of its own, so any failure raised inside ExecuteQuery
                // still reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns>所有数据</returns>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All()
        {
            try
            {
                // No filter or ordering is applied, so rows come back in whatever order the
                // database returns them.
                string strSql = "select * from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX1\"";
                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> entityList = base.ExecuteQuery<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>(strSql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list. Callers iterating the
                // result must check for null first.
                if (entityList.Count > 0)
                {
                    return entityList;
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
         /// 根据筛选条件查询数据
         /// </summary>
         /// <param name="Entity">SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity</param>
         /// <returns></returns>
        public List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                //拼装带参数的执行查询语句
                List<OleDbParameter> parmsList = new List<OleDbParameter>();
                // The condition 1=1 is always true, so every optional filter below can begin with
                // " and " wherever it lands. When the entity has no fields set, nothing is
                // appended and the query returns all rows, the same as
                // QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1All. The entity argument must not be null,
                // because its members are read directly.
                string strSql = "select * from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX1\" where 1=1";
                
                
                /*************拼写SQL语句***************/
                #region
                /*ZJ*/
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ and CZWDBH are matched exactly. An empty string counts as unset and adds
                    // neither a condition nor a parameter, so placeholder and parameter counts
                    // stay equal.
                    strSql += " and \"ZJ\"  = ?";
                    parmsList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                /*CZWDBH*/
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and \"CZWDBH\"  = ?";
                    parmsList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                /*CZWDXH*/
                if (entity.CZWDXH != null)
                {
                // CZWDXH is tested only against null, not for emptiness, so any non-null value
                // becomes an equality filter.
                strSql += " and \"CZWDXH\" = ?";
                parmsList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }                
                /*BBXMBM*/
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The || operator wraps the bound value in % on both sides, which gives a
                    // contains match. For example, BBXMBM set to 01 becomes the pattern %01% and
                    // matches 0105 or A01. Any % or _ inside the value still acts as a LIKE
                    // wildcard, because it is part of the pattern.
                    strSql += " and \"BBXMBM\" like '%'||?||'%'";
                    parmsList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                /*BBXMMC*/
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and \"BBXMMC\" like '%'||?||'%'";
                    parmsList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                /*ZSXM*/
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += " and \"ZSXM\" like '%'||?||'%'";
                    parmsList.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                /*XSE*/
                if (entity.XSE != null)
                {
                    // XSE and the other fields tested against null below use exact equality. They
                    // apply whenever a value is present.
                    strSql += " and \"XSE\" = ?";
                    parmsList.Add(new OleDbParameter("XSE", entity.XSE));
                }
                /*YDK*/
                if (entity.YDK != null)
                {
                    strSql += " and \"YDK\" = ?";
                    parmsList.Add(new OleDbParameter("YDK", entity.YDK));
                }
                /*YZL*/
                if (entity.YZL != null)
                {
                    strSql += " and \"YZL\" = ?";
                    parmsList.Add(new OleDbParameter("YZL", entity.YZL));
                }
                /*YJSE*/
                if (entity.YJSE != null)
                {
                    strSql += " and \"YJSE\" = ?";
                    parmsList.Add(new OleDbParameter("YJSE", entity.YJSE));
                }
                /*CBXSE*/
                if (entity.CBXSE != null)
                {
                    strSql += " and \"CBXSE\" = ?";
                    parmsList.Add(new OleDbParameter("CBXSE", entity.CBXSE));
                }
                /*SYSL*/
                if (entity.SYSL != null)
                {
                    strSql += " and \"SYSL\" = ?";
                    parmsList.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                /*CBSE*/
                if (entity.CBSE != null)
                {
                    strSql += " and \"CBSE\" = ?";
                    parmsList.Add(new OleDbParameter("CBSE", entity.CBSE));
                }
                /*BZ*/
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    // BZ uses the same contains match as BBXMBM, BBXMMC and ZSXM, so an empty
                    // string is the only way to leave it unfiltered.
                    strSql += " and \"BZ\" like '%'||?||'%'";
                    parmsList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                #endregion
                /*************拼写SQL语句***************/


                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> entitylist = base.ExecuteQuery<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity>(strSql, parmsList, CommandType.Text, entityMap);
                // When no row matches, null is returned rather than an empty list, as in the other
                // query methods.
                if (entitylist.Count > 0)
                {
                    return entitylist;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Exceptions from building the parameters or from ExecuteQuery are passed straight
                // on to the caller.
                throw ex;
            }

        }
        /// <summary>
        /// 向DB中插入整条数据
        /// </summary>
        /// <param name="entity">[SB_YBNSR_ZZS_YZQY_XXCDD_MX1]Entity实体</param>
        /// <returns>如果成功返回1，如果失败返回0</returns>
        public int InsertSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes. Both
                // passes must test the same conditions in the same order, otherwise columns and
                // values would pair up wrongly.
                string strSql = "insert into \"SB_YBNSR_ZZS_YZQY_XXCDD_MX1\"(";
                // A column is inserted only when its field is set. String fields must be non-empty
                // and the others non-null. Columns that are left out get whatever the database
                // supplies for missing columns.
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
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += "\"ZSXM\",";
                }
                if (entity.XSE != null)
                {
                    strSql += "\"XSE\",";
                }
                if (entity.YDK != null)
                {
                    strSql += "\"YDK\",";
                }
                if (entity.YZL != null)
                {
                    strSql += "\"YZL\",";
                }
                if (entity.YJSE != null)
                {
                    strSql += "\"YJSE\",";
                }
                if (entity.CBXSE != null)
                {
                    strSql += "\"CBXSE\",";
                }
                if (entity.SYSL != null)
                {
                    strSql += "\"SYSL\",";
                }
                if (entity.CBSE != null)
                {
                    strSql += "\"CBSE\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "\"BZ\",";
                }
                // Cuts the trailing comma left after the last appended column name.
                strSql = strSql.Substring(0, (strSql.Length - 1));
                strSql += ") values (";

                
                // Example: an entity with only ZJ and XSE set yields insert into
                // "SB_YBNSR_ZZS_YZQY_XXCDD_MX1"("ZJ","XSE") values (?,?), with the ZJ parameter
                // first and the XSE parameter second.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                if (entity.XSE != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("XSE", entity.XSE));
                }
                if (entity.YDK != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("YDK", entity.YDK));
                }
                if (entity.YZL != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("YZL", entity.YZL));
                }
                if (entity.YJSE != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("YJSE", entity.YJSE));
                }
                if (entity.CBXSE != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("CBXSE", entity.CBXSE));
                }
                if (entity.SYSL != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                if (entity.CBSE != null)
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("CBSE", entity.CBSE));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "?,";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // Trims the last comma from the placeholder list, in the same way the column list
                // was trimmed.
                strSql = strSql.Substring(0, (strSql.Length - 1));
                strSql += ")";

                // Returns whatever integer ExecuteCompilation reports for the statement.
                return base.ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures from the insert are not caught here; they propagate to the caller
                // unchanged.
                throw ex;
            }
        }

        /// <summary>
        /// 更新DB中的整条数据
        /// </summary>
        /// <param name="entity">[SB_YBNSR_ZZS_YZQY_XXCDD_MX1]Entity实体</param>
        /// <returns>如果成功返回1，如果失败返回0</returns>
        public int UpdateSB_YBNSR_ZZS_YZQY_XXCDD_MX1(SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity entity)
        {
            try
            {
                // Unlike the insert, this statement writes every non-key column on every call. An
                // unset field is sent as DBNull, so a partly filled entity clears the columns it
                // leaves empty. Callers wanting to keep stored values should load the row with
                // QuerySB_YBNSR_ZZS_YZQY_XXCDD_MX1ByGUID and change that entity.
                string strSql = "update \"SB_YBNSR_ZZS_YZQY_XXCDD_MX1\" set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // An empty CZWDBH is stored as NULL rather than as an empty string. The other
                // string columns below follow the same rule.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "\"CZWDBH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "\"CZWDXH\" = ?,";
                    parms.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "\"BBXMBM\" = ?,";
                    parms.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "\"BBXMMC\" = ?,";
                    parms.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZSXM))
                {
                    strSql += "\"ZSXM\" = ?,";
                    parms.Add(new OleDbParameter("ZSXM", entity.ZSXM));
                }
                else
                {
                    strSql += "\"ZSXM\" = ?,";
                    parms.Add(new OleDbParameter("ZSXM", DBNull.Value));
                }
                if (entity.XSE != null)
                {
                    strSql += "\"XSE\" = ?,";
                    parms.Add(new OleDbParameter("XSE", entity.XSE));
                }
                else
                {
                    strSql += "\"XSE\" = ?,";
                    parms.Add(new OleDbParameter("XSE",DBNull.Value));
                }
                if (entity.YDK != null)
                {
                    strSql += "\"YDK\" = ?,";
                    parms.Add(new OleDbParameter("YDK", entity.YDK));
                }
                else
                {
                    strSql += "\"YDK\" = ?,";
                    parms.Add(new OleDbParameter("YDK",DBNull.Value));
                }
                if (entity.YZL != null)
                {
                    strSql += "\"YZL\" = ?,";
                    parms.Add(new OleDbParameter("YZL", entity.YZL));
                }
                else
                {
                    strSql += "\"YZL\" = ?,";
                    parms.Add(new OleDbParameter("YZL", DBNull.Value));
                }
                if (entity.YJSE != null)
                {
                    strSql += "\"YJSE\" = ?,";
                    parms.Add(new OleDbParameter("YJSE", entity.YJSE));
                }
                else
                {
                    strSql += "\"YJSE\" = ?,";
                    parms.Add(new OleDbParameter("YJSE", DBNull.Value));
                }
                if (entity.CBXSE != null)
                {
                    strSql += "\"CBXSE\" = ?,";
                    parms.Add(new OleDbParameter("CBXSE", entity.CBXSE));
                }
                else
                {
                    strSql += "\"CBXSE\" = ?,";
                    parms.Add(new OleDbParameter("CBXSE", DBNull.Value));
                }
                if (entity.SYSL != null)
                {
                    strSql += "\"SYSL\" = ?,";
                    parms.Add(new OleDbParameter("SYSL", entity.SYSL));
                }
                else
                {
                    strSql += "\"SYSL\" = ?,";
                    parms.Add(new OleDbParameter("SYSL", DBNull.Value));
                }
                if (entity.CBSE != null)
                {
                    strSql += "\"CBSE\" = ?,";
                    parms.Add(new OleDbParameter("CBSE", entity.CBSE));
                }
                else
                {
                    strSql += "\"CBSE\" = ?,";
                    parms.Add(new OleDbParameter("CBSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "\"BZ\" = ?,";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    strSql += "\"BZ\" = ?,";
                    parms.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                // Drops the comma after the last set clause before the where clause is appended.
                strSql = strSql.Substring(0, (strSql.Length - 1));
                strSql += " where \"ZJ\" = ?";
                // The key parameter is added last because its ? is the last placeholder in the
                // text. OleDb binds by position, so the quoted parameter name has no effect. ZJ
                // itself is only matched, never changed, by this statement.
                parms.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // If no row has this ZJ, the statement updates nothing and the result is whatever
                // ExecuteCompilation returns for that case.
                return base.ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Exceptions from the update propagate to the caller.
                throw ex;
            }
        }


        /// <summary>
        /// 根据指定GUID删除对应的数据
        /// </summary>
        /// <param name="deleteGUID">指定GUID</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID. The ? is again bound by position,
                // so the parameter name has no effect.
                string strSql = "delete from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX1\" where \"ZJ\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                // Returns the integer reported by ExecuteCompilation.
                return base.ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据指定CZWDBH删除对应的数据
        /// </summary>
        /// <param name="CZWDBH">指定CZWDBH</param>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZS_YZQY_XXCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, this removes every row with the given CZWDBH value, which
                // may be several rows sharing that value.
                string strSql = "delete from \"SB_YBNSR_ZZS_YZQY_XXCDD_MX1\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("CZWDBH", CZWDBH));

                return base.ExecuteCompilation(strSql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                // As in the other methods, the catch only rethrows, so the caller sees any failure
                // from the delete.
                throw ex;
            }
        }
    }
}
