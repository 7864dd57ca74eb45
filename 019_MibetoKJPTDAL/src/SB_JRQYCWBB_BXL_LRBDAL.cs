/*
 * Reads and writes rows of the "SB_JRQYCWBB_BXL_LRB" table over OleDb by building SQL text with
 * positional ? placeholders and passing it, with a parameter list, to ExecuteQuery or
 * ExecuteCompilation from BaseDAL. Every query method also passes entityMap, which the constructor
 * fills once. The filter and insert builders include a column only when its entity property is
 * non-empty (strings) or non-null (other fields), while the update writes every column. Query
 * methods return null instead of an empty list when nothing matches, and every method lets its
 * exception reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;



namespace Mibeto.KJPT.DAL
{
    public class SB_JRQYCWBB_BXL_LRBDAL : BaseDAL
    {
        /// <summary>
        /// Each key maps to the identical column name; this one instance is passed to every
        /// ExecuteQuery call in the class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers eleven column names, the same eleven that the filter, insert and update
        /// builders below branch on.
        /// </summary>
        public SB_JRQYCWBB_BXL_LRBDAL()
        {
			
			entityMap.Add("ZJ", "ZJ");
			
			entityMap.Add("CZWDBH", "CZWDBH");
			
			entityMap.Add("CZWDXH", "CZWDXH");
			
			entityMap.Add("BBXMBM", "BBXMBM");
			
			entityMap.Add("BBXMMC", "BBXMMC");
			
			entityMap.Add("BQJE", "BQJE");
			
			entityMap.Add("SNJE", "SNJE");
			
			entityMap.Add("BBXMBM1", "BBXMBM1");
			
			entityMap.Add("BBXMMC1", "BBXMMC1");
			
			entityMap.Add("BQJE1", "BQJE1");
			
			entityMap.Add("SNJE1", "SNJE1");
			
        }

        /// <summary>
        /// Matches rows on the ZJ column and returns list[0], so if several rows share the value
        /// only the first one returned is kept; with no match the result is null, not an exception.
        /// </summary>
        public SB_JRQYCWBB_BXL_LRBEntity QuerySB_JRQYCWBB_BXL_LRBByGUID(string queryGUID)
        {
            try
            {
                string sqlQuery = "select * from \"SB_JRQYCWBB_BXL_LRB\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				// OleDb binds parameters by position for text commands, so "QueryGUID" is only a
				// label and the value simply fills the single ?.
				parameters.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_JRQYCWBB_BXL_LRBEntity> list = ExecuteQuery<SB_JRQYCWBB_BXL_LRBEntity>(sqlQuery, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// No where or order by clause, so rows come back in whatever order the database yields; an
        /// empty table gives null rather than an empty list.
        /// </summary>
        public List<SB_JRQYCWBB_BXL_LRBEntity> QuerySB_JRQYCWBB_BXL_LRBAll()
        {
            try
            {
                string sqlQuery = "select * from \"SB_JRQYCWBB_BXL_LRB\"";
                List<SB_JRQYCWBB_BXL_LRBEntity> list = ExecuteQuery<SB_JRQYCWBB_BXL_LRBEntity>(sqlQuery, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Builds a conjunction of optional filters from the entity's set fields; "where 1=1" lets
        /// every condition be appended the same way with " and" whether or not an earlier one was
        /// added.
        /// </summary>
        public List<SB_JRQYCWBB_BXL_LRBEntity> ScreenSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                string sqlQuery = "select * from \"SB_JRQYCWBB_BXL_LRB\" where 1=1";
				// The entity is dereferenced here, so it must not be null; string fields count as
				// unset when null or empty, other fields only when null.
				if (!(string.IsNullOrEmpty(entity.ZJ)))
				{
					sqlQuery += " and \"ZJ\" = ?";
					parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!(string.IsNullOrEmpty(entity.CZWDBH)))
				{
					sqlQuery += " and \"CZWDBH\"  = ?";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				// Nullable fields such as CZWDXH and the amount columns filter by exact equality
				// whenever they are non-null, so a zero value still filters.
				if (entity.CZWDXH != null)
				{
					sqlQuery += " and \"CZWDXH\" = ?";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!(string.IsNullOrEmpty(entity.BBXMBM)))
				{
					// The text columns use like '%'||?||'%', concatenating wildcards around the
					// bound value in SQL, so a BBXMBM of "01" matches both "A01" and "01B".
					sqlQuery += " and \"BBXMBM\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				if (!(string.IsNullOrEmpty(entity.BBXMMC)))
				{
					sqlQuery += " and \"BBXMMC\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				if (entity.BQJE != null)
				{
					sqlQuery += " and \"BQJE\" = ?";
					parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
				}
				if (entity.SNJE != null)
				{
					sqlQuery += " and \"SNJE\" = ?";
					parameters.Add(new OleDbParameter("SNJE", entity.SNJE));
				}
				if (!(string.IsNullOrEmpty(entity.BBXMBM1)))
				{
					sqlQuery += " and \"BBXMBM1\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
				}
				if (!(string.IsNullOrEmpty(entity.BBXMMC1)))
				{
					sqlQuery += " and \"BBXMMC1\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
				}
				if (entity.BQJE1 != null)
				{
					sqlQuery += " and \"BQJE1\" = ?";
					parameters.Add(new OleDbParameter("BQJE1", entity.BQJE1));
				}
				if (entity.SNJE1 != null)
				{
					sqlQuery += " and \"SNJE1\" = ?";
					parameters.Add(new OleDbParameter("SNJE1", entity.SNJE1));
				}
// Results are ordered by CZWDXH; an entity with every field unset yields "where 1=1 order by
// CZWDXH", which returns the whole table.
sqlQuery += " order by CZWDXH";
                // Parameters were added in the same order as their ? marks, which the positional
                // binding relies on; reordering one branch without the other misbinds values.
                List<SB_JRQYCWBB_BXL_LRBEntity> list = ExecuteQuery<SB_JRQYCWBB_BXL_LRBEntity>(sqlQuery, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Makes two passes with identical conditions, first for the column list and then for the
        /// placeholders; both must stay in the same order with the same tests or values land in the
        /// wrong columns. With only ZJ and BQJE set the result is insert into
        /// "SB_JRQYCWBB_BXL_LRB"("ZJ","BQJE") values (?,?).
        /// </summary>
        public int InsertSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                string sqlCompilation = @"insert into ""SB_JRQYCWBB_BXL_LRB""(";
				if (!(string.IsNullOrEmpty(entity.ZJ)))
                {
					sqlCompilation += "\"ZJ\",";
                }
				if (!(string.IsNullOrEmpty(entity.CZWDBH)))
                {
					sqlCompilation += "\"CZWDBH\",";
                }
				if (entity.CZWDXH != null)
                {
					sqlCompilation += "\"CZWDXH\",";
                }
				if (!(string.IsNullOrEmpty(entity.BBXMBM)))
                {
					sqlCompilation += "\"BBXMBM\",";
                }
				if (!(string.IsNullOrEmpty(entity.BBXMMC)))
                {
					sqlCompilation += "\"BBXMMC\",";
                }
				if (entity.BQJE != null)
                {
					sqlCompilation += "\"BQJE\",";
                }
				if (entity.SNJE != null)
                {
					sqlCompilation += "\"SNJE\",";
                }
				if (!(string.IsNullOrEmpty(entity.BBXMBM1)))
                {
					sqlCompilation += "\"BBXMBM1\",";
                }
				if (!(string.IsNullOrEmpty(entity.BBXMMC1)))
                {
					sqlCompilation += "\"BBXMMC1\",";
                }
				if (entity.BQJE1 != null)
                {
					sqlCompilation += "\"BQJE1\",";
                }
				if (entity.SNJE1 != null)
                {
					sqlCompilation += "\"SNJE1\",";
                }
				// Every column branch ends with a comma, so the last character is cut before the
				// column list is closed.
				sqlCompilation = sqlCompilation.Substring(0, sqlCompilation.Length -1);
				sqlCompilation += ") values (";
                // Unset fields are left out of the statement entirely, so the database supplies
                // whatever it uses for omitted columns.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!(string.IsNullOrEmpty(entity.ZJ)))
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
				if (!(string.IsNullOrEmpty(entity.CZWDBH)))
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null)
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMBM)))
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMMC)))
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
				if (entity.BQJE != null)
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
				if (entity.SNJE != null)
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMBM1)))
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMMC1)))
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
				if (entity.BQJE1 != null)
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
				if (entity.SNJE1 != null)
                { 
					sqlCompilation += "?,";
					parameters.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
				// Removes the comma left by the last placeholder before closing the values list.
				sqlCompilation = sqlCompilation.Substring(0, sqlCompilation.Length -1);
				sqlCompilation += ")";
				// Returns whatever ExecuteCompilation returns for the built statement.
				return ExecuteCompilation(sqlCompilation, parameters, CommandType.Text );
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row matched by ZJ: each field is bound either to
        /// its value or to DBNull.Value, so a partly filled entity clears the columns it leaves
        /// unset. Empty strings are stored as NULL, not as empty text.
        /// </summary>
        public int UpdateSB_JRQYCWBB_BXL_LRB(SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                string sqlCompilation = "update \"SB_JRQYCWBB_BXL_LRB\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				// Both branches append the same "= ?" text and differ only in the bound value,
				// which keeps the placeholder count fixed at ten before the key.
				if (!(string.IsNullOrEmpty(entity.CZWDBH)))
                {
					sqlCompilation += "\"CZWDBH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
					sqlCompilation += "\"CZWDBH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
				if (entity.CZWDXH != null)
                {
					sqlCompilation += "\"CZWDXH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
					sqlCompilation += "\"CZWDXH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMBM)))
                {
					sqlCompilation += "\"BBXMBM\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
					sqlCompilation += "\"BBXMBM\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMMC)))
                {
					sqlCompilation += "\"BBXMMC\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
					sqlCompilation += "\"BBXMMC\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
				// Amount fields follow the same rule with a null check: for example BQJE of null
				// writes NULL, while 0 writes 0.
				if (entity.BQJE != null)
                {
					sqlCompilation += "\"BQJE\" = ?,";
					parameters.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                else
                {
					sqlCompilation += "\"BQJE\" = ?,";
					parameters.Add(new OleDbParameter("BQJE", DBNull.Value));
                }
				if (entity.SNJE != null)
                {
					sqlCompilation += "\"SNJE\" = ?,";
					parameters.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                else
                {
					sqlCompilation += "\"SNJE\" = ?,";
					parameters.Add(new OleDbParameter("SNJE", DBNull.Value));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMBM1)))
                {
					sqlCompilation += "\"BBXMBM1\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                else
                {
					sqlCompilation += "\"BBXMBM1\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                }
				if (!(string.IsNullOrEmpty(entity.BBXMMC1)))
                {
					sqlCompilation += "\"BBXMMC1\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                else
                {
					sqlCompilation += "\"BBXMMC1\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                }
				if (entity.BQJE1 != null)
                {
					sqlCompilation += "\"BQJE1\" = ?,";
					parameters.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                else
                {
					sqlCompilation += "\"BQJE1\" = ?,";
					parameters.Add(new OleDbParameter("BQJE1", DBNull.Value));
                }
				if (entity.SNJE1 != null)
                {
					sqlCompilation += "\"SNJE1\" = ?,";
					parameters.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                else
                {
					sqlCompilation += "\"SNJE1\" = ?,";
					parameters.Add(new OleDbParameter("SNJE1", DBNull.Value));
                }
				// Drops the comma after the SNJE1 assignment so the where clause follows a clean
				// set list.
				sqlCompilation = sqlCompilation.Substring(0, sqlCompilation.Length -1);
				sqlCompilation += " where \"ZJ\" = ?";
				// The key parameter is added last because its ? is the last one in the statement;
				// its name is only a label under positional binding.
				parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ ));
				return ExecuteCompilation(sqlCompilation, parameters, CommandType.Text );
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Deletes rows whose ZJ equals the argument and returns what ExecuteCompilation returns.
        /// </summary>
        public int DeleteSB_JRQYCWBB_BXL_LRB(string deleteGUID)
        {
            try
            {
                string sqlCompilation = "delete from \"SB_JRQYCWBB_BXL_LRB\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("DeleteGUID",deleteGUID ) );
				return ExecuteCompilation(sqlCompilation, parameters, CommandType.Text );
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument, which can remove several rows at
        /// once, unlike the delete by ZJ above.
        /// </summary>
        public int DeleteSB_JRQYCWBB_BXL_LRBByCZWDBH(string CZWDBH)
        {
            try
            {
                string sqlCompilation = "delete from " + "SB_JRQYCWBB_BXL_LRB"+ " where CZWDBH = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sqlCompilation, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
