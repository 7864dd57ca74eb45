/*
 * Stores and looks up rows of the US_RJBBMX table, keyed by ZJ, using the ExecuteQuery and
 * ExecuteCompilation helpers from BaseDAL. The key lookup, the full-table read and the filtered
 * search turn rows into US_RJBBMXEntity objects through entityMap, which the constructor fills
 * once. Insert, update and delete return the helper's integer result unchanged. The filtered
 * search and the insert build their SQL only from the entity fields that are set, while the update
 * writes every column. Parameters are always added in the same order as the '?' placeholders they
 * fill, because OleDb binds them by position.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class US_RJBBMXDAL : BaseDAL
    {
        #region 对象映射关系
        /// <summary>
        /// Pairs of column and property names handed to every ExecuteQuery call in this class; each
        /// pair is identical, and a new column read from the table needs its pair added in the
        /// constructor.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造器，给EntityMap赋值
        /// </summary>
        public US_RJBBMXDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("BBLJ", "BBLJ");
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBWJM", "BBWJM");
            entityMap.Add("GXZT", "GXZT");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("MD5CODE", "MD5CODE");
            entityMap.Add("FWQBBLJ", "FWQBBLJ");
        }
        #endregion

        #region 根据GUID查询版本明细
        /// <summary>
        /// 根据GUID查询版本明细
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>US_RJBBMXEntity明细实体</returns>
        public US_RJBBMXEntity QueryUS_RJBBMXByGUID(String queryGUID)
        {
            US_RJBBMXEntity entity;
            try
            {
                String sql = "select * from US_RJBBMX where ZJ = ?";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The name 'QueryGUID' has no effect on binding; the value fills the single
                // placeholder by position.
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<US_RJBBMXEntity> entityList = ExecuteQuery<US_RJBBMXEntity>(sql, parms, CommandType.Text, entityMap);
                // Only the first matching row is returned; no match gives null.
                if (entityList.Count > 0)
                {
                    entity = entityList[0];
                }
                else
                {
                    entity = null;
                }
                return entity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 查询US_RJBBMX表所有记录
        /// <summary>
        /// 查询US_RJBBMX表所有记录
        /// </summary>
        /// <returns>List<US_RJBBMXEntity> US_RJBBMX实体列表</returns>
        public List<US_RJBBMXEntity> QueryUS_RJBBMXAll()
        {
            try
            {
                String sql = "select * from US_RJBBMX";

                List<US_RJBBMXEntity> EntityList = ExecuteQuery<US_RJBBMXEntity>(sql, CommandType.Text, entityMap);

                // No rows gives null rather than an empty list, so callers must check for null
                // before iterating.
                if (EntityList.Count > 0)
                {
                    return EntityList;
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
        #endregion

        #region 根据传入的US_RJBBMXEntity值查找符合条件的US_RJBBMX记录
        /// <summary>
        /// 根据传入的US_RJBBMXEntity值查找符合条件的US_RJBBMX记录(不含时间)
        /// </summary>
        /// <param name="entity">US_RJBBMXEntity查询条件</param>
        /// <returns>List<US_RJBBMXEntity> 查询成功返回符合条件的列表，失败返回null</returns>
        public List<US_RJBBMXEntity> ScreenUS_RJBBMX(US_RJBBMXEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // Starting from the always-true condition 1=1 lets each filter below be appended
                // as ' and ...' without tracking whether it is the first. With no filter set, the
                // query returns the whole table.
                string sql = "select * from US_RJBBMX where 1=1";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    // Text filters match anywhere in the column, because the parameter is wrapped
                    // in '%' by SQL concatenation. A BBLJ of 'v2' matches stored values such as
                    // 'app/v2/setup' as well as 'v2'.
                    sql += " and BBLJ like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBLJ", entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += " and BBH like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sql += " and BBWJM like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BBWJM", entity.BBWJM));
                }
                // GXZT and GXSJ, like ZJ, are compared for equality rather than by pattern, and
                // each is added only when it is not null.
                if (entity.GXZT != null)
                {
                    sql += " and GXZT = ?";
                    parms.Add(new OleDbParameter("GXZT", entity.GXZT));
                }
                if (entity.GXSJ != null)
                {
                    sql += " and GXSJ = ?";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and GXR like '%'||?||'%'";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    sql += " and MD5CODE like '%'||?||'%'";
                    parms.Add(new OleDbParameter("MD5CODE", entity.MD5CODE));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    sql += " and FWQBBLJ like '%'||?||'%'";
                    parms.Add(new OleDbParameter("FWQBBLJ", entity.FWQBBLJ));
                }

                // entity must not be null, since its properties are read above; any exception
                // there or in the query is rethrown by the catch block.
                List<US_RJBBMXEntity> EntityList = ExecuteQuery<US_RJBBMXEntity>(sql, parms, CommandType.Text, entityMap);

                // No matching row gives null instead of an empty list, the same convention as the
                // other reads.
                if (EntityList.Count > 0)
                {
                    return EntityList;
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
        #endregion

        #region 新增US_RJBBMX一条记录
        /// <summary>
        /// 新增US_RJBBMX一条记录
        /// </summary>
        /// <param name="entity">US_RJBBMXEntity,包含新记录的值</param>
        /// <returns>int 执行成功返回大于0的值，没有成功返回0</returns>
        public int InsertUS_RJBBMX(US_RJBBMXEntity entity)
        {
            try
            {
                // Only columns whose entity field holds a value appear in the column list, so
                // unset fields are left to the table's defaults. These checks and the ones that
                // add values below must stay identical and in the same order, or column names and
                // values would pair up wrongly.
                string sql = "insert into US_RJBBMX(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sql += "BBLJ,";
                }
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "BBH,";
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sql += "BBWJM,";
                }
                if (entity.GXZT != null)
                {
                    sql += "GXZT,";
                }
                if (entity.GXSJ != null)
                {
                    sql += "GXSJ,";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR,";
                }
                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    sql += "MD5CODE,";
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    sql += "FWQBBLJ,";
                }
                // Each name above ends with a comma, and the last one is cut before the column
                // list is closed: 'insert into US_RJBBMX(ZJ,BBH,' becomes 'insert into
                // US_RJBBMX(ZJ,BBH'.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Each set field adds one placeholder and one parameter together, so the
                    // values line up with the columns listed above. With ZJ and BBH set, the
                    // statement ends 'values (?,?)' and the ZJ value is first.
                    sql += "?,";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BBLJ", entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BBH", entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("BBWJM", entity.BBWJM));
                }
                if (entity.GXZT != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("GXZT", entity.GXZT));
                }
                if (entity.GXSJ != null)
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("MD5CODE", entity.MD5CODE));
                }
                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    sql += "?,";
                    parms.Add(new OleDbParameter("FWQBBLJ", entity.FWQBBLJ));
                }
                // Drops the comma after the last placeholder before the values list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据GUID更新US_RJBBMX表的一条记录
        /// <summary>
        ///  根据GUID更新US_RJBBMX表的一条记录
        /// </summary>
        /// <param name="entity">US_RJBBMXEntity，包含更新的值,GUID不可为空且为有效GUID</param>
        /// <returns>int 执行成功返回大于0的值，没有成功返回0</returns>
        public int UpdateUS_RJBBMX(US_RJBBMXEntity entity)
        {
            try
            {
                // Unlike the insert, the update sets every column except ZJ, and an empty string
                // or null becomes a database NULL. Fields the caller leaves unset are therefore
                // cleared in the stored row.
                string sql = "update US_RJBBMX " + "set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sql += "BBLJ = ?,";
                    parms.Add(new OleDbParameter("BBLJ", entity.BBLJ));
                }
                else
                {
                    sql += "BBLJ = ?,";
                    parms.Add(new OleDbParameter("BBLJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "BBH = ?,";
                    parms.Add(new OleDbParameter("BBH", entity.BBH));
                }
                else
                {
                    sql += "BBH = ?,";
                    parms.Add(new OleDbParameter("BBH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sql += "BBWJM = ?,";
                    parms.Add(new OleDbParameter("BBWJM", entity.BBWJM));
                }
                else
                {
                    sql += "BBWJM = ?,";
                    parms.Add(new OleDbParameter("BBWJM", DBNull.Value));
                }

                if (entity.GXZT != null)
                {
                    sql += "GXZT = ?,";
                    parms.Add(new OleDbParameter("GXZT", entity.GXZT));
                }
                else
                {
                    sql += "GXZT = ?,";
                    parms.Add(new OleDbParameter("GXZT", DBNull.Value));
                }

                // A default DateTime (0001-01-01 00:00:00) is treated as no time and stored as
                // NULL. Both branches use the same to_date expression with the 'yyyy-mm-dd
                // hh24:mi:ss' mask, so the number of placeholders does not depend on the value.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR = ?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "GXR = ?,";
                    parms.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.MD5CODE))
                {
                    sql += "MD5CODE = ?,";
                    parms.Add(new OleDbParameter("MD5CODE", entity.MD5CODE));
                }
                else
                {
                    sql += "MD5CODE = ?,";
                    parms.Add(new OleDbParameter("MD5CODE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.FWQBBLJ))
                {
                    sql += "FWQBBLJ = ?,";
                    parms.Add(new OleDbParameter("FWQBBLJ", entity.FWQBBLJ));
                }
                else
                {
                    sql += "FWQBBLJ = ?,";
                    parms.Add(new OleDbParameter("FWQBBLJ", DBNull.Value));
                }


                // Every column fragment above ends with a comma, so exactly one is removed here
                // before the WHERE clause.
                sql = sql.Substring(0, sql.Length - 1);

                sql += " where ZJ = ?";
                // The key value is added last because its placeholder is the last one in the
                // statement, and OleDb fills placeholders in the order parameters were added.
                parms.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据GUID删除US_RJBBMX表的一条记录
        /// <summary>
        /// 根据GUID删除US_RJBBMX表的一条记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>int 执行成功返回大于0的值，没有成功返回0</returns>
        public int DeleteUS_RJBBMX(String deleteGUID)
        {
            try
            {
                String sql = "delete from US_RJBBMX where ZJ = ?";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The parameter name is ignored in binding; its value fills the single
                // placeholder, and the result of ExecuteCompilation is returned as is.
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
