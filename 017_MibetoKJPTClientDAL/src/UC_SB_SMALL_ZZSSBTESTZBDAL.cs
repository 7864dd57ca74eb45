/*
 * Data access for the UC_SB_SMALL_ZZSSBTESTZB table over OleDb, turning its entity into SQL reads,
 * filtered searches, inserts, updates and deletes. Each method builds a SQL string and a matching
 * parameter list, then hands both to ExecuteQuery or ExecuteCompilation from VATBaseDAL. Reads
 * also pass entityMap so result columns can be tied to entity properties. ZJ serves as the row key
 * for single-row lookup, update and delete, while CZWDBH allows a bulk delete. Every OleDb
 * parameter list is filled in the same order as its placeholders appear, since OleDb binds
 * text-command parameters by position rather than by name.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_SMALL_ZZSSBTESTZBDAL:VATBaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call; each of the eleven table
        /// columns is mapped to a property of the same name.
        /// </summary>
        Dictionary<String, String> entityMap = new Dictionary<string, string>();
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTZBDAL()
        {
            // Dictionary.Add throws on a repeated key, so each column may be added only once here.
            entityMap.Add("BNBDCHWXZC", "BNBDCHWXZC");
            entityMap.Add("BNHWJLW", "BNHWJLW");
            entityMap.Add("BQBDCHWXZC", "BQBDCHWXZC");
            entityMap.Add("BQHWJLW", "BQHWJLW");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("LC", "LC");
            entityMap.Add("XM1", "XM1");
            entityMap.Add("XM2", "XM2");
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region UC_SB_SMALL_ZZSSBTESTZB 查询

        /// <summary>
        /// UC_SB_SMALL_ZZSSBTESTZB 查询
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SMALL_ZZSSBTESTZBEntity QueryUC_SB_SMALL_ZZSSBTESTZBByGUID(string queryGUID)
        {

            // Exceptions from the base-class call are caught and thrown again, so callers see any
            // database error.
            try
            {
                // Exact match on ZJ, so at most the intended row is expected back.
                String sql = @"select * from [UC_SB_SMALL_ZZSSBTESTZB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SMALL_ZZSSBTESTZBEntity> list = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTZBEntity>(sql, parameterList, CommandType.Text, entityMap);

                // Returns the first row if several share the same ZJ, and null rather than an
                // empty entity when none match.
                if (list.Count > 0) { return list[0]; }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region UC_SB_SMALL_ZZSSBTESTZB 查询
        /// <summary>
        /// UC_SB_SMALL_ZZSSBTESTZB 查询
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SMALL_ZZSSBTESTZBEntity> QueryUC_SB_SMALL_ZZSSBTESTZBAll()
        {

            try
            {
                String sql = @"select * from [UC_SB_SMALL_ZZSSBTESTZB]";

                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_SMALL_ZZSSBTESTZBEntity> list = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTZBEntity>(sql, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
                if (list.Count > 0) { return list; }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region UC_SB_SMALL_ZZSSBTESTZB 筛选
        /// <summary>
        /// UC_SB_SMALL_ZZSSBTESTZB 筛选
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SMALL_ZZSSBTESTZBEntity> ScreenUC_SB_SMALL_ZZSSBTESTZB(UC_SB_SMALL_ZZSSBTESTZBEntity entity)
        {

            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // The constant "1=1" lets every optional filter below start with " and " whether
                // or not an earlier one was added.
                String sql = @"select * from [UC_SB_SMALL_ZZSSBTESTZB] where 1=1";
                // Text fields match as substrings: BNBDCHWXZC = "ab" becomes [BNBDCHWXZC] like
                // '%ab%' and matches "xaby". Null or empty fields add no filter, so an entity with
                // nothing set returns every row.
                if (!String.IsNullOrEmpty(entity.BNBDCHWXZC)) { sql += " and [BNBDCHWXZC] like '%'+@BNBDCHWXZC+'%'"; parameterList.Add(new OleDbParameter("@BNBDCHWXZC", entity.BNBDCHWXZC)); }
                if (!String.IsNullOrEmpty(entity.BNHWJLW)) { sql += " and [BNHWJLW] like '%'+@BNHWJLW+'%'"; parameterList.Add(new OleDbParameter("@BNHWJLW", entity.BNHWJLW)); }
                if (!String.IsNullOrEmpty(entity.BQBDCHWXZC)) { sql += " and [BQBDCHWXZC] like '%'+@BQBDCHWXZC+'%'"; parameterList.Add(new OleDbParameter("@BQBDCHWXZC", entity.BQBDCHWXZC)); }
                if (!String.IsNullOrEmpty(entity.BQHWJLW)) { sql += " and [BQHWJLW] like '%'+@BQHWJLW+'%'"; parameterList.Add(new OleDbParameter("@BQHWJLW", entity.BQHWJLW)); }
                if (!String.IsNullOrEmpty(entity.BY)) { sql += " and [BY] like '%'+@BY+'%'"; parameterList.Add(new OleDbParameter("@BY", entity.BY)); }
                if (!String.IsNullOrEmpty(entity.CZWDBH)) { sql += " and [CZWDBH] like '%'+@CZWDBH+'%'"; parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                // CZWDXH is tested only against null and compared with =, not like, so it filters
                // by exact value and an empty value is not skipped the way empty strings are.
                if (entity.CZWDXH != null) { sql += " and [CZWDXH] = @CZWDXH"; parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                if (!String.IsNullOrEmpty(entity.LC)) { sql += " and [LC] like '%'+@LC+'%'"; parameterList.Add(new OleDbParameter("@LC", entity.LC)); }
                if (!String.IsNullOrEmpty(entity.XM1)) { sql += " and [XM1] like '%'+@XM1+'%'"; parameterList.Add(new OleDbParameter("@XM1", entity.XM1)); }
                if (!String.IsNullOrEmpty(entity.XM2)) { sql += " and [XM2] like '%'+@XM2+'%'"; parameterList.Add(new OleDbParameter("@XM2", entity.XM2)); }
                // ZJ is also matched with like here, so a partial key can return several rows,
                // unlike the exact match in QueryUC_SB_SMALL_ZZSSBTESTZBByGUID.
                if (!String.IsNullOrEmpty(entity.ZJ)) { sql += " and [ZJ] like '%'+@ZJ+'%'"; parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ)); }

                List<UC_SB_SMALL_ZZSSBTESTZBEntity> list = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTZBEntity>(sql, parameterList, CommandType.Text, entityMap);

                // As in the other queries, no match gives null instead of an empty list.
                if (list.Count > 0) { return list; }
                return null;
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion


        #region UC_SB_SMALL_ZZSSBTESTZB 数据添加

        /// <summary>
        /// UC_SB_SMALL_ZZSSBTESTZB 数据添加
        /// </summary>
        /// <returns></returns>
        public Int32 InsertUC_SB_SMALL_ZZSSBTESTZB(UC_SB_SMALL_ZZSSBTESTZBEntity entity)
        {

            try
            {
                // Only fields with a value are inserted; null or empty strings are left out of
                // both the column list and the values list.
                String sql = "insert into [UC_SB_SMALL_ZZSSBTESTZB](";
                if (!String.IsNullOrEmpty(entity.BNBDCHWXZC)) { sql += "[BNBDCHWXZC],"; }
                if (!String.IsNullOrEmpty(entity.BNHWJLW)) { sql += "[BNHWJLW],"; }
                if (!String.IsNullOrEmpty(entity.BQBDCHWXZC)) { sql += "[BQBDCHWXZC],"; }
                if (!String.IsNullOrEmpty(entity.BQHWJLW)) { sql += "[BQHWJLW],"; }
                if (!String.IsNullOrEmpty(entity.BY)) { sql += "[BY],"; }
                if (!String.IsNullOrEmpty(entity.CZWDBH)) { sql += "[CZWDBH],"; }
                // CZWDXH is included whenever it is not null, using the same null-only test as in
                // the filter.
                if (entity.CZWDXH!=null) { sql += "[CZWDXH],"; }
                if (!String.IsNullOrEmpty(entity.LC)) { sql += "[LC],"; }
                if (!String.IsNullOrEmpty(entity.XM1)) { sql += "[XM1],"; }
                if (!String.IsNullOrEmpty(entity.XM2)) { sql += "[XM2],"; }
                if (!String.IsNullOrEmpty(entity.ZJ)) { sql += "[ZJ],"; }
                // Each column is written with a trailing comma, so the last character is cut
                // before closing the list. With only LC and ZJ set, "([LC],[ZJ]," becomes
                // "([LC],[ZJ]" and then ") values (" is added.
                sql = sql.Substring(0, sql.Length - 1); sql += ") values (";

                // This second pass uses exactly the same conditions and order as the column pass,
                // which keeps each placeholder aligned with its column and its positional
                // parameter.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BNBDCHWXZC)) { sql += "@BNBDCHWXZC,"; parameterList.Add(new OleDbParameter("@BNBDCHWXZC", entity.BNBDCHWXZC)); }
                if (!String.IsNullOrEmpty(entity.BNHWJLW)) { sql += "@BNHWJLW,"; parameterList.Add(new OleDbParameter("@BNHWJLW", entity.BNHWJLW)); }
                if (!String.IsNullOrEmpty(entity.BQBDCHWXZC)) { sql += "@BQBDCHWXZC,"; parameterList.Add(new OleDbParameter("@BQBDCHWXZC", entity.BQBDCHWXZC)); }
                if (!String.IsNullOrEmpty(entity.BQHWJLW)) { sql += "@BQHWJLW,"; parameterList.Add(new OleDbParameter("@BQHWJLW", entity.BQHWJLW)); }
                if (!String.IsNullOrEmpty(entity.BY)) { sql += "@BY,"; parameterList.Add(new OleDbParameter("@BY", entity.BY)); }
                if (!String.IsNullOrEmpty(entity.CZWDBH)) { sql += "@CZWDBH,"; parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (entity.CZWDXH != null) { sql += "@CZWDXH,"; parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                if (!String.IsNullOrEmpty(entity.LC)) { sql += "@LC,"; parameterList.Add(new OleDbParameter("@LC", entity.LC)); }
                if (!String.IsNullOrEmpty(entity.XM1)) { sql += "@XM1,"; parameterList.Add(new OleDbParameter("@XM1", entity.XM1)); }
                if (!String.IsNullOrEmpty(entity.XM2)) { sql += "@XM2,"; parameterList.Add(new OleDbParameter("@XM2", entity.XM2)); }
                if (!String.IsNullOrEmpty(entity.ZJ)) { sql += "@ZJ,"; parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ)); }
                // Drops the final comma after the last placeholder, giving for example "values
                // (@LC,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1); sql += ")";

                // Returns whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region UC_SB_SMALL_ZZSSBTESTZB 数据修改

        /// <summary>
        /// UC_SB_SMALL_ZZSSBTESTZB 数据修改
        /// </summary>
        /// <returns></returns>
        public Int32 UpdateUC_SB_SMALL_ZZSSBTESTZB(UC_SB_SMALL_ZZSSBTESTZBEntity entity)
        {

            try
            {
                // Unlike insert, every non-key column is always written, so an update replaces the
                // whole row.
                String sql = "update [UC_SB_SMALL_ZZSSBTESTZB] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // A null or empty field is stored as DBNull, so an entity that carries only some
                // values clears every other column of the row.
                if (!String.IsNullOrEmpty(entity.BNBDCHWXZC)) { sql += "[BNBDCHWXZC] = @BNBDCHWXZC,"; parameterList.Add(new OleDbParameter("@BNBDCHWXZC", entity.BNBDCHWXZC)); }
                else { sql += "[BNBDCHWXZC] = @BNBDCHWXZC,"; parameterList.Add(new OleDbParameter("@BNBDCHWXZC", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.BNHWJLW)) { sql += "[BNHWJLW] = @BNHWJLW,"; parameterList.Add(new OleDbParameter("@BNHWJLW", entity.BNHWJLW)); }
                else { sql += "[BNHWJLW] = @BNHWJLW,"; parameterList.Add(new OleDbParameter("@BNHWJLW", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.BQBDCHWXZC)) { sql += "[BQBDCHWXZC] = @BQBDCHWXZC,"; parameterList.Add(new OleDbParameter("@BQBDCHWXZC", entity.BQBDCHWXZC)); }
                else { sql += "[BQBDCHWXZC] = @BQBDCHWXZC,"; parameterList.Add(new OleDbParameter("@BQBDCHWXZC", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.BQHWJLW)) { sql += "[BQHWJLW] = @BQHWJLW,"; parameterList.Add(new OleDbParameter("@BQHWJLW", entity.BQHWJLW)); }
                else { sql += "[BQHWJLW] = @BQHWJLW,"; parameterList.Add(new OleDbParameter("@BQHWJLW", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.BY)) { sql += "[BY] = @BY,"; parameterList.Add(new OleDbParameter("@BY", entity.BY)); }
                else { sql += "[BY] = @BY,"; parameterList.Add(new OleDbParameter("@BY", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.CZWDBH)) { sql += "[CZWDBH] = @CZWDBH,"; parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                else { sql += "[CZWDBH] = @CZWDBH,"; parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value)); }

                // CZWDXH goes to DBNull only when it is null; any non-null value, even an empty
                // one, is written as given.
                if (entity.CZWDXH != null) { sql += "[CZWDXH] = @CZWDXH,"; parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                else { sql += "[CZWDXH] = @CZWDXH,"; parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.LC)) { sql += "[LC] = @LC,"; parameterList.Add(new OleDbParameter("@LC", entity.LC)); }
                else { sql += "[LC] = @LC,"; parameterList.Add(new OleDbParameter("@LC", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.XM1)) { sql += "[XM1] = @XM1,"; parameterList.Add(new OleDbParameter("@XM1", entity.XM1)); }
                else { sql += "[XM1] = @XM1,"; parameterList.Add(new OleDbParameter("@XM1", DBNull.Value)); }

                if (!String.IsNullOrEmpty(entity.XM2)) { sql += "[XM2] = @XM2,"; parameterList.Add(new OleDbParameter("@XM2", entity.XM2)); }
                else { sql += "[XM2] = @XM2,"; parameterList.Add(new OleDbParameter("@XM2", DBNull.Value)); }

                // ZJ is left out of the set list and used only as the key; its parameter is added
                // last to match the placeholder at the end of the statement. It is passed as is,
                // without the DBNull mapping used for the other columns.
                sql = sql.Substring(0, sql.Length - 1); sql += " where ZJ = @ZJ"; parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region UC_SB_SMALL_ZZSSBTESTZB 数据删除

        /// <summary>
        /// UC_SB_SMALL_ZZSSBTESTZB 数据删除
        /// </summary>
        /// <returns></returns>
        public Int32 DeleteUC_SB_SMALL_ZZSSBTESTZB(string deleteGUID)
        {

            try
            {
                // Removes the row whose ZJ equals the given key.
                String sql = "delete from [UC_SB_SMALL_ZZSSBTESTZB] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns whatever ExecuteCompilation reports for the delete.
                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion

        #region UC_SB_SMALL_ZZSSBTESTZB 删除（通过标准GUID）
        /// <summary>
        /// UC_SB_SMALL_ZZSSBTESTZB 删除（通过标准GUID）
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public Int32 DeleteUC_SB_SMALL_ZZSSBTESTZBByCZWDBH(string deleteGUID)
        {

            try
            {
                // Matches on CZWDBH rather than ZJ, so one call removes every row that shares that
                // value, which may be several rows.
                String sql = "delete from [UC_SB_SMALL_ZZSSBTESTZB] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception ex) { throw ex; }
        }
        #endregion


    }
}
