/*
 * Reads and writes rows of the UC_SB_GN2016_YSFBB table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from GLYWWLBaseDAL. Values reach the database only as
 * OleDbParameter objects, never as text spliced into the SQL. The constructor fills entityMap with
 * the table's twenty column names, and each query method hands that map to ExecuteQuery along with
 * its SQL. The screening, insert and update builders each walk the same fixed column order, adding
 * one placeholder and one parameter per column so that the SQL text and the parameter list stay in
 * step. Lookups return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 政府收支分类科目预算分级表DAL实体
    /// </summary>
    public class UC_SB_GN2016_YSFBBDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-name map passed unchanged to every ExecuteQuery call in this class. Each key is
        /// identical to its value. It is filled once in the constructor and only read afterwards.
        /// Dictionary.Add throws ArgumentException on a duplicate key, so listing a column twice
        /// makes construction fail.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Builds the map once per DAL instance. The same twenty columns appear, in the same order,
        /// in the screening, insert and update builders below, except that update leaves out ZJ
        /// from its SET list.
        /// </summary>
        public UC_SB_GN2016_YSFBBDAL() {
            // Entries are added in alphabetical order, which matches the branch order of the
            // builders below. The map itself does not depend on order.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CLSY", "CLSY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GYRS", "GYRS");
            entityMap.Add("HC", "HC");
            entityMap.Add("JTQYSDS", "JTQYSDS");
            entityMap.Add("SQLR", "SQLR");
            entityMap.Add("SRFGL", "SRFGL");
            entityMap.Add("SRGLF", "SRGLF");
            entityMap.Add("SRZJ", "SRZJ");
            entityMap.Add("YJNQYSDS", "YJNQYSDS");
            entityMap.Add("YXZC", "YXZC");
            entityMap.Add("ZCZB", "ZCZB");
            // ZJ is the column every key-based lookup, update and single delete matches on.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 按主键查询
        /// </summary>
        public UC_SB_GN2016_YSFBBEntity QueryUC_SB_GN2016_YSFBBByGUID(string queryGUID) {
            try { 
                // Matches on the ZJ column only. If several rows shared one ZJ value, only the
                // first row that ExecuteQuery returns would be handed back.
                string sql = "select * from [UC_SB_GN2016_YSFBB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // A null queryGUID is still added as a parameter. No null check is done here
                // before the query runs.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_YSFBBEntity> list = ExecuteQuery<UC_SB_GN2016_YSFBBEntity>(sql, parameterList, System.Data.CommandType.Text, entityMap);
                // A match yields the first entity. No match yields null, so callers must check for
                // null rather than for an empty result.
                if (list.Count > 0) {
                    return list[0];
                } else {
                    return null;
                }
            } catch (Exception ex) {
                // The catch adds no handling of its own. Any exception from building the SQL or
                // from ExecuteQuery reaches the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public List<UC_SB_GN2016_YSFBBEntity> QueryUC_SB_GN2016_YSFBBAll() {
            try { 
                // No WHERE clause and no ORDER BY, so row order is whatever the provider returns.
                string sql = "select * from [UC_SB_GN2016_YSFBB]";
                // Uses the ExecuteQuery overload without a parameter list, because the statement
                // has no placeholders.
                List<UC_SB_GN2016_YSFBBEntity> list = ExecuteQuery<UC_SB_GN2016_YSFBBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, which matches the other query
                // methods.
                if (list.Count > 0) {
                    return list;
                } else {
                    return null;
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        public List<UC_SB_GN2016_YSFBBEntity> ScreenUC_SB_GN2016_YSFBB(UC_SB_GN2016_YSFBBEntity entity) {
            // Each non-empty field of entity becomes one equality filter, and all filters are
            // joined with AND. An entity with every field empty returns the whole table. A null
            // entity throws NullReferenceException at the first field access, and the catch below
            // rethrows it.
            try {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                
                // The constant "where 1=1" lets every filter start with " and" whether or not any
                // filter came before it. For example, with only BZ = "x" and ZJ = "y" set, the
                // text becomes "select * from [UC_SB_GN2016_YSFBB] where 1=1 and [BZ] = @BZ and
                // [ZJ] = @ZJ", and two parameters are added in that same order.
                string sql = "select * from [UC_SB_GN2016_YSFBB] where 1=1";
                // IsNullOrEmpty treats an empty string exactly like null, so this method cannot
                // filter for rows whose column is empty or NULL. Such fields simply add no
                // condition.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CLSY))
                {
                    sql += " and [CLSY] = @CLSY";
                    parameterList.Add(new OleDbParameter("@CLSY", entity.CLSY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not with IsNullOrEmpty. Any non-null value,
                // whatever it is, adds a filter.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] = @GJDQ";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is compared by exact equality like every other column, so no range or
                // partial match is possible through this method.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GYRS))
                {
                    sql += " and [GYRS] = @GYRS";
                    parameterList.Add(new OleDbParameter("@GYRS", entity.GYRS));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] = @HC";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JTQYSDS))
                {
                    sql += " and [JTQYSDS] = @JTQYSDS";
                    parameterList.Add(new OleDbParameter("@JTQYSDS", entity.JTQYSDS));
                }
                if (!string.IsNullOrEmpty(entity.SQLR))
                {
                    sql += " and [SQLR] = @SQLR";
                    parameterList.Add(new OleDbParameter("@SQLR", entity.SQLR));
                }
                if (!string.IsNullOrEmpty(entity.SRFGL))
                {
                    sql += " and [SRFGL] = @SRFGL";
                    parameterList.Add(new OleDbParameter("@SRFGL", entity.SRFGL));
                }
                if (!string.IsNullOrEmpty(entity.SRGLF))
                {
                    sql += " and [SRGLF] = @SRGLF";
                    parameterList.Add(new OleDbParameter("@SRGLF", entity.SRGLF));
                }
                if (!string.IsNullOrEmpty(entity.SRZJ))
                {
                    sql += " and [SRZJ] = @SRZJ";
                    parameterList.Add(new OleDbParameter("@SRZJ", entity.SRZJ));
                }
                if (!string.IsNullOrEmpty(entity.YJNQYSDS))
                {
                    sql += " and [YJNQYSDS] = @YJNQYSDS";
                    parameterList.Add(new OleDbParameter("@YJNQYSDS", entity.YJNQYSDS));
                }
                if (!string.IsNullOrEmpty(entity.YXZC))
                {
                    sql += " and [YXZC] = @YXZC";
                    parameterList.Add(new OleDbParameter("@YXZC", entity.YXZC));
                }
                if (!string.IsNullOrEmpty(entity.ZCZB))
                {
                    sql += " and [ZCZB] = @ZCZB";
                    parameterList.Add(new OleDbParameter("@ZCZB", entity.ZCZB));
                }
                // Setting only ZJ gives the same row as QueryUC_SB_GN2016_YSFBBByGUID, but wrapped
                // in a list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // OleDb binds parameters by position rather than by name. The list must therefore
                // be in the same order as the placeholders in the text, which these branches keep
                // by appending both in one step.
                List<UC_SB_GN2016_YSFBBEntity> list = base.ExecuteQuery<UC_SB_GN2016_YSFBBEntity>(sql, parameterList, System.Data.CommandType.Text, entityMap);
                // No matching row gives null, the same as the other query methods.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 插入
        /// </summary>
        public int InsertUC_SB_GN2016_YSFBB(UC_SB_GN2016_YSFBBEntity entity) {
            // The statement is built in two passes, first the column list and then the values
            // list. Both passes use identical conditions in identical order, so the nth column
            // lines up with the nth placeholder and parameter.
            try {
                // Columns whose values are null or empty are left out of the statement entirely,
                // so the database, not this code, decides what they hold in the new row.
                string sql = "insert into [UC_SB_GN2016_YSFBB](";
                // Empty strings are skipped just like nulls, so an empty string can never be
                // stored through this method.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CLSY))
                {
                    sql += "[CLSY],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null. The second pass below uses the same
                // test so that both lists stay aligned.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.GYRS))
                {
                    sql += "[GYRS],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.JTQYSDS))
                {
                    sql += "[JTQYSDS],";
                }
                if (!string.IsNullOrEmpty(entity.SQLR))
                {
                    sql += "[SQLR],";
                }
                if (!string.IsNullOrEmpty(entity.SRFGL))
                {
                    sql += "[SRFGL],";
                }
                if (!string.IsNullOrEmpty(entity.SRGLF))
                {
                    sql += "[SRGLF],";
                }
                if (!string.IsNullOrEmpty(entity.SRZJ))
                {
                    sql += "[SRZJ],";
                }
                if (!string.IsNullOrEmpty(entity.YJNQYSDS))
                {
                    sql += "[YJNQYSDS],";
                }
                if (!string.IsNullOrEmpty(entity.YXZC))
                {
                    sql += "[YXZC],";
                }
                if (!string.IsNullOrEmpty(entity.ZCZB))
                {
                    sql += "[ZCZB],";
                }
                // ZJ is only written when the caller has set it. No key value is generated here.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column added. For example, "insert
                // into [UC_SB_GN2016_YSFBB]([BZ],[ZJ]," becomes "insert into
                // [UC_SB_GN2016_YSFBB]([BZ],[ZJ]" before ") values (" is appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The parameter list is created here because only the values pass adds parameters.
                // The column pass adds names only.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Each branch here must mirror the matching branch of the column pass. Changing a
                // condition in only one pass would leave the column count and the value count out
                // of step.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CLSY))
                {
                    sql += "@CLSY,";
                    parameterList.Add(new OleDbParameter("@CLSY", entity.CLSY));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // Same null-only test as the column pass, which keeps CZWDXH aligned in both
                // lists.
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GYRS))
                {
                    sql += "@GYRS,";
                    parameterList.Add(new OleDbParameter("@GYRS", entity.GYRS));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JTQYSDS))
                {
                    sql += "@JTQYSDS,";
                    parameterList.Add(new OleDbParameter("@JTQYSDS", entity.JTQYSDS));
                }
                if (!string.IsNullOrEmpty(entity.SQLR))
                {
                    sql += "@SQLR,";
                    parameterList.Add(new OleDbParameter("@SQLR", entity.SQLR));
                }
                if (!string.IsNullOrEmpty(entity.SRFGL))
                {
                    sql += "@SRFGL,";
                    parameterList.Add(new OleDbParameter("@SRFGL", entity.SRFGL));
                }
                if (!string.IsNullOrEmpty(entity.SRGLF))
                {
                    sql += "@SRGLF,";
                    parameterList.Add(new OleDbParameter("@SRGLF", entity.SRGLF));
                }
                if (!string.IsNullOrEmpty(entity.SRZJ))
                {
                    sql += "@SRZJ,";
                    parameterList.Add(new OleDbParameter("@SRZJ", entity.SRZJ));
                }
                if (!string.IsNullOrEmpty(entity.YJNQYSDS))
                {
                    sql += "@YJNQYSDS,";
                    parameterList.Add(new OleDbParameter("@YJNQYSDS", entity.YJNQYSDS));
                }
                if (!string.IsNullOrEmpty(entity.YXZC))
                {
                    sql += "@YXZC,";
                    parameterList.Add(new OleDbParameter("@YXZC", entity.YXZC));
                }
                if (!string.IsNullOrEmpty(entity.ZCZB))
                {
                    sql += "@ZCZB,";
                    parameterList.Add(new OleDbParameter("@ZCZB", entity.ZCZB));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the trailing comma after the last placeholder. Continuing the example,
                // "values (@BZ,@ZJ," becomes "values (@BZ,@ZJ", and the closing parenthesis is
                // added next.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the int result of ExecuteCompilation to the caller as is.
                return ExecuteCompilation(sql, parameterList, System.Data.CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        public int UpdateUC_SB_GN2016_YSFBB(UC_SB_GN2016_YSFBBEntity entity) {
            // Unlike insert, every column except ZJ always appears in the SET list. A null or
            // empty field is written as DBNull.Value, so it clears the stored value instead of
            // leaving it unchanged. Callers that want to change one field must therefore load the
            // full entity first and send it back with all its fields filled.
            try {
                // The SET list is built column by column with a trailing comma after each
                // assignment. The last comma is trimmed before the WHERE clause is added.
                string sql = "update [UC_SB_GN2016_YSFBB] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // Both branches emit the same assignment text and differ only in the parameter
                // value. For example, BBXMBM = "" adds "[BBXMBM] = @BBXMBM," with a DBNull
                // parameter, so the column becomes NULL rather than an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                } else {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                } else {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ)) {
                    sql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", entity.BZ));
                } else {
                    sql += "[BZ] = @BZ,";
                    parameterList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CLSY)) {
                    sql += "[CLSY] = @CLSY,";
                    parameterList.Add(new OleDbParameter("@CLSY", entity.CLSY));
                } else {
                    sql += "[CLSY] = @CLSY,";
                    parameterList.Add(new OleDbParameter("@CLSY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                } else {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null-only test, so any non-null value is written and only
                // null becomes DBNull.
                if (entity.CZWDXH != null) {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                } else {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ)) {
                    sql += "[GJDQ] = @GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                } else {
                    sql += "[GJDQ] = @GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR)) {
                    sql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                } else {
                    sql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                // GXSJ is written from the entity like every other field. This method does not set
                // it on its own.
                if (!string.IsNullOrEmpty(entity.GXSJ)) {
                    sql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                } else {
                    sql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GYRS)) {
                    sql += "[GYRS] = @GYRS,";
                    parameterList.Add(new OleDbParameter("@GYRS", entity.GYRS));
                } else {
                    sql += "[GYRS] = @GYRS,";
                    parameterList.Add(new OleDbParameter("@GYRS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC)) {
                    sql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                } else {
                    sql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JTQYSDS)) {
                    sql += "[JTQYSDS] = @JTQYSDS,";
                    parameterList.Add(new OleDbParameter("@JTQYSDS", entity.JTQYSDS));
                } else {
                    sql += "[JTQYSDS] = @JTQYSDS,";
                    parameterList.Add(new OleDbParameter("@JTQYSDS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SQLR)) {
                    sql += "[SQLR] = @SQLR,";
                    parameterList.Add(new OleDbParameter("@SQLR", entity.SQLR));
                } else {
                    sql += "[SQLR] = @SQLR,";
                    parameterList.Add(new OleDbParameter("@SQLR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRFGL)) {
                    sql += "[SRFGL] = @SRFGL,";
                    parameterList.Add(new OleDbParameter("@SRFGL", entity.SRFGL));
                } else {
                    sql += "[SRFGL] = @SRFGL,";
                    parameterList.Add(new OleDbParameter("@SRFGL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRGLF)) {
                    sql += "[SRGLF] = @SRGLF,";
                    parameterList.Add(new OleDbParameter("@SRGLF", entity.SRGLF));
                } else {
                    sql += "[SRGLF] = @SRGLF,";
                    parameterList.Add(new OleDbParameter("@SRGLF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SRZJ)) {
                    sql += "[SRZJ] = @SRZJ,";
                    parameterList.Add(new OleDbParameter("@SRZJ", entity.SRZJ));
                } else {
                    sql += "[SRZJ] = @SRZJ,";
                    parameterList.Add(new OleDbParameter("@SRZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJNQYSDS)) {
                    sql += "[YJNQYSDS] = @YJNQYSDS,";
                    parameterList.Add(new OleDbParameter("@YJNQYSDS", entity.YJNQYSDS));
                } else {
                    sql += "[YJNQYSDS] = @YJNQYSDS,";
                    parameterList.Add(new OleDbParameter("@YJNQYSDS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YXZC)) {
                    sql += "[YXZC] = @YXZC,";
                    parameterList.Add(new OleDbParameter("@YXZC", entity.YXZC));
                } else {
                    sql += "[YXZC] = @YXZC,";
                    parameterList.Add(new OleDbParameter("@YXZC", DBNull.Value));
                }
                // ZCZB is the last column in the SET list. ZJ is not assigned, so the key of an
                // existing row cannot be changed through this method.
                if (!string.IsNullOrEmpty(entity.ZCZB)) {
                    sql += "[ZCZB] = @ZCZB,";
                    parameterList.Add(new OleDbParameter("@ZCZB", entity.ZCZB));
                } else {
                    sql += "[ZCZB] = @ZCZB,";
                    parameterList.Add(new OleDbParameter("@ZCZB", DBNull.Value));
                }
                // Removes the comma after the final "[ZCZB] = @ZCZB" before the WHERE clause is
                // appended.
                sql = sql.Substring(0, sql.Length - 1);
                // The key condition comes after all nineteen SET assignments in the text.
                sql += " where ZJ = @ZJ";
                // The ZJ parameter is added last, after the nineteen SET parameters. This matches
                // the placeholder order that positional OleDb binding requires. If ZJ matches no
                // row, the statement changes nothing, and this code raises no error.
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's int result unchanged.
                return ExecuteCompilation(sql, parameterList, System.Data.CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        public int DeleteUC_SB_GN2016_YSFBB(string deleteGUID) {
            try {
                // Deletes by the ZJ column only. A value that matches no row is passed to the
                // database like any other and raises no error here.
                string sql = "delete from [UC_SB_GN2016_YSFBB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's int result unchanged.
                return ExecuteCompilation(sql, parameterList, System.Data.CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 全部删除
        /// </summary>
        public int DeleteUC_SB_GN2016_YSFBBALL(string deleteGUID)
        {
            try
            {
                // Despite the parameter name, the argument is compared with CZWDBH, not ZJ. Every
                // row holding that CZWDBH value is deleted in one statement, which can be many
                // rows.
                string sql = "delete from [UC_SB_GN2016_YSFBB] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // A single parameter fills the single placeholder, so positional binding has only
                // one slot to match.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's int result. Zero matching rows is not treated as an
                // error by this method.
                return ExecuteCompilation(sql, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                // As in the other methods, the catch adds no handling, and the exception goes on
                // to the caller.
                throw ex;
            }
        }

    }
}
