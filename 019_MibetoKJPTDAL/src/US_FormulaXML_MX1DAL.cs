/*
 * Provides lookup, filtered search, insert, update and delete for rows of US_FormulaXML_MX1, keyed
 * by the ZJ column, using the OleDb helpers inherited from BaseDAL. Table and column names are
 * double-quoted, which in standard SQL makes them case-sensitive. Mixed-case names such as Tooltip
 * and MathematicalFormula must therefore match the stored identifiers exactly. One column map from
 * the constructor serves all three queries. Values bind to positional ? placeholders, so SQL text
 * and parameters are appended in matching order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_FormulaXML_MX1DAL
    /// </summary>
    public class US_FormulaXML_MX1DAL : BaseDAL
    {
        /// <summary>
        /// 实体到查询结果映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造
        /// </summary>
        public US_FormulaXML_MX1DAL()
        {
            // Keys equal values, so each entity member name is also the result column name.
            // Dictionary.Add would throw if a name were added twice.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_ZB", "F_ZB");
            entityMap.Add("GSSM", "GSSM");
            entityMap.Add("Tooltip", "Tooltip");
            entityMap.Add("Category", "Category");
            entityMap.Add("MathematicalFormula", "MathematicalFormula");
            entityMap.Add("BZ", "BZ");

        }

        /// <summary>
        /// 查询US_FormulaXML_MX1信息
        /// </summary>
        /// <param name="queryGUID">US_FormulaXML_MX1信息GUID</param>
        /// <returns>US_FormulaXML_MX1信息Entity</returns>
        public US_FormulaXML_MX1Entity QueryUS_FormulaXML_MX1ByGUID(string queryGUID)
        {
            // Exact match on ZJ. The parameter name is only a label, since OleDb binds ?
            // placeholders by position.
            string sql = "select * from \"US_FormulaXML_MX1\" where \"ZJ\" = ?";

            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
            List<US_FormulaXML_MX1Entity> list = this.ExecuteQuery<US_FormulaXML_MX1Entity>(sql, parameters, CommandType.Text, entityMap);
            // No matching row returns null. With duplicate keys, only the first row is used.
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns every row, or null instead of an empty list when the table has no rows.
        /// </summary>
        public List<US_FormulaXML_MX1Entity> QueryUS_FormulaXML_MX1All()
        {
            string sql = "select * from \"US_FormulaXML_MX1\"";
            List<US_FormulaXML_MX1Entity> list = this.ExecuteQuery<US_FormulaXML_MX1Entity>(sql, CommandType.Text, entityMap);
            if (list.Count > 0)
            {
                return list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 筛选US_FormulaXML_MX1
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>满足条件的US_FormulaXML_MX1</returns>
        public List<US_FormulaXML_MX1Entity> ScreenUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // The where 1=1 lets each optional filter start with and. Only ZJ is compared exactly.
            // Every other set field is a contains match, so a Category of Sum finds SumTotal, and
            // % or _ in the input act as wildcards.
            String sql = "select * from \"US_FormulaXML_MX1\" where 1=1";

            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += " and \"ZJ\" = ?";
                // Quoted parameter names do not affect binding. What matters is that each
                // parameter is added in the same branch as its placeholder.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
            }
            if (!string.IsNullOrEmpty(entity.F_ZB))
            {
                sql += " and \"F_ZB\" like '%'||?||'%'";
                parameters.Add(new OleDbParameter("\"F_ZB\"", entity.F_ZB));
            }
            if (!string.IsNullOrEmpty(entity.GSSM))
            {
                sql += " and \"GSSM\" like '%'||?||'%'";
                parameters.Add(new OleDbParameter("\"GSSM\"", entity.GSSM));
            }
            if (!string.IsNullOrEmpty(entity.Tooltip))
            {
                sql += " and \"Tooltip\" like '%'||?||'%'";
                parameters.Add(new OleDbParameter("\"Tooltip\"", entity.Tooltip));
            }
            if (!string.IsNullOrEmpty(entity.Category))
            {
                sql += " and \"Category\" like '%'||?||'%'";
                parameters.Add(new OleDbParameter("\"Category\"", entity.Category));
            }
            if (!string.IsNullOrEmpty(entity.MathematicalFormula))
            {
                sql += " and \"MathematicalFormula\" like '%'||?||'%'";
                parameters.Add(new OleDbParameter("\"MathematicalFormula\"", entity.MathematicalFormula));
            }
            if (!string.IsNullOrEmpty(entity.BZ))
            {
                sql += " and \"BZ\" like '%'||?||'%'";
                parameters.Add(new OleDbParameter("\"BZ\"", entity.BZ));
            }            
            List<US_FormulaXML_MX1Entity> list = this.ExecuteQuery<US_FormulaXML_MX1Entity>(sql, parameters, CommandType.Text, entityMap);
            // An empty match returns null, so callers need a null check before iterating.
            if (list.Count > 0)
            {
                return list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 插入US_FormulaXML_MX1
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            String sql = "insert into \"US_FormulaXML_MX1\"(";
            // Columns and values are listed in two passes with identical conditions and order, and
            // these must stay in step. Empty fields are left out instead of being written as NULL.
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += "\"ZJ\",";
            }
            if (!string.IsNullOrEmpty(entity.F_ZB))
            {
                sql += "\"F_ZB\",";
            }
            if (!string.IsNullOrEmpty(entity.GSSM))
            {
                sql += "\"GSSM\",";
            }
            if (!string.IsNullOrEmpty(entity.Tooltip))
            {
                sql += "\"Tooltip\",";
            }
            if (!string.IsNullOrEmpty(entity.Category))
            {
                sql += "\"Category\",";
            }
            if (!string.IsNullOrEmpty(entity.MathematicalFormula))
            {
                sql += "\"MathematicalFormula\",";
            }
            if (!string.IsNullOrEmpty(entity.BZ))
            {
                sql += "\"BZ\",";
            }
            // This trims the trailing comma. At least one field must be set; otherwise it removes
            // the opening parenthesis and the text is malformed.
            sql = sql.Substring(0, sql.Length - 1);
            sql += ") values (";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sql += "?,";
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
            }
            if (!string.IsNullOrEmpty(entity.F_ZB))
            {
                sql += "?,";
                parameters.Add(new OleDbParameter("\"F_ZB\"", entity.F_ZB));
            }
            if (!string.IsNullOrEmpty(entity.GSSM))
            {
                sql += "?,";
                parameters.Add(new OleDbParameter("\"GSSM\"", entity.GSSM));
            }
            if (!string.IsNullOrEmpty(entity.Tooltip))
            {
                sql += "?,";
                parameters.Add(new OleDbParameter("\"Tooltip\"", entity.Tooltip));
            }
            if (!string.IsNullOrEmpty(entity.Category))
            {
                sql += "?,";
                parameters.Add(new OleDbParameter("\"Category\"", entity.Category));
            }
            if (!string.IsNullOrEmpty(entity.MathematicalFormula))
            {
                sql += "?,";
                parameters.Add(new OleDbParameter("\"MathematicalFormula\"", entity.MathematicalFormula));
            }
            if (!string.IsNullOrEmpty(entity.BZ))
            {
                sql += "?,";
                parameters.Add(new OleDbParameter("\"BZ\"", entity.BZ));
            }
            // With ZJ, GSSM and BZ set, the statement is insert into
            // "US_FormulaXML_MX1"("ZJ","GSSM","BZ") values (?,?,?), with parameters in that order.
            sql = sql.Substring(0, sql.Length - 1);
            sql += ")";
            return ExecuteCompilation(sql, parameters, CommandType.Text);
        }

        /// <summary>
        /// 更新US_FormulaXML_MX1
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateUS_FormulaXML_MX1(US_FormulaXML_MX1Entity entity)
        {
            String sql = "update \"US_FormulaXML_MX1\" set ";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // All six non-key columns are always assigned, and an empty or null member binds
            // DBNull.Value. So updating with a partly filled entity clears the missing columns.
            if (!string.IsNullOrEmpty(entity.F_ZB))
            {
                sql += "\"F_ZB\" = ?,";
                parameters.Add(new OleDbParameter("\"F_ZB\"", entity.F_ZB));
            }
            else
            {
                sql += "\"F_ZB\" = ?,";
                parameters.Add(new OleDbParameter("\"F_ZB\"", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.GSSM))
            {
                sql += "\"GSSM\" = ?,";
                parameters.Add(new OleDbParameter("\"GSSM\"", entity.GSSM));
            }
            else
            {
                sql += "\"GSSM\" = ?,";
                parameters.Add(new OleDbParameter("\"GSSM\"", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.Tooltip))
            {
                sql += "\"Tooltip\" = ?,";
                parameters.Add(new OleDbParameter("\"Tooltip\"", entity.Tooltip));
            }
            else
            {
                sql += "\"Tooltip\" = ?,";
                parameters.Add(new OleDbParameter("\"Tooltip\"", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.Category))
            {
                sql += "\"Category\" = ?,";
                parameters.Add(new OleDbParameter("\"Category\"", entity.Category));
            }
            else
            {
                sql += "\"Category\" = ?,";
                parameters.Add(new OleDbParameter("\"Category\"", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.MathematicalFormula))
            {
                sql += "\"MathematicalFormula\" = ?,";
                parameters.Add(new OleDbParameter("\"MathematicalFormula\"", entity.MathematicalFormula));
            }
            else
            {
                sql += "\"MathematicalFormula\" = ?,";
                parameters.Add(new OleDbParameter("\"MathematicalFormula\"", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.BZ))
            {
                sql += "\"BZ\" = ?,";
                parameters.Add(new OleDbParameter("\"BZ\"", entity.BZ));
            }
            else
            {
                sql += "\"BZ\" = ?,";
                parameters.Add(new OleDbParameter("\"BZ\"", DBNull.Value));
            }
            // Six assignments are always written, so this always removes a comma.
            sql = sql.Substring(0, sql.Length - 1);
            sql += " where \"ZJ\" = ?";
            // The key parameter is added last to match the final where placeholder. ZJ is not in
            // the set list, so the key never changes.
            parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
            return ExecuteCompilation(sql, parameters, CommandType.Text);
        }

        /// <summary>
        /// 删除US_FormulaXML_MX1
        /// </summary>
        /// <param name="deleteGUID">删除ID</param>
        /// <returns></returns>
        public int DeleteUS_FormulaXML_MX1(string deleteGUID)
        {
            // Deletes by exact ZJ and passes back the int from ExecuteCompilation unchanged.
            string sql = "delete from \"US_FormulaXML_MX1\" where \"ZJ\" = ?";

            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
            return ExecuteCompilation(sql, parameters, CommandType.Text);
        }

          
    }
}
