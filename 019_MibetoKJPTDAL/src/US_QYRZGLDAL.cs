/*
 * Reads and writes rows of the US_QYRZGL table through OleDb, using the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL. Each method builds an SQL string with ?
 * placeholders and, alongside it, a parameter list in the same order, because OleDb binds
 * text-command parameters by position. Every read passes the shared entityMap, which the
 * constructor fills once. The read methods return null instead of an empty list when nothing
 * matches. Exceptions are caught and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data;
using System.Data.OleDb;


namespace Mibeto.KJPT.DAL
{
    public class US_QYRZGLDAL:BaseDAL
    {
        /// <summary>
        /// Passed to every ExecuteQuery call in this class. The constructor fills it with three
        /// column names, each mapped to itself. Dictionary.Add throws ArgumentException on a
        /// repeated key.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public US_QYRZGLDAL()
        {
            //cannot have duplicated key
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("FPRZM", "FPRZM");
        }

        #region Query
        /// <summary>
        /// Looks up rows whose ZJ equals the given value and returns only the first one, or null
        /// when none match.
        /// </summary>
        public US_QYRZGLEntity QueryUS_QYRZGLByGUID(string queryGUID)
        {
            try
            {

                string sqlstr = "select * from US_QYRZGL where ZJ = ?";

                List<OleDbParameter> queryparamlist = new List<OleDbParameter>();
                // OleDb binds text-command parameters by position, so the name "QueryGUID" need
                // not match the column; only its place in the list matters.
                queryparamlist.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<US_QYRZGLEntity> entitylist = ExecuteQuery<US_QYRZGLEntity>(sqlstr, queryparamlist, CommandType.Text, entityMap);

                if (entitylist.Count > 0)
                {
                    return entitylist[0];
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
        /// Returns null rather than an empty list when the table has no rows, so callers must check
        /// for null before iterating.
        /// </summary>
        public List<US_QYRZGLEntity> QueryUS_QYRZGLAll()
        {
            try
            {
                string sqlstr = "select * from US_QYRZGL";

                List<US_QYRZGLEntity> entitylist = ExecuteQuery<US_QYRZGLEntity>(sqlstr, CommandType.Text, entityMap);

                if (entitylist.Count > 0)
                {
                    return entitylist;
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
        /// Adds one condition for each non-empty property of the filter entity: ZJ must match
        /// exactly, while QYSH and FPRZM match as substrings. With all three empty, every row is
        /// returned, or null if the table is empty.
        /// </summary>
        public List<US_QYRZGLEntity> ScreenUS_QYRZGL(US_QYRZGLEntity entity)
        {
            try
            {
                List<OleDbParameter> queryparamlist = new List<OleDbParameter>();
                // "where 1=1" lets each optional clause begin with " and" without tracking whether
                // it is the first.
                string strsql = "select * from US_QYRZGL where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strsql += " and ZJ = ?";
                    queryparamlist.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    // The || concatenation wraps the bound value in % wildcards, so a QYSH of "12"
                    // matches any stored value containing "12".
                    strsql += " and QYSH like '%'||?||'%'";
                    queryparamlist.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.FPRZM))
                {
                    strsql += " and FPRZM like '%'||?||'%'";
                    queryparamlist.Add(new OleDbParameter("FPRZM", entity.FPRZM));
                }
                List<US_QYRZGLEntity> entitylist = ExecuteQuery<US_QYRZGLEntity>(strsql, queryparamlist, CommandType.Text, entityMap);

                if (entitylist.Count > 0)
                {
                    return entitylist;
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

        #region Update
        /// <summary>
        /// Only non-empty properties become columns. For example, ZJ="a" with QYSH empty and
        /// FPRZM="b" gives "insert into US_QYRZGL(ZJ,FPRZM) values (?,?)".
        /// </summary>
        public int InsertUS_QYRZGL(US_QYRZGLEntity entity)
        {
            try
            {
                string strsql = "insert into US_QYRZGL(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strsql += "ZJ,";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strsql += "QYSH,";
                }
                if (!string.IsNullOrEmpty(entity.FPRZM))
                {
                    strsql += "FPRZM,";
                }
                // Drops the trailing comma left after the last column name.
                strsql = strsql.Substring(0, strsql.Length - 1);
                strsql += ") values (";

                List<OleDbParameter> queryparamlist = new List<OleDbParameter>();

                // This pass tests the same conditions in the same order as the column list, so
                // each ? and its parameter line up with the matching column name.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strsql += "?,";
                    queryparamlist.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strsql += "?,";
                    queryparamlist.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.FPRZM))
                {
                    strsql += "?,";
                    queryparamlist.Add(new OleDbParameter("FPRZM", entity.FPRZM));
                }
                strsql = strsql.Substring(0, strsql.Length - 1);
                strsql += ")";

                return ExecuteCompilation(strsql, queryparamlist, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Unlike insert, this always writes both QYSH and FPRZM. An empty or null property becomes
        /// DBNull, so any field not set on the entity is cleared in the row. ZJ only selects the
        /// row and is never changed.
        /// </summary>
        public int UpdateUS_QYRZGL(US_QYRZGLEntity entity)
        {
            try
            {
                string strsql = "update US_QYRZGL set ";
                List<OleDbParameter> queryparamlist = new List<OleDbParameter>();

                

                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strsql += "QYSH = ?,";
                    queryparamlist.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                else
                {
                    strsql += "QYSH = ?,";
                    queryparamlist.Add(new OleDbParameter("QYSH", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.FPRZM))
                {
                    strsql += "FPRZM = ?,";
                    queryparamlist.Add(new OleDbParameter("FPRZM", entity.FPRZM));
                }
                else
                {
                    strsql += "FPRZM = ?,";
                    queryparamlist.Add(new OleDbParameter("FPRZM", System.DBNull.Value));
                }
                strsql = strsql.Substring(0, strsql.Length - 1);
                strsql += " where ZJ = ?";
                // Added last because its ? is the last placeholder in the statement.
                queryparamlist.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(strsql, queryparamlist, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose ZJ equals the given value and returns ExecuteCompilation's
        /// result.
        /// </summary>
        public int DeleteUS_QYRZGL(string deleteGUID)
        {
            try
            {
                string strsql = "delete from US_QYRZGL where ZJ = ?";
                List<OleDbParameter> queryparamlist = new List<OleDbParameter>();
                queryparamlist.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(strsql, queryparamlist, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
