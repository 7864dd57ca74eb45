/*
 * Reads and writes rows of the SB_SKWGLRFP table through BaseDAL's ExecuteQuery and
 * ExecuteCompilation, building each SQL string in code with positional ? placeholders. The query
 * methods pass those helpers the entityMap filled in the constructor, and the list queries return
 * null instead of an empty list when nothing matches. The screen, insert and update builders walk
 * the entity's fields in a fixed order. For each field they append a SQL fragment and, in the same
 * step, one OleDbParameter, so the parameter list lines up with the placeholders. Rows are keyed
 * by ZJ: the update and one delete target it, while the other delete removes every row sharing a
 * CZWDBH.
 */
using System;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 上级文管理人表
    /// </summary>
    public class SB_SKWGLRFPDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-property name pairs for the nine table columns, each name mapped to itself.
        /// This same instance is passed to every ExecuteQuery call in the class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_SKWGLRFPDAL()
        {
            // Dictionary.Add throws on a repeated key, so each column can be listed here only
            // once.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("WZ1", "WZ1");
            entityMap.Add("WB1", "WB1");
            entityMap.Add("WZ2", "WZ2");
            entityMap.Add("WB2", "WB2");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");

        }

        /// <summary>
        /// 查询上级文管理人表信息表根据唯一标示
        /// </summary>
        /// <param name="queryGUID">关键字</param>
        /// <returns>返回实体信息</returns>
        public SB_SKWGLRFPEntity QuerySB_SKWGLRFPByGUID(string queryGUID)
        {
            try
            {
                // ZJ serves as the row key. The single ? is bound by position to queryGUID, so the
                // parameter name QueryGUID is only a label.
                string querySql = "select * from \"SB_SKWGLRFP\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SKWGLRFPEntity> list = ExecuteQuery<SB_SKWGLRFPEntity>(querySql, parameters, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first row returned is used. No
                // match gives null.
                if (list.Count > 0)
                {
                    return list[0];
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
        /// 查询上级文管理人表数据
        /// </summary>
        /// <returns>返回实体信息</returns>
        public List<SB_SKWGLRFPEntity> QuerySB_SKWGLRFPAll()
        {
            try
            {
                string querySql = "select * from \"SB_SKWGLRFP\"";
                List<SB_SKWGLRFPEntity> list = ExecuteQuery<SB_SKWGLRFPEntity>(querySql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must test for
                // null before iterating.
                if (list.Count > 0)
                {
                    return list;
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
        /// 查询上级文管理人表
        /// </summary>
        /// <param name="entity">上级文管理人表实体信息</param>
        /// <returns>返回实体信息</returns>
        public List<SB_SKWGLRFPEntity> ScreenSB_SKWGLRFP(SB_SKWGLRFPEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // 1=1 lets every optional filter below start with " and" without tracking whether
                // it is the first condition. With no filters set, the query returns the whole
                // table.
                string querySql = "select * from \"SB_SKWGLRFP\" where 1=1";

                // ZJ and CZWDBH filter by exact match when non-empty. Each condition's ? is added
                // in the same step as its parameter, which keeps positional binding aligned
                // whatever subset of filters is present.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    querySql += " and \"ZJ\" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    querySql += " and \"CZWDBH\"  = ?";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, so any non-null value becomes an exact-match
                // filter, unlike the string fields where an empty string is skipped.
                if (entity.CZWDXH != null)
                {
                    querySql += " and \"CZWDXH\" = ?";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    // '%'||?||'%' concatenates in SQL, wrapping the bound value in wildcards to
                    // give a substring match. For example, WZ1 = "ab" matches a stored "xaby". The
                    // same form is used for WB1, WZ2, WB2 and GXR.
                    querySql += " and \"WZ1\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("WZ1", entity.WZ1));
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    querySql += " and \"WB1\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("WB1", entity.WB1));
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    querySql += " and \"WZ2\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("WZ2", entity.WZ2));
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    querySql += " and \"WB2\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("WB2", entity.WB2));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    querySql += " and \"GXR\" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // The default DateTime value is treated like null, so an unset time adds no
                // filter.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    querySql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The time is formatted as text matching the to_date mask, with a 24-hour
                    // clock. An afternoon time of 14:05:09 is sent as its date followed by "
                    // 14:05:09". Seconds are kept, so only rows stored with that exact second
                    // match.
                    parameters.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // Results are ordered by CZWDXH whichever filters were applied.
                querySql += " order by \"CZWDXH\"";
                List<SB_SKWGLRFPEntity> list = ExecuteQuery<SB_SKWGLRFPEntity>(querySql, parameters, CommandType.Text, entityMap);
                // No matching row gives null, not an empty list.
                if (list.Count > 0)
                {
                    return list;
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
        /// 新增上级文管理人表表信息
        /// </summary>
        /// <param name="entity">上级文管理人表实体信息</param>
        /// <returns>0：新增失败，1：新增成功</returns>
        public int InsertSB_SKWGLRFP(SB_SKWGLRFPEntity entity)
        {
            try
            {
                // 根据实体生成SQL
                string insertSql = "insert into \"SB_SKWGLRFP\"(";
                // The column list here and the values list below must test the same conditions in
                // the same order, or columns and values would pair up wrongly. Fields that are
                // null, empty or the default DateTime are left out of the insert entirely.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    insertSql += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    insertSql += "\"WZ1\",";
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    insertSql += "\"WB1\",";
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    insertSql += "\"WZ2\",";
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    insertSql += "\"WB2\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "\"GXR\",";
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insertSql += "\"GXSJ\",";
                }
                // Drops the trailing comma after the last column name, which assumes at least one
                // field was set.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ") values (";
                // 定义参数数组
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Each ? is added together with its parameter, so parameter order follows column
                // order.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("WZ1", entity.WZ1));
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("WB1", entity.WB1));
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("WZ2", entity.WZ2));
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("WB2", entity.WB2));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // GXSJ goes through to_date with the same mask as in the screen query. The
                    // bound parameter is the entity's GXSJ value itself.
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // Same trailing-comma trim as for the column list. With only ZJ and GXR set, the
                // finished statement is insert into "SB_SKWGLRFP"("ZJ","GXR") values (?,?) with
                // two parameters.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ")";
                // 执行参数化SQL，并返回影响记录数
                return ExecuteCompilation(insertSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改上级文管理人表信息
        /// </summary>
        /// <param name="entity">上级文管理人表实体信息</param>
        /// <returns>0：修改失败，1：修改成功</returns>
        public int UpdateSB_SKWGLRFP(SB_SKWGLRFPEntity entity)
        {
            try
            {
                // 根据实体生成SQL
                string updateSql = "update \"SB_SKWGLRFP\" set ";
                // 定义参数数组
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Every non-key column is written on each call. A blank string, a null value or
                // the default DateTime sets that column to NULL, so callers must pass a fully
                // populated entity rather than only the fields they changed. ZJ itself is never in
                // the set list.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateSql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateSql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    updateSql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    updateSql += "\"WZ1\" = ?,";
                    parameters.Add(new OleDbParameter("WZ1", entity.WZ1));
                }
                else
                {
                    updateSql += "\"WZ1\" = ?,";
                    parameters.Add(new OleDbParameter("WZ1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    updateSql += "\"WB1\" = ?,";
                    parameters.Add(new OleDbParameter("WB1", entity.WB1));
                }
                else
                {
                    updateSql += "\"WB1\" = ?,";
                    parameters.Add(new OleDbParameter("WB1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    updateSql += "\"WZ2\" = ?,";
                    parameters.Add(new OleDbParameter("WZ2", entity.WZ2));
                }
                else
                {
                    updateSql += "\"WZ2\" = ?,";
                    parameters.Add(new OleDbParameter("WZ2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    updateSql += "\"WB2\" = ?,";
                    parameters.Add(new OleDbParameter("WB2", entity.WB2));
                }
                else
                {
                    updateSql += "\"WB2\" = ?,";
                    parameters.Add(new OleDbParameter("WB2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSql += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    updateSql += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    // With DBNull bound, to_date receives NULL and the column is set to NULL.
                    updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Removes the comma after the last assignment. The set list is never empty because
                // all eight columns are always appended.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);

                // The key condition comes last, so its parameter must be added after all the set
                // parameters. OleDb binds ? by position, and the quoted parameter name plays no
                // part in matching. A ZJ matching no row updates nothing.
                updateSql += " where \"ZJ\" = ?";
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // 执行参数化SQL，并返回影响记录数
                return ExecuteCompilation(updateSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除上级文管理人表信息
        /// </summary>
        /// <param name="deleteGUID">删除字段</param>
        /// <returns>0：删除失败，1：删除成功</returns>
        public int DeleteSB_SKWGLRFP(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals deleteGUID. A value matching no row deletes
                // nothing.
                string deleteSql = "delete from \"SB_SKWGLRFP\" where \"ZJ\" = ?";
                // 定义参数数组
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // 执行参数化SQL，并返回影响记录数
                return ExecuteCompilation(deleteSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除上级文管理人表信息,根据窗口代码
        /// </summary>
        /// <param name="CZWDBH">窗口代码</param>
        /// <returns>0：删除失败，1：删除成功</returns>
        public int DeleteSB_SKWGLRFPByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the delete by ZJ, this removes every row whose CZWDBH equals the
                // argument, so more than one row may be affected.
                string deleteSql = "delete from \"SB_SKWGLRFP\" where \"CZWDBH\" = ?";
                // 定义参数数组
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // 执行参数化SQL，并返回影响记录数
                return ExecuteCompilation(deleteSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
