/*
 * Reads and writes rows of US_JSGNGX, which has the columns ZJ, F_GNGL_ZJ, F_JSGL_ZJ and MRGN. All
 * SQL runs through BaseDAL's ExecuteQuery and ExecuteCompilation with positional '?' parameters,
 * so each parameter list follows its placeholders' order. entityMap maps each of the four column
 * names to itself for reading rows. The key lookup, the full read and the filtered read all return
 * null when nothing matches. Insert and update assemble their statements clause by clause. Rows
 * can be deleted by ZJ, or in bulk by F_GNGL_ZJ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    public class US_JSGNGXDAL : BaseDAL
    {
        /// <summary>
        ///数据实体和数据库字段映射集合   oracle
        /// </summary>
        private Dictionary<string, string> entityMap =
        new Dictionary<string, string>();

        /// <summary>
        /// Registers the four columns. Dictionary.Add throws on a repeated key, so each column
        /// appears only once.
        /// </summary>
        public US_JSGNGXDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_GNGL_ZJ", "F_GNGL_ZJ");
            entityMap.Add("F_JSGL_ZJ", "F_JSGL_ZJ");
            entityMap.Add("MRGN", "MRGN");
        }

        /// <summary>
        /// QueryUS_JSGNGXByGUID
        /// </summary>
        /// <param name="queryGUID">guid</param>
        /// <returns>实体Entity</returns>
        public US_JSGNGXEntity QueryUS_JSGNGXByGUID(string queryGUID)
        {
            try
            {

                // The parameter is bound by position to the single '?'.
                string queryStr = "select * from US_JSGNGX where ZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_JSGNGXEntity> entities = ExecuteQuery<US_JSGNGXEntity>(queryStr, parameters, CommandType.Text, entityMap);
                // Returns the first row for the key, or null when none exists.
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
        public List<US_JSGNGXEntity> QueryUS_JSGNGXAll()
        {
            try
            {
                string queryStr = "select * from US_JSGNGX";

                List<US_JSGNGXEntity> entities = ExecuteQuery<US_JSGNGXEntity>(queryStr, CommandType.Text, entityMap);


                // An empty table gives null rather than an empty list.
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
        public List<US_JSGNGXEntity> ScreenUS_JSGNGX(US_JSGNGXEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // 'where 1=1' lets each optional filter be appended with a leading ' and ',
                // whichever filters come before it. With no filter set, the query returns every
                // row.
                string queryStr = @"select * from ""US_JSGNGX"" where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ and MRGN must match exactly. F_GNGL_ZJ and F_JSGL_ZJ match as substrings
                    // through '%'||?||'%', so for F_GNGL_ZJ = "12" any value containing "12"
                    // qualifies.
                    queryStr = queryStr + @" and ""ZJ"" = ?";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_GNGL_ZJ))
                {
                    queryStr = queryStr + @" and ""F_GNGL_ZJ"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("F_GNGL_ZJ", entity.F_GNGL_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_JSGL_ZJ))
                {
                    queryStr = queryStr + @" and ""F_JSGL_ZJ"" like '%'||?||'%'";
                    parameters.Add(new OleDbParameter("F_JSGL_ZJ", entity.F_JSGL_ZJ));
                }
                List<US_JSGNGXEntity> entities;
                // Both branches make the same ExecuteQuery call. They differ only in the MRGN
                // condition, which is appended last so its parameter also comes last, matching the
                // placeholder order.
                if (entity.MRGN != null)
                {
                    queryStr = queryStr + @" and ""MRGN"" = ?";
                    parameters.Add(new OleDbParameter("MRGN", entity.MRGN));
                    entities = ExecuteQuery<US_JSGNGXEntity>(queryStr, parameters, CommandType.Text, entityMap);
                }
                else
                {
                    entities = ExecuteQuery<US_JSGNGXEntity>(queryStr, parameters, CommandType.Text, entityMap);
                }



                // No matching row gives null rather than an empty list.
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
        /// InsertUS_JSGNGX
        /// </summary>
        /// <param name="entity">实体Entity</param>
        /// <returns>影响行数,大于0成功</returns>
        public Int32 InsertUS_JSGNGX(US_JSGNGXEntity entity)
        {
            try
            {
                // Column names and placeholders are added in two passes with identical conditions,
                // so names, '?' marks and parameters stay aligned. MRGN is skipped only when it is
                // null, while the string keys are also skipped when empty. At least one field must
                // be set, because each trim removes one character unconditionally.
                string insertStr = @"insert into ""US_JSGNGX""(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr = insertStr + @"""ZJ"",";
                }
                if (!string.IsNullOrEmpty(entity.F_GNGL_ZJ))
                {
                    insertStr = insertStr + @"""F_GNGL_ZJ"",";
                }
                if (!string.IsNullOrEmpty(entity.F_JSGL_ZJ))
                {
                    insertStr = insertStr + @"""F_JSGL_ZJ"",";
                }
                if (entity.MRGN != null)
                {
                    insertStr = insertStr + @"""MRGN"",";
                }
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += @") values (";


                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_GNGL_ZJ))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("F_GNGL_ZJ", entity.F_GNGL_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_JSGL_ZJ))
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("F_JSGL_ZJ", entity.F_JSGL_ZJ));
                }
                if (entity.MRGN != null)
                {
                    insertStr += "?,";
                    parameters.Add(new OleDbParameter("MRGN", entity.MRGN));
                }
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += ")";
                return ExecuteCompilation(insertStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// UpdateUS_JSGNGX
        /// </summary>
        /// <param name="entity">实体Entity</param>
        /// <returns>影响行数,大于0成功</returns>
        public Int32 UpdateUS_JSGNGX(US_JSGNGXEntity entity)
        {
            try
            {
                // Always sets all three non-key columns. A null or empty value is written as
                // DBNull, which clears that column instead of keeping its stored value.
                string updateStr = @"update ""US_JSGNGX"" set ";


                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.F_GNGL_ZJ))
                {
                    updateStr = updateStr + @"""F_GNGL_ZJ"" = ?,";
                    parameters.Add(new OleDbParameter("F_GNGL_ZJ", entity.F_GNGL_ZJ));
                }
                else
                {
                    updateStr = updateStr + @"""F_GNGL_ZJ"" = ?,";
                    parameters.Add(new OleDbParameter("F_GNGL_ZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_JSGL_ZJ))
                {
                    updateStr = updateStr + @"""F_JSGL_ZJ"" = ?,";
                    parameters.Add(new OleDbParameter("F_JSGL_ZJ", entity.F_JSGL_ZJ));
                }
                else
                {
                    updateStr = updateStr + @"""F_JSGL_ZJ"" = ?,";
                    parameters.Add(new OleDbParameter("F_JSGL_ZJ", DBNull.Value));
                }
                if (entity.MRGN != null)
                {
                    updateStr = updateStr + @"""MRGN"" = ?,";
                    parameters.Add(new OleDbParameter("MRGN", entity.MRGN));
                }
                else
                {
                    updateStr = updateStr + @"""MRGN"" = ?,";
                    parameters.Add(new OleDbParameter("MRGN", DBNull.Value));
                }



                // Removes the comma after the third SET clause. All three clauses are always
                // present, so the trimmed character is always a comma.
                updateStr = updateStr.Substring(0, updateStr.Length - 1);

                updateStr += @" where ""ZJ"" = ?";
                // This parameter's name contains quote characters, but OleDb binds by position.
                // Only its place after the three SET parameters matters, matching the WHERE
                // placeholder.
                parameters.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));
                return ExecuteCompilation(updateStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// DeleteUS_JSGNGX
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>影响行数,大于0成功</returns>
        public Int32 DeleteUS_JSGNGX(string deleteGUID)
        {
            try
            {
                // Removes the relation row with this ZJ. A key that does not exist affects no
                // rows.
                string deleteStr = "delete from US_JSGNGX where ZJ = ?";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(deleteStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 删除一项功能（F_GNGL_ZJ）与各角色的关系
        /// </summary>
        /// <param name="F_GNZJ">功能主键</param>
        /// <returns>影响行数</returns>
        public Int32 DeleteUS_JSGNGXByF_GNZJ(string F_GNZJ)
        {
            // Removes every relation row whose F_GNGL_ZJ equals the argument, so the result can
            // exceed 1. This method has no try/catch, so exceptions from ExecuteCompilation reach
            // the caller directly.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("F_GNGL_ZJ", F_GNZJ));
            return ExecuteCompilation("delete from US_JSGNGX where F_GNGL_ZJ = ?", parameters, CommandType.Text);
        }
    }
}
