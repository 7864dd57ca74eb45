/*
 * Reads and writes rows of the US_JSGL table through OleDb by passing SQL text and positional
 * parameter lists to the inherited ExecuteQuery and ExecuteCompilation helpers. The key lookup and
 * the full read map result columns to US_JSGLEntity through entityMap. The filtered search joins
 * US_CSGL and Us_Yhgl, so it needs the wider entityNewMap for the joined name columns. Insert and
 * update build their statements piece by piece, appending each '?' placeholder together with its
 * parameter in the same order, because OleDb binds text-command parameters by position and not by
 * name. Every method rethrows whatever exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    public class US_JSGLDAL : BaseDAL
    {
        /// <summary>
        ///数据实体和数据库字段映射集合   oracle
        /// </summary>
        private Dictionary<string, string> entityMap =
        new Dictionary<string, string>();

        /// <summary>
        /// Mapping used only by ScreenUS_JSGL. It holds every column of entityMap plus GXRMC, CJRMC
        /// and CSZJMC, the aliased names the joined query returns. As in entityMap, each key maps
        /// to an identical column name.
        /// </summary>
        private Dictionary<string, string> entityNewMap =
        new Dictionary<string, string>();

        /// <summary>
        /// Fills both mappings. Dictionary.Add throws on a repeated key, so each column may be
        /// registered only once per map, and a new column needs a new, distinct entry in every map
        /// that should carry it.
        /// </summary>
        public US_JSGLDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("JXLX", "JXLX");
            entityMap.Add("JSMC", "JSMC");
            entityMap.Add("JSMS", "JSMS");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("CJR", "CJR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("CJSJ", "CJSJ");
            entityMap.Add("ZJ_CSGL", "ZJ_CSGL");

            entityNewMap.Add("ZJ", "ZJ");
            entityNewMap.Add("JXLX", "JXLX");
            entityNewMap.Add("JSMC", "JSMC");
            entityNewMap.Add("JSMS", "JSMS");
            entityNewMap.Add("QYBZ", "QYBZ");
            entityNewMap.Add("GXRMC", "GXRMC");
            entityNewMap.Add("GXR", "GXR");
            entityNewMap.Add("CJRMC", "CJRMC");
            entityNewMap.Add("CJR", "CJR");
            entityNewMap.Add("GXSJ", "GXSJ");
            entityNewMap.Add("CJSJ", "CJSJ");
            entityNewMap.Add("ZJ_CSGL", "ZJ_CSGL");
            entityNewMap.Add("CSZJMC", "CSZJMC");
        }

        /// <summary>
        /// QueryUS_JSGLByGUID
        /// </summary>
        /// <param name="queryGUID">guid</param>
        /// <returns>实体Entity</returns>
        public US_JSGLEntity QueryUS_JSGLByGUID(string queryGUID)
        {
            try
            {

                // The single '?' takes queryGUID by position. The parameter's name plays no part
                // in binding.
                string queryStr = "select * from US_JSGL where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_JSGLEntity> entities = ExecuteQuery<US_JSGLEntity>(queryStr, parameters, CommandType.Text, entityMap);
                // Returns the first row, or null when the key matches nothing. Any further rows
                // with the same ZJ are ignored.
                if (entities.Count > 0)
                {
                    return entities[0];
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
        /// 查询全部记录
        /// </summary>
        /// <returns>实体Entity</returns>
        public List<US_JSGLEntity> QueryUS_JSGLAll()
        {
            try
            {
                string queryStr = "select * from US_JSGL";

                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<US_JSGLEntity> entities = ExecuteQuery<US_JSGLEntity>(queryStr, CommandType.Text, entityMap);


                // An empty table yields null instead of an empty list, so callers must test for
                // null before iterating.
                if (entities.Count > 0)
                {
                    return entities;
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
        /// 根据综合查询条件查询结果
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>实体Entity</returns>
        public List<US_JSGLEntity> ScreenUS_JSGL(US_JSGLEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // First half of a UNION ALL. It returns roles whose ZJ_CSGL matches a US_CSGL row,
                // with that row's SCMC exposed as CSZJMC, and joins Us_Yhgl twice to return the
                // creator's and the updater's DLMC as CJRMC and GXRMC. All are inner joins, so a
                // role whose GXR or CJR has no Us_Yhgl row does not appear.
                string queryStr = @"select c.scmc cszjmc,j.jsmc,j.jsms,j.qybz,j.gxr,j.gxsj,j.cjr,j.cjsj,j.zj_csgl,gxr.dlmc gxrmc,cjr.dlmc cjrmc,j.zj,j.jxlx from US_JSGL j,US_CSGL c,Us_Yhgl cjr,Us_Yhgl gxr
where j.zj_csgl = c.zj
and   j.gxr = gxr.zj
and   j.cjr = cjr.zj";
                // Second half of the union. It returns roles whose ZJ_CSGL is null, with an empty
                // literal in place of CSZJMC and the same column order as the first half. The
                // string begins with the union keyword so it can be appended after the first
                // half's optional filter.
                string semicolon = @" 
union all
select ''cszjmc,j.jsmc,j.jsms,j.qybz,j.gxr,j.gxsj,j.cjr,j.cjsj,j.zj_csgl,gxr.dlmc gxrmc,cjr.dlmc cjrmc,j.zj,j.jxlx
from US_JSGL j,Us_Yhgl cjr,Us_Yhgl gxr where j.gxr = gxr.zj and j.cjr = cjr.zj and j.zj_csgl is null";

                // The name filter must appear in both halves, once before the union and once after
                // it, and must be bound twice in that order because each '?' consumes one
                // positional parameter. For JSMC = "abc", both halves get jsmc like '%abc%', and
                // the parameter list holds "abc" twice.
                if (!string.IsNullOrEmpty(entity.JSMC))
                {
                    queryStr += " and j.jsmc like '%'||?||'%'" + semicolon + " and j.jsmc like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("JSMC", entity.JSMC));
                    parameters.Add(new OleDbParameter("JSMC", entity.JSMC));
                }
                else
                {
                    // With no name filter, the two halves are joined unchanged and the parameter
                    // list stays empty.
                    queryStr += semicolon;
                }
                // Returns the list exactly as ExecuteQuery gives it, possibly empty. The other
                // query methods in this file turn no rows into null instead.
                return ExecuteQuery<US_JSGLEntity>(queryStr, parameters, CommandType.Text, entityNewMap);

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// InsertUS_JSGL
        /// </summary>
        /// <param name="entity">实体Entity</param>
        /// <returns>影响行数,大于0成功</returns>
        public Int32 InsertUS_JSGL(US_JSGLEntity entity)
        {
            try
            {
                // Builds the column list and the value list in two passes that use the same
                // conditions in the same order. This keeps the n-th column name aligned with the
                // n-th '?' and the n-th parameter. A field that is null or empty is left out of
                // the statement entirely.
                string insertStr = @"insert into US_JSGL(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += @"ZJ,";
                }

                // JXLX, QYBZ, GXSJ and CJSJ are tested only against null. The string fields are
                // also skipped when they are empty.
                if (entity.JXLX != null)
                {
                    insertStr += @"JXLX,";
                }

                if (!string.IsNullOrEmpty(entity.JSMC))
                {
                    insertStr += @"JSMC,";
                }

                if (!string.IsNullOrEmpty(entity.JSMS))
                {
                    insertStr += @"JSMS,";
                }

                if (entity.QYBZ != null)
                {
                    insertStr += @"QYBZ,";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += @"GXR,";
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    insertStr += @"CJR,";
                }

                if (entity.GXSJ != null)
                {
                    insertStr += @"GXSJ,";
                }

                if (entity.CJSJ != null)
                {
                    insertStr += @"CJSJ,";
                }

                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    insertStr += @"ZJ_CSGL,";
                }
                // Drops the comma after the last column name. This trim removes one character
                // unconditionally, so at least one field must be set for the column list to stay
                // well formed.
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += @") values (";


                // The second pass repeats the first pass's checks in the same order. Changing a
                // condition or the order in only one pass misaligns the columns with their values.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (entity.JXLX != null)
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("JXLX", entity.JXLX));
                }

                if (!string.IsNullOrEmpty(entity.JSMC))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("JSMC", entity.JSMC));
                }

                if (!string.IsNullOrEmpty(entity.JSMS))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("JSMS", entity.JSMS));
                }

                if (entity.QYBZ != null)
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("CJR", entity.CJR));
                }

                if (entity.GXSJ != null)
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (entity.CJSJ != null)
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("CJSJ", entity.CJSJ));
                }

                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("ZJ_CSGL", entity.ZJ_CSGL));
                }
                // Removes the comma after the last placeholder. The same one-field minimum applies
                // here.
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += ")";
                // Returns ExecuteCompilation's result, which the summary describes as the
                // affected-row count.
                return ExecuteCompilation(insertStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// UpdateUS_JSGL
        /// </summary>
        /// <param name="entity">实体Entity</param>
        /// <returns>影响行数,大于0成功</returns>
        public Int32 UpdateUS_JSGL(US_JSGLEntity entity)
        {
            try
            {
                // Unlike the insert, this writes every column except ZJ on every call. A null or
                // empty value is bound as DBNull, so the update clears any column the entity
                // leaves unset rather than keeping the stored value.
                string updateStr = @"update US_JSGL set ";


                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (entity.JXLX != null)
                {
                    updateStr += "JXLX = ?,";
                    parameters.Add(new OleDbParameter("JXLX", entity.JXLX));
                }
                else
                {
                    updateStr += "JXLX = ?,";
                    parameters.Add(new OleDbParameter("JXLX", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JSMC))
                {
                    updateStr += "JSMC = ?,";
                    parameters.Add(new OleDbParameter("JSMC", entity.JSMC));
                }
                else
                {
                    updateStr += "JSMC = ?,";
                    parameters.Add(new OleDbParameter("JSMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JSMS))
                {
                    updateStr += "JSMS = ?,";
                    parameters.Add(new OleDbParameter("JSMS", entity.JSMS));
                }
                else
                {
                    updateStr += "JSMS = ?,";
                    parameters.Add(new OleDbParameter("JSMS", DBNull.Value));
                }

                if (entity.QYBZ != null)
                {
                    updateStr += "QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    updateStr += "QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateStr += "GXR = ?,";
                    parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    updateStr += "GXR = ?,";
                    parameters.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    updateStr += "CJR = ?,";
                    parameters.Add(new OleDbParameter("CJR", entity.CJR));
                }
                else
                {
                    updateStr += "CJR = ?,";
                    parameters.Add(new OleDbParameter("CJR", DBNull.Value));
                }

                // Dates are compared with default(DateTime), 0001-01-01 00:00:00, instead of null.
                // That default is stored as NULL. Any other value is passed through to_date with
                // the 'yyyy-mm-dd hh24:mi:ss' format.
                if (entity.GXSJ != (new DateTime()))
                {
                    updateStr += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    updateStr += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                if (entity.CJSJ != (new DateTime()))
                {
                    updateStr += "CJSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("CJSJ", entity.CJSJ));
                }
                else
                {
                    updateStr += "CJSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("CJSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    updateStr += "ZJ_CSGL = ?,";
                    parameters.Add(new OleDbParameter("ZJ_CSGL", entity.ZJ_CSGL));
                }
                else
                {
                    updateStr += "ZJ_CSGL = ?,";
                    parameters.Add(new OleDbParameter("ZJ_CSGL", DBNull.Value));
                }

                // Removes the comma after the last SET clause. All nine clauses are appended on
                // every call, so a comma is always there to remove.
                updateStr = updateStr.Substring(0, updateStr.Length - 1);

                // ZJ is bound last because the WHERE placeholder follows all nine SET
                // placeholders. A ZJ that matches no row changes nothing.
                updateStr += @" where ZJ = ?";
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                return ExecuteCompilation(updateStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// DeleteUS_JSGL
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>影响行数,大于0成功</returns>
        public Int32 DeleteUS_JSGL(string deleteGUID)
        {
            try
            {
                // Deletes the row whose primary key equals deleteGUID. Per the summary, the result
                // is the affected-row count, so 0 means no row had that key.
                string deleteStr = "delete from US_JSGL where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(deleteStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }


    }
}
