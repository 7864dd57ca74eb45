/*
 * Reads and writes rows of the US_FormulaXML_ZB table, which has the ZJ key plus BBMC and BZ,
 * using the same query, filter, insert, update and delete shapes as US_FormulaXML_MX2DAL. Each
 * statement is SQL text with ? placeholders and an OleDbParameter list; the order of that list
 * decides the binding, not its names. The lookups return null rather than an empty list when
 * nothing matches, and every read passes entityMap to ExecuteQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    public class US_FormulaXML_ZBDAL : BaseDAL
    {
        /// <summary>
        /// Three name pairs, each with the same text on both sides, passed to every ExecuteQuery
        /// call; a new column must be added here and in every statement below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public US_FormulaXML_ZBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("BBMC", "BBMC");
            entityMap.Add("BZ", "BZ");
        }

        /// <summary>
        /// Returns the first row whose ZJ equals queryGUID, or null when there is none.
        /// </summary>
        public US_FormulaXML_ZBEntity QueryUS_FormulaXML_ZBByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from \"US_FormulaXML_ZB\" where \"ZJ\" = ?";
                var paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<US_FormulaXML_ZBEntity> entitys = ExecuteQuery<US_FormulaXML_ZBEntity>(sql, paramList, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row, or null when the table is empty.
        /// </summary>
        public List<US_FormulaXML_ZBEntity> QueryUS_FormulaXML_ZBAll()
        {
            try
            {
                string sql = "select * from \"US_FormulaXML_ZB\"";
                List<US_FormulaXML_ZBEntity> entitys = ExecuteQuery<US_FormulaXML_ZBEntity>(sql, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ZJ must match exactly, while BBMC and BZ match as substrings; null or empty fields add
        /// no condition, so an entity with all fields empty returns every row. For example, BBMC
        /// "rep" alone gives where 1=1 and "BBMC" like '%'||?||'%' with one parameter, which
        /// matches a stored "myreport".
        /// </summary>
        public List<US_FormulaXML_ZBEntity> ScreenUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                var paramList = new List<OleDbParameter>();
                string sql = "select * from \"US_FormulaXML_ZB\" where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    sql += " and \"BBMC\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"BBMC\"", entity.BBMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and \"BZ\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"BZ\"", entity.BZ));
                }
                List<US_FormulaXML_ZBEntity> entitys = ExecuteQuery<US_FormulaXML_ZBEntity>(sql, paramList, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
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
        /// The column pass and the value pass must test the same fields in the same order. For
        /// example, ZJ "k1" and BBMC "r" give insert into "US_FormulaXML_ZB"("ZJ","BBMC") values
        /// (?,?). At least one field must be non-empty, because each trim assumes a trailing comma.
        /// </summary>
        public int InsertUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                string fieldString = "insert into \"US_FormulaXML_ZB\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    fieldString += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    fieldString += "\"BBMC\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    fieldString += "\"BZ\",";
                }
                fieldString = fieldString.Substring(0, fieldString.Length - 1);
                fieldString += ") values (";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"BBMC\"", entity.BBMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"BZ\"", entity.BZ));
                }
                fieldString = fieldString.Substring(0, fieldString.Length - 1);
                fieldString += ")";
                return ExecuteCompilation(fieldString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Always sets both BBMC and BZ, and writes DBNull for an empty one, so a partly filled
        /// entity clears the other column. ZJ binds third to match the final where placeholder and
        /// is never itself updated.
        /// </summary>
        public int UpdateUS_FormulaXML_ZB(US_FormulaXML_ZBEntity entity)
        {
            try
            {
                string fieldString = "update \"US_FormulaXML_ZB\" set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBMC))
                {
                    fieldString += "\"BBMC\" = ?,";
                    paramList.Add(new OleDbParameter("\"BBMC\"", entity.BBMC));
                }
                else
                {
                    fieldString += "\"BBMC\" = ?,";
                    paramList.Add(new OleDbParameter("\"BBMC\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    fieldString += "\"BZ\" = ?,";
                    paramList.Add(new OleDbParameter("\"BZ\"", entity.BZ));
                }
                else
                {
                    fieldString += "\"BZ\" = ?,";
                    paramList.Add(new OleDbParameter("\"BZ\"", DBNull.Value));
                }
                // Two assignments are always added, so a trailing comma is always present to
                // remove.
                fieldString = fieldString.Substring(0, fieldString.Length - 1);
                fieldString += " where \"ZJ\" = ?";
                paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(fieldString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID; the single parameter is bound by position.
        /// </summary>
        public int DeleteUS_FormulaXML_ZB(string deleteGUID)
        {
            try
            {
                string sql = "delete from \"US_FormulaXML_ZB\" where \"ZJ\" = ?";
                var paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
