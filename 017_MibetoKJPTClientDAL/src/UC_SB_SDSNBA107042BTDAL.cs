/*
 * Reads and writes rows of the [UC_SB_SDSNBA107042BT] table over OLE DB, using the ExecuteQuery
 * and ExecuteCompilation helpers inherited from SDSNBBaseDAL. Each method builds SQL text and a
 * matching list of OleDbParameter objects, then passes both to one of those helpers. Reads also
 * pass entityMap so result columns can be paired with entity properties. The column [ZJ] is the
 * row key for lookup, update and delete, [CZWDBH] allows deleting a group of rows, and [CZWDXH]
 * orders filtered results. OLE DB binds text-command parameters by position, so each method adds
 * parameters in the order their placeholders appear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL{
    /// <summary>
    /// Data access for a single table: read by key, read all, filter, insert, update, and delete by
    /// key or by [CZWDBH]. It keeps no state besides entityMap, so one instance can serve repeated
    /// calls.
    /// </summary>
    public class UC_SB_SDSNBA107042BTDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class. Each key here
        /// equals its value, so a column name and a property name must match for the mapping to
        /// succeed.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap with the table's fourteen columns, so the map is complete before any
        /// query method can run.
        /// </summary>
        public UC_SB_SDSNBA107042BTDAL()
        {
            // A column left out of this list is not passed to ExecuteQuery for mapping; a new
            // column needs an entry here as well as in the SQL builders below.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("JCDLSCQYRDWH", "JCDLSCQYRDWH");
            entityMap.Add("JCDLSJQYRDZSBH", "JCDLSJQYRDZSBH");
            entityMap.Add("JSJXXJTJCZZDJRDZSBH", "JSJXXJTJCZZDJRDZSBH");
            entityMap.Add("QYCLRJ", "QYCLRJ");
            entityMap.Add("RJCPDJZSBH", "RJCPDJZSBH");
            entityMap.Add("RJQYRDZSBH", "RJQYRDZSBH");
            entityMap.Add("RJQYZSQDRJ", "RJQYZSQDRJ");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据GUID获取数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA107042BTEntity QueryUC_SB_SDSNBA107042BTByGUID(string queryGUID)
        {
            try
            {
                // Looks up one row by its key column [ZJ]; the single placeholder takes the only
                // parameter, so the positional order cannot go wrong.
                string strQuery = "select * from [UC_SB_SDSNBA107042BT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter> { 
                    new OleDbParameter("@QueryGUID", queryGUID)
                };
                // Rows come back already mapped to entities through entityMap.
                List<UC_SB_SDSNBA107042BTEntity> objQuery = ExecuteQuery<UC_SB_SDSNBA107042BTEntity>(strQuery, parameters, CommandType.Text, entityMap);
                // Only the first row is returned if several share the key, and null (not an
                // exception) when none match, so callers must check for null.
                if (objQuery.Count > 0)
                {
                    return objQuery[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 获取[UC_SB_SDSNBA107042BT]所有表数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107042BTEntity> QueryUC_SB_SDSNBA107042BTAll()
        {
            try
            {
                // Unfiltered read of the whole table with no ORDER BY, so row order is whatever
                // the database returns.
                string strQuery = "select * from [UC_SB_SDSNBA107042BT]";
                // This ExecuteQuery overload takes no parameter list because the SQL has no
                // placeholders.
                List<UC_SB_SDSNBA107042BTEntity> objQuery = ExecuteQuery<UC_SB_SDSNBA107042BTEntity>(strQuery, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list; callers that iterate the
                // result must check for null first.
                if (objQuery.Count > 0)
                {
                    return objQuery;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件获取[UC_SB_SDSNBA107042BT]表数据
        /// 
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA107042BTEntity> ScreenUC_SB_SDSNBA107042BT(UC_SB_SDSNBA107042BTEntity entity)
        {
            try
            {
                // Parameters are collected in the same order their placeholders are appended to
                // strQuery, which positional binding requires.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below start with " and" whether
                // or not an earlier filter was added.
                string strQuery = "select * from [UC_SB_SDSNBA107042BT] where 1=1";
                // Each string property that is null or empty adds no condition, so an entity with
                // every property blank returns all rows. The entity itself must not be null,
                // because its properties are read directly.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The '%' + value + '%' pattern is a substring match. For example, BBXMBM "12"
                    // matches stored values "12", "A123" and "120".
                    strQuery = strQuery + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strQuery = strQuery + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuery = strQuery + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty and compared with
                // "=" rather than LIKE, so it is an exact match on the value supplied.
                if (entity.CZWDXH != null)
                {
                    strQuery = strQuery + " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strQuery = strQuery + " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strQuery = strQuery + " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JCDLSCQYRDWH))
                {
                    strQuery = strQuery + " and [JCDLSCQYRDWH] like '%'+@JCDLSCQYRDWH+'%'";
                    parameters.Add(new OleDbParameter("@JCDLSCQYRDWH", entity.JCDLSCQYRDWH));
                }
                if (!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH))
                {
                    strQuery = strQuery + " and [JCDLSJQYRDZSBH] like '%'+@JCDLSJQYRDZSBH+'%'";
                    parameters.Add(new OleDbParameter("@JCDLSJQYRDZSBH", entity.JCDLSJQYRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.JSJXXJTJCZZDJRDZSBH))
                {
                    strQuery = strQuery + " and [JSJXXJTJCZZDJRDZSBH] like '%'+@JSJXXJTJCZZDJRDZSBH+'%'";
                    parameters.Add(new OleDbParameter("@JSJXXJTJCZZDJRDZSBH", entity.JSJXXJTJCZZDJRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.QYCLRJ))
                {
                    strQuery = strQuery + " and [QYCLRJ] like '%'+@QYCLRJ+'%'";
                    parameters.Add(new OleDbParameter("@QYCLRJ", entity.QYCLRJ));
                }
                if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
                {
                    strQuery = strQuery + " and [RJCPDJZSBH] like '%'+@RJCPDJZSBH+'%'";
                    parameters.Add(new OleDbParameter("@RJCPDJZSBH", entity.RJCPDJZSBH));
                }
                if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
                {
                    strQuery = strQuery + " and [RJQYRDZSBH] like '%'+@RJQYRDZSBH+'%'";
                    parameters.Add(new OleDbParameter("@RJQYRDZSBH", entity.RJQYRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.RJQYZSQDRJ))
                {
                    strQuery = strQuery + " and [RJQYZSQDRJ] like '%'+@RJQYZSQDRJ+'%'";
                    parameters.Add(new OleDbParameter("@RJQYZSQDRJ", entity.RJQYZSQDRJ));
                }

                // Filtering on the key uses LIKE too, so a partial key can match several rows;
                // QueryUC_SB_SDSNBA107042BTByGUID is the exact-match lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strQuery = strQuery + " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorting on [CZWDXH] is appended after every filter, because ORDER BY must follow
                // the WHERE clause.
                strQuery = strQuery + " order by [CZWDXH]";
                List<UC_SB_SDSNBA107042BTEntity> objQuery = ExecuteQuery<UC_SB_SDSNBA107042BTEntity>(strQuery, parameters, CommandType.Text, entityMap);

                // No match returns null, the same as the other list queries.
                if (objQuery.Count > 0)
                {
                    return objQuery;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 将数据插入[UC_SB_SDSNBA107042BT]表
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA107042BT(UC_SB_SDSNBA107042BTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that test the same
                // properties in the same order. This keeps the nth column name aligned with the
                // nth placeholder and the nth parameter.
                string strCommand = "insert into [UC_SB_SDSNBA107042BT](";
                // Null or empty properties are left out of the insert entirely, so those columns
                // take whatever value the database assigns when a column is omitted.
                if (!string.IsNullOrEmpty(entity.BBXMBM)){
                    strCommand = strCommand + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC)){
                    strCommand = strCommand + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)){
                    strCommand = strCommand + "[CZWDBH],";
                }
                if (entity.CZWDXH != null){
                    strCommand = strCommand + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR)){
                    strCommand = strCommand + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ)){
                    strCommand = strCommand + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.JCDLSCQYRDWH)){
                    strCommand = strCommand + "[JCDLSCQYRDWH],";
                }
                if (!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH)){
                    strCommand = strCommand + "[JCDLSJQYRDZSBH],";
                }
                if (!string.IsNullOrEmpty(entity.JSJXXJTJCZZDJRDZSBH)){
                    strCommand = strCommand + "[JSJXXJTJCZZDJRDZSBH],";
                }
                if (!string.IsNullOrEmpty(entity.QYCLRJ)){
                    strCommand = strCommand + "[QYCLRJ],";
                }
                if (!string.IsNullOrEmpty(entity.RJCPDJZSBH)){
                    strCommand = strCommand + "[RJCPDJZSBH],";
                }
                if (!string.IsNullOrEmpty(entity.RJQYRDZSBH)){
                    strCommand = strCommand + "[RJQYRDZSBH],";
                }
                if (!string.IsNullOrEmpty(entity.RJQYZSQDRJ)){
                    strCommand = strCommand + "[RJQYZSQDRJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ)){
                    strCommand = strCommand + "[ZJ],";
                }

                // Removes the trailing comma left by the last column added. For example,
                // "…([BBXMBM],[ZJ]," becomes "…([BBXMBM],[ZJ]" before ") values (" is appended.
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                strCommand += ") values (";
                // Parameters are added alongside their placeholders, so their order matches the
                // column order built above.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM)){
                    strCommand += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC)){
                    strCommand += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)){
                    strCommand += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null){
                    strCommand += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR)){
                    strCommand += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ)){
                    strCommand += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.JCDLSCQYRDWH)){
                    strCommand += "@JCDLSCQYRDWH,";
                    parameters.Add(new OleDbParameter("@JCDLSCQYRDWH", entity.JCDLSCQYRDWH));
                }
                if (!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH)){
                    strCommand += "@JCDLSJQYRDZSBH,";
                    parameters.Add(new OleDbParameter("@JCDLSJQYRDZSBH", entity.JCDLSJQYRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.JSJXXJTJCZZDJRDZSBH)){
                    strCommand += "@JSJXXJTJCZZDJRDZSBH,";
                    parameters.Add(new OleDbParameter("@JSJXXJTJCZZDJRDZSBH", entity.JSJXXJTJCZZDJRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.QYCLRJ)){
                    strCommand += "@QYCLRJ,";
                    parameters.Add(new OleDbParameter("@QYCLRJ", entity.QYCLRJ));
                }
                if (!string.IsNullOrEmpty(entity.RJCPDJZSBH)){
                    strCommand += "@RJCPDJZSBH,";
                    parameters.Add(new OleDbParameter("@RJCPDJZSBH", entity.RJCPDJZSBH));
                }
                if (!string.IsNullOrEmpty(entity.RJQYRDZSBH)){
                    strCommand += "@RJQYRDZSBH,";
                    parameters.Add(new OleDbParameter("@RJQYRDZSBH", entity.RJQYRDZSBH));
                }
                if (!string.IsNullOrEmpty(entity.RJQYZSQDRJ)){
                    strCommand += "@RJQYZSQDRJ,";
                    parameters.Add(new OleDbParameter("@RJQYZSQDRJ", entity.RJQYZSQDRJ));
                }
                // The key is inserted only when supplied; the caller provides the [ZJ] value, as
                // nothing in this method generates one.
                if (!string.IsNullOrEmpty(entity.ZJ)){
                    strCommand += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }


                // Same trailing-comma trim as for the column list, before the closing parenthesis.
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                strCommand += ")";
                // Returns ExecuteCompilation's integer result unchanged.
                int rslt = ExecuteCompilation(strCommand, parameters, CommandType.Text);
                return rslt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改[UC_SB_SDSNBA107042BT]表数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA107042BT(UC_SB_SDSNBA107042BTEntity entity)
        {
            try
            {
                // Every non-key column is written on each update: a supplied value is stored, and
                // a null or empty one is stored as DBNull. Callers must pass a fully populated
                // entity, or they will clear columns they did not mean to change.
                string strCommand = "update [UC_SB_SDSNBA107042BT] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches emit the same SET text and differ only in the parameter value.
                // This keeps the placeholder count and order fixed at thirteen regardless of
                // input.
                if (!string.IsNullOrEmpty(entity.BBXMBM)){
                    strCommand = strCommand + "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }else{
                    strCommand = strCommand + "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value, not null, is needed for OLE DB to send a database NULL.
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC)){
                    strCommand = strCommand + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }else{
                    strCommand = strCommand + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)){
                    strCommand = strCommand + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }else{
                    strCommand = strCommand + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is null-checked rather than tested with IsNullOrEmpty, so a supplied
                // value of any kind is written as given.
                if (entity.CZWDXH != null){
                    strCommand = strCommand + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }else{
                    strCommand = strCommand + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR)){
                    strCommand = strCommand + "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }else{
                    strCommand = strCommand + "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ)){
                    strCommand = strCommand + "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }else{
                    strCommand = strCommand + "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JCDLSCQYRDWH)){
                    strCommand = strCommand + "[JCDLSCQYRDWH] = @JCDLSCQYRDWH,";
                    parameters.Add(new OleDbParameter("@JCDLSCQYRDWH", entity.JCDLSCQYRDWH));
                }else{
                    strCommand = strCommand + "[JCDLSCQYRDWH] = @JCDLSCQYRDWH,";
                    parameters.Add(new OleDbParameter("@JCDLSCQYRDWH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH)){
                    strCommand = strCommand + "[JCDLSJQYRDZSBH] = @JCDLSJQYRDZSBH,";
                    parameters.Add(new OleDbParameter("@JCDLSJQYRDZSBH", entity.JCDLSJQYRDZSBH));
                }else{
                    strCommand = strCommand + "[JCDLSJQYRDZSBH] = @JCDLSJQYRDZSBH,";
                    parameters.Add(new OleDbParameter("@JCDLSJQYRDZSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSJXXJTJCZZDJRDZSBH)){
                    strCommand = strCommand + "[JSJXXJTJCZZDJRDZSBH] = @JSJXXJTJCZZDJRDZSBH,";
                    parameters.Add(new OleDbParameter("@JSJXXJTJCZZDJRDZSBH", entity.JSJXXJTJCZZDJRDZSBH));
                }else{
                    strCommand = strCommand + "[JSJXXJTJCZZDJRDZSBH] = @JSJXXJTJCZZDJRDZSBH,";
                    parameters.Add(new OleDbParameter("@JSJXXJTJCZZDJRDZSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYCLRJ)){
                    strCommand = strCommand + "[QYCLRJ] = @QYCLRJ,";
                    parameters.Add(new OleDbParameter("@QYCLRJ", entity.QYCLRJ));
                }else{
                    strCommand = strCommand + "[QYCLRJ] = @QYCLRJ,";
                    parameters.Add(new OleDbParameter("@QYCLRJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RJCPDJZSBH)){
                    strCommand = strCommand + "[RJCPDJZSBH] = @RJCPDJZSBH,";
                    parameters.Add(new OleDbParameter("@RJCPDJZSBH", entity.RJCPDJZSBH));
                }else{
                    strCommand = strCommand + "[RJCPDJZSBH] = @RJCPDJZSBH,";
                    parameters.Add(new OleDbParameter("@RJCPDJZSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RJQYRDZSBH)){
                    strCommand = strCommand + "[RJQYRDZSBH] = @RJQYRDZSBH,";
                    parameters.Add(new OleDbParameter("@RJQYRDZSBH", entity.RJQYRDZSBH));
                }else{
                    strCommand = strCommand + "[RJQYRDZSBH] = @RJQYRDZSBH,";
                    parameters.Add(new OleDbParameter("@RJQYRDZSBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RJQYZSQDRJ)){
                    strCommand = strCommand + "[RJQYZSQDRJ] = @RJQYZSQDRJ,";
                    parameters.Add(new OleDbParameter("@RJQYZSQDRJ", entity.RJQYZSQDRJ));
                }else{
                    strCommand = strCommand + "[RJQYZSQDRJ] = @RJQYZSQDRJ,";
                    parameters.Add(new OleDbParameter("@RJQYZSQDRJ", DBNull.Value));
                }

                // Drops the comma after the last SET pair so the WHERE clause can follow directly.
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                // [ZJ] is the match key only and is never in the SET list, so an update cannot
                // change a row's key.
                strCommand = strCommand + " where ZJ = @ZJ";
                // The key parameter must be added last because its placeholder is the last one in
                // the command. If entity.ZJ matches no row, nothing is updated.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's integer result for the update.
                int rslt = ExecuteCompilation(strCommand, parameters, CommandType.Text);
                return rslt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA107042BT(string deleteGUID)
        {
            try
            {
                // Exact-match delete on the key column, so at most the rows carrying that key are
                // removed.
                string strQuery = "delete from [UC_SB_SDSNBA107042BT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter> { 
                    new OleDbParameter("@DeleteGUID", deleteGUID)
                };
                // Returns the helper's integer result.
                int rslt = ExecuteCompilation(strQuery, parameters, CommandType.Text);
                return rslt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose [CZWDBH] equals the argument, which can be many rows at once.
        /// Use it to clear a whole group rather than a single record.
        /// </summary>
        public int DeleteUC_SB_SDSNBA107042BTByCZWDBH(string CZWDBH)
        {
            try
            {
                // Uses "=" rather than LIKE, so only an exact [CZWDBH] value matches. Unlike the
                // filter in ScreenUC_SB_SDSNBA107042BT, a partial value removes nothing.
                string strQuery = "delete from [UC_SB_SDSNBA107042BT] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter> { 
                    new OleDbParameter("@CZWDBH", CZWDBH)
                };
                // Returns the helper's integer result, as the other write methods do.
                int rslt = ExecuteCompilation(strQuery, parameters, CommandType.Text);
                return rslt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
