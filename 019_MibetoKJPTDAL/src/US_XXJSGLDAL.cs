/*
 * Reads and writes rows of the US_XXJSGL table over OleDb, relying on the ExecuteQuery and
 * ExecuteCompilation methods inherited from BaseDAL. Each method builds a SQL string with
 * positional ? placeholders alongside a list of OleDbParameter objects, and the list must follow
 * the same order as the placeholders. Queries also pass entityMap so that result columns can be
 * matched to US_XXJSGLEntity properties. The query methods return null rather than an empty list
 * when nothing matches. Insert and filter statements include only the fields that are set, while
 * update writes every column except the key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.Entity.ReleaseMessageEntity;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 信息发布信息接收人表数据访问类
    /// </summary>
    public class US_XXJSGLDAL : BaseDAL
    {
        /// <summary>
        ///数据库字段与对象属性映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Each column name maps to a property of the same name; this map is passed to every
        /// ExecuteQuery call in the class.
        /// </summary>
        public US_XXJSGLDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("XXFBGL_ZJ", "XXFBGL_ZJ");
            entityMap.Add("JSLX", "JSLX");
            entityMap.Add("JSGJZ", "JSGJZ");
            entityMap.Add("JSCS", "JSCS");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
        }

        #region 查询

        /// <summary>
        /// 查询信息发布信息接收人表表单个实体数据
        /// </summary>
        /// <param name="queryGUID">唯一键</param>
        /// <returns></returns>
        public US_XXJSGLEntity QueryUS_XXJSGLByGUID(string queryGUID)
        {
            //需要获取数据的SQL语句
            try
            {
                // OleDb binds ? placeholders by position, not by name, so the name "QueryGUID"
                // given below has no effect on binding.
                string selectCommand = "select * from \"US_XXJSGL\" where \"ZJ\" = ?";

                //需要使用的参数对象
                List<OleDbParameter> selectParams = new List<OleDbParameter>();
                selectParams.Add(new OleDbParameter("QueryGUID", queryGUID));

                //获取数据
                List<US_XXJSGLEntity> dataList = this.ExecuteQuery<US_XXJSGLEntity>(selectCommand, selectParams, System.Data.CommandType.Text, entityMap);
                // Only the first returned row is used; if several rows shared the same ZJ, the
                // rest would be ignored.
                if (dataList.Count > 0)
                {
                    return dataList[0];
                }
                // No match yields null, so callers must check for null before using the entity.
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 查询信息发布信息接收人表所有数据
        /// </summary>
        /// <returns></returns>
        public List<US_XXJSGLEntity> QueryUS_XXJSGLAll()
        {
            //需要获取数据的SQL语句
            try
            {
                // There is no filter here, so the whole table is loaded into memory in one call.
                string selectCommand = "select * from \"US_XXJSGL\"";
                //获取数据
                List<US_XXJSGLEntity> dataList = this.ExecuteQuery<US_XXJSGLEntity>(selectCommand, System.Data.CommandType.Text, entityMap);
                if (dataList.Count > 0)
                {
                    return dataList;
                }
                // An empty table yields null rather than an empty list.
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 筛选信息发布信息接收人表数据
        /// </summary>
        /// <param name="entity">筛选信息发布信息接收人表实体</param>
        /// <returns></returns>
        public List<US_XXJSGLEntity> ScreenUS_XXJSGL(US_XXJSGLEntity entity)
        {
            try
            {
                //需要使用的参数对象
                List<OleDbParameter> selectParams = new List<OleDbParameter>();
                // "where 1=1" lets every later condition start with " and", whichever conditions
                // turn out to be present.
                string selectCommand = "select * from \"US_XXJSGL\" where 1=1";
                // A null or empty string means "no filter", so this method cannot search for rows
                // whose value is an empty string.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    selectCommand += " and \"ZJ\" = ?";
                    selectParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.XXFBGL_ZJ))
                {
                    selectCommand += " and \"XXFBGL_ZJ\" = ?";
                    selectParams.Add(new OleDbParameter("XXFBGL_ZJ", entity.XXFBGL_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.JSLX))
                {
                    selectCommand += " and \"JSLX\" = ?";
                    selectParams.Add(new OleDbParameter("JSLX", entity.JSLX));
                }
                if (!string.IsNullOrEmpty(entity.JSGJZ))
                {
                    selectCommand += " and \"JSGJZ\" = ?";
                    selectParams.Add(new OleDbParameter("JSGJZ", entity.JSGJZ));
                }
                // JSCS and QYBZ are skipped only when null; any other value becomes an equality
                // filter.
                if (entity.JSCS != null)
                {
                    selectCommand += " and \"JSCS\" = ?";
                    selectParams.Add(new OleDbParameter("JSCS", entity.JSCS));
                }
                if (entity.QYBZ != null)
                {
                    selectCommand += " and \"QYBZ\" = ?";
                    selectParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                // Both null and the default DateTime (0001-01-01 00:00:00) count as "not set", so
                // the default value can never be used as a filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    selectCommand += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The .NET pattern "yyyy-MM-dd HH:mm:ss" yields a string in the layout that
                    // the SQL pattern 'yyyy-mm-dd hh24:mi:ss' parses; HH gives a 24-hour value
                    // such as 14, which matches hh24. The match is exact to the second.
                    selectParams.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    selectCommand += " and \"GXR\" = ?";
                    selectParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                //获取数据
                List<US_XXJSGLEntity> dataList = this.ExecuteQuery<US_XXJSGLEntity>(selectCommand, selectParams, System.Data.CommandType.Text, entityMap);
                // Returns null when no row meets all of the conditions that were built.
                if (dataList.Count > 0)
                {
                    return dataList;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion 查询

        #region 修改
        /// <summary>
        /// 新增信息发布信息接收人表信息
        /// </summary>
        /// <param name="entity">新增信息发布信息接收人表实体</param>
        /// <returns></returns>
        public int InsertUS_XXJSGL(US_XXJSGLEntity entity)
        {
            //需要使用的SQL语句
            try
            {
                // The column list and the values list are built in two passes that use identical
                // conditions in identical order. This keeps the nth column aligned with the nth
                // placeholder and the nth parameter, so any change to one pass must be mirrored in
                // the other.
                string insertCommand = "insert into \"US_XXJSGL\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertCommand += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.XXFBGL_ZJ))
                {
                    insertCommand += "\"XXFBGL_ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.JSLX))
                {
                    insertCommand += "\"JSLX\",";
                }
                if (!string.IsNullOrEmpty(entity.JSGJZ))
                {
                    insertCommand += "\"JSGJZ\",";
                }
                if (entity.JSCS != null)
                {
                    insertCommand += "\"JSCS\",";
                }
                if (entity.QYBZ != null)
                {
                    insertCommand += "\"QYBZ\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insertCommand += "\"GXSJ\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertCommand += "\"GXR\",";
                }
                // This drops the trailing comma after the last column. If no field is set there is
                // no comma, and this call removes the opening parenthesis instead.
                insertCommand = insertCommand.Substring(0, insertCommand.Length - 1);
                // Unset fields are left out of the statement entirely, so the database's own
                // defaults or nulls apply to those columns.
                insertCommand += ") values (";

                //需要使用的参数对象
                List<OleDbParameter> insertParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertCommand += "?,";
                    insertParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.XXFBGL_ZJ))
                {
                    insertCommand += "?,";
                    insertParams.Add(new OleDbParameter("XXFBGL_ZJ", entity.XXFBGL_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.JSLX))
                {
                    insertCommand += "?,";
                    insertParams.Add(new OleDbParameter("JSLX", entity.JSLX));
                }
                if (!string.IsNullOrEmpty(entity.JSGJZ))
                {
                    insertCommand += "?,";
                    insertParams.Add(new OleDbParameter("JSGJZ", entity.JSGJZ));
                }
                if (entity.JSCS != null)
                {
                    insertCommand += "?,";
                    insertParams.Add(new OleDbParameter("JSCS", entity.JSCS));
                }
                if (entity.QYBZ != null)
                {
                    insertCommand += "?,";
                    insertParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // The date placeholder is wrapped in to_date with the same pattern used by the
                    // filter method.
                    insertCommand += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    insertParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertCommand += "?,";
                    insertParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // Removes the comma after the last value placeholder before the list is closed.
                insertCommand = insertCommand.Substring(0, insertCommand.Length - 1);
                insertCommand += ")";
                // Returns the int that ExecuteCompilation gives back for the built statement.
                return this.ExecuteCompilation(insertCommand, insertParams, System.Data.CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 修改信息发布信息接收人表信息
        /// </summary>
        /// <param name="entity">修改信息发布信息接收人表实体</param>
        /// <returns></returns>
        public int UpdateUS_XXJSGL(US_XXJSGLEntity entity)
        {
            //需要修改记录的SQL字符串    
            try
            {
                // Unlike insert, every non-key column is always written. Fields that are null,
                // empty or default are stored as DBNull, so an entity carrying only some values
                // clears the other columns of that row.
                string updateCommand = "update \"US_XXJSGL\" set ";
                //需要使用的参数对象
                List<OleDbParameter> updateParams = new List<OleDbParameter>();
                // Each if/else pair adds the same SET clause, and only the bound value differs, so
                // the placeholder count stays fixed at seven plus the key.
                if (!string.IsNullOrEmpty(entity.XXFBGL_ZJ))
                {
                    updateCommand += "\"XXFBGL_ZJ\" = ?,";
                    updateParams.Add(new OleDbParameter("XXFBGL_ZJ", entity.XXFBGL_ZJ));
                }
                else
                {
                    updateCommand += "\"XXFBGL_ZJ\" = ?,";
                    updateParams.Add(new OleDbParameter("XXFBGL_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSLX))
                {
                    updateCommand += "\"JSLX\" = ?,";
                    updateParams.Add(new OleDbParameter("JSLX", entity.JSLX));
                }
                else
                {
                    updateCommand += "\"JSLX\" = ?,";
                    updateParams.Add(new OleDbParameter("JSLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSGJZ))
                {
                    updateCommand += "\"JSGJZ\" = ?,";
                    updateParams.Add(new OleDbParameter("JSGJZ", entity.JSGJZ));
                }
                else
                {
                    updateCommand += "\"JSGJZ\" = ?,";
                    updateParams.Add(new OleDbParameter("JSGJZ", DBNull.Value));
                }
                if (entity.JSCS != null)
                {
                    updateCommand += "\"JSCS\" = ?,";
                    updateParams.Add(new OleDbParameter("JSCS", entity.JSCS));
                }
                else
                {
                    updateCommand += "\"JSCS\" = ?,";
                    updateParams.Add(new OleDbParameter("JSCS", DBNull.Value));
                }
                if (entity.QYBZ != null)
                {
                    updateCommand += "\"QYBZ\" = ?,";
                    updateParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    updateCommand += "\"QYBZ\" = ?,";
                    updateParams.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                // A default DateTime is treated like null here and sends DBNull through to_date.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    updateCommand += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    updateParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    updateCommand += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    updateParams.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateCommand += "\"GXR\" = ?,";
                    updateParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    updateCommand += "\"GXR\" = ?,";
                    updateParams.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // The final comma is always present, because every branch above appends one.
                updateCommand = updateCommand.Substring(0, updateCommand.Length - 1);
                // The key condition comes last, so its parameter must also be added last for
                // positional binding to line up.
                updateCommand += " where \"ZJ\" = ?";
                // The quotes inside this parameter name do not matter, because OleDb matches the
                // parameter to its ? by position.
                updateParams.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return this.ExecuteCompilation(updateCommand, updateParams, System.Data.CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 删除信息发布信息接收人表信息
        /// </summary>
        /// <param name="deleteGUID">唯一键</param>
        /// <returns></returns>
        public int DeleteUS_XXJSGL(string deleteGUID)
        {
            //需要使用的SQL语句
            try
            {
                // Removes the single row whose primary key ZJ equals deleteGUID.
                string deleteCommand = "delete from \"US_XXJSGL\" where \"ZJ\" = ?";
                //需要使用的参数对象
                List<OleDbParameter> deleteParams = new List<OleDbParameter>();
                // The name "DeleteGUID" is ignored in binding; only its position as the sole
                // parameter counts.
                deleteParams.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(deleteCommand, deleteParams, System.Data.CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        /// <summary>
        /// 删除信息发布信息接收人表信息
        /// </summary>
        /// <param name="XXFBGL_ZJ">信息发布主键</param>
        /// <returns></returns>
        public int DeleteUS_XXJSGLByXXFBGL_ZJ(string XXFBGL_ZJ)
        {
            //需要使用的SQL语句
            try
            {
                // Removes every receiver row that belongs to one release key, which can be many
                // rows or none.
                string deleteCommand = "delete from \"US_XXJSGL\" where \"XXFBGL_ZJ\" = ?";
                //需要使用的参数对象
                List<OleDbParameter> deleteParams = new List<OleDbParameter>();
                deleteParams.Add(new OleDbParameter("XXFBGL_ZJ", XXFBGL_ZJ));
                // Returns the int that ExecuteCompilation gives back for this delete.
                return this.ExecuteCompilation(deleteCommand, deleteParams, System.Data.CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion 修改

        /// <summary>
        /// Finds enabled rows (qybz = 1) whose JSGJZ equals any of the supplied djxh, dqdm, nsrsbh
        /// or swjgdm values. The conditions are joined with OR, so a row needs to match only one
        /// value.
        /// </summary>
        public List<US_XXJSGLEntity> ScreenUS_XXJSGLByAcceptKey(MessageCondtionEntity MessageCondtion)
        {
            try
            {
                //需要使用的参数对象
                List<OleDbParameter> selectParams = new List<OleDbParameter>();
                // Table and column names are unquoted here, unlike the other methods, so the
                // database resolves them by its default case rules.
                string selectCommand = "select * from us_xxjsgl t where t.qybz=1 ";
                // Alternatives are collected separately so that they can be wrapped in
                // parentheses. Otherwise the OR terms would bind looser than the qybz condition.
                string keyCommand = "";
                // Each set value adds the same comparison on JSGJZ, with its parameter added in
                // the same order as its placeholder.
                if (!string.IsNullOrEmpty(MessageCondtion.djxh))
                {
                    keyCommand += " or t.jsgjz=?";
                    selectParams.Add(new OleDbParameter("djxh", MessageCondtion.djxh));
                }
                if (!string.IsNullOrEmpty(MessageCondtion.dqdm))
                {
                    keyCommand += " or t.jsgjz=?";
                    selectParams.Add(new OleDbParameter("dqdm", MessageCondtion.dqdm));
                }
                if (!string.IsNullOrEmpty(MessageCondtion.nsrsbh))
                {
                    keyCommand += " or t.jsgjz=?";
                    selectParams.Add(new OleDbParameter("nsrsbh", MessageCondtion.nsrsbh));
                }
                if (!string.IsNullOrEmpty(MessageCondtion.swjgdm))
                {
                    keyCommand += " or t.jsgjz=?";
                    selectParams.Add(new OleDbParameter("swjgdm", MessageCondtion.swjgdm));
                }
                // Substring(4) removes the leading " or " (four characters). For example, with
                // djxh and nsrsbh set, " or t.jsgjz=? or t.jsgjz=?" becomes "t.jsgjz=? or
                // t.jsgjz=?", giving "... and (t.jsgjz=? or t.jsgjz=?)". If no value is set, the
                // only filter is qybz = 1, so all enabled rows are returned.
                if (keyCommand.Length > 0)
                {
                    selectCommand += " and (" + keyCommand.Substring(4) + ")";
                }
                //获取数据
                List<US_XXJSGLEntity> dataList = this.ExecuteQuery<US_XXJSGLEntity>(selectCommand, selectParams, System.Data.CommandType.Text, entityMap);
                // Returns null when no enabled row matches any of the keys.
                if (dataList.Count > 0)
                {
                    return dataList;
                }
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
