/*
 * Reads and writes rows of the US_FormulaXML_MX2 table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers, and each row is keyed by its ZJ column. Every method builds SQL text
 * with ? placeholders and, alongside it, a list of OleDbParameter objects. OLE DB binds plain-text
 * parameters by position, so the order of that list decides which value fills which placeholder;
 * the parameter names do not. Every read passes the shared entityMap. The lookups return null
 * rather than an empty list when no row matches, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    public class US_FormulaXML_MX2DAL : BaseDAL
    {
        /// <summary>
        /// Name pairs handed to every ExecuteQuery call in this class; both sides of each of the
        /// ten entries are the same text, so a new column needs an entry here as well as in every
        /// statement below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary.Add throws ArgumentException on a repeated key, so adding the same name twice
        /// here would make construction fail.
        /// </summary>
        public US_FormulaXML_MX2DAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_MX1", "F_MX1");
            entityMap.Add("Row", "Row");
            entityMap.Add("Column", "Column");
            entityMap.Add("UserControlName", "UserControlName");
            entityMap.Add("HiddenAttributeName", "HiddenAttributeName");
            entityMap.Add("Location", "Location");
            entityMap.Add("DecimalDigits", "DecimalDigits");
            entityMap.Add("XH", "XH");
            entityMap.Add("BZ", "BZ");
        }

        /// <summary>
        /// Looks up a row by its ZJ key; if the query yields several rows, only the first in the
        /// list from ExecuteQuery is kept, and with none the method returns null.
        /// </summary>
        public US_FormulaXML_MX2Entity QueryUS_FormulaXML_MX2ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from \"US_FormulaXML_MX2\" where \"ZJ\" = ?";
                var paramList = new List<OleDbParameter>();
                // The name QueryGUID is never matched against the SQL; the single ? is filled by
                // position.
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<US_FormulaXML_MX2Entity> entitys = ExecuteQuery<US_FormulaXML_MX2Entity>(sql, paramList, CommandType.Text, entityMap);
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
        /// Returns every row of the table, or null when the table is empty, never an empty list.
        /// </summary>
        public List<US_FormulaXML_MX2Entity> QueryUS_FormulaXML_MX2All()
        {
            try
            {
                string sql = "select * from \"US_FormulaXML_MX2\"";
                List<US_FormulaXML_MX2Entity> entitys = ExecuteQuery<US_FormulaXML_MX2Entity>(sql, CommandType.Text, entityMap);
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
        /// Filters on whichever entity fields are non-empty: ZJ must match exactly, and every other
        /// field matches as a substring. A field that is null or empty adds no condition, so an
        /// entity with all fields empty returns the whole table. A null entity fails on the first
        /// property read with a NullReferenceException. Returns null when nothing matches.
        /// </summary>
        public List<US_FormulaXML_MX2Entity> ScreenUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            try
            {
                var paramList = new List<OleDbParameter>();
                // The always-true 1=1 lets every later condition begin with and, whichever one
                // comes first.
                string sql = "select * from \"US_FormulaXML_MX2\" where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and \"ZJ\" = ?";
                    paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_MX1))
                {
                    // '%'||?||'%' joins wildcards around the bound value in SQL, so an F_MX1 of
                    // "ab" matches a stored "xaby". The value is not escaped, so a % or _ inside
                    // it also acts as a wildcard.
                    sql += " and \"F_MX1\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"F_MX1\"", entity.F_MX1));
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    sql += " and \"Row\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"Row\"", entity.Row));
                }
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    sql += " and \"Column\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"Column\"", entity.Column));
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    sql += " and \"UserControlName\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"UserControlName\"", entity.UserControlName));
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    sql += " and \"HiddenAttributeName\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"HiddenAttributeName\"", entity.HiddenAttributeName));
                }
                if (!string.IsNullOrEmpty(entity.Location))
                {
                    sql += " and \"Location\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"Location\"", entity.Location));
                }
                if (!string.IsNullOrEmpty(entity.DecimalDigits))
                {
                    sql += " and \"DecimalDigits\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"DecimalDigits\"", entity.DecimalDigits));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    sql += " and \"XH\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"XH\"", entity.XH));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and \"BZ\" like '%'||?||'%'";
                    paramList.Add(new OleDbParameter("\"BZ\"", entity.BZ));
                }
                // Parameters were appended in the same order as their placeholders, which
                // positional binding needs. For example, ZJ "k1" plus Row "3" gives where 1=1 and
                // "ZJ" = ? and "Row" like '%'||?||'%', bound to k1 and then 3.
                List<US_FormulaXML_MX2Entity> entitys = ExecuteQuery<US_FormulaXML_MX2Entity>(sql, paramList, CommandType.Text, entityMap);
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
        /// Inserts one row holding only the non-empty fields; a null or empty field is left out of
        /// both the column list and the value list, so the statement never names that column. At
        /// least one field must be non-empty, because each trim below assumes a trailing comma to
        /// remove.
        /// </summary>
        public int InsertUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            try
            {
                // The column list and the value list are built in two separate passes that test
                // the same fields in the same order. Changing one pass without the other would put
                // values in the wrong columns or make the counts differ.
                string fieldString = "insert into \"US_FormulaXML_MX2\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    fieldString += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.F_MX1))
                {
                    fieldString += "\"F_MX1\",";
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    fieldString += "\"Row\",";
                }
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    fieldString += "\"Column\",";
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    fieldString += "\"UserControlName\",";
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    fieldString += "\"HiddenAttributeName\",";
                }
                if (!string.IsNullOrEmpty(entity.Location))
                {
                    fieldString += "\"Location\",";
                }
                if (!string.IsNullOrEmpty(entity.DecimalDigits))
                {
                    fieldString += "\"DecimalDigits\",";
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    fieldString += "\"XH\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    fieldString += "\"BZ\",";
                }
                // Removes the comma after the last column name.
                fieldString = fieldString.Substring(0, fieldString.Length - 1);
                fieldString += ") values (";
                // Example: with only ZJ "k1" and BZ "note" set, the statement becomes insert into
                // "US_FormulaXML_MX2"("ZJ","BZ") values (?,?), bound to k1 and then note.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_MX1))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"F_MX1\"", entity.F_MX1));
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"Row\"", entity.Row));
                }
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"Column\"", entity.Column));
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"UserControlName\"", entity.UserControlName));
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"HiddenAttributeName\"", entity.HiddenAttributeName));
                }
                if (!string.IsNullOrEmpty(entity.Location))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"Location\"", entity.Location));
                }
                if (!string.IsNullOrEmpty(entity.DecimalDigits))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"DecimalDigits\"", entity.DecimalDigits));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"XH\"", entity.XH));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    fieldString += "?,";
                    paramList.Add(new OleDbParameter("\"BZ\"", entity.BZ));
                }
                // Removes the comma after the last placeholder before the value list is closed.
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
        /// Rewrites every non-key column of the row whose ZJ equals entity.ZJ, and ZJ itself is
        /// never changed. Unlike the insert, a null or empty field is not skipped but stored as
        /// DBNull. An entity that is only partly filled therefore clears each column it leaves
        /// empty, so load the row first if only some fields should change.
        /// </summary>
        public int UpdateUS_FormulaXML_MX2(US_FormulaXML_MX2Entity entity)
        {
            try
            {
                string fieldString = "update \"US_FormulaXML_MX2\" set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.F_MX1))
                {
                    fieldString += "\"F_MX1\" = ?,";
                    paramList.Add(new OleDbParameter("\"F_MX1\"", entity.F_MX1));
                }
                else
                {
                    fieldString += "\"F_MX1\" = ?,";
                    paramList.Add(new OleDbParameter("\"F_MX1\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    fieldString += "\"Row\" = ?,";
                    paramList.Add(new OleDbParameter("\"Row\"", entity.Row));
                }
                else
                {
                    fieldString += "\"Row\" = ?,";
                    paramList.Add(new OleDbParameter("\"Row\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    fieldString += "\"Column\" = ?,";
                    paramList.Add(new OleDbParameter("\"Column\"", entity.Column));
                }
                else
                {
                    fieldString += "\"Column\" = ?,";
                    paramList.Add(new OleDbParameter("\"Column\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    fieldString += "\"UserControlName\" = ?,";
                    paramList.Add(new OleDbParameter("\"UserControlName\"", entity.UserControlName));
                }
                else
                {
                    fieldString += "\"UserControlName\" = ?,";
                    paramList.Add(new OleDbParameter("\"UserControlName\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    fieldString += "\"HiddenAttributeName\" = ?,";
                    paramList.Add(new OleDbParameter("\"HiddenAttributeName\"", entity.HiddenAttributeName));
                }
                else
                {
                    fieldString += "\"HiddenAttributeName\" = ?,";
                    paramList.Add(new OleDbParameter("\"HiddenAttributeName\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.Location))
                {
                    fieldString += "\"Location\" = ?,";
                    paramList.Add(new OleDbParameter("\"Location\"", entity.Location));
                }
                else
                {
                    fieldString += "\"Location\" = ?,";
                    paramList.Add(new OleDbParameter("\"Location\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DecimalDigits))
                {
                    fieldString += "\"DecimalDigits\" = ?,";
                    paramList.Add(new OleDbParameter("\"DecimalDigits\"", entity.DecimalDigits));
                }
                else
                {
                    fieldString += "\"DecimalDigits\" = ?,";
                    paramList.Add(new OleDbParameter("\"DecimalDigits\"", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XH))
                {
                    fieldString += "\"XH\" = ?,";
                    paramList.Add(new OleDbParameter("\"XH\"", entity.XH));
                }
                else
                {
                    fieldString += "\"XH\" = ?,";
                    paramList.Add(new OleDbParameter("\"XH\"", DBNull.Value));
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
                // Each of the nine columns always adds an assignment, so this always removes a
                // real trailing comma.
                fieldString = fieldString.Substring(0, fieldString.Length - 1);
                fieldString += " where \"ZJ\" = ?";
                // The key is appended last because its placeholder comes last in the text: the
                // nine set values bind first, and ZJ is the tenth parameter.
                paramList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(fieldString, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID and returns whatever ExecuteCompilation
        /// returns; the DeleteGUID name plays no part in binding.
        /// </summary>
        public int DeleteUS_FormulaXML_MX2(string deleteGUID)
        {
            try
            {
                string sql = "delete from \"US_FormulaXML_MX2\" where \"ZJ\" = ?";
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
