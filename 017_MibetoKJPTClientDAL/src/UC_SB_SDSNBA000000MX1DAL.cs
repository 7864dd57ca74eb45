/*
 * Reads and writes rows of the [UC_SB_SDSNBA000000MX1] table over OLE DB, using the ExecuteQuery
 * and ExecuteCompilation helpers inherited from SDSNBBaseDAL. Each method builds its SQL text as a
 * string with bracketed column names and @-named parameters, and the parameter list is filled in
 * the same order the placeholders appear in the text. Every read passes the shared entityMap to
 * ExecuteQuery alongside the SQL. Lookup and delete by key use the [ZJ] column, the filter query
 * combines conditions for whichever entity fields are set, insert writes only the set fields, and
 * update rewrites every column but [ZJ]. The read methods return null, not an empty list, when no
 * row matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_SDSNBA000000MX1DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs each of the table's 14 column names with an identical name; it is filled once in
        /// the constructor and handed to every ExecuteQuery call in this class.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Runs the base constructor, then fills entityMap; Dictionary.Add throws on a repeated
        /// key, so listing one column twice would make construction fail.
        /// </summary>
        public UC_SB_SDSNBA000000MX1DAL()
            : base()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDMC", "GDMC");
            entityMap.Add("GJ", "GJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JJXZ", "JJXZ");
            entityMap.Add("SBLX", "SBLX");
            entityMap.Add("TZBL", "TZBL");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJHM", "ZJHM");
            entityMap.Add("ZJZL", "ZJZL");
        }

        /// <summary>
        /// 根据GUID查询
        /// </summary>
        /// <param name="queryGUID"></param>
        public UC_SB_SDSNBA000000MX1Entity QueryUC_SB_SDSNBA000000MX1ByGUID(string queryGUID)
        {
            try
            {
                // The GUID argument is compared by equality with [ZJ], the same column the update
                // and delete methods use as the key.
                String cmdqueryText = "select * from [UC_SB_SDSNBA000000MX1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> myParameters = new List<OleDbParameter>();
                // The parameter name matches the placeholder in the text; the OLE DB provider
                // binds parameters by their position in the list, so the single entry lines up
                // with the single placeholder.
                myParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA000000MX1Entity> returnEntitys = this.ExecuteQuery<UC_SB_SDSNBA000000MX1Entity>(cmdqueryText, myParameters, CommandType.Text, entityMap);
                // Only the first row is returned; if several rows shared a [ZJ] value the rest
                // would be dropped, and no match gives null, so callers must check for null.
                if (returnEntitys.Count > 0)
                {
                    return returnEntitys[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query reaches the caller as the same
                // exception object; the catch adds no handling of its own.
                throw ex;
            }
        }

        /// <summary>
        /// 查询当前表所有列
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA000000MX1Entity> QueryUC_SB_SDSNBA000000MX1All()
        {
            try
            {
                // No where or order by clause, so every row comes back in whatever order the
                // database returns them.
                String cmdqueryText = "select * from [UC_SB_SDSNBA000000MX1]";
                List<UC_SB_SDSNBA000000MX1Entity> entityResult = this.ExecuteQuery<UC_SB_SDSNBA000000MX1Entity>(cmdqueryText, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, so callers cannot iterate
                // the result without a null check.
                if (entityResult.Count > 0)
                {
                    return entityResult;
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
        /// 数据筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA000000MX1Entity> ScreenUC_SB_SDSNBA000000MX1(UC_SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                // Parameters are appended in the same order their placeholders are added to the
                // text below, which keeps positional binding correct whichever subset of filters
                // is active.
                List<OleDbParameter> myParameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every later condition start with " and" no matter
                // which filters come first; with no field set the query returns the whole table.
                String cmdqueryText = "select * from [UC_SB_SDSNBA000000MX1] where 1=1";
                // The entity itself must not be null, since its properties are read without a
                // check; null or empty strings mean "no filter" for that column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is wrapped in % wildcards, so this is a substring match: a filter
                    // value "ab" matches "xaby" as well as "ab".
                    cmdqueryText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    myParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdqueryText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    myParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdqueryText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    myParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than emptiness and is matched by equality,
                // not LIKE. Example: an entity with only CZWDXH = 3 and GJ = "ab" set gives "where
                // 1=1 and [CZWDXH] = @CZWDXH and [GJ] like '%'+@GJ+'%' order by [CZWDXH]" with
                // parameters in the order @CZWDXH, @GJ.
                if (entity.CZWDXH != null)
                {
                    cmdqueryText += " and [CZWDXH] = @CZWDXH";
                    myParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    cmdqueryText += " and [GDMC] like '%'+@GDMC+'%'";
                    myParameters.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    cmdqueryText += " and [GJ] like '%'+@GJ+'%'";
                    myParameters.Add(new OleDbParameter("@GJ", entity.GJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdqueryText += " and [GXR] like '%'+@GXR+'%'";
                    myParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdqueryText += " and [GXSJ] like '%'+@GXSJ+'%'";
                    myParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    cmdqueryText += " and [JJXZ] like '%'+@JJXZ+'%'";
                    myParameters.Add(new OleDbParameter("@JJXZ", entity.JJXZ));
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    cmdqueryText += " and [SBLX] like '%'+@SBLX+'%'";
                    myParameters.Add(new OleDbParameter("@SBLX", entity.SBLX));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    cmdqueryText += " and [TZBL] like '%'+@TZBL+'%'";
                    myParameters.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Even the key column [ZJ] is matched as a substring here, unlike the exact
                    // match in QueryUC_SB_SDSNBA000000MX1ByGUID.
                    cmdqueryText += " and [ZJ] like '%'+@ZJ+'%'";
                    myParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    cmdqueryText += " and [ZJHM] like '%'+@ZJHM+'%'";
                    myParameters.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    cmdqueryText += " and [ZJZL] like '%'+@ZJZL+'%'";
                    myParameters.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
                }
                // Sorting by [CZWDXH] is appended after all conditions, so results come back in
                // that column's order whichever filters were applied.
                cmdqueryText += " order by [CZWDXH]";
                List<UC_SB_SDSNBA000000MX1Entity> entityResults = this.ExecuteQuery<UC_SB_SDSNBA000000MX1Entity>(cmdqueryText, myParameters, CommandType.Text, entityMap);
                // As in the other reads, an empty result becomes null rather than an empty list.
                if (entityResults.Count > 0)
                {
                    return entityResults;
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
        /// 新增数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA000000MX1(UC_SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                // The insert is built in two passes, first the column list and then the values
                // list; both passes test the same fields in the same order, and any change to one
                // must be mirrored in the other or columns and values would be paired wrongly.
                String cmdText = "insert into [UC_SB_SDSNBA000000MX1](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, while the string fields are skipped
                // when null or empty, so an empty string is stored as nothing rather than as "".
                if (entity.CZWDXH != null)
                {
                    cmdText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    cmdText += "[GDMC],";
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    cmdText += "[GJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    cmdText += "[JJXZ],";
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    cmdText += "[SBLX],";
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    cmdText += "[TZBL],";
                }
                // [ZJ] is written only if the caller supplied it; no key value is generated here.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    cmdText += "[ZJHM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    cmdText += "[ZJZL],";
                }
                // Drops the trailing comma left by the last column added; this relies on at least
                // one field being set, since otherwise there is no comma to remove.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ") values (";
                // Parameters are added in the same order as the columns above, which positional
                // binding needs for each value to land in its column.
                List<OleDbParameter> myParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += "@BBXMBM,";
                    myParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += "@BBXMMC,";
                    myParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += "@CZWDBH,";
                    myParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    cmdText += "@CZWDXH,";
                    myParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    cmdText += "@GDMC,";
                    myParameters.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    cmdText += "@GJ,";
                    myParameters.Add(new OleDbParameter("@GJ", entity.GJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "@GXR,";
                    myParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText += "@GXSJ,";
                    myParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    cmdText += "@JJXZ,";
                    myParameters.Add(new OleDbParameter("@JJXZ", entity.JJXZ));
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    cmdText += "@SBLX,";
                    myParameters.Add(new OleDbParameter("@SBLX", entity.SBLX));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    cmdText += "@TZBL,";
                    myParameters.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "@ZJ,";
                    myParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    cmdText += "@ZJHM,";
                    myParameters.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    cmdText += "@ZJZL,";
                    myParameters.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
                }
                // Same trailing-comma trim as for the column list, closing the values list with
                // ")".
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ")";
                // The int returned by ExecuteCompilation is passed back to the caller unchanged.
                int result = ExecuteCompilation(cmdText, myParameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新当前表
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUC_SB_SDSNBA000000MX1(UC_SB_SDSNBA000000MX1Entity entity)
        {
            try
            {
                // Unlike insert, every column except [ZJ] is always set, so a field left null or
                // empty on the entity overwrites the stored value with NULL. Example: an entity
                // with only ZJ and GJ filled sets [GJ] and writes NULL into the other 12 updated
                // columns of the matched row.
                String cmdText = "update [UC_SB_SDSNBA000000MX1] set ";
                List<OleDbParameter> myParameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += "[BBXMBM] = @BBXMBM,";
                    myParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Both branches emit the same assignment text; only the parameter value
                    // differs, so the placeholder order stays fixed at 13 assignments.
                    cmdText += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is what ADO.NET uses to send SQL NULL for a parameter.
                    myParameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += "[BBXMMC] = @BBXMMC,";
                    myParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    cmdText += "[BBXMMC] = @BBXMMC,";
                    myParameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += "[CZWDBH] = @CZWDBH,";
                    myParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    cmdText += "[CZWDBH] = @CZWDBH,";
                    myParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null test instead of IsNullOrEmpty, matching the filter and
                // insert methods.
                if (entity.CZWDXH != null)
                {
                    cmdText += "[CZWDXH] = @CZWDXH,";
                    myParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    cmdText += "[CZWDXH] = @CZWDXH,";
                    myParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    cmdText += "[GDMC] = @GDMC,";
                    myParameters.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                else
                {
                    cmdText += "[GDMC] = @GDMC,";
                    myParameters.Add(new OleDbParameter("@GDMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJ))
                {
                    cmdText += "[GJ] = @GJ,";
                    myParameters.Add(new OleDbParameter("@GJ", entity.GJ));
                }
                else
                {
                    cmdText += "[GJ] = @GJ,";
                    myParameters.Add(new OleDbParameter("@GJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    cmdText += "[GXR] = @GXR,";
                    myParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    cmdText += "[GXR] = @GXR,";
                    myParameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    cmdText += "[GXSJ] = @GXSJ,";
                    myParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    cmdText += "[GXSJ] = @GXSJ,";
                    myParameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JJXZ))
                {
                    cmdText += "[JJXZ] = @JJXZ,";
                    myParameters.Add(new OleDbParameter("@JJXZ", entity.JJXZ));
                }
                else
                {
                    cmdText += "[JJXZ] = @JJXZ,";
                    myParameters.Add(new OleDbParameter("@JJXZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    cmdText += "[SBLX] = @SBLX,";
                    myParameters.Add(new OleDbParameter("@SBLX", entity.SBLX));
                }
                else
                {
                    cmdText += "[SBLX] = @SBLX,";
                    myParameters.Add(new OleDbParameter("@SBLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TZBL))
                {
                    cmdText += "[TZBL] = @TZBL,";
                    myParameters.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                else
                {
                    cmdText += "[TZBL] = @TZBL,";
                    myParameters.Add(new OleDbParameter("@TZBL", DBNull.Value));
                }
                // [ZJ] is skipped in the set list because it is the row key used in the where
                // clause below.
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    cmdText += "[ZJHM] = @ZJHM,";
                    myParameters.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                else
                {
                    cmdText += "[ZJHM] = @ZJHM,";
                    myParameters.Add(new OleDbParameter("@ZJHM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    cmdText += "[ZJZL] = @ZJZL,";
                    myParameters.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
                }
                else
                {
                    cmdText += "[ZJZL] = @ZJZL,";
                    myParameters.Add(new OleDbParameter("@ZJZL", DBNull.Value));
                }

                // Every branch above appends a comma, so this trim always removes exactly one
                // trailing comma.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                // The where clause is added after all assignments and its parameter is appended
                // last, keeping @ZJ in the final position that positional binding expects.
                cmdText += " where ZJ = @ZJ";
                myParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = ExecuteCompilation(cmdText, myParameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUC_SB_SDSNBA000000MX1(string deleteGUID)
        {
            try
            {
                // Deletes by exact match on [ZJ], the same key used by the GUID lookup and the
                // update.
                String cmdText = "delete from [UC_SB_SDSNBA000000MX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> myParameters = new List<OleDbParameter>();
                myParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The int returned by ExecuteCompilation is passed back to the caller unchanged.
                int result = ExecuteCompilation(cmdText, myParameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 根据操作唯一码删除
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteUC_SB_SDSNBA000000MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches on [CZWDBH] rather than the key, so one call can remove every row
                // sharing that value, not just a single row.
                String cmdText = "delete from [UC_SB_SDSNBA000000MX1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> myParameters = new List<OleDbParameter>();
                myParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // As with the other writes, the int returned by ExecuteCompilation is passed back
                // as is.
                int result = ExecuteCompilation(cmdText, myParameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
