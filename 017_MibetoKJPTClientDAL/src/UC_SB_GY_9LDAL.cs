/*
 * Reads and writes rows of the SQLite table UC_SB_GY_9L through the base class SqlLiteSbDBDAL's
 * ExecuteQuery and ExecuteCompilation helpers. Every method builds SQL text with bracketed column
 * names and a matching list of SQLiteParameter values, so caller data is bound as parameters
 * rather than spliced into the text. Reads pass the shared entityMap so the base class can map
 * result columns onto UC_SB_GY_9LEntity properties. ZJ is the key column used for single-row
 * lookup, update and delete. Reads return null rather than an empty list when nothing matches, and
 * writes return the int that ExecuteCompilation gives back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 表UC_SB_GY_9L据访问类
    /// </summary>
    public class UC_SB_GY_9LDAL : SqlLiteSbDBDAL  {
        /// <summary>
        /// Column-to-property map with one entry for each of the 14 table columns, each mapped to
        /// the same name; every read passes it to ExecuteQuery. A new column must be added here and
        /// in the screen, insert and update builders to be read and written consistently.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills the map once per instance; Dictionary.Add throws on a repeated key, so a
        /// duplicated entry here would make construction fail.
        /// </summary>
        public UC_SB_GY_9LDAL() {
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("F_GNZJ","F_GNZJ");
            entityMap.Add("L1","L1");
            entityMap.Add("L2","L2");
            entityMap.Add("L3","L3");
            entityMap.Add("L4","L4");
            entityMap.Add("L5","L5");
            entityMap.Add("L6","L6");
            entityMap.Add("L7","L7");
            entityMap.Add("L8","L8");
            entityMap.Add("L9","L9");
            entityMap.Add("MBMC","MBMC");
            entityMap.Add("ZJ","ZJ");
        }

        /// <summary>
        ///按照queryGUID查询数据库返回一行数据，并转换成实体类
        /// </summary>
        public UC_SB_GY_9LEntity QueryUC_SB_GY_9LByGUID(string queryGUID) {
            try {
                // The key value goes in through @QueryGUID, so any text in queryGUID is compared
                // as data and never parsed as SQL.
                string sql = "select * from [UC_SB_GY_9L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                sqlParameter.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_9LEntity> result = ExecuteQuery<UC_SB_GY_9LEntity>(sql, sqlParameter, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one ExecuteQuery returns is
                // used; no match gives null, so callers must test for null before using the
                // entity.
                if (result.Count > 0) {
                    return result[0];
                }
                else {
                    return null;
                }
            } catch (Exception ex) {
                // Any exception from building or running the query reaches the caller; nothing is
                // caught and swallowed.
                throw ex;
            }
        }

        /// <summary>
        ///查询数据库返回全部数据，并转换成实体类
        /// </summary>
        public List<UC_SB_GY_9LEntity> QueryUC_SB_GY_9LAll() {
            try {
                string sql = "select * from [UC_SB_GY_9L]";
                List<UC_SB_GY_9LEntity> result = ExecuteQuery<UC_SB_GY_9LEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null instead of an empty list, so a caller that loops over
                // the result must check for null first.
                if (result.Count > 0) {
                    return result;
                }
                else {
                    return null;
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        ///按照筛选条件查询数据库返回数据，并转换成实体类
        /// </summary>
        public List<UC_SB_GY_9LEntity> ScreenUC_SB_GY_9L(UC_SB_GY_9LEntity entity) {
            try {
                List<SQLiteParameter> paramList = new List<SQLiteParameter>();
                // The constant "1=1" condition lets each filter below be appended with " and" no
                // matter which filters come before it; an entity with no field set therefore
                // matches every row, as in QueryUC_SB_GY_9LAll but sorted.
                string sql = "select * from [UC_SB_GY_9L] where 1=1";
                // String fields become filters only when non-empty, so an empty string means "no
                // filter" and this method cannot search for rows whose value is an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    sql += " and [CZWDBH] = @CZWDBH";
                    paramList.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // Unlike the other fields, CZWDXH is tested only against null, so any non-null
                // value becomes an equality filter.
                if (entity.CZWDXH != null) {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ)) {
                    sql += " and [F_GNZJ] = @F_GNZJ";
                    paramList.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1)) {
                    sql += " and [L1] = @L1";
                    paramList.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2)) {
                    sql += " and [L2] = @L2";
                    paramList.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3)) {
                    sql += " and [L3] = @L3";
                    paramList.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4)) {
                    sql += " and [L4] = @L4";
                    paramList.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5)) {
                    sql += " and [L5] = @L5";
                    paramList.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6)) {
                    sql += " and [L6] = @L6";
                    paramList.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7)) {
                    sql += " and [L7] = @L7";
                    paramList.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8)) {
                    sql += " and [L8] = @L8";
                    paramList.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9)) {
                    sql += " and [L9] = @L9";
                    paramList.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC)) {
                    sql += " and [MBMC] = @MBMC";
                    paramList.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                // Setting ZJ together with other fields narrows the result to rows with that key
                // that also match every other filter; a mismatch on any field gives null.
                if (!string.IsNullOrEmpty(entity.ZJ)) {
                    sql += " and [ZJ] = @ZJ";
                    paramList.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Results come back in ascending CZWDXH order; in SQLite, rows whose CZWDXH is
                // NULL sort before all others in ascending order.
                sql += " order by [CZWDXH]";
                List<UC_SB_GY_9LEntity> result = ExecuteQuery<UC_SB_GY_9LEntity>(sql, paramList, CommandType.Text, entityMap);
                // No matching row gives null, not an empty list.
                if (result.Count > 0) {
                    return result;
                }
                else {
                    return null;
                }
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        public int InsertUC_SB_GY_9L(UC_SB_GY_9LEntity entity)  {
            try {
                // The column list and the values list are built in two passes that test the same
                // conditions in the same order, so the nth column always lines up with the nth
                // placeholder; changing a test in one pass without the other would shift values
                // into the wrong columns.
                string sql = "insert into [UC_SB_GY_9L](";
                // Fields left empty or null are omitted from the statement entirely, so SQLite
                // stores the column's declared default, or NULL, for them.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null) {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ)) {
                    sql += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1)) {
                    sql += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L2)) {
                    sql += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3)) {
                    sql += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4)) {
                    sql += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5)) {
                    sql += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6)) {
                    sql += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7)) {
                    sql += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.L8)) {
                    sql += "[L8],";
                }
                if (!string.IsNullOrEmpty(entity.L9)) {
                    sql += "[L9],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC)) {
                    sql += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ)) {
                    sql += "[ZJ],";
                }
                // Removes the comma left by the last included column; this relies on at least one
                // field being set, since the step otherwise removes the opening parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are added in the same order as the placeholders, one for each column
                // included above.
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    sql += "@CZWDBH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null) {
                    sql += "@CZWDXH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ)) {
                    sql += "@F_GNZJ,";
                    sqlParameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1)) {
                    sql += "@L1,";
                    sqlParameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2)) {
                    sql += "@L2,";
                    sqlParameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3)) {
                    sql += "@L3,";
                    sqlParameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4)) {
                    sql += "@L4,";
                    sqlParameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5)) {
                    sql += "@L5,";
                    sqlParameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6)) {
                    sql += "@L6,";
                    sqlParameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7)) {
                    sql += "@L7,";
                    sqlParameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.L8)) {
                    sql += "@L8,";
                    sqlParameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                if (!string.IsNullOrEmpty(entity.L9)) {
                    sql += "@L9,";
                    sqlParameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                if (!string.IsNullOrEmpty(entity.MBMC)) {
                    sql += "@MBMC,";
                    sqlParameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ)) {
                    sql += "@ZJ,";
                    sqlParameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // Same trimming as for the column list, dropping the comma after the last
                // placeholder before the closing parenthesis is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever int ExecuteCompilation reports for the insert; exceptions from
                // it, such as a constraint violation, reach the caller.
                return ExecuteCompilation(sql, sqlParameter, CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        public int UpdateUC_SB_GY_9L(UC_SB_GY_9LEntity entity) {
            try {
                // Every column except ZJ is always written, so this is a full overwrite and not a
                // partial update: a field left null or empty is stored as NULL. For example, an
                // entity with only ZJ and MBMC = "x" sets MBMC to "x" and the other 12 non-key
                // columns to NULL.
                string sql = "update [UC_SB_GY_9L] set ";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                // Both branches append identical SQL text; only the bound value differs, with
                // empty strings turned into DBNull so they are stored as NULL rather than as empty
                // text.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) {
                    sql += "[CZWDBH] = @CZWDBH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else {
                    sql += "[CZWDBH] = @CZWDBH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH follows the same rule but is tested against null only, so any non-null
                // value is written as given.
                if (entity.CZWDXH != null) {
                    sql += "[CZWDXH] = @CZWDXH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else {
                    sql += "[CZWDXH] = @CZWDXH,";
                    sqlParameter.Add(new SQLiteParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ)) {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    sqlParameter.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else {
                    sql += "[F_GNZJ] = @F_GNZJ,";
                    sqlParameter.Add(new SQLiteParameter("@F_GNZJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1)) {
                    sql += "[L1] = @L1,";
                    sqlParameter.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else {
                    sql += "[L1] = @L1,";
                    sqlParameter.Add(new SQLiteParameter("@L1", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2)) {
                    sql += "[L2] = @L2,";
                    sqlParameter.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else {
                    sql += "[L2] = @L2,";
                    sqlParameter.Add(new SQLiteParameter("@L2", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3)) {
                    sql += "[L3] = @L3,";
                    sqlParameter.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else {
                    sql += "[L3] = @L3,";
                    sqlParameter.Add(new SQLiteParameter("@L3", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4)) {
                    sql += "[L4] = @L4,";
                    sqlParameter.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else {
                    sql += "[L4] = @L4,";
                    sqlParameter.Add(new SQLiteParameter("@L4", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5)) {
                    sql += "[L5] = @L5,";
                    sqlParameter.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else {
                    sql += "[L5] = @L5,";
                    sqlParameter.Add(new SQLiteParameter("@L5", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6)) {
                    sql += "[L6] = @L6,";
                    sqlParameter.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else {
                    sql += "[L6] = @L6,";
                    sqlParameter.Add(new SQLiteParameter("@L6", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7)) {
                    sql += "[L7] = @L7,";
                    sqlParameter.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else {
                    sql += "[L7] = @L7,";
                    sqlParameter.Add(new SQLiteParameter("@L7", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L8)) {
                    sql += "[L8] = @L8,";
                    sqlParameter.Add(new SQLiteParameter("@L8", entity.L8));
                }
                else {
                    sql += "[L8] = @L8,";
                    sqlParameter.Add(new SQLiteParameter("@L8", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L9)) {
                    sql += "[L9] = @L9,";
                    sqlParameter.Add(new SQLiteParameter("@L9", entity.L9));
                }
                else {
                    sql += "[L9] = @L9,";
                    sqlParameter.Add(new SQLiteParameter("@L9", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC)) {
                    sql += "[MBMC] = @MBMC,";
                    sqlParameter.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else {
                    sql += "[MBMC] = @MBMC,";
                    sqlParameter.Add(new SQLiteParameter("@MBMC", System.DBNull.Value));
                }
                // Each branch above always appends a trailing comma, so there is always exactly
                // one to remove here.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ selects the row and is never changed by this statement; rows whose ZJ differs
                // from entity.ZJ are left as they are.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last, after all SET parameters; parameters are named,
                // so it is matched to @ZJ by name.
                sqlParameter.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // Returns the int from ExecuteCompilation for the update.
                return ExecuteCompilation(sql, sqlParameter, CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        public int DeleteUC_SB_GY_9L(string deleteGUID) {
            try {
                // Removes every row whose ZJ equals deleteGUID, bound as a parameter.
                string sql = "delete from [UC_SB_GY_9L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                sqlParameter.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // Returns the int from ExecuteCompilation for the delete; a key that matches no
                // row leaves the table unchanged.
                return ExecuteCompilation(sql, sqlParameter, CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作网点编号删除数据
        /// </summary>
        public int DeleteUC_SB_GY_9LByCZWDBH(string CZWDBH) {
            try {
                // Deletes all rows for the given CZWDBH value in one statement, not just one row,
                // so every entry sharing that value is removed together.
                string sql = "delete from [UC_SB_GY_9L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> sqlParameter = new List<SQLiteParameter>();
                sqlParameter.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // Returns the int from ExecuteCompilation for this bulk delete.
                return ExecuteCompilation(sql, sqlParameter, CommandType.Text);
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
