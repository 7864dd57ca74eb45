/*
 * Builds SQL text for the UC_WLWJMX table by joining values into strings, with single quotes
 * doubled by EscapeSql, and runs it through SQLiteHelper. Reads use ExecuteDataset and copy each
 * row onto a new UC_WLWJMXEntity with DataRowToEntity; writes return the ExecuteNonQuery result.
 * ZJ is the key for lookup, update and delete. Reads return null instead of an empty list when no
 * rows come back. Insert and update write only the entity fields that are set.
 */
using Mibeto.CUP.UpdateClient.RJBBGLEntity;
using Mibeto.UpdateClient.RJBBGLDAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Mibeto.CUP.UpdateClient.RJBBGLDAL
{
    /// <summary>
    /// 类名：UC_WLWJMXDAL
    /// </summary>
    public class UC_WLWJMXDAL
    {
        #region //构造函数静态实例
        /// <summary>
        /// Holds the six column names of UC_WLWJMX, each mapped to itself; they match the
        /// properties of UC_WLWJMXEntity.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_WLWJMXDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJ_GLXMGL", "ZJ_GLXMGL");
            entityMap.Add("ZJ_SSXMGL", "ZJ_SSXMGL");
            entityMap.Add("WJMC", "WJMC");
            entityMap.Add("MD5", "MD5");
            entityMap.Add("QYBZ", "QYBZ");
        }
        #endregion

        #region //数据库操作
        /// <summary>
        /// 根据GUID查询数据库实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public UC_WLWJMXEntity QueryUC_WLWJMXByGUID(string queryGUID)
        {
            try
            {
                List<UC_WLWJMXEntity> listEntitys = new List<UC_WLWJMXEntity>();
                // ZJ is compared exactly; a key like a'b becomes 'a''b' in the SQL, so the quote
                // cannot end the literal.
                string strSql = "select * from [UC_WLWJMX] where [ZJ] = '" + EscapeSql(queryGUID) + "'";
                DataSet dsTableName = SQLiteHelper.ExecuteDataset(strSql);
                // Returns null when the result has no table, which is a different case from a
                // table with zero rows.
                if (dsTableName.Tables == null || dsTableName.Tables.Count <= 0 || dsTableName.Tables[0].Rows == null)
                    return null;
                foreach (DataRow dataRow in dsTableName.Tables[0].Rows)
                {
                    UC_WLWJMXEntity entity = new UC_WLWJMXEntity();
                    // DataRowToEntity fills the new entity through the ref argument, one row at a
                    // time.
                    SQLiteHelper.DataRowToEntity<UC_WLWJMXEntity>(dataRow, ref entity);
                    listEntitys.Add(entity);
                }
                // Only the first row is returned, so a duplicated ZJ silently yields one of the
                // matches.
                if (listEntitys.Count > 0)
                    return listEntitys[0];
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询表中所有信息的实体
        /// </summary>
        public List<UC_WLWJMXEntity> QueryUC_WLWJMXAll()
        {
            try
            {
                List<UC_WLWJMXEntity> listEntitys = new List<UC_WLWJMXEntity>();
                string strSql = "select * from [UC_WLWJMX]";
                DataSet dsTableName = SQLiteHelper.ExecuteDataset(strSql);
                if (dsTableName.Tables == null || dsTableName.Tables.Count <= 0 || dsTableName.Tables[0].Rows == null)
                    return null;
                foreach (DataRow dataRow in dsTableName.Tables[0].Rows)
                {
                    UC_WLWJMXEntity entity = new UC_WLWJMXEntity();
                    SQLiteHelper.DataRowToEntity<UC_WLWJMXEntity>(dataRow, ref entity);
                    listEntitys.Add(entity);
                }
                if (listEntitys.Count > 0)
                {
                    return listEntitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选UC_WLWJMX表
        /// </summary>
        /// <param name="entity">实体</param>
        public List<UC_WLWJMXEntity> ScreenUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                List<UC_WLWJMXEntity> listEntitys = new List<UC_WLWJMXEntity>();
                // The always-true "1=1" lets every optional condition below start with " and ",
                // whichever of them are added.
                string strSql = "select * from UC_WLWJMX where 1=1 ";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // A substring match: ZJ "ab" also matches stored keys such as "xaby".
                    strSql += " and ZJ like '%" + EscapeSql(entity.ZJ) + "%'";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    strSql += " and ZJ_GLXMGL like '%" + EscapeSql(entity.ZJ_GLXMGL) + "%'";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    strSql += " and ZJ_SSXMGL like '%" + EscapeSql(entity.ZJ_SSXMGL) + "%' ";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    strSql += " and MD5 like  '%" + EscapeSql(entity.MD5) + "%' ";
                }
                // WJMC is checked only for null, not for empty, so an empty WJMC adds LIKE '%%',
                // which matches every non-null WJMC.
                if (entity.WJMC != null )
                {
                    strSql += " and WJMC like  '%" + EscapeSql(entity.WJMC) + "%' ";
                }
                if (entity.QYBZ != null)
                {
                    // QYBZ is a long?, so it goes in unquoted as a number.
                    strSql += " and QYBZ= " + entity.QYBZ;
                }
                DataSet dsTableName = SQLiteHelper.ExecuteDataset(strSql);
                if (dsTableName.Tables == null || dsTableName.Tables.Count <= 0 || dsTableName.Tables[0].Rows == null)
                    return null;
                foreach (DataRow dataRow in dsTableName.Tables[0].Rows)
                {
                    UC_WLWJMXEntity infoEntity = new UC_WLWJMXEntity();
                    SQLiteHelper.DataRowToEntity<UC_WLWJMXEntity>(dataRow, ref infoEntity);
                    listEntitys.Add(infoEntity);
                }
                if (listEntitys.Count > 0)
                {
                    return listEntitys;
                }
                // An empty result gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加接口UC_WLWJMX信息
        /// </summary>
        /// <param name="entity">实体</param>
        public int InsertUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // The column list and the value list are built under the same conditions and in
                // the same order, ZJ_GLXMGL, ZJ_SSXMGL, MD5, WJMC, QYBZ, ZJ; changing one block
                // without the other would put values in the wrong columns.
                string strSql = "insert into [UC_WLWJMX](";
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    strSql += "[ZJ_GLXMGL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    strSql += "[ZJ_SSXMGL],";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    strSql += "[MD5],";
                }
                if (entity.WJMC  != null)
                {
                    strSql += "[WJMC],";
                }
                if (entity.QYBZ != null)
                {
                    strSql += "[QYBZ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma. At least one field must be set, because otherwise this
                // removes the opening parenthesis instead.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    strSql += "'" + EscapeSql(entity.ZJ_GLXMGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    strSql += "'" + EscapeSql(entity.ZJ_SSXMGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    strSql += "'" + EscapeSql(entity.MD5) + "',";
                }
                if (entity.WJMC != null)
                {
                    strSql += "'" + EscapeSql(entity.WJMC) + "',";
                }
                if (entity.QYBZ != null)
                {
                    // Example: with MD5 "m", QYBZ 1 and ZJ "k1", the statement becomes insert into
                    // [UC_WLWJMX]([MD5],[QYBZ],[ZJ]) values ('m',1,'k1').
                    strSql += entity.QYBZ + ",";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "'" + EscapeSql(entity.ZJ) + "',";
                }
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                return SQLiteHelper.ExecuteNonQuery(strSql, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新接口UC_WLWJMX信息
        /// </summary>
        /// <param name="entity">实体</param>
        public int UpdateUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // Only ZJ_SSXMGL, ZJ_GLXMGL and QYBZ can be changed here; ZJ selects the row.
                string strSql = "update [UC_WLWJMX] set ";
                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    strSql += "[ZJ_SSXMGL] = '" + EscapeSql(entity.ZJ_SSXMGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    strSql += "[ZJ_GLXMGL] = '" + EscapeSql(entity.ZJ_GLXMGL) + "',";
                }

                if (entity.QYBZ != null)
                {
                    strSql += "[QYBZ] = " + entity.QYBZ + ",";
                }
                // Drops the trailing comma; at least one of the three fields must be set,
                // otherwise this trims the space after "set".
                strSql = strSql.Substring(0, strSql.Length - 1);
                // A null ZJ turns into empty text in the concatenation, so the update then targets
                // rows whose ZJ is the empty string.
                strSql += " where [ZJ] = '" + EscapeSql(entity.ZJ) + "'";
                return SQLiteHelper.ExecuteNonQuery(strSql, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除接口UC_WLWJMX信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        public int DeleteUC_WLWJMX(string deleteGUID)
        {
            try
            {
                string strSql = "delete from [UC_WLWJMX] where [ZJ] = '" + EscapeSql(deleteGUID) + "'";
                return SQLiteHelper.ExecuteNonQuery(strSql, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// The parameter is compared with the QYBZ column and goes in unquoted, so every row with
        /// that QYBZ is removed.
        /// </summary>
        public int DeleteUC_WLWJMXByGxzt(long QYBZ)
        {
            try
            {
                string strSql = "delete from [UC_WLWJMX] where [QYBZ] = " + QYBZ ;
                return SQLiteHelper.ExecuteNonQuery(strSql, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">字符串</param>
        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'K becomes O''K; null stays null, which string
            // concatenation turns into empty text.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
