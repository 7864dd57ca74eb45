/*
 * Reads and writes rows of the US_GXRJBBMX table through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from BaseDAL, passing entityMap with every query so that columns can be
 * matched to entity properties. Each method builds SQL with OleDb ? placeholders and a parameter
 * list filled in the same order, since OleDb binds by position. Screening and inserting use only
 * the fields that are set, updating writes all fields, and lookups by key and deletes use ZJ.
 * GetUpdateFilesInformation selects the rows with QYBZ = 1 whose BBH is above a caller's version,
 * or all such rows when no version is given. Empty results come back as null, and each caught
 * exception is rethrown.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    public class US_GXRJBBMXDAL:BaseDAL
    {

        /// <summary>
        /// 存储对应关系  key=表实体的属性  value=表的字段
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数，初始化数据
        /// </summary>
        public US_GXRJBBMXDAL()
        {
            // Each key equals its value, so every one of the eight properties is read from the
            // column of the same name. A repeated key would throw when the object is constructed.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("BBH", "BBH");
            entityMap.Add("WJLJ", "WJLJ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("KHDWJLJ", "KHDWJLJ");
            entityMap.Add("ISZIP", "ISZIP");
        }

        /// <summary>
        /// 查询一条包含检索条件的表实体记录
        /// </summary>
        public US_GXRJBBMXEntity QueryUS_GXRJBBMXByGUID(string queryGUID)
        {
            try
            {
                // The key is matched exactly. The parameter name "QueryGUID" is ignored by
                // positional binding.
                string sqlText = "select * from US_GXRJBBMX where ZJ = ?";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_GXRJBBMXEntity> entityList = ExecuteQuery<US_GXRJBBMXEntity>(sqlText, paramList, System.Data.CommandType.Text, entityMap);
                // If more than one row matches, only the first is kept. No match gives null.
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
                throw ex;
            }
        }

        /// <summary>
        /// 查询表实体的所有记录
        /// </summary>
        public List<US_GXRJBBMXEntity> QueryUS_GXRJBBMXAll()
        {
            try
            {
                // There are no placeholders, so the ExecuteQuery overload without parameters is
                // used.
                string sqlText = "select * from US_GXRJBBMX";
                List<US_GXRJBBMXEntity> entityList = ExecuteQuery<US_GXRJBBMXEntity>(sqlText, System.Data.CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list.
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
        /// 查询满足条件的表实体记录
        /// </summary>
        public List<US_GXRJBBMXEntity> ScreenUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // "where 1=1" lets every optional filter start with " and". An entity with no
                // field set selects the whole table.
                string sqlText = "select * from US_GXRJBBMX where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and ZJ = ?";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.BBH.HasValue)
                {
                    sqlText += " and BBH = ?";
                    paramList.Add(new OleDbParameter("BBH", entity.BBH));
                }
                // WJLJ, GXR and KHDWJLJ are matched by substring, while ZJ, BBH, QYBZ and ISZIP
                // must match exactly. For example, a WJLJ of "bin" matches any path that contains
                // "bin". An empty string adds no condition for these text fields.
                if (!string.IsNullOrEmpty(entity.WJLJ))
                {
                    sqlText += " and WJLJ like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("WJLJ", entity.WJLJ));
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += " and QYBZ = ?";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                // DateTime.MinValue counts as unset, so a default time does not narrow the result.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sqlText += " and GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The time is sent as text in 24-hour form to fit the hh24 mask of to_date. A
                    // time of 2:05:09 PM becomes "14:05:09".
                    paramList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlText += " and GXR like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlText += " and KHDWJLJ like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("KHDWJLJ", entity.KHDWJLJ));
                }
                // ISZIP is compared only when it has a value, so leaving it null returns rows with
                // any ISZIP.
                if (entity.ISZIP.HasValue)
                {
                    sqlText += " and ISZIP = ?";
                    paramList.Add(new OleDbParameter("ISZIP", entity.ISZIP));
                }
                List<US_GXRJBBMXEntity> entityList = ExecuteQuery<US_GXRJBBMXEntity>(sqlText, paramList, System.Data.CommandType.Text, entityMap);
                // No match gives null, so callers must check for null rather than count the
                // results.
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
        /// 添加一条记录
        /// </summary>
        public int InsertUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                // The column list is built first. The values list below must test the same eight
                // conditions in the same order, so each column lines up with its placeholder and
                // its parameter.
                string sqlText = "insert into US_GXRJBBMX(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "ZJ,";
                }
                if (entity.BBH.HasValue)
                {
                    sqlText += "BBH,";
                }
                if (!string.IsNullOrEmpty(entity.WJLJ))
                {
                    sqlText += "WJLJ,";
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += "QYBZ,";
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sqlText += "GXSJ,";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlText += "GXR,";
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlText += "KHDWJLJ,";
                }
                if (entity.ISZIP.HasValue)
                {
                    sqlText += "ISZIP,";
                }
                // Each column ends with a comma, so the last character is trimmed. For example,
                // "(ZJ,BBH,WJLJ," becomes "(ZJ,BBH,WJLJ". This depends on at least one field being
                // set: with none, the opening parenthesis is cut instead.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ") values (";
                // Parameters are added here in column order, because OleDb fills the ? marks from
                // left to right.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (entity.BBH.HasValue)
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.WJLJ))
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("WJLJ", entity.WJLJ));
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sqlText += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("KHDWJLJ", entity.KHDWJLJ));
                }
                if (entity.ISZIP.HasValue)
                {
                    sqlText += "?,";
                    paramList.Add(new OleDbParameter("ISZIP", entity.ISZIP));
                }
                // The trailing comma of the values list is trimmed the same way, so "?,?,?,"
                // becomes "?,?,?".
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += ")";
                // The int from ExecuteCompilation is returned as is.
                return ExecuteCompilation(sqlText, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        public int UpdateUS_GXRJBBMX(US_GXRJBBMXEntity entity)
        {
            try
            {
                // All seven non-key columns are always written. A field that is null, or an empty
                // string for text fields, is bound as DBNull, so the stored value is cleared.
                string sqlText = "update US_GXRJBBMX set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (entity.BBH.HasValue)
                {
                    sqlText += "BBH = ?,";
                    paramList.Add(new OleDbParameter("BBH", entity.BBH));
                }
                else
                {
                    sqlText += "BBH = ?,";
                    paramList.Add(new OleDbParameter("BBH", DBNull.Value));
                }
                // An empty WJLJ is stored as NULL, not as an empty string. GXR and KHDWJLJ below
                // are handled the same way.
                if (!string.IsNullOrEmpty(entity.WJLJ))
                {
                    sqlText += "WJLJ = ?,";
                    paramList.Add(new OleDbParameter("WJLJ", entity.WJLJ));
                }
                else
                {
                    sqlText += "WJLJ = ?,";
                    paramList.Add(new OleDbParameter("WJLJ", DBNull.Value));
                }
                if (entity.QYBZ.HasValue)
                {
                    sqlText += "QYBZ = ?,";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    sqlText += "QYBZ = ?,";
                    paramList.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                // A default DateTime.MinValue is stored as NULL, just like a missing time.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sqlText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sqlText += "GXR = ?,";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sqlText += "GXR = ?,";
                    paramList.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlText += "KHDWJLJ = ?,";
                    paramList.Add(new OleDbParameter("KHDWJLJ", entity.KHDWJLJ));
                }
                else
                {
                    sqlText += "KHDWJLJ = ?,";
                    paramList.Add(new OleDbParameter("KHDWJLJ", DBNull.Value));
                }
                if (entity.ISZIP.HasValue)
                {
                    sqlText += "ISZIP = ?,";
                    paramList.Add(new OleDbParameter("ISZIP", entity.ISZIP));
                }
                else
                {
                    sqlText += "ISZIP = ?,";
                    paramList.Add(new OleDbParameter("ISZIP", DBNull.Value));
                }
                // The trailing comma is removed before the WHERE clause is appended.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText += " where ZJ = ?";
                // ZJ is added last to match the final ? in "where ZJ = ?". The key column is never
                // updated.
                paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(sqlText, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public int DeleteUS_GXRJBBMX(string deleteGUID)
        {
            try
            {
                // The row is removed by ZJ only. The "DeleteGUID" parameter name has no effect on
                // binding.
                string sqlText = "delete from US_GXRJBBMX where ZJ = ?";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sqlText, paramList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 自定义扩展方法
        /// <summary>
        /// 获取需要更新的文件信息  未传入本地客户端最近一次软件版本号，返回所有文件信息，否则返回大于此版本号的信息
        /// </summary>  
        /// <param name="localFileVersion">本地客户端最近一次软件版本号</param>
        /// <returns>需要更新的文件信息</returns>
        public List<US_GXRJBBMXEntity> GetUpdateFilesInformation(string localFileVersion)
        {
            // With a version given, only enabled rows (QYBZ = 1) with a higher BBH come back,
            // ordered by BBH. With a null or empty version, every enabled row comes back, ordered
            // by BBH.
            try
            {
                if (!string.IsNullOrEmpty(localFileVersion))
                {
                    // The comparison is strict, so a caller that already holds the highest enabled
                    // BBH gets null back. Results are ordered by BBH, so earlier versions come
                    // first.
                    string sqlText = "select * from US_GXRJBBMX where BBH > ? and QYBZ = 1 order by BBH";
                    List<OleDbParameter> paramList = new List<OleDbParameter>();
                    // The version string is bound as the caller gave it, and the comparison with
                    // BBH is left to the database.
                    paramList.Add(new OleDbParameter("BBH",localFileVersion));
                    List<US_GXRJBBMXEntity> entityList = ExecuteQuery<US_GXRJBBMXEntity>(sqlText, paramList, System.Data.CommandType.Text, entityMap);
                    // An empty result is turned into null, the same as in the branch without a
                    // version.
                    if (entityList.Count > 0)
                    {
                        return entityList;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    // Returns every enabled row, ordered by BBH. It also returns null when no
                    // row is enabled.
                    string sqlText = "select * from US_GXRJBBMX where QYBZ = 1 order by BBH";
                    // This uses the overload without parameters, since this statement has no
                    // placeholders.
                    List<US_GXRJBBMXEntity> entityList = ExecuteQuery<US_GXRJBBMXEntity>(sqlText, System.Data.CommandType.Text, entityMap);
                    if (entityList.Count > 0)
                    {
                        return entityList;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
