/*
 * Reads and writes rows of the SB_SDSNBA000000MX2 table over OleDb. Each method builds SQL text
 * with ? placeholders and a matching parameter list, then hands both to the inherited ExecuteQuery
 * for reads or ExecuteCompilation for writes. Reads also pass entityMap, which is filled once in
 * the constructor, so result columns can be matched to entity properties. Screen, Insert and
 * Update walk the entity's fields in one fixed order and add a SQL fragment together with its
 * parameter, which keeps placeholders and values aligned. Single-row lookup, update and delete
 * locate rows by ZJ, while one extra delete removes rows by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    ///<summary>
    ///SB_SDSNBA000000MX2表-数据库访问类
    ///</summary>
    public class SB_SDSNBA000000MX2DAL : BaseDAL
    {
       /// <summary>
       /// Column-to-property map passed to every ExecuteQuery call. Each of the 14 entries uses the
       /// same name as key and value, and the map is filled in the constructor and only read
       /// afterwards.
       /// </summary>
       private Dictionary<string, string> entityMap = new Dictionary<string, string>();
       public SB_SDSNBA000000MX2DAL() 
        {
             // Dictionary.Add throws on a duplicate key, so each column can be listed here only
             // once.
             entityMap.Add("ZJ", "ZJ");
             entityMap.Add("CZWDBH", "CZWDBH");
             entityMap.Add("CZWDXH", "CZWDXH");
             entityMap.Add("BBXMBM", "BBXMBM");
             entityMap.Add("BBXMMC", "BBXMMC");
             entityMap.Add("SBLX", "SBLX");
             entityMap.Add("BTZZMC", "BTZZMC");
             entityMap.Add("NSRSBH", "NSRSBH");
             entityMap.Add("JJXZ", "JJXZ");
             entityMap.Add("TZBL", "TZBL");
             entityMap.Add("TZJE", "TZJE");
             entityMap.Add("ZCDZ", "ZCDZ");
             entityMap.Add("GXR", "GXR");
             entityMap.Add("GXSJ", "GXSJ");
        }

        /// <summary>
        /// 根据GUID查询SB_SDSNBA000000MX2表
        /// </summary>
        /// <param name="queryGUID">要查询的GUID</param>
        /// <returns>查询结果（对象）</returns>
        public SB_SDSNBA000000MX2Entity QuerySB_SDSNBA000000MX2ByGUID(string queryGUID)
        {
            try
            {
                // ZJ acts as the row key here; the single ? is filled from the one parameter
                // below.
                string sql = "select * from \"SB_SDSNBA000000MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OleDb binds ? placeholders by position, not by name, so the parameter name has
                // no effect; only the order of the list matters.
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SDSNBA000000MX2Entity> list = base.ExecuteQuery<SB_SDSNBA000000MX2Entity>(sql, parameters, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one returned is used; with no
                // match the method returns null rather than throwing.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception e)
            {
                // Any failure from building the query or from the base class reaches the caller as
                // the same exception object.
                throw e;
            }
        }

        /// <summary>
        /// 查询SB_SDSNBA000000MX2表所有记录
        /// </summary>
        /// <returns>查询结果（结果集）</returns>
        public List<SB_SDSNBA000000MX2Entity> QuerySB_SDSNBA000000MX2All()
        {
            try
            {
                string sql = "select * from \"SB_SDSNBA000000MX2\"";
                List<SB_SDSNBA000000MX2Entity> list = base.ExecuteQuery<SB_SDSNBA000000MX2Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check for null
                // before iterating.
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
        /// 条件查询SB_SDSNBA000000MX2表
        /// </summary>
        /// <param name="entity">筛选条件参数</param>
        /// <returns>查询结果（结果集）</returns>
        public List<SB_SDSNBA000000MX2Entity> ScreenSB_SDSNBA000000MX2(SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below start with " and " no
                // matter which ones are present. With no filters set, the query returns the whole
                // table sorted by CZWDXH.
                string sql = "select * from \"SB_SDSNBA000000MX2\" where 1=1";
                // The entity itself must not be null, since its fields are read directly. A null
                // or empty string means "no filter" for that column, so an empty string can't be
                // used to search for empty values.
                if(!String.IsNullOrEmpty(entity.ZJ) ){
                   sql += " and \"ZJ\" = ?";
                   parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if(!String.IsNullOrEmpty(entity.CZWDBH) ){
                   sql += " and \"CZWDBH\"  = ?";
                   parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked only against null, unlike the string fields, so any non-null
                // value, including a zero or empty one, becomes an exact-match filter.
                if(entity.CZWDXH != null ){
                   sql += " and \"CZWDXH\" = ?";
                   parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if(!String.IsNullOrEmpty(entity.BBXMBM) ){
                   // Substring match: '%'||?||'%' wraps the value in wildcards with SQL string
                   // concatenation. For example, BBXMMC "abc" alone gives "... where 1=1 and
                   // "BBXMMC" like '%'||?||'%' order by "CZWDXH"" with one parameter "abc",
                   // matching any name containing abc.
                   sql += " and \"BBXMBM\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if(!String.IsNullOrEmpty(entity.BBXMMC) ){
                   sql += " and \"BBXMMC\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if(entity.SBLX != null ){
                   sql += " and \"SBLX\" = ?";
                   parameters.Add(new OleDbParameter("SBLX", entity.SBLX));
                }
                if(!String.IsNullOrEmpty(entity.BTZZMC) ){
                   sql += " and \"BTZZMC\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("BTZZMC", entity.BTZZMC));
                }
                if(!String.IsNullOrEmpty(entity.NSRSBH) ){
                   sql += " and \"NSRSBH\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                if(!String.IsNullOrEmpty(entity.JJXZ) ){
                   sql += " and \"JJXZ\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("JJXZ", entity.JJXZ));
                }
                if(!String.IsNullOrEmpty(entity.TZBL) ){
                   sql += " and \"TZBL\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("TZBL", entity.TZBL));
                }
                if(!String.IsNullOrEmpty(entity.TZJE) ){
                   sql += " and \"TZJE\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("TZJE", entity.TZJE));
                }
                if(!String.IsNullOrEmpty(entity.ZCDZ) ){
                   sql += " and \"ZCDZ\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("ZCDZ", entity.ZCDZ));
                }
                if(!String.IsNullOrEmpty(entity.GXR) ){
                   sql += " and \"GXR\" like '%'||?||'%'";
                   parameters.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // DateTime.MinValue counts as "not set", the same as null, so a default date never
                // filters.
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
                   sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                   // The value is sent as text laid out to fit the to_date mask, with four-digit
                   // year, two-digit month, day, 24-hour clock, minutes and seconds, so the
                   // database can parse it back to a date for exact comparison.
                   parameters.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }
                // The order clause must come after every filter, because each filter only appends
                // to the end of the string.
                sql += " order by \"CZWDXH\"";
                  List<SB_SDSNBA000000MX2Entity> list = base.ExecuteQuery<SB_SDSNBA000000MX2Entity>(sql, parameters, CommandType.Text, entityMap);
                // No matching rows also gives null here, not an empty list.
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
        /// 向SB_SDSNBA000000MX2表中插入一条记录
        /// </summary>
        /// <param name="entity">要插入的对象</param>
        /// <returns>插入结果</returns>
        public int InsertSB_SDSNBA000000MX2(SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                // First pass builds the column list. Each column is added only when its value is
                // set, so unset columns are left out of the insert and get whatever the table
                // gives them.
                string sql = "insert into \"SB_SDSNBA000000MX2\"(";
                if(!String.IsNullOrEmpty(entity.ZJ) ){
                    sql += "\"ZJ\",";
                }
                if(!String.IsNullOrEmpty(entity.CZWDBH) ){
                    sql += "\"CZWDBH\",";
                }
                // Like Screen, CZWDXH and SBLX are tested only against null, while string fields
                // also skip empty strings.
                if(entity.CZWDXH != null ){
                    sql += "\"CZWDXH\",";
                }
                if(!String.IsNullOrEmpty(entity.BBXMBM) ){
                    sql += "\"BBXMBM\",";
                }
                if(!String.IsNullOrEmpty(entity.BBXMMC) ){
                    sql += "\"BBXMMC\",";
                }
                if(entity.SBLX != null ){
                    sql += "\"SBLX\",";
                }
                if(!String.IsNullOrEmpty(entity.BTZZMC) ){
                    sql += "\"BTZZMC\",";
                }
                if(!String.IsNullOrEmpty(entity.NSRSBH) ){
                    sql += "\"NSRSBH\",";
                }
                if(!String.IsNullOrEmpty(entity.JJXZ) ){
                    sql += "\"JJXZ\",";
                }
                if(!String.IsNullOrEmpty(entity.TZBL) ){
                    sql += "\"TZBL\",";
                }
                if(!String.IsNullOrEmpty(entity.TZJE) ){
                    sql += "\"TZJE\",";
                }
                if(!String.IsNullOrEmpty(entity.ZCDZ) ){
                    sql += "\"ZCDZ\",";
                }
                if(!String.IsNullOrEmpty(entity.GXR) ){
                    sql += "\"GXR\",";
                }
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
                    sql += "\"GXSJ\",";
                }
                // Every fragment ends with a comma, so the last character is cut before the list
                // is closed. For example, with only ZJ and GXR set, the text becomes insert into
                // "SB_SDSNBA000000MX2"("ZJ","GXR") values (.
                sql = sql.Substring(0, sql.Length - 1) + ") values (";
                // Second pass adds one placeholder and one parameter per column, using the same
                // conditions in the same order as the first pass. Any change to one pass must be
                // mirrored in the other, or the columns and values will no longer pair up.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if(!String.IsNullOrEmpty(entity.ZJ) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZJ",entity.ZJ));
                }
                if(!String.IsNullOrEmpty(entity.CZWDBH) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                if(entity.CZWDXH != null ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                if(!String.IsNullOrEmpty(entity.BBXMBM) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
                }
                if(!String.IsNullOrEmpty(entity.BBXMMC) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
                }
                if(entity.SBLX != null ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("SBLX",entity.SBLX));
                }
                if(!String.IsNullOrEmpty(entity.BTZZMC) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("BTZZMC",entity.BTZZMC));
                }
                if(!String.IsNullOrEmpty(entity.NSRSBH) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("NSRSBH",entity.NSRSBH));
                }
                if(!String.IsNullOrEmpty(entity.JJXZ) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("JJXZ",entity.JJXZ));
                }
                if(!String.IsNullOrEmpty(entity.TZBL) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("TZBL",entity.TZBL));
                }
                if(!String.IsNullOrEmpty(entity.TZJE) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("TZJE",entity.TZJE));
                }
                if(!String.IsNullOrEmpty(entity.ZCDZ) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("ZCDZ",entity.ZCDZ));
                }
                if(!String.IsNullOrEmpty(entity.GXR) ){
                    sql += "?,";
                    parameters.Add(new OleDbParameter("GXR",entity.GXR));
                }
                // The same MinValue test as the column pass keeps GXSJ present in both lists or in
                // neither.
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ",entity.GXSJ));
                }
                // Trims the last comma from the values list. Continuing the example, the result is
                // values (?,?) with parameters ZJ and GXR in that order.
                sql = sql.Substring(0, sql.Length - 1) + ")";
                // Returns the integer result of ExecuteCompilation for the insert.
                return base.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 更新SB_SDSNBA000000MX2表中的一条记录
        /// </summary>
        /// <param name="entity">更新记录，按主键ZJ定位</param>
        /// <returns>更新结果</returns>
        public int UpdateSB_SDSNBA000000MX2(SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                // Unlike Insert, every column except ZJ is always written. Set values are stored,
                // and unset ones are stored as NULL.
                string sql = "update \"SB_SDSNBA000000MX2\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if(!String.IsNullOrEmpty(entity.CZWDBH) ){
                    sql += "\"CZWDBH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                else{
                    sql += "\"CZWDBH\" = ?,";
                    // DBNull.Value writes a database NULL. So an entity carrying only some fields
                    // will clear all the others, and callers that change one field should start
                    // from a complete record, such as one loaded with
                    // QuerySB_SDSNBA000000MX2ByGUID.
                    parameters.Add(new OleDbParameter("CZWDBH",DBNull.Value));
                }
                // Only null counts as unset for CZWDXH, so any other value is written as given.
                if(entity.CZWDXH != null ){
                    sql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                else{
                    sql += "\"CZWDXH\" = ?,";
                    parameters.Add(new OleDbParameter("CZWDXH",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.BBXMBM) ){
                    sql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
                }
                else{
                    sql += "\"BBXMBM\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMBM",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.BBXMMC) ){
                    sql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
                }
                else{
                    sql += "\"BBXMMC\" = ?,";
                    parameters.Add(new OleDbParameter("BBXMMC",DBNull.Value));
                }
                // Only null counts as unset for SBLX as well.
                if(entity.SBLX != null ){
                    sql += "\"SBLX\" = ?,";
                    parameters.Add(new OleDbParameter("SBLX",entity.SBLX));
                }
                else{
                    sql += "\"SBLX\" = ?,";
                    parameters.Add(new OleDbParameter("SBLX",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.BTZZMC) ){
                    sql += "\"BTZZMC\" = ?,";
                    parameters.Add(new OleDbParameter("BTZZMC",entity.BTZZMC));
                }
                else{
                    sql += "\"BTZZMC\" = ?,";
                    parameters.Add(new OleDbParameter("BTZZMC",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.NSRSBH) ){
                    sql += "\"NSRSBH\" = ?,";
                    parameters.Add(new OleDbParameter("NSRSBH",entity.NSRSBH));
                }
                else{
                    sql += "\"NSRSBH\" = ?,";
                    parameters.Add(new OleDbParameter("NSRSBH",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.JJXZ) ){
                    sql += "\"JJXZ\" = ?,";
                    parameters.Add(new OleDbParameter("JJXZ",entity.JJXZ));
                }
                else{
                    sql += "\"JJXZ\" = ?,";
                    parameters.Add(new OleDbParameter("JJXZ",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.TZBL) ){
                    sql += "\"TZBL\" = ?,";
                    parameters.Add(new OleDbParameter("TZBL",entity.TZBL));
                }
                else{
                    sql += "\"TZBL\" = ?,";
                    parameters.Add(new OleDbParameter("TZBL",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.TZJE) ){
                    sql += "\"TZJE\" = ?,";
                    parameters.Add(new OleDbParameter("TZJE",entity.TZJE));
                }
                else{
                    sql += "\"TZJE\" = ?,";
                    parameters.Add(new OleDbParameter("TZJE",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.ZCDZ) ){
                    sql += "\"ZCDZ\" = ?,";
                    parameters.Add(new OleDbParameter("ZCDZ",entity.ZCDZ));
                }
                else{
                    sql += "\"ZCDZ\" = ?,";
                    parameters.Add(new OleDbParameter("ZCDZ",DBNull.Value));
                }
                if(!String.IsNullOrEmpty(entity.GXR) ){
                    sql += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR",entity.GXR));
                }
                else{
                    sql += "\"GXR\" = ?,";
                    parameters.Add(new OleDbParameter("GXR",DBNull.Value));
                }
                // A MinValue date is written as NULL, the same as a null one.
                if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ",entity.GXSJ));
                }
                else{
                    // The NULL value still goes through to_date so the SQL text is the same in
                    // both branches; only the bound value changes.
                    sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ",DBNull.Value));
                }
                // Because every column adds a fragment, the set list is never empty. Cutting the
                // final comma is enough before the WHERE clause is appended.
                sql = sql.Substring(0, sql.Length - 1) + " where \"ZJ\" = ?";
                // The key parameter is added last to match the final ? in the WHERE clause.
                // Binding is by position, so the quoted name has no effect, but moving this line
                // earlier would shift every value by one column.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                // The integer from ExecuteCompilation is returned unchanged.
                return base.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA000000MX2表中的一条记录
        /// </summary>
        /// <param name="deleteGUID">要删除的记录的GUID</param>
        /// <returns>删除结果</returns>
        public int DeleteSB_SDSNBA000000MX2(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals the given value.
                string sql = "delete from \"SB_SDSNBA000000MX2\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // Returns whatever integer ExecuteCompilation gives back for the delete.
                return base.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 按CZWDBH删除SB_SDSNBA000000MX2表中的记录
        /// </summary>
        /// <param name="CZWDBH">要删除的记录的CZWDBH</param>
        /// <returns>删除结果</returns>
        public int DeleteSB_SDSNBA000000MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be several rows,
                // not just one.
                string sql = "delete from \"SB_SDSNBA000000MX2\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                // The result comes from ExecuteCompilation, as for the other writes.
                return base.ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
