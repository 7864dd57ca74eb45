/*
 * Reads and writes rows of the [UC_SB_GN2016_WXZCSY] table through the OleDb helpers inherited
 * from GLYWWLBaseDAL, with the ZJ column identifying a single row. Queries go through ExecuteQuery
 * together with the shared entityMap built in the constructor. Insert, update and delete
 * statements go through ExecuteCompilation and hand back its integer result. SQL text is built by
 * concatenating fixed column names, while every caller-supplied value travels as an OleDbParameter
 * added in the same order as its placeholder. The filter and insert builders skip null or empty
 * string fields, whereas the update writes them as DBNull.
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
    /// UC_SB_GN2016_WXZCSY数据交互操作类
    /// </summary>
    public class UC_SB_GN2016_WXZCSYDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Each key is the same as its value, one entry per column named in this class's SQL (14 in
        /// all, ZJ included), and the same instance is handed to every ExecuteQuery call below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap once per DAL instance; Dictionary.Add throws on a repeated key, so
        /// adding a column here means adding a new, distinct name.
        /// </summary>
        public UC_SB_GN2016_WXZCSYDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLJYLX", "GLJYLX");
            entityMap.Add("GLJYNR", "GLJYNR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYBL", "JYBL");
            entityMap.Add("JYJE", "JYJE");
            // ZJ is the column that QueryUC_SB_GN2016_WXZCSYByGUID, UpdateUC_SB_GN2016_WXZCSY and
            // DeleteUC_SB_GN2016_WXZCSY match on.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID获取UC_SB_GN2016_WXZCSY的实体对象
        /// </summary>
        /// <param name="queryGUID">UC_SB_GN2016_WXZCSY的GUID</param>
        /// <returns>UC_SB_GN2016_WXZCSY实体</returns>
        public UC_SB_GN2016_WXZCSYEntity QueryUC_SB_GN2016_WXZCSYByGUID(string queryGUID)
        {
            try
            {
                // The key travels as a parameter rather than being spliced into the text, so any
                // characters in queryGUID are sent as data.
                string queryCmd = "select * from [UC_SB_GN2016_WXZCSY] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The overload taking a parameter list is used here, while
                // QueryUC_SB_GN2016_WXZCSYAll uses the one without it.
                List<UC_SB_GN2016_WXZCSYEntity> uC_SB_GN2016_WXZCSYList = ExecuteQuery<UC_SB_GN2016_WXZCSYEntity>(queryCmd, oleDbParameters, CommandType.Text, entityMap);
                // Only the first row is returned even if several rows share the key; with no ORDER
                // BY, which row comes first is up to the database.
                if (uC_SB_GN2016_WXZCSYList.Count > 0)
                {
                    return uC_SB_GN2016_WXZCSYList[0];
                }
                else
                {
                    // A missing key gives null, so callers must null-check before reading fields.
                    return null;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 获取所有UC_SB_GN2016_WXZCSYList
        /// </summary>
        /// <returns>UC_SB_GN2016_WXZCSY实体的list</returns>
        public List<UC_SB_GN2016_WXZCSYEntity> QueryUC_SB_GN2016_WXZCSYAll()
        {
            try
            {
                // No WHERE clause, so the whole table is loaded into memory in one list.
                string queryCmd = "select * from [UC_SB_GN2016_WXZCSY]";
                List<UC_SB_GN2016_WXZCSYEntity> uC_SB_GN2016_WXZCSYList = ExecuteQuery<UC_SB_GN2016_WXZCSYEntity>(queryCmd, CommandType.Text, entityMap);
                // An empty result is turned into null rather than an empty list; code that
                // iterates the result directly will throw when the table is empty.
                if (uC_SB_GN2016_WXZCSYList.Count > 0)
                {
                    return uC_SB_GN2016_WXZCSYList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据筛选条件获取List
        /// </summary>
        /// <param name="entity">筛选条件的实体</param>
        /// <returns>UC_SB_GN2016_WXZCSY实体的list</returns>
        public List<UC_SB_GN2016_WXZCSYEntity> ScreenUC_SB_GN2016_WXZCSY(UC_SB_GN2016_WXZCSYEntity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // "where 1=1" is always true, so each optional condition below can be appended
                // with a leading " and " without tracking whether it is the first; with no field
                // set the query returns the whole table, like QueryUC_SB_GN2016_WXZCSYAll.
                string queryCmd = "select * from [UC_SB_GN2016_WXZCSY] where 1=1";
                // Each string field filters only when it is neither null nor empty, so an empty
                // string cannot be used to search for rows whose column is empty; all conditions
                // are exact-match equality joined by AND.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // OleDb binds parameters by position, so each placeholder and its parameter
                    // are appended together in the same step, keeping their orders aligned; for
                    // example BBXMBM = "A" and HC = "3" give "...where 1=1 and [BBXMBM] = @BBXMBM
                    // and [HC] = @HC" with parameters in that same order.
                    queryCmd += " and [BBXMBM] = @BBXMBM";
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryCmd += " and [BBXMMC] = @BBXMMC";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    queryCmd += " and [BZ] = @BZ";
                    oleDbParameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryCmd += " and [CZWDBH] = @CZWDBH";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields around it, so any
                // non-null value, including an empty or zero one, becomes a filter.
                if (entity.CZWDXH != null)
                {
                    queryCmd += " and [CZWDXH] = @CZWDXH";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    queryCmd += " and [GLFMC] = @GLFMC";
                    oleDbParameters.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    queryCmd += " and [GLJYLX] = @GLJYLX";
                    oleDbParameters.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    queryCmd += " and [GLJYNR] = @GLJYNR";
                    oleDbParameters.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryCmd += " and [GXR] = @GXR";
                    oleDbParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    queryCmd += " and [GXSJ] = @GXSJ";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    queryCmd += " and [HC] = @HC";
                    oleDbParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    queryCmd += " and [JYBL] = @JYBL";
                    oleDbParameters.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    queryCmd += " and [JYJE] = @JYJE";
                    oleDbParameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                // Filtering on ZJ alone makes this behave like QueryUC_SB_GN2016_WXZCSYByGUID but
                // returns a list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryCmd += " and [ZJ] = @ZJ";
                    oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_GN2016_WXZCSYEntity> uC_SB_GN2016_WXZCSYList = ExecuteQuery<UC_SB_GN2016_WXZCSYEntity>(queryCmd, oleDbParameters, CommandType.Text, entityMap);
                // As with the other list query, no match gives null instead of an empty list.
                if (uC_SB_GN2016_WXZCSYList.Count > 0)
                {
                    return uC_SB_GN2016_WXZCSYList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
        /// <summary>
        /// 增加一条UC_SB_GN2016_WXZCSY记录
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_WXZCSY实体</param>
        /// <returns>受影响的行数</returns>
        public int InsertUC_SB_GN2016_WXZCSY(UC_SB_GN2016_WXZCSYEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields with identical
                // conditions in identical order: first the column list, then the placeholder list,
                // so column N always lines up with placeholder N and parameter N.
                string insertCmd = "insert into [UC_SB_GN2016_WXZCSY](";
                // Fields that are null or empty are left out of the statement entirely, so those
                // columns take whatever the table supplies for omitted columns rather than an
                // explicit value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertCmd += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertCmd += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertCmd += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertCmd += "[CZWDBH],";
                }
                // CZWDXH again uses a null check, so it is included whenever it is non-null,
                // whatever its value.
                if (entity.CZWDXH != null)
                {
                    insertCmd += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    insertCmd += "[GLFMC],";
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    insertCmd += "[GLJYLX],";
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    insertCmd += "[GLJYNR],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertCmd += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertCmd += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insertCmd += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    insertCmd += "[JYBL],";
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    insertCmd += "[JYJE],";
                }
                // ZJ is only written when supplied; this method does not generate a key, so the
                // caller or the table must provide one.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertCmd += "[ZJ],";
                }
                // Drops the trailing comma left by the last appended column; this assumes at least
                // one column was appended, because with none the character removed is the opening
                // "(" instead.
                insertCmd = insertCmd.Substring(0, insertCmd.Length - 1);
                // Example after this step with BBXMBM = "A" and ZJ = "k": "insert into
                // [UC_SB_GN2016_WXZCSY]([BBXMBM],[ZJ]) values (".
                insertCmd += ") values (";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // This second pass must stay in step with the first; adding or reordering a field
                // in only one pass would pair values with the wrong columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertCmd += "@BBXMBM,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertCmd += "@BBXMMC,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertCmd += "@BZ,";
                    oleDbParameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertCmd += "@CZWDBH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertCmd += "@CZWDXH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    insertCmd += "@GLFMC,";
                    oleDbParameters.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    insertCmd += "@GLJYLX,";
                    oleDbParameters.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    insertCmd += "@GLJYNR,";
                    oleDbParameters.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertCmd += "@GXR,";
                    oleDbParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertCmd += "@GXSJ,";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insertCmd += "@HC,";
                    oleDbParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    insertCmd += "@JYBL,";
                    oleDbParameters.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    insertCmd += "@JYJE,";
                    oleDbParameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertCmd += "@ZJ,";
                    oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder; with the example above
                // the text ends "values (@BBXMBM,@ZJ)" and two parameters are passed.
                insertCmd = insertCmd.Substring(0, insertCmd.Length - 1);
                insertCmd += ")";
                // Returns whatever integer ExecuteCompilation yields for the statement.
                return ExecuteCompilation(insertCmd, oleDbParameters, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据实体修改对象数据
        /// </summary>
        /// <param name="entity">UC_SB_GN2016_WXZCSY实体</param>
        /// <returns>受影响的行数</returns>
        public int UpdateUC_SB_GN2016_WXZCSY(UC_SB_GN2016_WXZCSYEntity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is always written, so this is a full
                // overwrite of the row: a field left null or empty on the entity clears the stored
                // value.
                string updateCmd = "update [UC_SB_GN2016_WXZCSY] set ";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // Both branches append the same SET text; only the bound value differs, so the
                // placeholder count and order are fixed at 13 whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateCmd += "[BBXMBM] = @BBXMBM,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateCmd += "[BBXMBM] = @BBXMBM,";
                    // An empty string is sent as DBNull, so this method can never store an empty
                    // string; it becomes a database null.
                    oleDbParameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateCmd += "[BBXMMC] = @BBXMMC,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateCmd += "[BBXMMC] = @BBXMMC,";
                    oleDbParameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    updateCmd += "[BZ] = @BZ,";
                    oleDbParameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    updateCmd += "[BZ] = @BZ,";
                    oleDbParameters.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateCmd += "[CZWDBH] = @CZWDBH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateCmd += "[CZWDBH] = @CZWDBH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH falls back to DBNull only when it is null, matching the null-only checks
                // in the filter and insert builders.
                if (entity.CZWDXH != null)
                {
                    updateCmd += "[CZWDXH] = @CZWDXH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateCmd += "[CZWDXH] = @CZWDXH,";
                    oleDbParameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    updateCmd += "[GLFMC] = @GLFMC,";
                    oleDbParameters.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                    updateCmd += "[GLFMC] = @GLFMC,";
                    oleDbParameters.Add(new OleDbParameter("@GLFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYLX))
                {
                    updateCmd += "[GLJYLX] = @GLJYLX,";
                    oleDbParameters.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                else
                {
                    updateCmd += "[GLJYLX] = @GLJYLX,";
                    oleDbParameters.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLJYNR))
                {
                    updateCmd += "[GLJYNR] = @GLJYNR,";
                    oleDbParameters.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                else
                {
                    updateCmd += "[GLJYNR] = @GLJYNR,";
                    oleDbParameters.Add(new OleDbParameter("@GLJYNR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateCmd += "[GXR] = @GXR,";
                    oleDbParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateCmd += "[GXR] = @GXR,";
                    oleDbParameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateCmd += "[GXSJ] = @GXSJ,";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateCmd += "[GXSJ] = @GXSJ,";
                    oleDbParameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    updateCmd += "[HC] = @HC,";
                    oleDbParameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    updateCmd += "[HC] = @HC,";
                    oleDbParameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYBL))
                {
                    updateCmd += "[JYBL] = @JYBL,";
                    oleDbParameters.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                else
                {
                    updateCmd += "[JYBL] = @JYBL,";
                    oleDbParameters.Add(new OleDbParameter("@JYBL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYJE))
                {
                    updateCmd += "[JYJE] = @JYJE,";
                    oleDbParameters.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    updateCmd += "[JYJE] = @JYJE,";
                    oleDbParameters.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // The SET list always has 13 entries, so there is always a trailing comma here to
                // remove.
                updateCmd = updateCmd.Substring(0, updateCmd.Length - 1);
                // ZJ is in the WHERE clause, not the SET list, so the key itself is never changed
                // by an update.
                updateCmd += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text; with positional binding, moving this line earlier would shift every value
                // by one column.
                oleDbParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // If no row has this ZJ, nothing is changed; the caller sees only the integer
                // ExecuteCompilation returns.
                return ExecuteCompilation(updateCmd, oleDbParameters, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_GN2016_WXZCSY中的数据
        /// </summary>
        /// <param name="deleteGUID">UC_SB_GN2016_WXZCSY的GUID</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_GN2016_WXZCSY(string deleteGUID)
        {
            try
            {
                // Removes only rows whose ZJ equals the given value.
                string deleteCmd = "delete from [UC_SB_GN2016_WXZCSY] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(deleteCmd, oleDbParameters, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除UC_SB_GN2016_WXZCSY中的所有数据
        /// </summary>
        /// <param name="deleteGUID">CZWDBH的值</param>
        /// <returns>受影响的行数</returns>
        public int DeleteUC_SB_GN2016_WXZCSYALL(string deleteGUID)
        {
            try
            {
                // Despite the parameter name, deleteGUID is matched against CZWDBH, so every row
                // sharing that CZWDBH value is removed in one statement, possibly many rows.
                string deleteCmd = "delete from [UC_SB_GN2016_WXZCSY] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the ExecuteCompilation result for the bulk delete; a value with no
                // matching rows deletes nothing.
                return ExecuteCompilation(deleteCmd, oleDbParameters, CommandType.Text);
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

    }
}
