/*
 * Reads and writes rows of the US_CSGL table through OleDb. Each method builds SQL text with
 * positional ? placeholders and passes it, with a matching parameter list, to the inherited
 * ExecuteQuery or ExecuteCompilation. The constructor fills two column maps once per instance:
 * entityMap for selects over US_CSGL alone, and entityNewMap, a superset, for selects that join
 * Us_Cslxgl and add LXBM, LXMC and the computed QIBZView. The filter, insert and update builders
 * walk the entity's fields in a fixed order and append SQL fragments and parameters side by side,
 * because OleDb binds parameters by position, not by name. Several queries return null instead of
 * an empty list when nothing matches, so callers must check for null.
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
    /// Public methods share only the two maps built in the constructor, which nothing in this class
    /// changes afterwards; every other value is local to a call.
    /// </summary>
    public class US_CSGLDAL: BaseDAL
    {
        #region [数据集映射]

        /// <summary>
        /// Column map handed to ExecuteQuery for queries that select only US_CSGL columns; each key
        /// equals its value.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Column map for joined queries: every entityMap entry plus LXBM and LXMC from Us_Cslxgl
        /// and QIBZView from the decode expression.
        /// </summary>
        private Dictionary<string, string> entityNewMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills both maps before any method can run a query, so each query sees the full set of
        /// entries.
        /// </summary>
        public US_CSGLDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL");
            entityMap.Add("SCBM", "SCBM");
            entityMap.Add("SCMC", "SCMC");
            entityMap.Add("SCSJ", "SCSJ");
            entityMap.Add("SCBYSJ", "SCBYSJ");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("BY3", "BY3");

            // Copies the base entries first and then adds the three extra keys. Dictionary.Add
            // throws on a duplicate key, so repeating a base name below would make construction
            // fail.
            foreach (var item in entityMap)
            {
                entityNewMap.Add(item.Key, item.Value);
            }

            entityNewMap.Add("LXBM", "LXBM");
            entityNewMap.Add("LXMC", "LXMC");
            entityNewMap.Add("QIBZView", "QIBZView");
        }

        #endregion

        #region [QueryAccessConnString 查询AccessConnString]
        public List<US_CSGLEntity> QueryAccessConnString()
        {
            try
            {
                // Filters on a fixed SCBM literal and binds no parameters. Unlike the other list
                // queries, an empty result comes back as an empty list, not null.
                string sqlString = @"select * from US_CSGL where SCBM = '1004'";
                //执行SQL
                return ExecuteQuery<US_CSGLEntity>(sqlString, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object, so failures from ExecuteQuery reach the
                // caller unchanged in type.
                throw ex;
            }
        }
        #endregion

        #region [QueryUS_CSGLByGUID]

        /// <summary>
        /// 根据GUID查询配置工量
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>配置工量实体</returns>
        public US_CSGLEntity QueryUS_CSGLByGUID(String queryGUID)
        {
            try
            {
                // ZJ is matched by equality. The single ? binds to the one parameter added below,
                // and the parameter's name plays no part in binding.
                string sqlString = "select * from US_CSGL where ZJ = ?";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_CSGLEntity> modWSTRWZLBList = ExecuteQuery<US_CSGLEntity>(sqlString, parms, CommandType.Text, entityMap);
                // If several rows share the ZJ, only the first one returned is used; no match
                // yields null.
                if (modWSTRWZLBList.Count > 0)
                {
                    return modWSTRWZLBList[0];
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

        #region [QueryUS_CSGLAll 查询配置工量表中全部数据]
        /// <summary>
        /// Returns every US_CSGL row, mapped with entityMap.
        /// </summary>
        public List<US_CSGLEntity> QueryUS_CSGLAll()
        {
            try
            {
                string sqlString = @"select * from US_CSGL";
                List<US_CSGLEntity> curYHXXList = ExecuteQuery<US_CSGLEntity>(sqlString, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list.
                if (curYHXXList.Count > 0)
                {
                    return curYHXXList;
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

        #region [ScreenUS_CSGL]

        /// <summary>
        /// 根据条件筛选配置工量信息
        /// </summary>
        /// <param name="entity">配置工量信息实体类</param>
        /// <returns>配置工量信息集合</returns>
        public List<US_CSGLEntity> ScreenUS_CSGL(US_CSGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The inner join on csgl.zj_csljgl = cslx.zj drops US_CSGL rows that have no
                // matching Us_Cslxgl row. decode yields '启用' when qybz is 1 and '未启用' for any
                // other value, including null; the result is exposed as QIBZView.
                string sqlString = @"select csgl.*, cslx.lxbm, cslx.lxmc,decode(csgl.qybz,1,'启用','未启用') QIBZView from Us_Csgl csgl, Us_Cslxgl cslx  where csgl.zj_csljgl = cslx.zj ";

                // Each field that is set adds one condition and one parameter in the same step,
                // which keeps the count and order of ? and parameters aligned. Empty strings and
                // nulls add nothing, so an entity with no fields set returns every joined row.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += " and csgl.ZJ = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sqlString += " and csgl.ZJ_CSLJGL = ?";
                    parms.Add(new OleDbParameter("ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    sqlString += " and csgl.SCBM = ?";
                    parms.Add(new OleDbParameter("SCBM", entity.SCBM));
                }
                // Text fields use substring matching: '||' concatenates in SQL, so SCMC 'ab'
                // matches 'xaby'. A % or _ inside the value still acts as a LIKE wildcard.
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    sqlString += " and csgl.SCMC like '%'||?||'%'";
                    parms.Add(new OleDbParameter("SCMC", entity.SCMC));
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    sqlString += " and csgl.SCSJ like '%'||?||'%'";
                    parms.Add(new OleDbParameter("SCSJ", entity.SCSJ));
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    sqlString += " and csgl.SCBYSJ like '%'||?||'%'";
                    parms.Add(new OleDbParameter("SCBYSJ", entity.SCBYSJ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += " and csgl.BZ like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                // QYBZ and BY3 are checked only against null, not for emptiness, and are compared
                // by equality, so a value such as 0 still adds a filter.
                if (entity.QYBZ != null)
                {
                    sqlString += " and csgl.QYBZ = ?";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += " and csgl.BY1 like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sqlString += " and csgl.BY2 like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BY2", entity.BY2));
                }
                if (entity.BY3 != null)
                {
                    sqlString += " and csgl.BY3 = ?";
                    parms.Add(new OleDbParameter("BY3", entity.BY3));
                }
                // These two conditions filter on the joined type table rather than on US_CSGL,
                // again by substring.
                if (!string.IsNullOrEmpty(entity.LXBM))
                {
                    sqlString += " and cslx.LXBM like '%'||?||'%'";
                    parms.Add(new OleDbParameter("LXBM", entity.LXBM));
                }
                if (!string.IsNullOrEmpty(entity.LXMC))
                {
                    sqlString += " and cslx.LXMC like '%'||?||'%'";
                    parms.Add(new OleDbParameter("LXMC", entity.LXMC));
                }
                // Results are ordered by SCBM. entityNewMap is passed because this select adds the
                // joined and computed columns.
                sqlString += " order by csgl.SCBM";

                // The list is returned as ExecuteQuery gives it, with no null substitution for an
                // empty result.
                return this.ExecuteQuery<US_CSGLEntity>(sqlString, parms, CommandType.Text, entityNewMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region [InsertUS_CSGL]

        /// <summary>
        /// 往配置工量表中插入一条配置工量信息
        /// </summary>
        /// <param name="entity">配置工量信息实体</param>
        public int InsertUS_CSGL(US_CSGLEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields in the same order:
                // first the column list, then the placeholders with their parameters, so the nth
                // column lines up with the nth ? and the nth parameter. Only non-empty strings and
                // non-null QYBZ and BY3 are written; other fields are left out of the statement
                // entirely.
                string sqlString = "insert into US_CSGL(";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += @"ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sqlString += @"ZJ_CSLJGL,";
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    sqlString += @"SCBM,";
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    sqlString += @"SCMC,";
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    sqlString += @"SCSJ,";
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    sqlString += @"SCBYSJ,";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += @"BZ,";
                }
                if (entity.QYBZ != null)
                {
                    sqlString += @"QYBZ,";
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += @"BY1,";
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sqlString += @"BY2,";
                }
                if (entity.BY3 != null)
                {
                    sqlString += @"BY3,";
                }

                // Drops the trailing comma after the last column name. Example: with only ZJ and
                // SCBM set, 'insert into US_CSGL(ZJ,SCBM,' becomes 'insert into US_CSGL(ZJ,SCBM'.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";

                List<OleDbParameter> parms = new List<OleDbParameter>();

                // These conditions must match the column-list conditions above one for one.
                // Changing one side without the other makes the column and value counts differ.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("SCBM", entity.SCBM));
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("SCMC", entity.SCMC));
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("SCSJ", entity.SCSJ));
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("SCBYSJ", entity.SCBYSJ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.QYBZ != null)
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("BY2", entity.BY2));
                }
                if (entity.BY3 != null)
                {
                    sqlString += @"?,";
                    parms.Add(new OleDbParameter("BY3", entity.BY3));
                }

                // Trims the last comma, so the example above ends as '... values (?,?)', with ?
                // bound to ZJ and then SCBM.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";

                //执行SQL语句
                return ExecuteCompilation(sqlString,parms,CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region [UpdateUS_CSGL]

        /// <summary>
        /// 修改配置工量信息 
        /// </summary>
        /// <param name="entity">配置工量信息实体</param>
        public int UpdateUS_CSGL(US_CSGLEntity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is always written. A null or empty
                // string, or a null QYBZ or BY3, is sent as DBNull, so the update clears any field
                // left unset on the entity instead of keeping the stored value.
                string sqlString = "update US_CSGL set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Both branches append the same SET fragment and differ only in the bound value,
                // so the placeholder text is fixed and the parameter order always matches it.
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sqlString += "ZJ_CSLJGL = ?,";
                    parms.Add(new OleDbParameter("ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                else
                {
                    sqlString += "ZJ_CSLJGL = ?,";
                    parms.Add(new OleDbParameter("ZJ_CSLJGL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    sqlString += "SCBM = ?,";
                    parms.Add(new OleDbParameter("SCBM", entity.SCBM));
                }
                else
                {
                    sqlString += "SCBM = ?,";
                    parms.Add(new OleDbParameter("SCBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    sqlString += "SCMC = ?,";
                    parms.Add(new OleDbParameter("SCMC", entity.SCMC));
                }
                else
                {
                    sqlString += "SCMC = ?,";
                    parms.Add(new OleDbParameter("SCMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    sqlString += "SCSJ = ?,";
                    parms.Add(new OleDbParameter("SCSJ", entity.SCSJ));
                }
                else
                {
                    sqlString += "SCSJ = ?,";
                    parms.Add(new OleDbParameter("SCSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    sqlString += "SCBYSJ = ?,";
                    parms.Add(new OleDbParameter("SCBYSJ", entity.SCBYSJ));
                }
                else
                {
                    sqlString += "SCBYSJ = ?,";
                    parms.Add(new OleDbParameter("SCBYSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlString += "BZ = ?,";
                    parms.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sqlString += "BZ = ?,";
                    parms.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                if (entity.QYBZ != null)
                {
                    sqlString += "QYBZ = ?,";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    sqlString += "QYBZ = ?,";
                    parms.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += "BY1 = ?,";
                    parms.Add(new OleDbParameter("BY1", entity.BY1));
                }
                else
                {
                    sqlString += "BY1 = ?,";
                    parms.Add(new OleDbParameter("BY1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sqlString += "BY2 = ?,";
                    parms.Add(new OleDbParameter("BY2", entity.BY2));
                }
                else
                {
                    sqlString += "BY2 = ?,";
                    parms.Add(new OleDbParameter("BY2", DBNull.Value));
                }
                if (entity.BY3 != null)
                {
                    sqlString += "BY3 = ?,";
                    parms.Add(new OleDbParameter("BY3", entity.BY3));
                }
                else
                {
                    sqlString += "BY3 = ?,";
                    parms.Add(new OleDbParameter("BY3", DBNull.Value));
                }

                // Removes the comma after the last assignment, BY3 = ?.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);

                // ZJ selects the row and is never updated. Its parameter is added last because its
                // ? is the last placeholder in the text. ZJ is bound without the emptiness check
                // the other fields get.
                sqlString += " where ZJ = ?";
                parms.Add(new OleDbParameter("ZJ", entity.ZJ));

                //执行SQL语句
                return ExecuteCompilation(sqlString,parms,CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region [DeleteUS_CSGL]

        /// <summary>
        /// 根据配置工量信息表流水号删除配置工量信息
        /// </summary>
        /// <param name="deleteGUID">配置工量信息表流水号</param>
        public int DeleteUS_CSGL(string deleteGUID)
        {
            try
            {
                // Deletes by ZJ equality. The parameter's name differs from the column, which is
                // harmless because OleDb binds by position.
                string sqlString = "delete from US_CSGL where ZJ = ?";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlString, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region [ScreenUS_CSGLByLXBM 根据类型编码查询使用工量数据信息]
        /// <summary>
        /// 根据类型编码查询使用工量数据信息
        /// </summary>
        /// <param name="stCSLXBM">类型编码</param>
        /// <returns>使用工量数据信息集合</returns>
        public List<US_CSGLEntity> ScreenUS_CSGLByLXBM(string stCSLXBM)
        {
            try
            {
                // Uses the same join and QIBZView as ScreenUS_CSGL, but LXBM is matched exactly
                // rather than by substring, and there is no ordering.
                string sqlString = @"select csgl.*,
       cslx.lxbm,
       cslx.lxmc,
       decode(csgl.qybz, 1, '启用', '未启用') QIBZView
  from Us_Csgl csgl, Us_Cslxgl cslx
 where csgl.zj_csljgl = cslx.zj
   and cslx.lxbm = ? ";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("LXBM", stCSLXBM));

                // entityNewMap is passed for the joined and computed columns; an empty result
                // gives null.
                List<US_CSGLEntity> curCsgList = ExecuteQuery<US_CSGLEntity>(sqlString, parms, CommandType.Text, entityNewMap);
                if (curCsgList.Count > 0)
                {
                    return curCsgList;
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

        #region [ScreenUS_SYXXWH 根据条件筛选信息维护配置工量信息]
        /// <summary>
        /// 根据条件筛选信息维护配置工量信息
        /// </summary>
        /// <param name="entity">配置工量信息实体</param>
        /// <returns>信息维护配置工量信息集合</returns>
        public List<US_CSGLEntity> ScreenUS_SYXXWH(US_CSGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // Uses the same join as ScreenUS_CSGL, without QIBZView, ordering, or filters on
                // SCBYSJ, BZ, LXBM and LXMC. Any of those four fields set on the entity are
                // ignored here.
                string sqlString = @"select csgl.*, cslx.lxbm, cslx.lxmc
  from Us_Csgl csgl, Us_Cslxgl cslx
 where csgl.zj_csljgl = cslx.zj";

                // Filters are appended together with their parameters, as in ScreenUS_CSGL:
                // equality for ZJ, ZJ_CSLJGL, SCBM, QYBZ and BY3, substring matching for the rest.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += " and csgl.ZJ = ?";
                    parms.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sqlString += " and csgl.ZJ_CSLJGL = ?";
                    parms.Add(new OleDbParameter("ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    sqlString += " and csgl.SCBM = ?";
                    parms.Add(new OleDbParameter("SCBM", entity.SCBM));
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    sqlString += " and csgl.SCMC like '%'||?||'%'";
                    parms.Add(new OleDbParameter("SCMC", entity.SCMC));
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    sqlString += " and csgl.SCSJ like '%'||?||'%'";
                    parms.Add(new OleDbParameter("SCSJ", entity.SCSJ));
                }
                if (entity.QYBZ != null)
                {
                    sqlString += " and csgl.QYBZ = ?";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sqlString += " and csgl.BY1 like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sqlString += " and csgl.BY2 like '%'||?||'%'";
                    parms.Add(new OleDbParameter("BY2", entity.BY2));
                }
                if (entity.BY3 != null)
                {
                    sqlString += " and csgl.BY3 = ?";
                    parms.Add(new OleDbParameter("BY3", entity.BY3));
                }

                // Rows are mapped with entityMap, which has no LXBM or LXMC entries. An empty
                // result gives null rather than an empty list.
                List<US_CSGLEntity> curCsgList = ExecuteQuery<US_CSGLEntity>(sqlString, parms, CommandType.Text, entityMap);
                if (curCsgList.Count > 0)
                {
                    return curCsgList;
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
    }
}
