/*
 * Reads and writes rows of the UC_SB_JRQYCWBB_BXL_LRB table over OLE DB, carrying each row as a
 * UC_SB_JRQYCWBB_BXL_LRBEntity. Each method builds its SQL as a string and passes every value
 * through an OleDbParameter. Reads go through the base class's ExecuteQuery together with the
 * shared entityMap, and writes go through ExecuteCompilation. Key lookup, update and delete match
 * ZJ exactly, while the screening search matches most fields by substring. The only per-instance
 * state is the column map filled in the constructor, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Gets its database access from JRQYBaseDAL: ExecuteQuery for selects and ExecuteCompilation
    /// for insert, update and delete, whose int result is returned unchanged.
    /// </summary>
    public class UC_SB_JRQYCWBB_BXL_LRBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class; each key maps to
        /// an identical name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with the eleven columns of the table; Dictionary.Add throws
        /// ArgumentException on a repeated key, so a duplicate entry here would fail construction.
        /// </summary>
        public UC_SB_JRQYCWBB_BXL_LRBDAL()
        {
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMBM1","BBXMBM1");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("BBXMMC1","BBXMMC1");
            entityMap.Add("BQJE","BQJE");
            entityMap.Add("BQJE1","BQJE1");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("SNJE","SNJE");
            entityMap.Add("SNJE1","SNJE1");
            entityMap.Add("ZJ","ZJ");
        }
        /// <summary>
        /// Looks up one row whose ZJ equals queryGUID exactly, returning the entity or null when
        /// nothing matches.
        /// </summary>
        public UC_SB_JRQYCWBB_BXL_LRBEntity QueryUC_SB_JRQYCWBB_BXL_LRBByGUID(string queryGUID)
        {
            try
            {
                string strQuery = "select * from [UC_SB_JRQYCWBB_BXL_LRB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameterCollection = new List<OleDbParameter>();
                oleDbParameterCollection.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_JRQYCWBB_BXL_LRBEntity> entityCollection = base.ExecuteQuery<UC_SB_JRQYCWBB_BXL_LRBEntity>(strQuery, oleDbParameterCollection, CommandType.Text, entityMap);
                // The query has no ORDER BY, so if several rows share the same ZJ, which one comes
                // back first is up to the database.
                if (entityCollection.Count > 0)
                {
                    return entityCollection[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the base query, reaches the caller as the same
                // exception object; nothing is swallowed here.
                throw ex;
            }
        }
        /// <summary>
        /// Loads every row of the table with no filter and no ordering.
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_LRBEntity> QueryUC_SB_JRQYCWBB_BXL_LRBAll()
        {
            try
            {
                string strQuery = "select * from [UC_SB_JRQYCWBB_BXL_LRB]";
                List<UC_SB_JRQYCWBB_BXL_LRBEntity> entityCollection = base.ExecuteQuery<UC_SB_JRQYCWBB_BXL_LRBEntity>(strQuery, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (entityCollection.Count > 0)
                {
                    return entityCollection;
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
        /// Builds a filtered search from whichever fields of entity are set, ANDing one condition
        /// per set field; a null entity throws on the first property read and is rethrown.
        /// </summary>
        public List<UC_SB_JRQYCWBB_BXL_LRBEntity> ScreenUC_SB_JRQYCWBB_BXL_LRB(UC_SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameterCollection = new List<OleDbParameter>();
                // The constant 1=1 lets every optional condition below start with " and" whether
                // or not an earlier one was added. With no field set, the query becomes a plain
                // select of all rows ordered by CZWDXH.
                string strQuery = "select * from [UC_SB_JRQYCWBB_BXL_LRB] where 1=1";
                // Text fields match by substring: for BBXMBM = "01", the clause compares against
                // '%'+'01'+'%', so "0102" and "A01" both match. OLE DB binds parameters by
                // position, so each condition and its parameter are added together to keep the two
                // in the same order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strQuery += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strQuery += " and [BBXMBM1] like '%'+@BBXMBM1+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM1",entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strQuery += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strQuery += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC1",entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strQuery += " and [BQJE] like '%'+@BQJE+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@BQJE",entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strQuery += " and [BQJE1] like '%'+@BQJE1+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@BQJE1",entity.BQJE1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                // CZWDXH is checked only for null, not emptiness, and is matched with equality
                // instead of LIKE. Example: BBXMBM = "01" and CZWDXH = 3 give "... where 1=1 and
                // [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by CZWDXH" with two
                // parameters.
                if (entity.CZWDXH != null)
                {
                    strQuery += " and [CZWDXH] = @CZWDXH";
                    oleDbParameterCollection.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strQuery += " and [SNJE] like '%'+@SNJE+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@SNJE",entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strQuery += " and [SNJE1] like '%'+@SNJE1+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@SNJE1",entity.SNJE1));
                }
                // Unlike QueryUC_SB_JRQYCWBB_BXL_LRBByGUID, the key here is also matched by
                // substring, so a partial ZJ can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    oleDbParameterCollection.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Results are sorted by CZWDXH after all filters are appended, so the ORDER BY
                // always comes last in the SQL text.
                strQuery += " order by CZWDXH";
                List<UC_SB_JRQYCWBB_BXL_LRBEntity> entityCollection = base.ExecuteQuery<UC_SB_JRQYCWBB_BXL_LRBEntity>(strQuery, oleDbParameterCollection, CommandType.Text, entityMap);
                // As with QueryUC_SB_JRQYCWBB_BXL_LRBAll, no matching rows gives null rather than
                // an empty list.
                if (entityCollection.Count > 0)
                {
                    return entityCollection;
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
        /// Inserts one row containing only the fields that are set; null or empty strings are left
        /// out of the column list entirely, so those columns take whatever the table supplies by
        /// default.
        /// </summary>
        public int  InsertUC_SB_JRQYCWBB_BXL_LRB(UC_SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                // First pass writes the column list; the second pass below writes the matching
                // placeholders. Both passes must test the same fields in the same order, because
                // OLE DB pairs values with columns by position.
                string strCommand = "insert into [UC_SB_JRQYCWBB_BXL_LRB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strCommand += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strCommand += "[BBXMBM1],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strCommand += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strCommand += "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strCommand += "[BQJE],";
                }
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strCommand += "[BQJE1],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strCommand += "[CZWDBH],";
                }
                // CZWDXH is tested against null only, the same test used for it in the values pass
                // and in ScreenUC_SB_JRQYCWBB_BXL_LRB.
                if (entity.CZWDXH != null)
                {
                    strCommand += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strCommand += "[SNJE],";
                }
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strCommand += "[SNJE1],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is written only when the caller supplies it; no key is generated in this
                    // method.
                    strCommand += "[ZJ],";
                }
                // Removes the comma left after the last appended column, so "[BBXMBM],[ZJ],"
                // becomes "[BBXMBM],[ZJ]".
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                strCommand += ") values (";
                // Parameters are created only in this second pass, one for each placeholder, in
                // the same order as the columns listed above.
                List<OleDbParameter> oleDbParameterCollection = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strCommand += "@BBXMBM,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strCommand += "@BBXMBM1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM1",entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strCommand += "@BBXMMC,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strCommand += "@BBXMMC1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC1",entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strCommand += "@BQJE,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BQJE",entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strCommand += "@BQJE1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BQJE1",entity.BQJE1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strCommand += "@CZWDBH,";
                    oleDbParameterCollection.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strCommand += "@CZWDXH,";
                    oleDbParameterCollection.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strCommand += "@SNJE,";
                    oleDbParameterCollection.Add(new OleDbParameter("@SNJE",entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strCommand += "@SNJE1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@SNJE1",entity.SNJE1));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strCommand += "@ZJ,";
                    oleDbParameterCollection.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder before the closing
                // parenthesis is added, e.g. "@BBXMBM,@ZJ," becomes "@BBXMBM,@ZJ".
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                strCommand += ")";
                // Returns whatever ExecuteCompilation reports for the built statement.
                return ExecuteCompilation(strCommand, oleDbParameterCollection, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ exactly. Unlike the
        /// insert, blank fields are not skipped.
        /// </summary>
        public int UpdateUC_SB_JRQYCWBB_BXL_LRB(UC_SB_JRQYCWBB_BXL_LRBEntity entity)
        {
            try
            {
                string strCommand = "update [UC_SB_JRQYCWBB_BXL_LRB] set ";
                List<OleDbParameter> oleDbParameterCollection = new List<OleDbParameter>();
                // Each field is always assigned. When it is null or empty, DBNull.Value is sent
                // instead, so a blank field in the entity clears the stored value rather than
                // leaving it unchanged.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strCommand += "[BBXMBM] = @BBXMBM,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				else
				{
					strCommand += "[BBXMBM] = @BBXMBM,";
					oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    strCommand += "[BBXMBM1] = @BBXMBM1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
                }
				else
				{
					strCommand += "[BBXMBM1] = @BBXMBM1,";
					oleDbParameterCollection.Add(new OleDbParameter("@BBXMBM1", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strCommand += "[BBXMMC] = @BBXMMC,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				else
				{
					strCommand += "[BBXMMC] = @BBXMMC,";
					oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    strCommand += "[BBXMMC1] = @BBXMMC1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
				else
				{
					strCommand += "[BBXMMC1] = @BBXMMC1,";
					oleDbParameterCollection.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    strCommand += "[BQJE] = @BQJE,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
				else
				{
					strCommand += "[BQJE] = @BQJE,";
					oleDbParameterCollection.Add(new OleDbParameter("@BQJE", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.BQJE1))
                {
                    strCommand += "[BQJE1] = @BQJE1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@BQJE1", entity.BQJE1));
                }
				else
				{
					strCommand += "[BQJE1] = @BQJE1,";
					oleDbParameterCollection.Add(new OleDbParameter("@BQJE1", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strCommand += "[CZWDBH] = @CZWDBH,";
                    oleDbParameterCollection.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				else
				{
					strCommand += "[CZWDBH] = @CZWDBH,";
					oleDbParameterCollection.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
                // CZWDXH goes to DBNull only when it is null, matching the null test used for it
                // in the other methods.
                if (entity.CZWDXH != null)
                {
                    strCommand += "[CZWDXH] = @CZWDXH,";
                    oleDbParameterCollection.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				else
				{
					strCommand += "[CZWDXH] = @CZWDXH,";
					oleDbParameterCollection.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.SNJE))
                {
                    strCommand += "[SNJE] = @SNJE,";
                    oleDbParameterCollection.Add(new OleDbParameter("@SNJE", entity.SNJE));
                }
				else
				{
					strCommand += "[SNJE] = @SNJE,";
					oleDbParameterCollection.Add(new OleDbParameter("@SNJE", DBNull.Value));
				}
                if (!string.IsNullOrEmpty(entity.SNJE1))
                {
                    strCommand += "[SNJE1] = @SNJE1,";
                    oleDbParameterCollection.Add(new OleDbParameter("@SNJE1", entity.SNJE1));
                }
				else
				{
					strCommand += "[SNJE1] = @SNJE1,";
					oleDbParameterCollection.Add(new OleDbParameter("@SNJE1", DBNull.Value));
				}
                // SNJE1 is always the last assignment, so this always strips the comma that
                // follows it.
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                // The key parameter is added after all SET parameters because its placeholder is
                // the last one in the text; positional binding depends on that order.
                strCommand += " where ZJ = @ZJ";
                oleDbParameterCollection.Add( new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strCommand, oleDbParameterCollection, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes the row or rows whose ZJ equals deleteGUID exactly and returns
        /// ExecuteCompilation's result.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_BXL_LRB(string deleteGUID)
        {
            try
            {
                string strCommand = "delete from [UC_SB_JRQYCWBB_BXL_LRB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleDbParameterCollection = new List<OleDbParameter>();
                oleDbParameterCollection.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(strCommand, oleDbParameterCollection, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row whose CZWDBH equals the given value, which can remove many rows in one
        /// call, unlike the key-based delete above.
        /// </summary>
        public int DeleteUC_SB_JRQYCWBB_BXL_LRBByCZWDBH(string CZWDBH)
        {
            try
            {
                string strCommand = "delete from [UC_SB_JRQYCWBB_BXL_LRB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> oleDbParameterCollection = new List<OleDbParameter>();
                oleDbParameterCollection.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(strCommand, oleDbParameterCollection, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
