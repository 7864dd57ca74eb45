/*
 * Reads, filters, inserts, updates and deletes rows of the UC_SB_XFS_CPYFB3 table, handing the SQL
 * text it builds to the inherited ExecuteQuery and ExecuteCompilation helpers. Each instance fills
 * entityMap once in its constructor, and every query passes that map along so result columns land
 * on entity properties. The screen, insert and update methods walk the entity's fields in one
 * fixed sequence, appending a piece of SQL and its positional parameter side by side. The keyed
 * lookup, the update's where clause and the single-row delete all address rows through ZJ by exact
 * match. Query methods turn an empty result into null, and write methods return whatever Int32
 * ExecuteCompilation gives back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for the UC_SB_XFS_CPYFB3 table. Every statement is built as text and bound with
    /// OleDb parameters, and queries map result columns through entityMap.
    /// </summary>
    public class UC_SB_XFS_CPYFB3DAL : XFSBaseDAL
    {
    	 /// <summary>
    	 /// Column-to-property map passed to every query. Each column name maps to the identically
    	 /// named property. A new column must be added here as well as to the filter, insert and
    	 /// update builders.
    	 /// </summary>
    	 private Dictionary<string, string> entityMap = new Dictionary<string, string>();

    	 /// <summary>
    	 /// The constructor runs once per instance, so each DAL object owns its own map.
    	 /// Dictionary.Add throws ArgumentException on a duplicate key, so listing a column twice
    	 /// here makes construction fail instead of silently overwriting the first entry.
    	 /// </summary>
    	 public UC_SB_XFS_CPYFB3DAL()
    	 {
    	    // The entries run in ordinal string order, which is why ZSPM10 through ZSPM19 sit
    	    // between ZSPM1 and ZSPM2. The filter, insert and update builders below walk the
    	    // fields in this same sequence, which makes it easy to check them against each other.
    	    entityMap.Add("BBXMBM","BBXMBM");
    	    entityMap.Add("BBXMMC","BBXMMC");
    	    entityMap.Add("CZWDBH","CZWDBH");
    	    entityMap.Add("CZWDXH","CZWDXH");
    	    entityMap.Add("HJ","HJ");
    	    // ZJ is mapped like every other column, so a loaded entity carries its key back out.
    	    // UpdateUC_SB_XFS_CPYFB3 later relies on that value for its where clause.
    	    entityMap.Add("ZJ","ZJ");
    	    entityMap.Add("ZSPM1","ZSPM1");
    	    entityMap.Add("ZSPM10","ZSPM10");
    	    entityMap.Add("ZSPM11","ZSPM11");
    	    entityMap.Add("ZSPM12","ZSPM12");
    	    entityMap.Add("ZSPM13","ZSPM13");
    	    entityMap.Add("ZSPM14","ZSPM14");
    	    entityMap.Add("ZSPM15","ZSPM15");
    	    entityMap.Add("ZSPM16","ZSPM16");
    	    entityMap.Add("ZSPM17","ZSPM17");
    	    entityMap.Add("ZSPM18","ZSPM18");
    	    entityMap.Add("ZSPM19","ZSPM19");
    	    entityMap.Add("ZSPM2","ZSPM2");
    	    entityMap.Add("ZSPM20","ZSPM20");
    	    entityMap.Add("ZSPM3","ZSPM3");
    	    entityMap.Add("ZSPM4","ZSPM4");
    	    entityMap.Add("ZSPM5","ZSPM5");
    	    entityMap.Add("ZSPM6","ZSPM6");
    	    entityMap.Add("ZSPM7","ZSPM7");
    	    entityMap.Add("ZSPM8","ZSPM8");
    	    entityMap.Add("ZSPM9","ZSPM9");
    	 }

        /// <summary>
        /// QueryUC_SB_XFS_CPYFB3ByGUID
        /// </summary>
	/// <param name="queryGUID">queryGUID</param>
        /// <returns>UC_SB_XFS_CPYFB3Entity</returns>
        public UC_SB_XFS_CPYFB3Entity QueryUC_SB_XFS_CPYFB3ByGUID(string queryGUID)
        {
            // The method builds one placeholder and one matching parameter, runs the select, and
            // keeps only index 0. No order by is given, so if several rows shared a ZJ value, the
            // row returned would be whichever one the database produced first.
            try
            {
                // ZJ is the key column. Only the first matching row is returned.
                string sql = "select * from [UC_SB_XFS_CPYFB3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The cast to object makes the name-and-value constructor the one called, so
                // queryGUID becomes the parameter's Value. The same pattern is used for every
                // parameter in this class.
                paramList.Add(new OleDbParameter("@QueryGUID", (object)queryGUID));
                // ExecuteQuery receives the SQL, its parameters, CommandType.Text and entityMap.
                // The list it returns is read by count and index below.
                List<UC_SB_XFS_CPYFB3Entity> outItem = ExecuteQuery<UC_SB_XFS_CPYFB3Entity>(sql, paramList, CommandType.Text, entityMap);
                // If no row has this key, the method returns null rather than throwing.
                if (outItem.Count > 0)
                {
                    return outItem[0];
                }
                else 
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is rethrown unchanged to the caller. Nothing is logged or
                // converted here.
                throw ex;
            }
        }

        /// <summary>
        /// QueryUC_SB_XFS_CPYFB3All
        /// </summary>
        /// <returns>List<UC_SB_XFS_CPYFB3Entity></returns>
        public List<UC_SB_XFS_CPYFB3Entity> QueryUC_SB_XFS_CPYFB3All()
        {
            try
            {
                // There is no where clause and no order by, so every row comes back in whatever
                // order the database yields. Only ScreenUC_SB_XFS_CPYFB3 sorts its result.
                string sql = "select * from [UC_SB_XFS_CPYFB3]";
                // This ExecuteQuery overload takes no parameter list, because the statement
                // contains no placeholders.
                List<UC_SB_XFS_CPYFB3Entity> outItem = ExecuteQuery<UC_SB_XFS_CPYFB3Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, the same as the filtered
                // query.
                if (outItem.Count > 0)
                {
                    return outItem;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// ScreenUC_SB_XFS_CPYFB3
        /// </summary>
	/// <param name="entity">entity</param>
        /// <returns>List<UC_SB_XFS_CPYFB3Entity></returns>
        public List<UC_SB_XFS_CPYFB3Entity> ScreenUC_SB_XFS_CPYFB3(UC_SB_XFS_CPYFB3Entity entity)
        {
            // Worked example: an entity with BBXMBM = "12" and CZWDXH = 5, and nothing else set,
            // yields "select * from [UC_SB_XFS_CPYFB3] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%'
            // and [CZWDXH] = @CZWDXH order by [CZWDXH]". The parameters are bound in order as "12"
            // and then 5.
            try
            {
                // Filters are built only from filled-in fields, so an entity with nothing set
                // returns every row. The entity itself must not be null, because its properties
                // are read directly.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // "where 1=1" lets every optional filter below be appended as " and ...", whatever
                // combination of fields is filled in.
                string sql = "select * from [UC_SB_XFS_CPYFB3] where 1=1";
                		// OleDb binds parameters by position, so each condition and its parameter
                		// are added together and in the same order as they appear in the SQL.
                		if (!string.IsNullOrEmpty(entity.BBXMBM))
		{
    		    // String fields match as a substring. The value is wrapped in % on the database
    		    // side, so "12" also matches "3124". Any % or _ inside the value acts as a
    		    // wildcard too.
    		    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
    		    paramList.Add(new OleDbParameter("@BBXMBM", (object)entity.BBXMBM));
		}
		if (!string.IsNullOrEmpty(entity.BBXMMC))
		{
    		    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
    		    paramList.Add(new OleDbParameter("@BBXMMC", (object)entity.BBXMMC));
		}
		// CZWDBH is matched as a substring here, while DeleteUC_SB_XFS_CPYFB3ByCZWDBH matches it
		// exactly. A screen on a CZWDBH value can therefore list rows that a delete by the same
		// value leaves in place.
		if (!string.IsNullOrEmpty(entity.CZWDBH))
		{
    		    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
    		    paramList.Add(new OleDbParameter("@CZWDBH", (object)entity.CZWDBH));
		}
		// CZWDXH is compared by equality rather than with like, because it is tested against null
		// rather than as a string.
		if(entity.CZWDXH != null)
		{
    			sql += " and [CZWDXH] = @CZWDXH";
    			paramList.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH));
		}
		if (!string.IsNullOrEmpty(entity.HJ))
		{
    		    sql += " and [HJ] like '%'+@HJ+'%'";
    		    paramList.Add(new OleDbParameter("@HJ", (object)entity.HJ));
		}
		// The key ZJ is filtered with like, so a partial key can return several rows.
		// QueryUC_SB_XFS_CPYFB3ByGUID, the update and the single-row delete compare ZJ by equality
		// instead.
		if (!string.IsNullOrEmpty(entity.ZJ))
		{
    		    sql += " and [ZJ] like '%'+@ZJ+'%'";
    		    paramList.Add(new OleDbParameter("@ZJ", (object)entity.ZJ));
		}
		// Each filter block is self-contained, text plus parameter, so a block can be moved or
		// removed as a unit without disturbing the others' binding. Separating a condition from
		// its parameter is what would shift values onto the wrong placeholders.
		if (!string.IsNullOrEmpty(entity.ZSPM1))
		{
    		    sql += " and [ZSPM1] like '%'+@ZSPM1+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM1", (object)entity.ZSPM1));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM10))
		{
    		    sql += " and [ZSPM10] like '%'+@ZSPM10+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM10", (object)entity.ZSPM10));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM11))
		{
    		    sql += " and [ZSPM11] like '%'+@ZSPM11+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM11", (object)entity.ZSPM11));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM12))
		{
    		    sql += " and [ZSPM12] like '%'+@ZSPM12+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM12", (object)entity.ZSPM12));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM13))
		{
    		    sql += " and [ZSPM13] like '%'+@ZSPM13+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM13", (object)entity.ZSPM13));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM14))
		{
    		    sql += " and [ZSPM14] like '%'+@ZSPM14+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM14", (object)entity.ZSPM14));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM15))
		{
    		    sql += " and [ZSPM15] like '%'+@ZSPM15+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM15", (object)entity.ZSPM15));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM16))
		{
    		    sql += " and [ZSPM16] like '%'+@ZSPM16+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM16", (object)entity.ZSPM16));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM17))
		{
    		    sql += " and [ZSPM17] like '%'+@ZSPM17+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM17", (object)entity.ZSPM17));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM18))
		{
    		    sql += " and [ZSPM18] like '%'+@ZSPM18+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM18", (object)entity.ZSPM18));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM19))
		{
    		    sql += " and [ZSPM19] like '%'+@ZSPM19+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM19", (object)entity.ZSPM19));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM2))
		{
    		    sql += " and [ZSPM2] like '%'+@ZSPM2+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM2", (object)entity.ZSPM2));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM20))
		{
    		    sql += " and [ZSPM20] like '%'+@ZSPM20+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM20", (object)entity.ZSPM20));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM3))
		{
    		    sql += " and [ZSPM3] like '%'+@ZSPM3+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM3", (object)entity.ZSPM3));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM4))
		{
    		    sql += " and [ZSPM4] like '%'+@ZSPM4+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM4", (object)entity.ZSPM4));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM5))
		{
    		    sql += " and [ZSPM5] like '%'+@ZSPM5+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM5", (object)entity.ZSPM5));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM6))
		{
    		    sql += " and [ZSPM6] like '%'+@ZSPM6+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM6", (object)entity.ZSPM6));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM7))
		{
    		    sql += " and [ZSPM7] like '%'+@ZSPM7+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM7", (object)entity.ZSPM7));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM8))
		{
    		    sql += " and [ZSPM8] like '%'+@ZSPM8+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM8", (object)entity.ZSPM8));
		}
		if (!string.IsNullOrEmpty(entity.ZSPM9))
		{
    		    sql += " and [ZSPM9] like '%'+@ZSPM9+'%'";
    		    paramList.Add(new OleDbParameter("@ZSPM9", (object)entity.ZSPM9));
		}
		// Results come back sorted by CZWDXH whatever filters were applied.
		sql += " order by [CZWDXH]";
		// The parameter list holds exactly one entry per filter that was appended, and none when
		// the entity is blank. In that blank case the statement reduces to the where 1=1 form plus
		// the sort.
		List<UC_SB_XFS_CPYFB3Entity> outItem = ExecuteQuery<UC_SB_XFS_CPYFB3Entity>(sql, paramList, CommandType.Text, entityMap);
		// An empty result is returned as null, not as an empty list, so callers must check for
		// null before iterating.
		if(outItem.Count>0)
		{
    			// The list instance produced by ExecuteQuery is returned as is, already sorted by
    			// CZWDXH through the order by clause.
    			return outItem;
		}
		else {return null;}
            }
            catch (Exception ex)
            {
                // Failures raised while building the string also pass through this catch and go on
                // to the caller, for example reading a property of a null entity. So do failures
                // raised by ExecuteQuery.
                throw ex;
            }
        }

        /// <summary>
        /// InsertUC_SB_XFS_CPYFB3
        /// </summary>
	/// <param name="entity">entity</param>
        /// <returns>Int32</returns>
        public Int32 InsertUC_SB_XFS_CPYFB3(UC_SB_XFS_CPYFB3Entity entity)
        {
            // Worked example: with only BBXMBM = "A" and ZSPM3 = "x" filled in, the column pass
            // yields "insert into [UC_SB_XFS_CPYFB3]([BBXMBM],[ZSPM3]," and trimming gives
            // "...[ZSPM3]". The values pass then yields "@BBXMBM,@ZSPM3" and trims the same way,
            // giving "insert into [UC_SB_XFS_CPYFB3]([BBXMBM],[ZSPM3]) values (@BBXMBM,@ZSPM3)".
            // The parameters bound are "A" and then "x".
            try
            {
                // Only filled-in fields become columns. A null or empty string is left out
                // entirely, so the column takes whatever default the table defines rather than an
                // explicit NULL or empty value.
                string sql = "insert into [UC_SB_XFS_CPYFB3](";
                                // The column names and the values are built in two separate passes
                                // over the same fields. The n-th column name pairs with the n-th
                                // placeholder and the n-th parameter, and nothing else links them.
                                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += ("[BBXMBM],");
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += ("[BBXMMC],");
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += ("[CZWDBH],");
                }
                // CZWDXH is checked against null, not with IsNullOrEmpty, so here and in the other
                // methods a value such as zero still counts as filled in.
                if (entity.CZWDXH != null)
                {
                    sql += ("[CZWDXH],");
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += ("[HJ],");
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += ("[ZJ],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM1))
                {
                    sql += ("[ZSPM1],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM10))
                {
                    sql += ("[ZSPM10],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM11))
                {
                    sql += ("[ZSPM11],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM12))
                {
                    sql += ("[ZSPM12],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM13))
                {
                    sql += ("[ZSPM13],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM14))
                {
                    sql += ("[ZSPM14],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM15))
                {
                    sql += ("[ZSPM15],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM16))
                {
                    sql += ("[ZSPM16],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM17))
                {
                    sql += ("[ZSPM17],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM18))
                {
                    sql += ("[ZSPM18],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM19))
                {
                    sql += ("[ZSPM19],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM2))
                {
                    sql += ("[ZSPM2],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM20))
                {
                    sql += ("[ZSPM20],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM3))
                {
                    sql += ("[ZSPM3],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM4))
                {
                    sql += ("[ZSPM4],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM5))
                {
                    sql += ("[ZSPM5],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM6))
                {
                    sql += ("[ZSPM6],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM7))
                {
                    sql += ("[ZSPM7],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM8))
                {
                    sql += ("[ZSPM8],");
                }
                if (!string.IsNullOrEmpty(entity.ZSPM9))
                {
                    sql += ("[ZSPM9],");
                }
                // Remove the trailing comma left by the last column appended above, so the column
                // list ends cleanly before ") values (".
                sql = sql.Substring(0, sql.Length - 1);
                // This opens the values list right after the trimmed column list. The statement
                // now holds only column names, and every placeholder is appended by the second
                // pass.
                sql += ") values (";
                // The parameter list is created only here, because the column pass adds no
                // parameters. Each parameter comes from the values pass, in step with its
                // placeholder.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // OleDb binds parameters by position, not by name, so these placeholders must be
                // appended in exactly the same order as the column names above. Each check here
                // must test the same condition as its twin in the column list, or values land in
                // the wrong columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += ("@BBXMBM,");
                    paramList.Add(new OleDbParameter("@BBXMBM", (object)entity.BBXMBM)); 
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += ("@BBXMMC,");
                    paramList.Add(new OleDbParameter("@BBXMMC", (object)entity.BBXMMC)); 
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += ("@CZWDBH,");
                    paramList.Add(new OleDbParameter("@CZWDBH", (object)entity.CZWDBH)); 
                }
                if (entity.CZWDXH != null)
                {
                    sql += ("@CZWDXH,");
                    // This uses the same null test on CZWDXH as the column pass, so a CZWDXH
                    // column name is always matched by a CZWDXH placeholder and parameter.
                    paramList.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH)); 
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += ("@HJ,");
                    paramList.Add(new OleDbParameter("@HJ", (object)entity.HJ)); 
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += ("@ZJ,");
                    // ZJ is written only when it is filled in. With an empty ZJ, the key column is
                    // simply absent from the statement.
                    paramList.Add(new OleDbParameter("@ZJ", (object)entity.ZJ)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM1))
                {
                    sql += ("@ZSPM1,");
                    paramList.Add(new OleDbParameter("@ZSPM1", (object)entity.ZSPM1)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM10))
                {
                    sql += ("@ZSPM10,");
                    paramList.Add(new OleDbParameter("@ZSPM10", (object)entity.ZSPM10)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM11))
                {
                    sql += ("@ZSPM11,");
                    paramList.Add(new OleDbParameter("@ZSPM11", (object)entity.ZSPM11)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM12))
                {
                    sql += ("@ZSPM12,");
                    paramList.Add(new OleDbParameter("@ZSPM12", (object)entity.ZSPM12)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM13))
                {
                    sql += ("@ZSPM13,");
                    paramList.Add(new OleDbParameter("@ZSPM13", (object)entity.ZSPM13)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM14))
                {
                    sql += ("@ZSPM14,");
                    paramList.Add(new OleDbParameter("@ZSPM14", (object)entity.ZSPM14)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM15))
                {
                    sql += ("@ZSPM15,");
                    paramList.Add(new OleDbParameter("@ZSPM15", (object)entity.ZSPM15)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM16))
                {
                    sql += ("@ZSPM16,");
                    paramList.Add(new OleDbParameter("@ZSPM16", (object)entity.ZSPM16)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM17))
                {
                    sql += ("@ZSPM17,");
                    paramList.Add(new OleDbParameter("@ZSPM17", (object)entity.ZSPM17)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM18))
                {
                    sql += ("@ZSPM18,");
                    paramList.Add(new OleDbParameter("@ZSPM18", (object)entity.ZSPM18)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM19))
                {
                    sql += ("@ZSPM19,");
                    paramList.Add(new OleDbParameter("@ZSPM19", (object)entity.ZSPM19)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM2))
                {
                    sql += ("@ZSPM2,");
                    paramList.Add(new OleDbParameter("@ZSPM2", (object)entity.ZSPM2)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM20))
                {
                    sql += ("@ZSPM20,");
                    paramList.Add(new OleDbParameter("@ZSPM20", (object)entity.ZSPM20)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM3))
                {
                    sql += ("@ZSPM3,");
                    paramList.Add(new OleDbParameter("@ZSPM3", (object)entity.ZSPM3)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM4))
                {
                    sql += ("@ZSPM4,");
                    paramList.Add(new OleDbParameter("@ZSPM4", (object)entity.ZSPM4)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM5))
                {
                    sql += ("@ZSPM5,");
                    paramList.Add(new OleDbParameter("@ZSPM5", (object)entity.ZSPM5)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM6))
                {
                    sql += ("@ZSPM6,");
                    paramList.Add(new OleDbParameter("@ZSPM6", (object)entity.ZSPM6)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM7))
                {
                    sql += ("@ZSPM7,");
                    paramList.Add(new OleDbParameter("@ZSPM7", (object)entity.ZSPM7)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM8))
                {
                    sql += ("@ZSPM8,");
                    paramList.Add(new OleDbParameter("@ZSPM8", (object)entity.ZSPM8)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM9))
                {
                    sql += ("@ZSPM9,");
                    paramList.Add(new OleDbParameter("@ZSPM9", (object)entity.ZSPM9)); 
                }
                // Remove the trailing comma after the last placeholder, in the same way the column
                // list was trimmed.
                sql = sql.Substring(0, sql.Length - 1);
                // This closes the values list, which completes the statement traced at the start
                // of this method.
                sql += ")";
                // ExecuteCompilation runs the insert as CommandType.Text. Its Int32 result goes
                // straight back to the caller without being checked here.
                return ExecuteCompilation(sql, paramList, CommandType.Text); 
            }
            catch (Exception ex)
            {
                // Any failure raised by ExecuteCompilation propagates through this catch to the
                // caller unchanged, the same way as in the query methods.
                throw ex;
            }
        }

        /// <summary>
        /// UpdateUC_SB_XFS_CPYFB3
        /// </summary>
	/// <param name="entity">entity</param>
        /// <returns>Int32</returns>
        public Int32 UpdateUC_SB_XFS_CPYFB3(UC_SB_XFS_CPYFB3Entity entity)
        {
            // Worked example: with ZJ = "K1" and only HJ = "h" filled in, the statement holds 25
            // assignments, BBXMBM through ZSPM9 without ZJ, followed by " where ZJ = @ZJ".
            // Twenty-four of the assignments bind DBNull, HJ binds "h", and "K1" is bound as the
            // 26th and last parameter.
            try
            {
                // Unlike insert, every field except the key is always written. A null or empty
                // string is sent as DBNull, so clearing a field on the entity clears the column in
                // the row.
                string sql = "update [UC_SB_XFS_CPYFB3] set ";
                // Every update sends the same number of parameters, 25 for the set list plus one
                // for the key, whatever the entity holds. The statement text is also the same for
                // every call.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                                // Both branches append the same assignment, so the number and
                                // order of placeholders stay fixed whether or not the field is
                                // filled in. Only the bound value differs.
                                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += ("[BBXMBM] = @BBXMBM,");
                    paramList.Add(new OleDbParameter("@BBXMBM", (object)entity.BBXMBM)); 
                }
                else {
                    // The else branch binds DBNull.Value rather than the entity's value. An empty
                    // string on the entity therefore becomes a database NULL, not an empty text
                    // value, and a null string does the same.
                    sql += ("[BBXMBM] = @BBXMBM,");
                    paramList.Add(new OleDbParameter("@BBXMBM", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += ("[BBXMMC] = @BBXMMC,");
                    paramList.Add(new OleDbParameter("@BBXMMC", (object)entity.BBXMMC)); 
                }
                else {
                    sql += ("[BBXMMC] = @BBXMMC,");
                    paramList.Add(new OleDbParameter("@BBXMMC", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += ("[CZWDBH] = @CZWDBH,");
                    paramList.Add(new OleDbParameter("@CZWDBH", (object)entity.CZWDBH)); 
                }
                else {
                    sql += ("[CZWDBH] = @CZWDBH,");
                    paramList.Add(new OleDbParameter("@CZWDBH", (object)DBNull.Value)); 
                }
                if (entity.CZWDXH != null)
                {
                    sql += ("[CZWDXH] = @CZWDXH,");
                    paramList.Add(new OleDbParameter("@CZWDXH", (object)entity.CZWDXH)); 
                }
                else {
                    sql += ("[CZWDXH] = @CZWDXH,");
                    // For CZWDXH, only a null value leads to DBNull here. This matches the null
                    // test used by the filter and the insert, so this field is judged the same way
                    // in all three methods.
                    paramList.Add(new OleDbParameter("@CZWDXH", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += ("[HJ] = @HJ,");
                    paramList.Add(new OleDbParameter("@HJ", (object)entity.HJ)); 
                }
                else {
                    sql += ("[HJ] = @HJ,");
                    paramList.Add(new OleDbParameter("@HJ", (object)DBNull.Value)); 
                }
                // The sequence goes straight from HJ to ZSPM1, skipping ZJ, which is where the key
                // would otherwise fall in entityMap order. ZJ's single parameter is therefore the
                // one appended after the where clause.
                if (!string.IsNullOrEmpty(entity.ZSPM1))
                {
                    sql += ("[ZSPM1] = @ZSPM1,");
                    paramList.Add(new OleDbParameter("@ZSPM1", (object)entity.ZSPM1)); 
                }
                else {
                    sql += ("[ZSPM1] = @ZSPM1,");
                    paramList.Add(new OleDbParameter("@ZSPM1", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM10))
                {
                    sql += ("[ZSPM10] = @ZSPM10,");
                    paramList.Add(new OleDbParameter("@ZSPM10", (object)entity.ZSPM10)); 
                }
                else {
                    sql += ("[ZSPM10] = @ZSPM10,");
                    paramList.Add(new OleDbParameter("@ZSPM10", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM11))
                {
                    sql += ("[ZSPM11] = @ZSPM11,");
                    paramList.Add(new OleDbParameter("@ZSPM11", (object)entity.ZSPM11)); 
                }
                else {
                    sql += ("[ZSPM11] = @ZSPM11,");
                    paramList.Add(new OleDbParameter("@ZSPM11", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM12))
                {
                    sql += ("[ZSPM12] = @ZSPM12,");
                    paramList.Add(new OleDbParameter("@ZSPM12", (object)entity.ZSPM12)); 
                }
                else {
                    sql += ("[ZSPM12] = @ZSPM12,");
                    paramList.Add(new OleDbParameter("@ZSPM12", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM13))
                {
                    sql += ("[ZSPM13] = @ZSPM13,");
                    paramList.Add(new OleDbParameter("@ZSPM13", (object)entity.ZSPM13)); 
                }
                else {
                    sql += ("[ZSPM13] = @ZSPM13,");
                    paramList.Add(new OleDbParameter("@ZSPM13", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM14))
                {
                    sql += ("[ZSPM14] = @ZSPM14,");
                    paramList.Add(new OleDbParameter("@ZSPM14", (object)entity.ZSPM14)); 
                }
                else {
                    sql += ("[ZSPM14] = @ZSPM14,");
                    paramList.Add(new OleDbParameter("@ZSPM14", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM15))
                {
                    sql += ("[ZSPM15] = @ZSPM15,");
                    paramList.Add(new OleDbParameter("@ZSPM15", (object)entity.ZSPM15)); 
                }
                else {
                    sql += ("[ZSPM15] = @ZSPM15,");
                    paramList.Add(new OleDbParameter("@ZSPM15", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM16))
                {
                    sql += ("[ZSPM16] = @ZSPM16,");
                    paramList.Add(new OleDbParameter("@ZSPM16", (object)entity.ZSPM16)); 
                }
                else {
                    sql += ("[ZSPM16] = @ZSPM16,");
                    paramList.Add(new OleDbParameter("@ZSPM16", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM17))
                {
                    sql += ("[ZSPM17] = @ZSPM17,");
                    paramList.Add(new OleDbParameter("@ZSPM17", (object)entity.ZSPM17)); 
                }
                else {
                    sql += ("[ZSPM17] = @ZSPM17,");
                    paramList.Add(new OleDbParameter("@ZSPM17", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM18))
                {
                    sql += ("[ZSPM18] = @ZSPM18,");
                    paramList.Add(new OleDbParameter("@ZSPM18", (object)entity.ZSPM18)); 
                }
                else {
                    sql += ("[ZSPM18] = @ZSPM18,");
                    paramList.Add(new OleDbParameter("@ZSPM18", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM19))
                {
                    sql += ("[ZSPM19] = @ZSPM19,");
                    paramList.Add(new OleDbParameter("@ZSPM19", (object)entity.ZSPM19)); 
                }
                else {
                    sql += ("[ZSPM19] = @ZSPM19,");
                    paramList.Add(new OleDbParameter("@ZSPM19", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM2))
                {
                    sql += ("[ZSPM2] = @ZSPM2,");
                    paramList.Add(new OleDbParameter("@ZSPM2", (object)entity.ZSPM2)); 
                }
                else {
                    sql += ("[ZSPM2] = @ZSPM2,");
                    paramList.Add(new OleDbParameter("@ZSPM2", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM20))
                {
                    sql += ("[ZSPM20] = @ZSPM20,");
                    paramList.Add(new OleDbParameter("@ZSPM20", (object)entity.ZSPM20)); 
                }
                else {
                    sql += ("[ZSPM20] = @ZSPM20,");
                    paramList.Add(new OleDbParameter("@ZSPM20", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM3))
                {
                    sql += ("[ZSPM3] = @ZSPM3,");
                    paramList.Add(new OleDbParameter("@ZSPM3", (object)entity.ZSPM3)); 
                }
                else {
                    sql += ("[ZSPM3] = @ZSPM3,");
                    paramList.Add(new OleDbParameter("@ZSPM3", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM4))
                {
                    sql += ("[ZSPM4] = @ZSPM4,");
                    paramList.Add(new OleDbParameter("@ZSPM4", (object)entity.ZSPM4)); 
                }
                else {
                    sql += ("[ZSPM4] = @ZSPM4,");
                    paramList.Add(new OleDbParameter("@ZSPM4", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM5))
                {
                    sql += ("[ZSPM5] = @ZSPM5,");
                    paramList.Add(new OleDbParameter("@ZSPM5", (object)entity.ZSPM5)); 
                }
                else {
                    sql += ("[ZSPM5] = @ZSPM5,");
                    paramList.Add(new OleDbParameter("@ZSPM5", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM6))
                {
                    sql += ("[ZSPM6] = @ZSPM6,");
                    paramList.Add(new OleDbParameter("@ZSPM6", (object)entity.ZSPM6)); 
                }
                else {
                    sql += ("[ZSPM6] = @ZSPM6,");
                    paramList.Add(new OleDbParameter("@ZSPM6", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM7))
                {
                    sql += ("[ZSPM7] = @ZSPM7,");
                    paramList.Add(new OleDbParameter("@ZSPM7", (object)entity.ZSPM7)); 
                }
                else {
                    sql += ("[ZSPM7] = @ZSPM7,");
                    paramList.Add(new OleDbParameter("@ZSPM7", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM8))
                {
                    sql += ("[ZSPM8] = @ZSPM8,");
                    paramList.Add(new OleDbParameter("@ZSPM8", (object)entity.ZSPM8)); 
                }
                else {
                    sql += ("[ZSPM8] = @ZSPM8,");
                    paramList.Add(new OleDbParameter("@ZSPM8", (object)DBNull.Value)); 
                }
                if (!string.IsNullOrEmpty(entity.ZSPM9))
                {
                    sql += ("[ZSPM9] = @ZSPM9,");
                    paramList.Add(new OleDbParameter("@ZSPM9", (object)entity.ZSPM9)); 
                }
                else {
                    sql += ("[ZSPM9] = @ZSPM9,");
                    paramList.Add(new OleDbParameter("@ZSPM9", (object)DBNull.Value)); 
                }
                // Remove the trailing comma after the last assignment before the where clause is
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is the row key. It is matched here and never assigned in the set list, so an
                // update never changes a row's key.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because OleDb binds by position and the where
                // clause comes after all of the set placeholders. Moving this line above the field
                // parameters would shift every value by one.
                paramList.Add(new OleDbParameter("@ZJ", (object)entity.ZJ)); 
                // The where clause compares ZJ by equality, so only rows carrying exactly that key
                // are changed. A ZJ that matches no row runs without error in the shown code, and
                // ExecuteCompilation's Int32 is returned as is.
                return ExecuteCompilation(sql, paramList, CommandType.Text); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DeleteUC_SB_XFS_CPYFB3
        /// </summary>
	/// <param name="deleteGUID">deleteGUID</param>
        /// <returns>Int32</returns>
        public Int32 DeleteUC_SB_XFS_CPYFB3(string deleteGUID)
        {
            // The key is compared exactly, unlike the like filter on ZJ in ScreenUC_SB_XFS_CPYFB3.
            // A partial key therefore deletes nothing rather than several rows.
            try
            {
                // Deletes by the key column ZJ, so at most the rows carrying this key are removed.
                string sql = "delete from [UC_SB_XFS_CPYFB3] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // deleteGUID is bound as the statement's only parameter, so its position cannot
                // clash with any other.
                paramList.Add(new OleDbParameter("@DeleteGUID", (object)deleteGUID));
                // The Int32 from ExecuteCompilation is returned unchanged. The caller receives the
                // same kind of result as from insert and update.
                return ExecuteCompilation(sql, paramList, CommandType.Text); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// DeleteUC_SB_XFS_CPYFB3ByCZWDBH
        /// </summary>
	/// <param name="CZWDBH">CZWDBH</param>
        /// <returns>Int32</returns>
        public Int32 DeleteUC_SB_XFS_CPYFB3ByCZWDBH(string CZWDBH)
        {
            // This removes rows by CZWDBH rather than by the key ZJ. It can clear a whole group
            // sharing one CZWDBH value in a single statement.
            try
            {
                // Deletes every row whose CZWDBH equals the argument exactly, not as a substring,
                // so one call can remove many rows.
                string sql = "delete from [UC_SB_XFS_CPYFB3] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The parameter name reuses the argument's name, and the single placeholder takes
                // its value by position.
                paramList.Add(new OleDbParameter("@CZWDBH", (object)CZWDBH));
                // ExecuteCompilation runs the delete, and its Int32 result passes straight through
                // to the caller.
                return ExecuteCompilation(sql, paramList, CommandType.Text); 
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
