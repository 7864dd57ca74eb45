/*
 * Reads and writes rows of the [UC_SB_QYSDS_YJD_A_2015_FB1] table through the OleDb helpers
 * inherited from SDSJBBaseDAL: ExecuteQuery for reads and ExecuteCompilation for writes. Every
 * statement is built as text with OleDb parameters, and read results are passed back with the
 * shared entityMap column map. Reads look up one row by [ZJ], fetch all rows, or filter by
 * whichever entity fields are filled in. Insert and update build their column lists from the
 * entity's fields. Delete matches on [CZWDBH].
 */
namespace Mibeto.KJPT.ClientDAL
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Mibeto.KJPT.ClientEntity;
    /// <summary>
    /// Each public method wraps its work in a try/catch that rethrows, so any failure from the base
    /// helpers reaches the caller as an exception rather than as a return value.
    /// </summary>
    public class UC_SB_QYSDS_YJD_A_2015_FB1DAL: SDSJBBaseDAL
    {   
        /// <summary>
        /// Column-to-member map handed to the base ExecuteQuery on each read; every entry maps a
        /// name to itself.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// The keys added here cover the same eight columns the query, insert and update methods
        /// handle, so a new column needs an entry here as well as in those methods.
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2015_FB1DAL(){
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HC", "HC");
            entityMap.Add("LJJE", "LJJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("JMXZDM", "JMXZDM");
            entityMap.Add("ZJ", "ZJ");
        }
        
        /// <summary>
        /// Returns the first row whose [ZJ] equals queryGUID, or null when no row matches; if
        /// several rows share the key, only the first one ExecuteQuery returns is used.
        /// </summary>
        public UC_SB_QYSDS_YJD_A_2015_FB1Entity QueryUC_SB_QYSDS_YJD_A_2015_FB1ByGUID(string queryGUID)
        {
            try
            {
                // The OleDb provider binds parameters by position, not by name, so the single
                // placeholder here lines up with the single parameter added below.
                string sql = "select * from [UC_SB_QYSDS_YJD_A_2015_FB1] where [ZJ] = @QueryGUID";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                parameters.Add(new System.Data.OleDb.OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> list = this.ExecuteQuery<UC_SB_QYSDS_YJD_A_2015_FB1Entity>(sql, parameters, CommandType.Text, entityMap);
                // An empty result becomes null, so callers test for null rather than for an empty
                // list.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else{
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Reads the whole table with no parameters and returns null instead of an empty list when
        /// the table has no rows.
        /// </summary>
        public List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> QueryUC_SB_QYSDS_YJD_A_2015_FB1All()
        {
            try
            {
                string sql = "select * from [UC_SB_QYSDS_YJD_A_2015_FB1]";
                List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> list = this.ExecuteQuery<UC_SB_QYSDS_YJD_A_2015_FB1Entity>(sql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                else{
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> ScreenUC_SB_QYSDS_YJD_A_2015_FB1(UC_SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // "where 1=1" lets every optional condition begin with " and" whether or not an
                // earlier one was added.
                string sql = "select * from [UC_SB_QYSDS_YJD_A_2015_FB1] where 1=1";
                
                // Each condition's parameter is added right after its SQL text. This keeps the
                // positional OleDb parameters in the same order as the placeholders, so moving a
                // block means moving both parts together.
                if (!string.IsNullOrEmpty(entity.BQJE)){
                    sql += " and [BQJE] like '%'+@BQJE+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BQJE", entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)){
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and compared with "=", so it is matched
                // exactly, while the string fields use substring matching.
                if (entity.CZWDXH!=null){
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HC)){
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.LJJE)){
                    sql += " and [LJJE] like '%'+@LJJE+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@LJJE", entity.LJJE));
                }
                if (!string.IsNullOrEmpty(entity.XM)){
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM)){
                    sql += " and [JMXZDM] like '%'+@JMXZDM+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ)){
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }
                // Uses the same null-for-empty result rule as the other read methods.
                List<UC_SB_QYSDS_YJD_A_2015_FB1Entity> list = this.ExecuteQuery<UC_SB_QYSDS_YJD_A_2015_FB1Entity>(sql, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                else{
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        public int InsertUC_SB_QYSDS_YJD_A_2015_FB1(UC_SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that use
                // the same conditions in the same field order. Keeping both in step keeps each
                // column paired with its positional parameter.
                string sql = "insert into [UC_SB_QYSDS_YJD_A_2015_FB1](";
                if (!string.IsNullOrEmpty(entity.BQJE)){
                    sql += "[BQJE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)){
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH!=null){
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.HC)){
                    sql += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.LJJE)){
                    sql += "[LJJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM)){
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM)){
                    sql += "[JMXZDM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ)){
                    sql += "[ZJ],";
                }
                // Strips the trailing comma left by the last column appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                
                // Parameters are added in the same field order as the columns above, which OleDb's
                // positional binding depends on.
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                
                if (!string.IsNullOrEmpty(entity.BQJE)){
                    sql += "@BQJE,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BQJE", entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)){
                    sql += "@CZWDBH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null){
                    sql += "@CZWDXH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HC)){
                    sql += "@HC,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.LJJE)){
                    sql += "@LJJE,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@LJJE", entity.LJJE));
                }
                if (!string.IsNullOrEmpty(entity.XM)){
                    sql += "@XM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM)){
                    sql += "@JMXZDM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JMXZDM", entity.JMXZDM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ)){
                    sql += "@ZJ,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }
                // Strips the trailing comma after the last placeholder before closing the values
                // list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The statement and its parameters go to the base class's ExecuteCompilation, and
                // its result is returned unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Overwrites every non-key column of the row whose ZJ equals entity.ZJ. A field that is
        /// null or empty is written as DBNull, so calling this with a partly filled entity clears
        /// the columns that were left unset. ZJ is used only in the WHERE clause and is never
        /// changed.
        /// </summary>
        public int UpdateUC_SB_QYSDS_YJD_A_2015_FB1(UC_SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                string sql = "update [UC_SB_QYSDS_YJD_A_2015_FB1] set ";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // Both branches append the same SET clause and differ only in the value bound, so
                // the column list is the same on every call.
                if (!string.IsNullOrEmpty(entity.BQJE)){
                    sql += "[BQJE] = @BQJE,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BQJE", entity.BQJE));
                }else{
                    sql += "[BQJE] = @BQJE,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BQJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)){
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }else{
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH!=null){
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }else{
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC)){
                    sql += "[HC] = @HC,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HC", entity.HC));
                }else{
                    sql += "[HC] = @HC,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LJJE)){
                    sql += "[LJJE] = @LJJE,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@LJJE", entity.LJJE));
                }else{
                    sql += "[LJJE] = @LJJE,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@LJJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM)){
                    sql += "[XM] = @XM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@XM", entity.XM));
                }else{
                    sql += "[XM] = @XM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JMXZDM)){
                    sql += "[JMXZDM] = @JMXZDM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JMXZDM", entity.JMXZDM));
                }else{
                    sql += "[JMXZDM] = @JMXZDM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JMXZDM", DBNull.Value));
                }
                // Since every branch appends a clause, a trailing comma is always present after
                // the [JMXZDM] clause and is removed here.
                sql = sql.Substring(0, sql.Length - 1);
                // The @ZJ parameter is added last because its placeholder comes last in the
                // statement, which matches OleDb's positional order.
                sql+=" where ZJ = @ZJ";
                parameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Deletes every row whose [CZWDBH] equals deleteGUID, not rows matched on [ZJ] as the
        /// lookup method does, and returns ExecuteCompilation's result.
        /// </summary>
        public int DeleteUC_SB_QYSDS_YJD_A_2015_FB1(string deleteGUID)
        {
            try
            {
                // The one positional parameter binds deleteGUID to the single placeholder in this
                // statement.
                string sql = "delete from [UC_SB_QYSDS_YJD_A_2015_FB1] where [CZWDBH] = @DeleteGUID";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                parameters.Add(new System.Data.OleDb.OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
