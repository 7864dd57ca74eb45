/*
 * Reads and writes rows of the UC_SB_SKWGLRFP table through OleDb, keyed by the ZJ column. Each
 * method builds SQL text and a matching list of OleDbParameter objects, then hands them to
 * ExecuteQuery or ExecuteCompilation inherited from BaseDAL. Reads also pass entityMap so that
 * result columns are matched to UC_SB_SKWGLRFPEntity properties. The insert, filter and update
 * builders walk the same fixed field order, and OleDb binds text-command parameters by position,
 * so that order must match the order of the placeholders. Queries return null instead of an empty
 * list when nothing matches, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 实体类UC_SB_SKWGLRFPEntity 的数据访问。
    /// </summary>
    public class UC_SB_SKWGLRFPDAL : BaseDAL
    {
        /// <summary>
        /// 配置数据库列和实体属性之间的映射
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap, which every read passes to ExecuteQuery; each column maps to a property
        /// of the same name. A new column needs an entry here and a branch in each SQL builder
        /// below, and a repeated key here makes Dictionary.Add throw when the DAL is constructed.
        /// </summary>
        public UC_SB_SKWGLRFPDAL()
        {
            //配置数据库列和实体属性之间的映射
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("WB1", "WB1");
            entityMap.Add("WB2", "WB2");
            entityMap.Add("WZ1", "WZ1");
            entityMap.Add("WZ2", "WZ2");
            entityMap.Add("ZJ", "ZJ");
        }

        #region 查询

        #region 根据Guid查询

        /// <summary>
        /// 根据Guid查询
        /// </summary>
        public UC_SB_SKWGLRFPEntity QueryUC_SB_SKWGLRFPByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key column ZJ, so at most the first matching row is used.
                string sql = "select * from [UC_SB_SKWGLRFP] where [ZJ] = @QueryGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();

                // The value goes in as a parameter, not as text spliced into the SQL.
                param.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SKWGLRFPEntity> items = ExecuteQuery<UC_SB_SKWGLRFPEntity>(sql, param, CommandType.Text, entityMap);

                // Returns only the first mapped row, and null when no row has that key.
                if (items.Count > 0)
                    return items[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 查询全部

        /// <summary>
        /// 查询全部
        /// </summary>
        public List<UC_SB_SKWGLRFPEntity> QueryUC_SB_SKWGLRFPAll()
        {
            try
            {
                // No filter and no ORDER BY, so the row order is whatever the provider returns.
                string sql = "select * from [UC_SB_SKWGLRFP]";

                List<UC_SB_SKWGLRFPEntity> items = ExecuteQuery<UC_SB_SKWGLRFPEntity>(sql, CommandType.Text, entityMap);

                // Returns null instead of an empty list when the table has no rows.
                if (items.Count > 0)
                    return items;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


        #region 筛选

        /// <summary>
        /// 筛选
        /// </summary>
        public List<UC_SB_SKWGLRFPEntity> ScreenUC_SB_SKWGLRFP(UC_SB_SKWGLRFPEntity entity)
        {
            try
            {
                // Parameters are added in the same order as their placeholders are appended,
                // because OleDb binds them by position.
                List<OleDbParameter> param = new List<OleDbParameter>();

                // The constant 1=1 condition lets every optional filter below start with " and" no
                // matter which filters come first. An entity with no fields set yields all rows,
                // sorted.
                string sql = "select * from [UC_SB_SKWGLRFP] where 1=1";

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // Text fields are substring matches: the parameter is wrapped in % wildcards
                    // on the database side, so "AB" matches "XABY". Null and empty strings add no
                    // filter.
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field compared with equality, and it is skipped only when
                // null.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    sql += " and [WB1] like '%'+@WB1+'%'";
                    param.Add(new OleDbParameter("@WB1", entity.WB1));
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    sql += " and [WB2] like '%'+@WB2+'%'";
                    param.Add(new OleDbParameter("@WB2", entity.WB2));
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    sql += " and [WZ1] like '%'+@WZ1+'%'";
                    param.Add(new OleDbParameter("@WZ1", entity.WZ1));
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    sql += " and [WZ2] like '%'+@WZ2+'%'";
                    param.Add(new OleDbParameter("@WZ2", entity.WZ2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the key ZJ is matched as a substring here, so a partial key can return
                    // several rows.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Sorting is applied after all filters, so the result is always ordered by CZWDXH.
                sql += " order by [CZWDXH]";

                List<UC_SB_SKWGLRFPEntity> items = ExecuteQuery<UC_SB_SKWGLRFPEntity>(sql, param, CommandType.Text, entityMap);

                // Returns null rather than an empty list when no row passes the filters.
                if (items.Count > 0)
                    return items;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #endregion

        #region 添加

        /// <summary>
        /// 添加
        /// </summary>
        public Int32 InsertUC_SB_SKWGLRFP(UC_SB_SKWGLRFPEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields in the same order,
                // first the column list and then the values list, so columns and placeholders line
                // up.
                string sql = "insert into [UC_SB_SKWGLRFP](";

                // Null or empty text fields are left out of the INSERT entirely, so those columns
                // get whatever the database supplies for omitted columns.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    sql += "[WB1],";
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    sql += "[WB2],";
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    sql += "[WZ1],";
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    sql += "[WZ2],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the trailing comma left by the last column that was added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Parameters are added only in the second pass, in the same order as the
                // placeholders they fill.
                List<OleDbParameter> param = new List<OleDbParameter>();

                // The conditions here must stay identical to those in the first pass; otherwise
                // the column count and the value count differ.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    sql += "@WB1,";
                    param.Add(new OleDbParameter("@WB1", entity.WB1));
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    sql += "@WB2,";
                    param.Add(new OleDbParameter("@WB2", entity.WB2));
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    sql += "@WZ1,";
                    param.Add(new OleDbParameter("@WZ1", entity.WZ1));
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    sql += "@WZ2,";
                    param.Add(new OleDbParameter("@WZ2", entity.WZ2));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Drops the trailing comma and closes the values list. With only CZWDBH and ZJ
                // set, the result is "insert into [UC_SB_SKWGLRFP]([CZWDBH],[ZJ]) values
                // (@CZWDBH,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever ExecuteCompilation returns for this statement.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 修改

        /// <summary>
        /// 修改
        /// </summary>
        public Int32 UpdateUC_SB_SKWGLRFP(UC_SB_SKWGLRFPEntity entity)
        {
            try
            {
                // Unlike the insert, every non-key column is always written. A null or empty value
                // becomes DBNull, so updating with a partly filled entity clears the columns it
                // leaves empty.
                string sql = "update [UC_SB_SKWGLRFP] set ";

                List<OleDbParameter> param = new List<OleDbParameter>();

                // Each field adds the same SET clause in both branches; only the bound value
                // differs between the entity value and DBNull.Value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is written as DBNull only when it is null, because it is not checked as a
                // string.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    param.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WB1))
                {
                    sql += "[WB1] = @WB1,";
                    param.Add(new OleDbParameter("@WB1", entity.WB1));
                }
                else
                {
                    sql += "[WB1] = @WB1,";
                    param.Add(new OleDbParameter("@WB1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WB2))
                {
                    sql += "[WB2] = @WB2,";
                    param.Add(new OleDbParameter("@WB2", entity.WB2));
                }
                else
                {
                    sql += "[WB2] = @WB2,";
                    param.Add(new OleDbParameter("@WB2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WZ1))
                {
                    sql += "[WZ1] = @WZ1,";
                    param.Add(new OleDbParameter("@WZ1", entity.WZ1));
                }
                else
                {
                    sql += "[WZ1] = @WZ1,";
                    param.Add(new OleDbParameter("@WZ1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WZ2))
                {
                    sql += "[WZ2] = @WZ2,";
                    param.Add(new OleDbParameter("@WZ2", entity.WZ2));
                }
                else
                {
                    sql += "[WZ2] = @WZ2,";
                    param.Add(new OleDbParameter("@WZ2", DBNull.Value));
                }

                // At least one column is always appended, so there is always a trailing comma to
                // remove.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ identifies the row and is never in the SET list, so this method cannot change
                // a key.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the SQL
                // and OleDb binds by position. A ZJ that matches no row updates nothing.
                param.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns whatever ExecuteCompilation returns for the UPDATE.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 删除

        /// <summary>
        /// 根据Guid删除
        /// </summary>
        public Int32 DeleteUC_SB_SKWGLRFP(string deleteGUID)
        {
            try
            {
                // Deletes by exact key, so at most the rows with this ZJ value are removed.
                string sql = "delete from [UC_SB_SKWGLRFP] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();

                // The parameter name differs from the column name, but binding is by position, so
                // only the single placeholder matters.
                param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        public int DeleteUC_SB_SKWGLRFPByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so this can remove many rows at once: every row whose
                // CZWDBH equals the argument exactly, with no wildcard matching.
                string sql = "delete from [UC_SB_SKWGLRFP] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> param = new List<OleDbParameter>();

                param.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // Returns whatever ExecuteCompilation returns for the DELETE.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
