/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_YBQY_LRB table over OLE DB through the ExecuteQuery
 * and ExecuteCompilation helpers inherited from JRQYBaseDAL. Each method builds SQL text with
 * @-named placeholders plus a parameter list filled in the same order, and passes entityMap on
 * reads so that columns are mapped onto entity properties. Screen, insert and update add a column
 * only when the matching entity field is non-empty, or non-null for CZWDXH. ZJ is the key for
 * single-row lookup, update and delete.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_JRQYCWBB_YBQY_LRBDAL:JRQYBaseDAL
	{
		/// <summary>
		/// Maps each column name to the property of the same name and is handed to every
		/// ExecuteQuery call, so a new column must also get an entry here before reads will fill
		/// it.
		/// </summary>
		private Dictionary<string,string> entityMap = new Dictionary<string,string>();
 		public UC_SB_JRQYCWBB_YBQY_LRBDAL()
		{
 			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BQJE", "BQJE");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("SQJE", "SQJE");
			entityMap.Add("ZJ", "ZJ");
 		}

 		/// <summary>
 		/// Looks up one row by exact ZJ match and returns the first entity found, or null when no
 		/// row matches.
 		/// </summary>
 		public UC_SB_JRQYCWBB_YBQY_LRBEntity QueryUC_SB_JRQYCWBB_YBQY_LRBByGUID(string queryGUID)
		{
            try
            {
                string SQL = "select * from [UC_SB_JRQYCWBB_YBQY_LRB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
paraList.Add(new OleDbParameter("@QueryGUID",queryGUID));

                List<UC_SB_JRQYCWBB_YBQY_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_LRBEntity>(SQL, paraList, CommandType.Text,entityMap);
                // An empty result becomes null rather than an empty list, so callers check for
                // null.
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
/// Returns every row in no set order, or null when the table is empty, so callers cannot rely on
/// Count.
/// </summary>
public List<UC_SB_JRQYCWBB_YBQY_LRBEntity> QueryUC_SB_JRQYCWBB_YBQY_LRBAll()
		{
            try
            {
                string SQL = "select * from [UC_SB_JRQYCWBB_YBQY_LRB]";

                List<UC_SB_JRQYCWBB_YBQY_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_LRBEntity>(SQL, CommandType.Text,entityMap);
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

        public List<UC_SB_JRQYCWBB_YBQY_LRBEntity> ScreenUC_SB_JRQYCWBB_YBQY_LRB(UC_SB_JRQYCWBB_YBQY_LRBEntity entity)
		{
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // The constant 1=1 lets every optional filter begin with " and" whatever filters
                // come before it.
                string SQL = "select * from [UC_SB_JRQYCWBB_YBQY_LRB] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					SQL += " and [BBXMBM] like '%'+@BBXMBM+'%'";
		paraList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					SQL += " and [BBXMMC] like '%'+@BBXMMC+'%'";
		paraList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BQJE)) {
					SQL += " and [BQJE] like '%'+@BQJE+'%'";
		paraList.Add(new OleDbParameter("@BQJE",entity.BQJE));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					SQL += " and [CZWDBH] like '%'+@CZWDBH+'%'";
		paraList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				// CZWDXH is tested only for null, so a set value is matched with = and not with a
				// wildcard pattern.
				if (entity.CZWDXH != null) {
					SQL += " and [CZWDXH] = @CZWDXH";
		paraList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.SQJE)) {
					SQL += " and [SQJE] like '%'+@SQJE+'%'";
		paraList.Add(new OleDbParameter("@SQJE",entity.SQJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) {
					SQL += " and [ZJ] like '%'+@ZJ+'%'";
		paraList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
                
                // Rows come back sorted by CZWDXH whichever filters were applied.
                SQL += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_YBQY_LRBEntity> list = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_LRBEntity>(SQL,paraList, CommandType.Text,entityMap);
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
		/// Inserts one row holding only the non-empty fields, so omitted columns take whatever the
		/// table gives them. The column pass and the values pass test the same conditions in the
		/// same order, which keeps each column lined up with its placeholder and parameter.
		/// </summary>
		public int InsertUC_SB_JRQYCWBB_YBQY_LRB(UC_SB_JRQYCWBB_YBQY_LRBEntity entity)
		{
            try
            {
                string SQL = "insert into [UC_SB_JRQYCWBB_YBQY_LRB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					SQL += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					SQL += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.BQJE)) {
					SQL += "[BQJE],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					SQL += "[CZWDBH],";
				}
				if (entity.CZWDXH != null) {
					SQL += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.SQJE)) {
					SQL += "[SQJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) {
					SQL += "[ZJ],";
				}                
                // Drops the trailing comma, so "[BBXMBM],[ZJ]," becomes "[BBXMBM],[ZJ]".
                SQL = SQL.Substring(0,SQL.Length-1);
                SQL += ") values (";
                // Parameters are added in the same order as their placeholders, since OLE DB binds
                // parameters by position rather than by name.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					SQL +="@BBXMBM,";
paraList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					SQL +="@BBXMMC,";
paraList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BQJE)) {
					SQL +="@BQJE,";
paraList.Add(new OleDbParameter("@BQJE",entity.BQJE));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					SQL +="@CZWDBH,";
paraList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				if (entity.CZWDXH != null) {
					SQL +="@CZWDXH,";
paraList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.SQJE)) {
					SQL +="@SQJE,";
paraList.Add(new OleDbParameter("@SQJE",entity.SQJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ)) {
					SQL +="@ZJ,";
paraList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}                
                SQL = SQL.Substring(0, SQL.Length - 1);
                SQL += ")";

                // Returns the count that ExecuteCompilation reports for the statement.
                int reValue = ExecuteCompilation(SQL, paraList, CommandType.Text);
                return reValue;
            }
            catch (Exception e)
            {
                throw e;
            }
		}

		/// <summary>
		/// Updates the row whose ZJ equals entity.ZJ, setting only the fields that are non-empty. A
		/// column therefore cannot be cleared to empty through this method, and ZJ itself is never
		/// changed.
		/// </summary>
		public int UpdateUC_SB_JRQYCWBB_YBQY_LRB(UC_SB_JRQYCWBB_YBQY_LRBEntity entity)
		{
            try
            {
                string SQL = "update [UC_SB_JRQYCWBB_YBQY_LRB] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM)) {
					SQL += "BBXMBM = @BBXMBM,";
paraList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) {
					SQL += "BBXMMC = @BBXMMC,";
paraList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.BQJE)) {
					SQL += "BQJE = @BQJE,";
paraList.Add(new OleDbParameter("@BQJE",entity.BQJE));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) {
					SQL += "CZWDBH = @CZWDBH,";
paraList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				if (entity.CZWDXH != null) {
					SQL += "CZWDXH = @CZWDXH,";
paraList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.SQJE)) {
					SQL += "SQJE = @SQJE,";
paraList.Add(new OleDbParameter("@SQJE",entity.SQJE));
				}                
                // Removes the comma after the last SET assignment before the WHERE clause is
                // appended.
                SQL = SQL.Substring(0, SQL.Length - 1);
SQL += " where ZJ = @ZJ";
// @ZJ is added after all SET parameters, which matches its position as the last placeholder in the
// text.
paraList.Add(new OleDbParameter("@ZJ",entity.ZJ));

                int reValue = ExecuteCompilation(SQL, paraList, CommandType.Text);
                return reValue;
            }
            catch (Exception e)
            {
                throw e;
            }
		}

		/// <summary>
		/// Deletes the row whose ZJ equals deleteGUID and returns the count from
		/// ExecuteCompilation.
		/// </summary>
		public int DeleteUC_SB_JRQYCWBB_YBQY_LRB(string deleteGUID)
		{
            try
            {
                string SQL = "delete from [UC_SB_JRQYCWBB_YBQY_LRB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(SQL, paraList, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
		}

		/// <summary>
		/// Deletes every row that shares the given CZWDBH, so one call can remove many rows, unlike
		/// the delete by ZJ.
		/// </summary>
		public int DeleteUC_SB_JRQYCWBB_YBQY_LRBByCZWDBH(string CZWDBH)
		{
            try
            {
                string SQL = "delete from [UC_SB_JRQYCWBB_YBQY_LRB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(SQL, paraList, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
		}
	}
}
