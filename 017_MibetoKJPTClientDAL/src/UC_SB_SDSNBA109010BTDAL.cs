/*
 * Reads and writes rows of the UC_SB_SDSNBA109010BT table through the query and command helpers
 * inherited from SDSNBBaseDAL, always passing values as OleDb parameters rather than splicing them
 * into the SQL text. Reads go through ExecuteQuery with the shared column map, which turns result
 * rows into UC_SB_SDSNBA109010BTEntity objects. Writes go through ExecuteCompilation, whose int
 * result is handed straight back to the caller. Each statement with optional parts is built in two
 * steps that must stay in step: a SQL fragment is appended and, in the same branch, its parameter
 * is added. Row identity is the ZJ column, and CZWDXH sets the row order when filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Holds no state other than the column map, so one instance can run any of its methods in any
	/// order.
	/// </summary>
	public class UC_SB_SDSNBA109010BTDAL:SDSNBBaseDAL
	{
		 /// <summary>
		 /// Column-to-property map passed to every ExecuteQuery call; each key equals its value, so
		 /// a column is read into the entity member of the same name.
		 /// </summary>
		 private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
		 /// <summary>
		 /// Registers all twelve table columns, including the key ZJ; a column added to the table
		 /// also needs an entry here before ExecuteQuery is given a mapping for it.
		 /// </summary>
		 public UC_SB_SDSNBA109010BTDAL ()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FJZGFTSDSE", "FJZGFTSDSE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("YNSDSE", "YNSDSE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJGCZJZFPSDSE", "ZJGCZJZFPSDSE");
            entityMap.Add("ZJGFTSDSE", "ZJGFTSDSE");
            entityMap.Add("ZJGNSRSBH", "ZJGNSRSBH");
        }
		//查询
        public UC_SB_SDSNBA109010BTEntity QueryUC_SB_SDSNBA109010BTByGUID(string queryGUID)
        {
            try
            {
                // Matches the key exactly, so at most one row is expected, and the parameter
                // carries the value so quotes in queryGUID cannot change the statement.
                string strSQL = "select * from [UC_SB_SDSNBA109010BT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> para = new List<OleDbParameter>();
                para.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA109010BTEntity> resultEntityList = ExecuteQuery<UC_SB_SDSNBA109010BTEntity>(strSQL, para, CommandType.Text, entityMap);
                // When several rows share the key, only the first one the database returns is
                // used.
                if (resultEntityList.Count > 0)
                {
                    return resultEntityList[0];
                }
                // A missing row gives null rather than an exception, so callers must check the
                // result before using it.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		
        public List<UC_SB_SDSNBA109010BTEntity> QueryUC_SB_SDSNBA109010BTAll()
        {
            try
            {
                string strSQL = "select * from [UC_SB_SDSNBA109010BT]";
                // Uses the ExecuteQuery overload without parameters because the statement has no
                // markers; rows come back in whatever order the database chooses.
                List<UC_SB_SDSNBA109010BTEntity> resultEntityList = ExecuteQuery<UC_SB_SDSNBA109010BTEntity>(strSQL, CommandType.Text, entityMap);
                if (resultEntityList.Count > 0)
                {
                    return resultEntityList;
                }
                // An empty table gives null, not an empty list, so callers must test for null
                // before counting or iterating.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		//查询
        public List<UC_SB_SDSNBA109010BTEntity> ScreenUC_SB_SDSNBA109010BT(UC_SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                List<OleDbParameter> para = new List<OleDbParameter>();
                // The constant "1=1" condition lets every later filter start with " and " whether
                // or not an earlier filter was added.
                string strSQL = "select * from [UC_SB_SDSNBA109010BT] where 1=1";
                // Each non-empty text member adds a contains-match filter, and its marker and
                // parameter are added together so they stay in the same order; OleDb binds
                // parameters by position, not by name, so the two must never drift apart. An empty
                // or null member adds no filter, so a blank entity returns every row.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL = strSQL + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    para.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL = strSQL + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    para.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL = strSQL + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    para.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of with IsNullOrEmpty and uses exact
                // equality, not LIKE. Example: BBXMBM "01" and CZWDXH 3 give "where 1=1 and
                // [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH", with the two parameters
                // in that same order.
                if (entity.CZWDXH!=null)
                {
                    strSQL = strSQL + " and [CZWDXH] = @CZWDXH";
                    para.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FJZGFTSDSE))
                {
                    strSQL = strSQL + " and [FJZGFTSDSE] like '%'+@FJZGFTSDSE+'%'";
                    para.Add(new OleDbParameter("@FJZGFTSDSE", entity.FJZGFTSDSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL = strSQL + " and [GXR] like '%'+@GXR+'%'";
                    para.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL = strSQL + " and [GXSJ] like '%'+@GXSJ+'%'";
                    para.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.YNSDSE))
                {
                    strSQL = strSQL + " and [YNSDSE] like '%'+@YNSDSE+'%'";
                    para.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // The key is matched by substring here as well, so a partial ZJ can match
                    // several rows.
                    strSQL = strSQL + " and [ZJ] like '%'+@ZJ+'%'";
                    para.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSQL = strSQL + " and [ZJGCZJZFPSDSE] like '%'+@ZJGCZJZFPSDSE+'%'";
                    para.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSQL = strSQL + " and [ZJGFTSDSE] like '%'+@ZJGFTSDSE+'%'";
                    para.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSQL = strSQL + " and [ZJGNSRSBH] like '%'+@ZJGNSRSBH+'%'";
                    para.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
                }
				// The ordering clause is appended after all filters, so it always closes the
				// statement.
				strSQL = strSQL + " order by [CZWDXH]";
                // Uses the overload that takes the parameter list; that list may be empty when no
                // filter was added.
                List<UC_SB_SDSNBA109010BTEntity> resultEntityList = ExecuteQuery<UC_SB_SDSNBA109010BTEntity>(strSQL, para, CommandType.Text, entityMap);
                if (resultEntityList.Count > 0)
                {
                    return resultEntityList;
                }
                // No match gives null, the same as the other list queries.
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		//新增
		public int InsertUC_SB_SDSNBA109010BT(UC_SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that test
                // the same conditions in the same order, so the n-th column always lines up with
                // the n-th marker and parameter.
                string strSQL = "insert into [UC_SB_SDSNBA109010BT](";
                // Empty strings and nulls leave the column out of the statement entirely, so the
                // database supplies whatever that column gets when it is not named.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL = strSQL + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL = strSQL + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL = strSQL + "[CZWDBH],";
                }
                if (entity.CZWDXH!=null)
                {
                    strSQL = strSQL + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FJZGFTSDSE))
                {
                    strSQL = strSQL + "[FJZGFTSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL = strSQL + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL = strSQL + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.YNSDSE))
                {
                    strSQL = strSQL + "[YNSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL = strSQL + "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSQL = strSQL + "[ZJGCZJZFPSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSQL = strSQL + "[ZJGFTSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSQL = strSQL + "[ZJGNSRSBH],";
                }
                // Trims the trailing comma of the last column. If no member were set, the string
                // would still end with "(", and that character would be removed instead, so at
                // least one member must be non-empty for the SQL to be valid.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL = strSQL + ") values (";
                // Example: BBXMBM "A" and ZJ "K" produce "insert into
                // [UC_SB_SDSNBA109010BT]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)", with the parameters
                // in that order.
                List<OleDbParameter> para = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSQL = strSQL + "@BBXMBM,";
                    para.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL = strSQL + "@BBXMMC,";
                    para.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL = strSQL + "@CZWDBH,";
                    para.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    strSQL = strSQL + "@CZWDXH,";
                    para.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FJZGFTSDSE))
                {
                    strSQL = strSQL + "@FJZGFTSDSE,";
                    para.Add(new OleDbParameter("@FJZGFTSDSE", entity.FJZGFTSDSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                   strSQL = strSQL + "@GXR,";
                   para.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL = strSQL + "@GXSJ,";
                    para.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.YNSDSE))
                {
                    strSQL = strSQL + "@YNSDSE,";
                    para.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
                }
                // ZJ is inserted only when the caller sets it; this method does not generate a
                // key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSQL = strSQL + "@ZJ,";
                    para.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSQL = strSQL + "@ZJGCZJZFPSDSE,";
                    para.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSQL = strSQL + "@ZJGFTSDSE,";
                    para.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSQL = strSQL + "@ZJGNSRSBH,";
                    para.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                // Removes the trailing comma after the last marker before the list is closed.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                strSQL = strSQL + ")";
                // Returns whatever count ExecuteCompilation reports for the insert.
                return ExecuteCompilation(strSQL, para, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		
		public int UpdateUC_SB_SDSNBA109010BT(UC_SB_SDSNBA109010BTEntity entity)
		{
			try
            {
				// Unlike insert, every non-key column is always written, so this replaces the
				// whole row: a member left empty or null sets that column to NULL rather than
				// leaving it unchanged.
				string strSQL = "update [UC_SB_SDSNBA109010BT] set ";
				List<OleDbParameter> para = new List<OleDbParameter>();
                // Both branches add the same SET fragment and differ only in the bound value, so
                // the column list and parameter order stay fixed whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                   	strSQL = strSQL + "[BBXMBM] = @BBXMBM,";
                    para.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                	strSQL = strSQL + "[BBXMBM] = @BBXMBM,";
                    para.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSQL = strSQL + "[BBXMMC] = @BBXMMC,";
                    para.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                	strSQL = strSQL + "[BBXMMC] = @BBXMMC,";
                    para.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSQL = strSQL + "[CZWDBH] = @CZWDBH,";
                    para.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                	strSQL = strSQL + "[CZWDBH] = @CZWDBH,";
                    para.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked for null rather than emptiness; a null here writes NULL to the
                // column.
                if (entity.CZWDXH!=null)
                {
                    strSQL = strSQL + "[CZWDXH] = @CZWDXH,";
                    para.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                	strSQL = strSQL + "[CZWDXH] = @CZWDXH,";
                    para.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FJZGFTSDSE))
                {
                    strSQL = strSQL + "[FJZGFTSDSE] = @FJZGFTSDSE,";
                    para.Add(new OleDbParameter("@FJZGFTSDSE", entity.FJZGFTSDSE));
                }
                else
                {
                	strSQL = strSQL + "[FJZGFTSDSE] = @FJZGFTSDSE,";
                    para.Add(new OleDbParameter("@FJZGFTSDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSQL = strSQL + "[GXR] = @GXR,";
                    para.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                	strSQL = strSQL + "[GXR] = @GXR,";
                    para.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSQL = strSQL + "[GXSJ] = @GXSJ,";
                    para.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                	strSQL = strSQL + "[GXSJ] = @GXSJ,";
                    para.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSDSE))
                {
                   	strSQL = strSQL + "[YNSDSE] = @YNSDSE,";
                   	para.Add(new OleDbParameter("@YNSDSE", entity.YNSDSE));
                }
                else
                {
                	strSQL = strSQL + "[YNSDSE] = @YNSDSE,";
                    para.Add(new OleDbParameter("@YNSDSE", DBNull.Value));
                  }
                // ZJ has no SET clause, so the key itself is never changed by an update.
                if (!string.IsNullOrEmpty(entity.ZJGCZJZFPSDSE))
                {
                    strSQL = strSQL + "[ZJGCZJZFPSDSE] = @ZJGCZJZFPSDSE,";
                    para.Add(new OleDbParameter("@ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                else
                {
                	strSQL = strSQL + "[ZJGCZJZFPSDSE] = @ZJGCZJZFPSDSE,";
                    para.Add(new OleDbParameter("@ZJGCZJZFPSDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJGFTSDSE))
                {
                    strSQL = strSQL + "[ZJGFTSDSE] = @ZJGFTSDSE,";
                    para.Add(new OleDbParameter("@ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                else
                {
                	strSQL = strSQL + "[ZJGFTSDSE] = @ZJGFTSDSE,";
                    para.Add(new OleDbParameter("@ZJGFTSDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    strSQL = strSQL + "[ZJGNSRSBH] = @ZJGNSRSBH,";
                    para.Add(new OleDbParameter("@ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                else
                {
                	strSQL = strSQL + "[ZJGNSRSBH] = @ZJGNSRSBH,";
                    para.Add(new OleDbParameter("@ZJGNSRSBH", DBNull.Value));
                }
                // Drops the comma after the last assignment; this is always a comma because every
                // column adds one.
                strSQL = strSQL.Substring(0, strSQL.Length - 1);
                // The key parameter is added last because its marker is the last in the statement
                // and OleDb binds by position; adding it earlier would shift every value into the
                // wrong column.
                strSQL = strSQL + " where ZJ = @ZJ";
                para.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strSQL, para, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
		}
		//删除
        public int DeleteUC_SB_SDSNBA109010BT(string deleteGUID)
        {
            try
            {
                // Removes only the row whose key matches exactly; the returned count is whatever
                // ExecuteCompilation reports, which callers can compare with zero.
                string strSQL = "delete from [UC_SB_SDSNBA109010BT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> para = new List<OleDbParameter>();
                para.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSQL, para, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
		//删除
        public int DeleteUC_SB_SDSNBA109010BTByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact match on CZWDBH, so every row sharing that value is removed in one
                // statement, unlike the key-based delete.
                string strSQL = "delete from [UC_SB_SDSNBA109010BT] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> para = new List<OleDbParameter>();
                para.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(strSQL, para, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
	}
}
