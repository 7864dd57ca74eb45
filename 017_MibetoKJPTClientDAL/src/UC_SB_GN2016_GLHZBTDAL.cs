/*
 * Reads and writes rows of the OLE DB table UC_SB_GN2016_GLHZBT. Each public method builds a
 * parameterized SQL string and passes it to ExecuteQuery (reads) or ExecuteCompilation (writes),
 * both inherited from GLYWWLBaseDAL. Column ZJ is the row key for lookup, update and delete. A
 * string field counts as set only when it is neither null nor empty, and CZWDXH only when it is
 * not null; screening and inserting leave unset fields out, while updating writes NULL for them.
 * Because OleDbCommand matches parameters to placeholders by position, not by name, each method
 * adds parameters in the order their placeholders appear.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for the UC_SB_GN2016_GLHZBT table: key lookup, full read, filtered read, insert,
    /// update and delete. It adds no state of its own beyond entityMap.
    /// </summary>
    public class UC_SB_GN2016_GLHZBTDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call. Each key equals its value, so
        /// result columns are matched to entity properties of the same name. A column missing from
        /// this map is handled however the base class handles unmapped columns. Adding a column to
        /// the table therefore also means adding an entry here and in each SQL builder below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with the 17 column names. Dictionary.Add throws on a duplicate key, so
        /// listing a name twice would make the constructor fail.
        /// </summary>
        public UC_SB_GN2016_GLHZBTDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBFTXY", "CBFTXY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JRZFJE", "JRZFJE");
            entityMap.Add("PJGLZWTZJE", "PJGLZWTZJE");
            entityMap.Add("PJQYTZJE", "PJQYTZJE");
            entityMap.Add("SJFTCBJE", "SJFTCBJE");
            entityMap.Add("TCBCJE", "TCBCJE");
            entityMap.Add("ZBTQZL", "ZBTQZL");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZBL", "ZZBL");
        }

        /// <summary>
        /// Fetches the single row whose ZJ equals queryGUID, or null if none matches. Only the
        /// first row is returned if several share the key.
        /// </summary>
        public UC_SB_GN2016_GLHZBTEntity QueryUC_SB_GN2016_GLHZBTByGUID(string queryGUID)
        {
            try
            {
                // The key is bound as a parameter rather than concatenated, so queryGUID is never
                // parsed as SQL text.
                string commandText = "select * from [UC_SB_GN2016_GLHZBT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // entityMap is passed so the base class can turn each result row into an entity.
                // This overload takes the parameter list, unlike the one in
                // QueryUC_SB_GN2016_GLHZBTAll.
                List<UC_SB_GN2016_GLHZBTEntity> iList = this.ExecuteQuery<UC_SB_GN2016_GLHZBTEntity>(commandText, parameterList, CommandType.Text, entityMap);
                // An empty result becomes null rather than an empty entity, so callers must
                // null-check before reading fields.
                if (iList.Count > 0)
                {
                    return iList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row of the table with no filter or ordering. The row order is whatever the
        /// database returns.
        /// </summary>
        public List<UC_SB_GN2016_GLHZBTEntity> QueryUC_SB_GN2016_GLHZBTAll()
        {
            try
            {
                string commandText = "select * from [UC_SB_GN2016_GLHZBT]";
                // Uses the ExecuteQuery overload without parameters, since this SQL has no
                // placeholders.
                List<UC_SB_GN2016_GLHZBTEntity> iList = this.ExecuteQuery<UC_SB_GN2016_GLHZBTEntity>(commandText, CommandType.Text, entityMap);
                if (iList.Count > 0)
                {
                    return iList;
                }
                // No rows gives null, not an empty list. Callers that loop over the result must
                // check for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<UC_SB_GN2016_GLHZBTEntity> ScreenUC_SB_GN2016_GLHZBT(UC_SB_GN2016_GLHZBTEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // "1=1" is always true. It lets every optional condition be appended with a
                // leading " and" without tracking whether a WHERE clause already has a condition.
                string commandText = "select * from [UC_SB_GN2016_GLHZBT] where 1=1";
                // An empty string counts as unset here, so this method cannot search for rows
                // whose value is an empty string or NULL.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += " and [BBXMBM] = @BBXMBM";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += " and [BBXMMC] = @BBXMMC";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if(!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += " and [BZ] = @BZ";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if(!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    commandText += " and [CBFTXY] = @CBFTXY";
                    parameterList.Add(new OleDbParameter("@CBFTXY", entity.CBFTXY));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and [CZWDBH] = @CZWDBH";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty, unlike the string
                // fields. Any non-null value, including zero, becomes a filter.
                if(entity.CZWDXH != null)
                {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += " and [GXR] = @GXR";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += " and [GXSJ] = @GXSJ";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += " and [HC] = @HC";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if(!string.IsNullOrEmpty(entity.JRZFJE))
                {
                    commandText += " and [JRZFJE] = @JRZFJE";
                    parameterList.Add(new OleDbParameter("@JRZFJE", entity.JRZFJE));
                }
                if(!string.IsNullOrEmpty(entity.PJGLZWTZJE))
                {
                    commandText += " and [PJGLZWTZJE] = @PJGLZWTZJE";
                    parameterList.Add(new OleDbParameter("@PJGLZWTZJE", entity.PJGLZWTZJE));
                }
                if(!string.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    commandText += " and [PJQYTZJE] = @PJQYTZJE";
                    parameterList.Add(new OleDbParameter("@PJQYTZJE", entity.PJQYTZJE));
                }
                if(!string.IsNullOrEmpty(entity.SJFTCBJE))
                {
                    commandText += " and [SJFTCBJE] = @SJFTCBJE";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", entity.SJFTCBJE));
                }
                if(!string.IsNullOrEmpty(entity.TCBCJE))
                {
                    commandText += " and [TCBCJE] = @TCBCJE";
                    parameterList.Add(new OleDbParameter("@TCBCJE", entity.TCBCJE));
                }
                if(!string.IsNullOrEmpty(entity.ZBTQZL))
                {
                    commandText += " and [ZBTQZL] = @ZBTQZL";
                    parameterList.Add(new OleDbParameter("@ZBTQZL", entity.ZBTQZL));
                }
                if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and [ZJ] = @ZJ";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if(!string.IsNullOrEmpty(entity.ZZBL))
                {
                    commandText += " and [ZZBL] = @ZZBL";
                    parameterList.Add(new OleDbParameter("@ZZBL", entity.ZZBL));
                }
                // parameterList was filled in the same sequence as the conditions were appended,
                // which keeps the positional binding aligned. Adding a new filter out of that
                // sequence would shift every later value onto the wrong placeholder.
                List<UC_SB_GN2016_GLHZBTEntity> iList = this.ExecuteQuery<UC_SB_GN2016_GLHZBTEntity>(commandText, parameterList, CommandType.Text, entityMap);
                if (iList.Count > 0)
                {
                    return iList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inserts one row containing only the set fields of entity. Columns left out take the
        /// table's defaults. The two passes over the fields (column list, then values) must test
        /// the same fields with the same conditions in the same order. Otherwise the column count
        /// and value count differ, or values land in the wrong columns. ZJ is inserted only if the
        /// caller supplied it.
        /// </summary>
        public int InsertUC_SB_GN2016_GLHZBT(UC_SB_GN2016_GLHZBTEntity entity)
        {
            try
            {
                // The column list is assembled first, each set field appending "[NAME],". For
                // example, with BZ and ZJ set, the text becomes "insert into
                // [UC_SB_GN2016_GLHZBT]([BZ],[ZJ],".
                string commandText = "insert into [UC_SB_GN2016_GLHZBT](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    commandText += "[CBFTXY],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
                // As in the screen method, CZWDXH is included whenever it is non-null, so a zero
                // value is still inserted.
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JRZFJE))
                {
                    commandText += "[JRZFJE],";
                }
                if (!string.IsNullOrEmpty(entity.PJGLZWTZJE))
                {
                    commandText += "[PJGLZWTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    commandText += "[PJQYTZJE],";
                }
                if (!string.IsNullOrEmpty(entity.SJFTCBJE))
                {
                    commandText += "[SJFTCBJE],";
                }
                if (!string.IsNullOrEmpty(entity.TCBCJE))
                {
                    commandText += "[TCBCJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZBTQZL))
                {
                    commandText += "[ZBTQZL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZZBL))
                {
                    commandText += "[ZZBL],";
                }
                // Drops the final character, which is the trailing comma left by the last appended
                // column. Continuing the example: "...([BZ],[ZJ]" and then ") values (".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";
                // Parameters are created only in the second pass, alongside their placeholders, so
                // their order follows the placeholder order exactly.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // This second pass repeats the first pass's checks in the same field order, so the
                // Nth placeholder pairs with the Nth column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "@BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    commandText += "@CBFTXY,";
                    parameterList.Add(new OleDbParameter("@CBFTXY", entity.CBFTXY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JRZFJE))
                {
                    commandText += "@JRZFJE,";
                    parameterList.Add(new OleDbParameter("@JRZFJE", entity.JRZFJE));
                }
                if (!string.IsNullOrEmpty(entity.PJGLZWTZJE))
                {
                    commandText += "@PJGLZWTZJE,";
                    parameterList.Add(new OleDbParameter("@PJGLZWTZJE", entity.PJGLZWTZJE));
                }
                if (!string.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    commandText += "@PJQYTZJE,";
                    parameterList.Add(new OleDbParameter("@PJQYTZJE", entity.PJQYTZJE));
                }
                if (!string.IsNullOrEmpty(entity.SJFTCBJE))
                {
                    commandText += "@SJFTCBJE,";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", entity.SJFTCBJE));
                }
                if (!string.IsNullOrEmpty(entity.TCBCJE))
                {
                    commandText += "@TCBCJE,";
                    parameterList.Add(new OleDbParameter("@TCBCJE", entity.TCBCJE));
                }
                if (!string.IsNullOrEmpty(entity.ZBTQZL))
                {
                    commandText += "@ZBTQZL,";
                    parameterList.Add(new OleDbParameter("@ZBTQZL", entity.ZBTQZL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZZBL))
                {
                    commandText += "@ZZBL,";
                    parameterList.Add(new OleDbParameter("@ZZBL", entity.ZZBL));
                }
                // Removes the trailing comma after the last placeholder before closing the list.
                // The example finishes as "... values (@BZ,@ZJ)".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";
                // Returns the value from ExecuteCompilation cast to int. The cast throws if that
                // method returns something that is not a boxed int.
                return (int)this.ExecuteCompilation(commandText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every non-key column of the row whose ZJ matches entity.ZJ. Unlike insert and
        /// screen, an unset field is not skipped but written as NULL. For example, an entity with
        /// only BZ and ZJ set stores BZ and clears the other fifteen columns of that row. Callers
        /// wanting a partial change must first load the full row, for example with
        /// QueryUC_SB_GN2016_GLHZBTByGUID, and modify that.
        /// </summary>
        public int UpdateUC_SB_GN2016_GLHZBT(UC_SB_GN2016_GLHZBTEntity entity)
        {
            try
            {
                string commandText = "update [UC_SB_GN2016_GLHZBT] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Both branches append the same SET clause, so the SQL shape never varies and all
                // 16 placeholders are always present. Only the bound value changes: the field's
                // value, or DBNull.Value when the field is empty.
                if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    commandText += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    commandText += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.BZ))
                {
                    commandText += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    commandText += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.CBFTXY))
                {
                    commandText += "[CBFTXY] = @CBFTXY,";
                    parameterList.Add(new OleDbParameter("@CBFTXY", entity.CBFTXY));
                }
                else
                {
                    commandText += "[CBFTXY] = @CBFTXY,";
                    parameterList.Add(new OleDbParameter("@CBFTXY", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is cleared only when it is null. Any other value, including zero, is
                // written.
                if(entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.GXR))
                {
                    commandText += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    commandText += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.GXSJ))
                {
                    commandText += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    commandText += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    commandText += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.JRZFJE))
                {
                    commandText += "[JRZFJE] = @JRZFJE,";
                    parameterList.Add(new OleDbParameter("@JRZFJE", entity.JRZFJE));
                }
                else
                {
                    commandText += "[JRZFJE] = @JRZFJE,";
                    parameterList.Add(new OleDbParameter("@JRZFJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.PJGLZWTZJE))
                {
                    commandText += "[PJGLZWTZJE] = @PJGLZWTZJE,";
                    parameterList.Add(new OleDbParameter("@PJGLZWTZJE", entity.PJGLZWTZJE));
                }
                else
                {
                    commandText += "[PJGLZWTZJE] = @PJGLZWTZJE,";
                    parameterList.Add(new OleDbParameter("@PJGLZWTZJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.PJQYTZJE))
                {
                    commandText += "[PJQYTZJE] = @PJQYTZJE,";
                    parameterList.Add(new OleDbParameter("@PJQYTZJE", entity.PJQYTZJE));
                }
                else
                {
                    commandText += "[PJQYTZJE] = @PJQYTZJE,";
                    parameterList.Add(new OleDbParameter("@PJQYTZJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.SJFTCBJE))
                {
                    commandText += "[SJFTCBJE] = @SJFTCBJE,";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", entity.SJFTCBJE));
                }
                else
                {
                    commandText += "[SJFTCBJE] = @SJFTCBJE,";
                    parameterList.Add(new OleDbParameter("@SJFTCBJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.TCBCJE))
                {
                    commandText += "[TCBCJE] = @TCBCJE,";
                    parameterList.Add(new OleDbParameter("@TCBCJE", entity.TCBCJE));
                }
                else
                {
                    commandText += "[TCBCJE] = @TCBCJE,";
                    parameterList.Add(new OleDbParameter("@TCBCJE", DBNull.Value));
                }
                if(!string.IsNullOrEmpty(entity.ZBTQZL))
                {
                    commandText += "[ZBTQZL] = @ZBTQZL,";
                    parameterList.Add(new OleDbParameter("@ZBTQZL", entity.ZBTQZL));
                }
                else
                {
                    commandText += "[ZBTQZL] = @ZBTQZL,";
                    parameterList.Add(new OleDbParameter("@ZBTQZL", DBNull.Value));
                }
                // ZJ has no SET clause: the key is never changed by an update and is used only to
                // select the row.
                if(!string.IsNullOrEmpty(entity.ZZBL))
                {
                    commandText += "[ZZBL] = @ZZBL,";
                    parameterList.Add(new OleDbParameter("@ZZBL", entity.ZZBL));
                }
                else
                {
                    commandText += "[ZZBL] = @ZZBL,";
                    parameterList.Add(new OleDbParameter("@ZZBL", DBNull.Value));
                }
                // Strips the trailing comma after the last assignment. Because every column is
                // always appended, this text is never left empty before the cut.
                commandText = commandText.Substring(0, commandText.Length - 1);
                // The WHERE placeholder comes after all SET placeholders, so its parameter must be
                // added last.
                commandText += " where ZJ = @ZJ";
                // Added after all 16 SET parameters, matching the position of @ZJ as the final
                // placeholder.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return (int)this.ExecuteCompilation(commandText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the row or rows whose ZJ equals deleteGUID. Matching nothing is not treated as
        /// an error here.
        /// </summary>
        public int DeleteUC_SB_GN2016_GLHZBT(string deleteGUID)
        {
            try
            {
                string commandText = "delete from [UC_SB_GN2016_GLHZBT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the value from ExecuteCompilation cast to int, just as insert and update
                // do, so callers can handle all three write operations the same way.
                return (int)this.ExecuteCompilation(commandText, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
