/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_NCPFB1 table through OLE DB and maps each row to a
 * UC_SB_YBNSR_ZZS_NCPFB1Entity. Every method builds a SQL string with @-named placeholders and
 * passes it, with a matching OleDbParameter list, to ExecuteQuery (for reads) or
 * ExecuteCompilation (for writes), both inherited from VATBaseDAL. Reads also pass entityMap. ZJ
 * is the key for single-row lookup, update and delete, and CZWDBH gives a second delete path. The
 * list-returning queries return null, not an empty list, when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_YBNSR_ZZS_NCPFB1DAL : VATBaseDAL
    {
        /// <summary>
        /// Maps column names to entity property names and is passed to every ExecuteQuery call.
        /// Each entry maps a name to itself, for example "BZ" to "BZ", so a new column needs an
        /// entry here as well as in each SQL builder below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_YBNSR_ZZS_NCPFB1DAL()
        {
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("BZ", "BZ");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("JXSE", "JXSE");
            this.entityMap.Add("XH", "XH");
            this.entityMap.Add("XM1", "XM1");
            this.entityMap.Add("XM2", "XM2");
            this.entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Looks a row up by its ZJ value with an exact match. If several rows share that value,
        /// only the first one ExecuteQuery returns is used, and null means no row matched.
        /// </summary>
        public UC_SB_YBNSR_ZZS_NCPFB1Entity QueryUC_SB_YBNSR_ZZS_NCPFB1ByGUID(string queryGUID)
        {
            try
            {
		        string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB1] where [ZJ] = @QueryGUID";
				List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
				oleDbParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_YBNSR_ZZS_NCPFB1Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB1Entity>(sql, oleDbParameters, CommandType.Text, entityMap);
				if(list.Count > 0)
				{
					return list[0];
				}
				return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the whole table with no parameters. An empty table gives null, so callers must
        /// test for null before iterating.
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_NCPFB1Entity> QueryUC_SB_YBNSR_ZZS_NCPFB1All()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB1]";
				List<UC_SB_YBNSR_ZZS_NCPFB1Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB1Entity>(sql, CommandType.Text, entityMap);
				if(list.Count > 0)
				{
					return list;
				}
				return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a filter from whichever entity fields are set. Fields that are null or empty are
        /// left out, so an entity with no fields set returns the whole table, or null if the table
        /// is empty.
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_NCPFB1Entity> ScreenUC_SB_YBNSR_ZZS_NCPFB1(UC_SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            try
            {
				List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // The "where 1=1" lets every later filter start with " and" no matter which
                // filters come first. For example, with BZ "a" and XH "3" the text becomes "...
                // where 1=1 and [BZ] like '%'+@BZ+'%' and [XH] like '%'+@XH+'%'".
                string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB1] where 1=1";
				// Each placeholder's parameter is added in the same order its placeholder is
				// appended, because OLE DB binds parameters by position rather than by name.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					sql += " and [BZ] like '%'+@BZ+'%'";
					oleDbParameters.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is tested only against null, not for emptiness, and is compared with =
				// rather than a substring like. Every other field here, ZJ included, matches when
				// it contains the given text.
				if(entity.CZWDXH != null)
				{
					sql += " and [CZWDXH] = @CZWDXH";
					oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.JXSE))
				{
					sql += " and [JXSE] like '%'+@JXSE+'%'";
					oleDbParameters.Add(new OleDbParameter("@JXSE", entity.JXSE));
				}
				if(!string.IsNullOrEmpty(entity.XH))
				{
					sql += " and [XH] like '%'+@XH+'%'";
					oleDbParameters.Add(new OleDbParameter("@XH", entity.XH));
				}
				if(!string.IsNullOrEmpty(entity.XM1))
				{
					sql += " and [XM1] like '%'+@XM1+'%'";
					oleDbParameters.Add(new OleDbParameter("@XM1", entity.XM1));
				}
				if(!string.IsNullOrEmpty(entity.XM2))
				{
					sql += " and [XM2] like '%'+@XM2+'%'";
					oleDbParameters.Add(new OleDbParameter("@XM2", entity.XM2));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += " and [ZJ] like '%'+@ZJ+'%'";
					oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				List<UC_SB_YBNSR_ZZS_NCPFB1Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB1Entity>(sql, oleDbParameters, CommandType.Text, entityMap);
				if(list.Count > 0)
				{
					return list;
				}
				return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts only the columns whose values are set, so omitted columns take whatever the
        /// table supplies. The column list and the value list are built by two passes with
        /// identical conditions and order, which keeps each column lined up with its parameter.
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZS_NCPFB1(UC_SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            try
            {
                string sql = "insert into [UC_SB_YBNSR_ZZS_NCPFB1](";
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM],";
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC],";
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "[BZ],";
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH],";
				}
				if(entity.CZWDXH != null)
				{
					sql += "[CZWDXH],";
				}
				if(!string.IsNullOrEmpty(entity.JXSE))
				{
					sql += "[JXSE],";
				}
				if(!string.IsNullOrEmpty(entity.XH))
				{
					sql += "[XH],";
				}
				if(!string.IsNullOrEmpty(entity.XM1))
				{
					sql += "[XM1],";
				}
				if(!string.IsNullOrEmpty(entity.XM2))
				{
					sql += "[XM2],";
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "[ZJ],";
				}
				// Drops the trailing comma left by the last column appended. For example, with BZ
				// and ZJ set, "(" + "[BZ],[ZJ]," becomes "([BZ],[ZJ]".
				sql = sql.Substring(0, sql.Length-1);
				sql += ") values (";
				List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "@BBXMBM,";
					oleDbParameters.Add(new OleDbParameter("@BBXMBM",  entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "@BBXMMC,";
					oleDbParameters.Add(new OleDbParameter("@BBXMMC",  entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "@BZ,";
					oleDbParameters.Add(new OleDbParameter("@BZ",  entity.BZ));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "@CZWDBH,";
					oleDbParameters.Add(new OleDbParameter("@CZWDBH",  entity.CZWDBH));
				}
				if(entity.CZWDXH != null)
				{
					sql += "@CZWDXH,";
					oleDbParameters.Add(new OleDbParameter("@CZWDXH",  entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.JXSE))
				{
					sql += "@JXSE,";
					oleDbParameters.Add(new OleDbParameter("@JXSE",  entity.JXSE));
				}
				if(!string.IsNullOrEmpty(entity.XH))
				{
					sql += "@XH,";
					oleDbParameters.Add(new OleDbParameter("@XH",  entity.XH));
				}
				if(!string.IsNullOrEmpty(entity.XM1))
				{
					sql += "@XM1,";
					oleDbParameters.Add(new OleDbParameter("@XM1",  entity.XM1));
				}
				if(!string.IsNullOrEmpty(entity.XM2))
				{
					sql += "@XM2,";
					oleDbParameters.Add(new OleDbParameter("@XM2",  entity.XM2));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "@ZJ,";
					oleDbParameters.Add(new OleDbParameter("@ZJ",  entity.ZJ));
				}
				// Same trim for the values list, turning "@BZ,@ZJ," into "@BZ,@ZJ" before the
				// closing parenthesis is added.
				sql = sql.Substring(0, sql.Length-1);
				sql += ")";
                return ExecuteCompilation(sql, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every column except ZJ for the row whose ZJ matches. Unlike insert, a field
        /// that is null or empty is not skipped but written as DBNull, so it clears the stored
        /// value. Callers must therefore pass a fully populated entity, not just the changed
        /// fields.
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZS_NCPFB1(UC_SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            try
            {
				string sql = "update [UC_SB_YBNSR_ZZS_NCPFB1] set ";
				List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "[BBXMBM] = @BBXMBM,";
				    oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					sql += "[BBXMBM] = @BBXMBM,";
				    // Both branches emit the same SET text and differ only in the bound value, so
				    // the placeholder order stays fixed whatever the entity holds.
				    oleDbParameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "[BBXMMC] = @BBXMMC,";
				    oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "[BBXMMC] = @BBXMMC,";
				    oleDbParameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BZ))
				{
					sql += "[BZ] = @BZ,";
				    oleDbParameters.Add(new OleDbParameter("@BZ", entity.BZ));
				}
				else
				{
					sql += "[BZ] = @BZ,";
				    oleDbParameters.Add(new OleDbParameter("@BZ", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "[CZWDBH] = @CZWDBH,";
				    oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "[CZWDBH] = @CZWDBH,";
				    oleDbParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				if(entity.CZWDXH != null)
				{
					sql += "[CZWDXH] = @CZWDXH,";
				    oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "[CZWDXH] = @CZWDXH,";
				    oleDbParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.JXSE))
				{
					sql += "[JXSE] = @JXSE,";
				    oleDbParameters.Add(new OleDbParameter("@JXSE", entity.JXSE));
				}
				else
				{
					sql += "[JXSE] = @JXSE,";
				    oleDbParameters.Add(new OleDbParameter("@JXSE", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.XH))
				{
					sql += "[XH] = @XH,";
				    oleDbParameters.Add(new OleDbParameter("@XH", entity.XH));
				}
				else
				{
					sql += "[XH] = @XH,";
				    oleDbParameters.Add(new OleDbParameter("@XH", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.XM1))
				{
					sql += "[XM1] = @XM1,";
				    oleDbParameters.Add(new OleDbParameter("@XM1", entity.XM1));
				}
				else
				{
					sql += "[XM1] = @XM1,";
				    oleDbParameters.Add(new OleDbParameter("@XM1", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.XM2))
				{
					sql += "[XM2] = @XM2,";
				    oleDbParameters.Add(new OleDbParameter("@XM2", entity.XM2));
				}
				else
				{
					sql += "[XM2] = @XM2,";
				    oleDbParameters.Add(new OleDbParameter("@XM2", DBNull.Value));
				}
				// Removes the comma after the last SET clause. The SET list always holds all nine
				// columns, so there is always a comma to remove.
				sql = sql.Substring(0, sql.Length-1);
				sql += " where ZJ = @ZJ";
				// The ZJ parameter is added last because its placeholder is the last one in the
				// statement, which keeps the positional binding aligned.
				oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(sql, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by exact ZJ match and returns whatever ExecuteCompilation returns for the
        /// statement.
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_NCPFB1(string deleteGUID)
        {
            try
            {
				string sql = "delete from [UC_SB_YBNSR_ZZS_NCPFB1] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
				oleDbParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(sql, oleDbParameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
    	/// <summary>
    	/// Despite its parameter name, this deletes every row whose CZWDBH equals the given value,
    	/// which can remove many rows at once.
    	/// </summary>
    	public int DeleteUC_SB_YBNSR_ZZS_NCPFB1ByCZWDBH(string deleteGUID)
    	{
    	    try
    	    {
    			string sql = "delete from [UC_SB_YBNSR_ZZS_NCPFB1] where [CZWDBH] = @DeleteGUID";
    			List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
    			oleDbParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
    			return ExecuteCompilation(sql, oleDbParameters, CommandType.Text);
    	    }
    	    catch (Exception ex)
    	    {
    	        throw ex;
    	    }
    	}
	}
}
