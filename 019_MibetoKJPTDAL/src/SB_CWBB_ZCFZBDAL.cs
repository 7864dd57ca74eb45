/*
 * Reads and writes rows of the SB_CWBB_ZCFZB table through BaseDAL, covering lookup by ZJ, full
 * read, query by example, insert, full-row update, and deletion by ZJ or CZWDBH. Each method
 * builds SQL text with positional ? placeholders and fills an OleDbParameter list in the same
 * order. Reads then run through ExecuteQuery with entityMap, and writes run through
 * ExecuteCompilation. The table has eleven mapped columns. The string-valued ones count as unset
 * when null or empty, and the rest only when null. Reads return null when no row matches, never an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class SB_CWBB_ZCFZBDAL : BaseDAL
    {
        /// <summary>
        /// Column-name map handed to every ExecuteQuery call in this class, and each key is paired
        /// with the same name as its value.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the eleven columns of the table in entityMap. A repeated key would make
        /// Dictionary.Add throw and the constructor fail.
        /// </summary>
        public SB_CWBB_ZCFZBDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZC", "ZC");
            entityMap.Add("HC", "HC");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("FZHSYZQY", "FZHSYZQY");
            entityMap.Add("HC1", "HC1");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("NCYE2", "NCYE2");
        }

        /// <summary>
        /// Fetches rows whose ZJ equals queryGUID and returns only the first, or null if none
        /// match. Other rows with the same ZJ are ignored.
        /// </summary>
        public SB_CWBB_ZCFZBEntity QuerySB_CWBB_ZCFZBByGUID(String queryGUID)
        {

            try
            {
                String queryString = "select * from \"SB_CWBB_ZCFZB\" where \"ZJ\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // Placeholders are bound in order, not by name, so "QueryGUID" does not need to
                // match anything in the SQL text.
                oleDbParameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_CWBB_ZCFZBEntity> entityLst = base.ExecuteQuery<SB_CWBB_ZCFZBEntity>(queryString, oleDbParameters, CommandType.Text, entityMap);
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
        /// Reads the whole table. An empty table yields null rather than an empty list, so callers
        /// must check for null first.
        /// </summary>
        public List<SB_CWBB_ZCFZBEntity> QuerySB_CWBB_ZCFZBAll()
        {

            try
            {
                String queryString = "select * from \"SB_CWBB_ZCFZB\"";
                List<SB_CWBB_ZCFZBEntity> entityLst = base.ExecuteQuery<SB_CWBB_ZCFZBEntity>(queryString, CommandType.Text, entityMap);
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
        /// Builds a filter from whichever fields of entity are set, with one equality test per
        /// field joined by AND. An entity with nothing set returns every row. Example: with CZWDBH
        /// = "x" and QMYE2 set, the query is select * from "SB_CWBB_ZCFZB" where 1=1 and "CZWDBH" =
        /// ? and "QMYE2" = ?, with the parameters CZWDBH and then QMYE2.
        /// </summary>
        public List<SB_CWBB_ZCFZBEntity> ScreenSB_CWBB_ZCFZB(SB_CWBB_ZCFZBEntity entity)
        {

            try
            {
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // Starting with where 1=1 lets every later condition be appended as " and ...",
                // with no special case for the first condition.
                String queryString = "select * from \"SB_CWBB_ZCFZB\" where 1=1";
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
                // CZWDXH is tested only for null, so any non-null value in it, including a default
                // one, becomes a filter.
                if (entity.CZWDXH != null)
                {
                    queryString = queryString + " and \"CZWDXH\" = ?";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.ZC))
                {
                    queryString = queryString + " and \"ZC\" = ?";
                    oleDbParameters.Add(new OleDbParameter("ZC", entity.ZC));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    queryString = queryString + " and \"HC\" = ?";
                    oleDbParameters.Add(new OleDbParameter("HC", entity.HC));
                }
                // QMYE1, NCYE1, QMYE2 and NCYE2 follow the same null-only rule as CZWDXH. ZC, HC,
                // FZHSYZQY and HC1 also skip empty strings.
                if (entity.QMYE1 != null)
                {
                    queryString = queryString + " and \"QMYE1\" = ?";
                    oleDbParameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                if (entity.NCYE1 != null)
                {
                    queryString = queryString + " and \"NCYE1\" = ?";
                    oleDbParameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                if (!String.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    queryString = queryString + " and \"FZHSYZQY\" = ?";
                    oleDbParameters.Add(new OleDbParameter("FZHSYZQY", entity.FZHSYZQY));
                }
                if (!String.IsNullOrEmpty(entity.HC1))
                {
                    queryString = queryString + " and \"HC1\" = ?";
                    oleDbParameters.Add(new OleDbParameter("HC1", entity.HC1));
                }
                if (entity.QMYE2 != null)
                {
                    queryString = queryString + " and \"QMYE2\" = ?";
                    oleDbParameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                if (entity.NCYE2 != null)
                {
                    queryString = queryString + " and \"NCYE2\" = ?";
                    oleDbParameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                List<SB_CWBB_ZCFZBEntity> entityLst = base.ExecuteQuery<SB_CWBB_ZCFZBEntity>(queryString, oleDbParameters, CommandType.Text, entityMap);
                // When nothing matches, the method returns null instead of an empty list.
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
        /// Inserts one row using only the fields that are set. The first pass lists the column
        /// names, and the second pass adds one ? and one parameter per column under the same
        /// conditions in the same order. Changing one pass without the other would shift values
        /// into the wrong columns. Example: with ZJ, ZC and NCYE1 set, the statement is insert into
        /// "SB_CWBB_ZCFZB"("ZJ","ZC","NCYE1") values (?,?,?), with the three parameters in that
        /// order.
        /// </summary>
        public int InsertSB_CWBB_ZCFZB(SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                String sqlString = "insert into \"SB_CWBB_ZCFZB\"(";
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "\"ZJ\",";
                } if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "\"CZWDBH\",";
                } if (entity.CZWDXH != null)
                {
                    sqlString += "\"CZWDXH\",";
                } if (!String.IsNullOrEmpty(entity.ZC))
                {
                    sqlString += "\"ZC\",";
                } if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "\"HC\",";
                } if (entity.QMYE1 != null)
                {
                    sqlString += "\"QMYE1\",";
                } if (entity.NCYE1 != null)
                {
                    sqlString += "\"NCYE1\",";
                } if (!String.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    sqlString += "\"FZHSYZQY\",";
                } if (!String.IsNullOrEmpty(entity.HC1))
                {
                    sqlString += "\"HC1\",";
                } if (entity.QMYE2 != null)
                {
                    sqlString += "\"QMYE2\",";
                } if (entity.NCYE2 != null)
                {
                    sqlString += "\"NCYE2\",";
                }
                // Cuts the trailing comma after the last column name before the values clause
                // begins.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                // This list is filled only in the second pass, so its order follows the
                // placeholders, which follow the column list.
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
                } if (!String.IsNullOrEmpty(entity.ZC))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("ZC", entity.ZC));
                } if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("HC", entity.HC));
                } if (entity.QMYE1 != null)
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                } if (entity.NCYE1 != null)
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                } if (!String.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("FZHSYZQY", entity.FZHSYZQY));
                } if (!String.IsNullOrEmpty(entity.HC1))
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("HC1", entity.HC1));
                } if (entity.QMYE2 != null)
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                } if (entity.NCYE2 != null)
                {
                    sqlString += "?,";
                    oleDbParameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                // Cuts the comma after the last ? before the values list is closed.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";
                // Returns whatever ExecuteCompilation reports for the insert.
                return base.ExecuteCompilation(sqlString, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Rewrites all ten non-key columns of the row whose ZJ equals entity.ZJ. Fields that are
        /// set supply their values, and null or empty fields write DBNull, so unset fields clear
        /// what is stored. Example: with ZJ = "k" and only QMYE1 set, the statement has ten SET
        /// clauses. Nine of them bind DBNull and one binds QMYE1, and the ZJ parameter is the
        /// eleventh.
        /// </summary>
        public int UpdateSB_CWBB_ZCFZB(SB_CWBB_ZCFZBEntity entity)
        {

            try
            {
                String sqlString = "update \"SB_CWBB_ZCFZB\" set ";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "\"CZWDBH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Each else branch still emits the column's SET clause, so the placeholder
                    // count stays fixed at ten whichever fields are set.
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
                } if (!String.IsNullOrEmpty(entity.ZC))
                {
                    sqlString += "\"ZC\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("ZC", entity.ZC));
                }
                else
                {
                    sqlString += "\"ZC\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("ZC", DBNull.Value));
                } if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlString += "\"HC\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HC", entity.HC));
                }
                else
                {
                    sqlString += "\"HC\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HC", DBNull.Value));
                } if (entity.QMYE1 != null)
                {
                    sqlString += "\"QMYE1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("QMYE1", entity.QMYE1));
                }
                else
                {
                    sqlString += "\"QMYE1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("QMYE1", DBNull.Value));
                } if (entity.NCYE1 != null)
                {
                    sqlString += "\"NCYE1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("NCYE1", entity.NCYE1));
                }
                else
                {
                    sqlString += "\"NCYE1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("NCYE1", DBNull.Value));
                } if (!String.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    sqlString += "\"FZHSYZQY\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("FZHSYZQY", entity.FZHSYZQY));
                }
                else
                {
                    sqlString += "\"FZHSYZQY\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("FZHSYZQY", DBNull.Value));
                } if (!String.IsNullOrEmpty(entity.HC1))
                {
                    sqlString += "\"HC1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HC1", entity.HC1));
                }
                else
                {
                    sqlString += "\"HC1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HC1", DBNull.Value));
                } if (entity.QMYE2 != null)
                {
                    sqlString += "\"QMYE2\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("QMYE2", entity.QMYE2));
                }
                else
                {
                    sqlString += "\"QMYE2\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("QMYE2", DBNull.Value));
                } if (entity.NCYE2 != null)
                {
                    sqlString += "\"NCYE2\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("NCYE2", entity.NCYE2));
                }
                else
                {
                    sqlString += "\"NCYE2\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("NCYE2", DBNull.Value));
                }
                // Removes the comma after the final SET clause before the WHERE is appended.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += " where \"ZJ\" = ?";
                // The key parameter goes last because its ? is the last placeholder in the
                // statement. ZJ itself is never changed by this update.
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
        public int DeleteSB_CWBB_ZCFZB(String deleteGUID)
        {

            try
            {
                String sqlString = "delete from \"SB_CWBB_ZCFZB\" where \"ZJ\" = ?";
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
        /// Deletes every row with the given CZWDBH in one statement, so it can remove many rows at
        /// once.
        /// </summary>
        public int DeleteSB_CWBB_ZCFZBbyCZWDBH(String CZWDBH)
        {

            try
            {
                String sqlString = "delete from \"SB_CWBB_ZCFZB\" where \"CZWDBH\" = ?";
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
