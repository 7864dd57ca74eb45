/*
 * Provides data access for the SB_CWBB_XJLLB table through BaseDAL: lookup by ZJ, read all, query
 * by example, insert, full-row update, and delete by ZJ or CZWDBH. Every statement is built as
 * text with positional ? placeholders, and an OleDbParameter list is filled in the same order.
 * Reads go to BaseDAL's ExecuteQuery together with entityMap, and writes go to ExecuteCompilation.
 * The read methods return null instead of an empty list when nothing matches. Insert and
 * query-by-example use only the fields that are set, while update rewrites every non-key column of
 * the row found by ZJ.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class SB_CWBB_XJLLBDAL : BaseDAL
    {
        /// <summary>
        /// Column-name map passed to every ExecuteQuery call in this class, and each entry pairs a
        /// name with itself. Dictionary.Add throws on a repeated key, so a duplicate entry added in
        /// the constructor makes construction fail.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public SB_CWBB_XJLLBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("XM", "XM");
            entityMap.Add("HC", "HC");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("SQJE", "SQJE");
        }

        /// <summary>
        /// Looks up rows whose ZJ equals queryGUID and returns only the first one, or null when
        /// there is none. Any further rows with the same ZJ are dropped.
        /// </summary>
        public SB_CWBB_XJLLBEntity QuerySB_CWBB_XJLLBByGUID(String queryGUID)
        {

            try
            {
                String queryString = "select * from \"SB_CWBB_XJLLB\" where \"ZJ\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // OLE DB binds ? placeholders by position, not by name, so the name given to this
                // parameter plays no part in matching.
                oleDbParameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_CWBB_XJLLBEntity> entityLst = base.ExecuteQuery<SB_CWBB_XJLLBEntity>(queryString, oleDbParameters, CommandType.Text, entityMap);
                if (entityLst.Count > 0)
                {
                    return entityLst[0];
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
        /// Returns every row of the table, but returns null rather than an empty list when the
        /// table is empty. Callers must test for null before iterating.
        /// </summary>
        public List<SB_CWBB_XJLLBEntity> QuerySB_CWBB_XJLLBAll()
        {

            try
            {
                String queryString = "select * from \"SB_CWBB_XJLLB\"";
                List<SB_CWBB_XJLLBEntity> entityLst = base.ExecuteQuery<SB_CWBB_XJLLBEntity>(queryString, CommandType.Text, entityMap);
                if (entityLst.Count > 0)
                {
                    return entityLst;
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
        /// Query by example: each set field of entity adds one equality condition, and the
        /// conditions are joined with AND, so an entity with nothing set returns the whole table.
        /// Example: with only XM = "a" and BQJE set, the text becomes select * from "SB_CWBB_XJLLB"
        /// where 1=1 and "XM" = ? and "BQJE" = ?, with the parameters XM and then BQJE.
        /// </summary>
        public List<SB_CWBB_XJLLBEntity> ScreenSB_CWBB_XJLLB(SB_CWBB_XJLLBEntity entity)
        {

            try
            {
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional condition begin with " and", no matter
                // which conditions were added before it.
                String queryString = "select * from \"SB_CWBB_XJLLB\" where 1=1";
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    queryString = queryString + " and \"ZJ\" = ?";
                    oleDbParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString = queryString + " and \"CZWDBH\" = ?";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // The string fields skip both null and empty, but CZWDXH, BQJE and SQJE are tested
                // only for null. Any non-null value in them becomes a condition.
                if (entity.CZWDXH != null)
                {
                    queryString = queryString + " and \"CZWDXH\" = ?";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.XM))
                {
                    queryString = queryString + " and \"XM\" = ?";
                    oleDbParameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    queryString = queryString + " and \"HC\" = ?";
                    oleDbParameters.Add(new OleDbParameter("HC", entity.HC));
                }
                if (entity.BQJE != null)
                {
                    queryString = queryString + " and \"BQJE\" = ?";
                    oleDbParameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if (entity.SQJE != null)
                {
                    queryString = queryString + " and \"SQJE\" = ?";
                    oleDbParameters.Add(new OleDbParameter("SQJE", entity.SQJE));
                }
                List<SB_CWBB_XJLLBEntity> entityLst = base.ExecuteQuery<SB_CWBB_XJLLBEntity>(queryString, oleDbParameters, CommandType.Text, entityMap);
                // When no row matches, the method returns null, not an empty list.
                if (entityLst.Count > 0)
                {
                    return entityLst;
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
        /// Builds the column list and the placeholder list in two passes that use the same
        /// conditions in the same order. They must stay in step, or values would land in the wrong
        /// columns. Example: with only ZJ and HC set, the statement is insert into
        /// "SB_CWBB_XJLLB"("ZJ","HC") values (?,?), with the parameters ZJ and then HC. Empty
        /// strings count as unset, so those columns are left out.
        /// </summary>
        public int InsertSB_CWBB_XJLLB(SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                String sqlString = "insert into \"SB_CWBB_XJLLB\"(";
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "\"ZJ\",";
                } if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "\"CZWDBH\",";
                } if (entity.CZWDXH != null)
                {
                    sqlString += "\"CZWDXH\",";
                } if (!String.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "\"XM\",";
                } if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "\"HC\",";
                } if (entity.BQJE != null)
                {
                    sqlString += "\"BQJE\",";
                } if (entity.SQJE != null)
                {
                    sqlString += "\"SQJE\",";
                }
                // Drops the trailing comma left after the last column name.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                } if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                } if (entity.CZWDXH != null)
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                } if (!String.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("XM", entity.XM));
                } if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("HC", entity.HC));
                } if (entity.BQJE != null)
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                } if (entity.SQJE != null)
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("SQJE", entity.SQJE));
                }
                // Applies the same trim to the comma after the last ?.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";
                // Returns whatever ExecuteCompilation reports for the statement.
                return base.ExecuteCompilation(sqlString, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Overwrites every column except ZJ on the row whose ZJ matches entity.ZJ. A set field
        /// writes its value, and a null or empty field writes DBNull, so a partly filled entity
        /// clears the columns it leaves unset. The six SET parameters always come first and the ZJ
        /// parameter comes last.
        /// </summary>
        public int UpdateSB_CWBB_XJLLB(SB_CWBB_XJLLBEntity entity)
        {

            try
            {
                String sqlString = "update \"SB_CWBB_XJLLB\" set ";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "\"CZWDBH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // An empty string is stored as DBNull here, not as an empty value.
                    sqlString += "\"CZWDBH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                } if (entity.CZWDXH != null)
                {
                    sqlString += "\"CZWDXH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString += "\"CZWDXH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                } if (!String.IsNullOrEmpty(entity.XM))
                {
                    sqlString += "\"XM\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("XM", entity.XM));
                }
                else
                {
                    sqlString += "\"XM\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("XM", DBNull.Value));
                } if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "\"HC\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    sqlString += "\"HC\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HC", DBNull.Value));
                } if (entity.BQJE != null)
                {
                    sqlString += "\"BQJE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                else
                {
                    sqlString += "\"BQJE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BQJE", DBNull.Value));
                } if (entity.SQJE != null)
                {
                    sqlString += "\"SQJE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("SQJE", entity.SQJE));
                }
                else
                {
                    sqlString += "\"SQJE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("SQJE", DBNull.Value));
                }
                // Removes the comma after the last SET clause before the WHERE is appended.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += " where \"ZJ\" = ?";
                // This parameter is added after all SET parameters because its ? is the last one
                // in the statement.
                oleDbParameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return base.ExecuteCompilation(sqlString, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Deletes every row whose ZJ equals deleteGUID.
        /// </summary>
        public int DeleteSB_CWBB_XJLLB(String deleteGUID)
        {

            try
            {
                String sqlString = "delete from \"SB_CWBB_XJLLB\" where \"ZJ\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(sqlString, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row that shares the given CZWDBH, which can remove many rows in one call.
        /// </summary>
        public int DeleteSB_CWBB_XJLLBByCZWDBH(String CZWDBH)
        {

            try
            {
                String sqlString = "delete from \"SB_CWBB_XJLLB\" where \"CZWDBH\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return base.ExecuteCompilation(sqlString, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}
