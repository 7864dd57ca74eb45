/*
 * Reads and writes rows of the SB_QYSDS_YJD_A_2015_FB1 table through OleDb, with ZJ as the row key
 * and CZWDBH as a column that many rows can share. Each method builds SQL text with ? placeholders
 * and a matching list of OleDbParameter objects. Reads go to the inherited ExecuteQuery together
 * with entityMap, and writes go to the inherited ExecuteCompilation, whose int result each write
 * method returns unchanged. The read methods return null, not an empty list, when nothing matches.
 * The only shared state is entityMap, which the constructor fills and no other method changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// SB_QYSDS_YJD_A_2015_FB1
    /// </summary>
    public class SB_QYSDS_YJD_A_2015_FB1DAL : BaseDAL
    {
        /// <summary>
        /// Maps each table column to an entity member and is handed to ExecuteQuery on every read;
        /// no other method in this class uses it.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<String, String>();
        public SB_QYSDS_YJD_A_2015_FB1DAL()
		{
			// Every entry maps a column to the member of the same name, eight in all. A new column
			// needs an entry here as well as its own branch in each of the query, insert and
			// update builders below.
			entityMap.Add("ZJ","ZJ");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("HC","HC");
			entityMap.Add("XM","XM");
			entityMap.Add("BQJE","BQJE");
			entityMap.Add("LJJE","LJJE");
			entityMap.Add("JMXZDM","JMXZDM");
        }
        /// <summary>
        /// 按照主建查找SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_QYSDS_YJD_A_2015_FB1Entity QuerySB_QYSDS_YJD_A_2015_FB1ByGUID(string queryGUID)
        {
            try
            {
                // Looks up one row by the key column ZJ.
                string cmdText = "select * from \"SB_QYSDS_YJD_A_2015_FB1\" where \"ZJ\" = ?";
                List<OleDbParameter> Params = new List<OleDbParameter>();
                // OleDb binds ? placeholders by position, not by name, so the name "QueryGUID" has
                // no effect on which value fills the placeholder.
                Params.Add(new OleDbParameter("QueryGUID",queryGUID));
                List<SB_QYSDS_YJD_A_2015_FB1Entity> list = this.ExecuteQuery<SB_QYSDS_YJD_A_2015_FB1Entity>(cmdText, Params,CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row returned is used. If no
                // row matches, the method returns null.
                if (list.Count > 0)
                {
                    return list[0];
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
        public List<SB_QYSDS_YJD_A_2015_FB1Entity> QuerySB_QYSDS_YJD_A_2015_FB1All()
        {
            try
            {
                // This query has no WHERE and no ORDER BY, so every row comes back in whatever
                // order the database returns it.
                string cmdText = "select * from \"SB_QYSDS_YJD_A_2015_FB1\"";
                List<SB_QYSDS_YJD_A_2015_FB1Entity> list = this.ExecuteQuery<SB_QYSDS_YJD_A_2015_FB1Entity>(cmdText, CommandType.Text, entityMap);
                // An empty table gives null here, not an empty list, so callers must check for
                // null before counting or looping.
                if (list.Count > 0)
                {
                    return list;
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
        /// 按照查找SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_QYSDS_YJD_A_2015_FB1Entity> ScreenSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
				List<OleDbParameter> Params = new List<OleDbParameter>();
                // The constant condition 1=1 lets every optional filter below start with " and"
                // whether or not an earlier filter was added. An entity with no filter fields set
                // therefore returns the whole table, sorted by CZWDXH.
                string cmdText = "select * from \"SB_QYSDS_YJD_A_2015_FB1\" where 1=1";
                // String filters are skipped when they are null or empty, so an empty string means
                // "no filter", not "match empty".
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText = cmdText + " and \"ZJ\" = ?";
                    Params.Add(new OleDbParameter("ZJ",entity.ZJ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
				    cmdText = cmdText + " and \"CZWDBH\" = ?";
                    Params.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
				}
				// CZWDXH, BQJE and LJJE are compared with null rather than checked as strings, so
				// a value such as 0 still becomes an equality filter.
				if (entity.CZWDXH != null)
				{
				    cmdText = cmdText + " and \"CZWDXH\" = ?";
                    Params.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
				    // HC and XM do a substring match: '%'||?||'%' joins wildcards around the bound
				    // value in SQL. For example, XM "abc" matches "xabcx" and "abc" itself.
				    cmdText = cmdText + " and \"HC\" like '%'||?||'%'";
                    Params.Add(new OleDbParameter("HC",entity.HC));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
				    cmdText = cmdText + " and \"XM\" like '%'||?||'%'";
                    Params.Add(new OleDbParameter("XM",entity.XM));
				}
				if (entity.BQJE != null)
				{
				    cmdText = cmdText + " and \"BQJE\" = ?";
                    Params.Add(new OleDbParameter("BQJE",entity.BQJE));
				}
				if (entity.LJJE != null)
				{
				    cmdText = cmdText + " and \"LJJE\" = ?";
                    Params.Add(new OleDbParameter("LJJE",entity.LJJE));
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
				    cmdText = cmdText + " and \"JMXZDM\" = ?";
                    // Each filter adds its ? and its parameter together, so the parameters stay in
                    // the same order as the placeholders.
                    Params.Add(new OleDbParameter("JMXZDM",entity.JMXZDM));
				}
                
                // Results are always sorted by CZWDXH, and this is added after all filters so it
                // ends the statement.
                cmdText = cmdText + " order by \"CZWDXH\"";
                List<SB_QYSDS_YJD_A_2015_FB1Entity> list = this.ExecuteQuery<SB_QYSDS_YJD_A_2015_FB1Entity>(cmdText, Params, CommandType.Text, entityMap);
                // Null is returned, not an empty list, when no row matches the filters.
                if (list.Count > 0)
                {
                    return list;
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
        /// 插入SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                // Only columns with a non-empty string or a non-null value are named, so any other
                // column is left out of the statement.
                string cmdText = "insert into \"SB_QYSDS_YJD_A_2015_FB1\"(";
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
				    cmdText = cmdText + "\"ZJ\",";
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
				    cmdText = cmdText + "\"CZWDBH\",";
				}
				if (entity.CZWDXH != null)
				{
				    cmdText = cmdText + "\"CZWDXH\",";
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
				    cmdText = cmdText + "\"HC\",";
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
				    cmdText = cmdText + "\"XM\",";
				}
				if (entity.BQJE != null)
				{
				    cmdText = cmdText + "\"BQJE\",";
				}
				if (entity.LJJE != null)
				{
				    cmdText = cmdText + "\"LJJE\",";
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
				    cmdText = cmdText + "\"JMXZDM\",";
				}
                // Each column name is added with a trailing comma, so the last character is cut
                // off before the list is closed. For example, "insert into \"T\"(\"ZJ\",\"XM\","
                // becomes "insert into \"T\"(\"ZJ\",\"XM\"".
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText = cmdText + ") values (";
                // The value list uses the same eight conditions in the same order as the column
                // list, so the nth column lines up with the nth ? and the nth parameter. Changing
                // one list without the other would put values in the wrong columns.
                List<OleDbParameter> Params = new List<OleDbParameter>();
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("ZJ",entity.ZJ));
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("HC",entity.HC));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("XM",entity.XM));
				}
				if (entity.BQJE != null)
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("BQJE",entity.BQJE));
				}
				if (entity.LJJE != null)
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("LJJE",entity.LJJE));
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
                    cmdText = cmdText + "?,";
                    Params.Add(new OleDbParameter("JMXZDM",entity.JMXZDM));
				}
                // The same trailing-comma cut as for the column list, then the closing
                // parenthesis.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText = cmdText + ")";
                // ZJ is included only when the entity supplies it, so the key comes from the
                // caller or is left out.
                return this.ExecuteCompilation(cmdText, Params, CommandType.Text);
               
            }
            catch (Exception ex)
            {
               throw ex;
           }
        }


        /// <summary>
        /// 更新SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                // The update always sets all seven non-key columns, so it replaces the whole row
                // rather than changing only the fields the caller filled in.
                string cmdText = "update \"SB_QYSDS_YJD_A_2015_FB1\" set ";
                List<OleDbParameter> Params = new List<OleDbParameter>();
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
                    cmdText = cmdText + "\"CZWDBH\" = ?,";
                    Params.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
				}
				else
				{
				    // A null or empty string field is written as DBNull, so it clears the stored
				    // value instead of leaving it as it was.
				    cmdText = cmdText + "\"CZWDBH\" = ?,";
				    Params.Add(new OleDbParameter("CZWDBH",System.DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
                    cmdText = cmdText + "\"CZWDXH\" = ?,";
                    Params.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
				}
				else
				{
				    // Numeric fields that are null are also written as DBNull, the same way as
				    // empty string fields.
				    cmdText = cmdText + "\"CZWDXH\" = ?,";
				    Params.Add(new OleDbParameter("CZWDXH",System.DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
                    cmdText = cmdText + "\"HC\" = ?,";
                    Params.Add(new OleDbParameter("HC",entity.HC));
				}
				else
				{
				    cmdText = cmdText + "\"HC\" = ?,";
				    Params.Add(new OleDbParameter("HC",System.DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
                    cmdText = cmdText + "\"XM\" = ?,";
                    Params.Add(new OleDbParameter("XM",entity.XM));
				}
				else
				{
				    cmdText = cmdText + "\"XM\" = ?,";
				    Params.Add(new OleDbParameter("XM",System.DBNull.Value));
				}
				if (entity.BQJE != null)
				{
                    cmdText = cmdText + "\"BQJE\" = ?,";
                    Params.Add(new OleDbParameter("BQJE",entity.BQJE));
				}
				else
				{
				    cmdText = cmdText + "\"BQJE\" = ?,";
				    Params.Add(new OleDbParameter("BQJE",System.DBNull.Value));
				}
				if (entity.LJJE != null)
				{
                    cmdText = cmdText + "\"LJJE\" = ?,";
                    Params.Add(new OleDbParameter("LJJE",entity.LJJE));
				}
				else
				{
				    cmdText = cmdText + "\"LJJE\" = ?,";
				    Params.Add(new OleDbParameter("LJJE",System.DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.JMXZDM))
				{
                    cmdText = cmdText + "\"JMXZDM\" = ?,";
                    Params.Add(new OleDbParameter("JMXZDM",entity.JMXZDM));
				}
				else
				{
				    cmdText = cmdText + "\"JMXZDM\" = ?,";
				    Params.Add(new OleDbParameter("JMXZDM",System.DBNull.Value));
				}
                // The last "= ?," has its comma cut off before the WHERE clause is added.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText = cmdText + " where \"ZJ\" = ?";
                // The key parameter is added last because its ? is the last placeholder in the
                // text. Binding is by position, so the quotes in its name do not change which
                // value is used. No ZJ check is made here.
                Params.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return this.ExecuteCompilation(cmdText, Params, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_QYSDS_YJD_A_2015_FB1(string deleteGUID)
        {
            try
            {
                // Deletes only the rows whose ZJ equals the given value.
                string cmdText = "delete from \"SB_QYSDS_YJD_A_2015_FB1\" where \"ZJ\" = ?";
                List<OleDbParameter> Params = new List<OleDbParameter>();
                Params.Add(new OleDbParameter("DeleteGUID",deleteGUID));
                return this.ExecuteCompilation(cmdText, Params, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
				/// <summary>
        /// 删除SB_QYSDS_YJD_A_2015_FB1==CZWDBH
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
				public int DeleteSB_QYSDS_YJD_A_2015_FB1ByCZWDBH(string CZWDBH)
				{
				    try
				    {
				        // Deletes every row with the given CZWDBH, which can be any number of
				        // rows, not just one.
				        string cmdText = "delete from \"SB_QYSDS_YJD_A_2015_FB1\" where \"CZWDBH\" = ?";
			            List<OleDbParameter> Params = new List<OleDbParameter>();
			            Params.Add(new OleDbParameter("CZWDBH",CZWDBH));
				        return this.ExecuteCompilation(cmdText, Params, CommandType.Text);
				    }
				    catch (Exception ex)
				    {
				        throw ex;
				    }
				}
    }
}
