/*
 * Provides create, read, update and delete access to the SB_XFS_XQCFB2 table through the inherited
 * ExecuteQuery and ExecuteCompilation helpers, with the ZJ column as the row key. Each method
 * builds an OLE DB command whose "?" placeholders are bound by position, so the order in which SQL
 * fragments are appended must match the order in which parameters are added to the list. Reads
 * pass the shared entityMap, filled once in the constructor, to ExecuteQuery. Reads return null
 * rather than an empty list when nothing matches. Writes return whatever count ExecuteCompilation
 * reports.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data;
namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// 表的数据访问接口
	/// </summary>
    public class SB_XFS_XQCFB2DAL : BaseDAL
	{	
		/// <summary>
        /// 重载Entity与数据库列名的Map
		/// </summary>		
		private Dictionary<string,string> entityMap=new Dictionary<string, string>();
		/// <summary>
		/// Fills the map with the thirteen column names, each mapped to an identical name, before
		/// any query method runs; every ExecuteQuery call in this class passes this same instance.
		/// </summary>
		public SB_XFS_XQCFB2DAL(){				
			entityMap.Add("ZJ","ZJ");
			entityMap.Add("CZWDBH","CZWDBH");
			entityMap.Add("CZWDXH","CZWDXH");
			entityMap.Add("BBXMBM","BBXMBM");
			entityMap.Add("BBXMMC","BBXMMC");
			entityMap.Add("CYC10","CYC10");
			entityMap.Add("CYC10_15","CYC10_15");
			entityMap.Add("CYC15_20","CYC15_20");
			entityMap.Add("CYC20_25","CYC20_25");
			entityMap.Add("CYC25_30","CYC25_30");
			entityMap.Add("CYC30_40","CYC30_40");
			entityMap.Add("CYC40","CYC40");
			entityMap.Add("ZQXSYKC","ZQXSYKC");
		}
        /// <summary>
        /// 查询指定queryGUID的数据列
        /// </summary>
        /// <param name="queryGUID">queryGUID查询键</param>
        /// <returns>返回数据列Entity</returns>
        public SB_XFS_XQCFB2Entity QuerySB_XFS_XQCFB2ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column here, so at most one row is expected for a given value.
                string sqlQuery = "select * from SB_XFS_XQCFB2 where ZJ = ?";

                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // OLE DB fills "?" placeholders in the order parameters are added, so the name
                // "QueryGUID" is only a label and does not have to match the column.
                paraList.Add(new OleDbParameter("QueryGUID", queryGUID));
                
                List<SB_XFS_XQCFB2Entity> entityList = ExecuteQuery<SB_XFS_XQCFB2Entity>(sqlQuery, paraList, CommandType.Text, entityMap);
                // Only the first row is returned if more than one matches; no row gives null, not
                // an exception.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public List<SB_XFS_XQCFB2Entity> QuerySB_XFS_XQCFB2All()
        {
            try
            {
                string sqlQuery = "select * from SB_XFS_XQCFB2";

                List<SB_XFS_XQCFB2Entity> entityList = ExecuteQuery<SB_XFS_XQCFB2Entity>(sqlQuery, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {

                throw e;
            }

        }

		/// <summary>
		 /// 条件模糊查询
		 /// </summary>
		 /// <returns></returns>
		public List<SB_XFS_XQCFB2Entity> ScreenSB_XFS_XQCFB2(SB_XFS_XQCFB2Entity entity)
        {
            try
            {
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// "1=1" is always true, which lets every optional filter below start with " and"
				// without tracking whether it is the first condition.
				string sqlText = "select * from SB_XFS_XQCFB2 where 1=1";
				
					// String fields filter only when non-empty, so both null and "" mean "no
					// filter on this column".
					if(!string.IsNullOrEmpty(entity.ZJ)){
                        sqlText += " and ZJ = ?";
						paraList.Add(new OleDbParameter("ZJ", entity.ZJ));
					}
					if(!string.IsNullOrEmpty(entity.CZWDBH)){
                        sqlText += " and CZWDBH = ?";
						paraList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
					}
					// Non-string fields filter whenever they are not null, so a value of zero
					// still adds a condition; for example CYC10 = 0 appends " and CYC10 = ?" bound
					// to 0.
					if(entity.CZWDXH!=null){
                        sqlText += " and CZWDXH = ?";
						paraList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
					}
					if(!string.IsNullOrEmpty(entity.BBXMBM)){
						// The pattern is built by concatenating '%' on both sides of the bound
						// value, so it matches any BBXMBM that contains the given text; for
						// example "01" matches "A01B". The value goes in as a parameter and is not
						// spliced into the SQL text.
						sqlText += " and BBXMBM like '%'||?||'%'";
						paraList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
					}
					if(!string.IsNullOrEmpty(entity.BBXMMC)){
						sqlText += " and BBXMMC like '%'||?||'%'";
						paraList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
					}
					if(entity.CYC10!=null){
                        sqlText += " and CYC10 = ?";
						paraList.Add(new OleDbParameter("CYC10", entity.CYC10));
					}
					if(entity.CYC10_15!=null){
                        sqlText += " and CYC10_15 = ?";
						paraList.Add(new OleDbParameter("CYC10_15", entity.CYC10_15));
					}
					if(entity.CYC15_20!=null){
                        sqlText += " and CYC15_20 = ?";
						paraList.Add(new OleDbParameter("CYC15_20", entity.CYC15_20));
					}
					if(entity.CYC20_25!=null){
                        sqlText += " and CYC20_25 = ?";
						paraList.Add(new OleDbParameter("CYC20_25", entity.CYC20_25));
					}
					if(entity.CYC25_30!=null){
                        sqlText += " and CYC25_30 = ?";
						paraList.Add(new OleDbParameter("CYC25_30", entity.CYC25_30));
					}
					if(entity.CYC30_40!=null){
                        sqlText += " and CYC30_40 = ?";
						paraList.Add(new OleDbParameter("CYC30_40", entity.CYC30_40));
					}
					if(entity.CYC40!=null){
                        sqlText += " and CYC40 = ?";
						paraList.Add(new OleDbParameter("CYC40", entity.CYC40));
					}
					if(entity.ZQXSYKC!=null){
                        sqlText += " and ZQXSYKC = ?";
						paraList.Add(new OleDbParameter("ZQXSYKC", entity.ZQXSYKC));
					}
				
				// Trace: with ZJ empty, CZWDBH "X" and CYC40 5, the text is "select * from
				// SB_XFS_XQCFB2 where 1=1 and CZWDBH = ? and CYC40 = ?" and the parameters are
				// ["X", 5], in that order.
				List<SB_XFS_XQCFB2Entity> entityList = ExecuteQuery<SB_XFS_XQCFB2Entity>( sqlText, paraList, System.Data.CommandType.Text, entityMap);
                // A filter that matches nothing returns null, the same as an empty table in
                // QuerySB_XFS_XQCFB2All.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {

                throw e;
            }
        }

		 /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">对应表的实体</param>
        /// <returns>插入条数</returns>
        public int InsertSB_XFS_XQCFB2(SB_XFS_XQCFB2Entity entity)
        {
            try
            {
				// The insert is built in two passes, the column list and then the value list. Both
				// passes test the same fields with the same conditions in the same order, so the
				// Nth column lines up with the Nth "?" and the Nth parameter. Fields that are
				// skipped are left to the table's defaults.
				string insertSQL="insert into SB_XFS_XQCFB2(";
				

				if(!string.IsNullOrEmpty(entity.ZJ)){
						insertSQL+="ZJ,";
					}
					if(!string.IsNullOrEmpty(entity.CZWDBH)){
						insertSQL+="CZWDBH,";
					}
					if(entity.CZWDXH!=null){
						insertSQL+="CZWDXH,";
					}
					if(!string.IsNullOrEmpty(entity.BBXMBM)){
						insertSQL+="BBXMBM,";
					}
					if(!string.IsNullOrEmpty(entity.BBXMMC)){
						insertSQL+="BBXMMC,";
					}
					if(entity.CYC10!=null){
						insertSQL+="CYC10,";
					}
					if(entity.CYC10_15!=null){
						insertSQL+="CYC10_15,";
					}
					if(entity.CYC15_20!=null){
						insertSQL+="CYC15_20,";
					}
					if(entity.CYC20_25!=null){
						insertSQL+="CYC20_25,";
					}
					if(entity.CYC25_30!=null){
						insertSQL+="CYC25_30,";
					}
					if(entity.CYC30_40!=null){
						insertSQL+="CYC30_40,";
					}
					if(entity.CYC40!=null){
						insertSQL+="CYC40,";
					}
					if(entity.ZQXSYKC!=null){
						insertSQL+="ZQXSYKC,";
					}
				// Removes the comma left after the last column name.
				insertSQL=insertSQL.Substring(0,insertSQL.Length-1);
				
				insertSQL+=") values (";
				// The second pass repeats the tests from the first one; changing a condition in
				// only one pass would misalign columns and values.
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				
					if(!string.IsNullOrEmpty(entity.ZJ)){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("ZJ",entity.ZJ));
					}
					if(!string.IsNullOrEmpty(entity.CZWDBH)){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
					}
					if(entity.CZWDXH!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
					}
					if(!string.IsNullOrEmpty(entity.BBXMBM)){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
					}
					if(!string.IsNullOrEmpty(entity.BBXMMC)){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
					}
					if(entity.CYC10!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CYC10",entity.CYC10));
					}
					if(entity.CYC10_15!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CYC10_15",entity.CYC10_15));
					}
					if(entity.CYC15_20!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CYC15_20",entity.CYC15_20));
					}
					if(entity.CYC20_25!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CYC20_25",entity.CYC20_25));
					}
					if(entity.CYC25_30!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CYC25_30",entity.CYC25_30));
					}
					if(entity.CYC30_40!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CYC30_40",entity.CYC30_40));
					}
					if(entity.CYC40!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("CYC40",entity.CYC40));
					}
					if(entity.ZQXSYKC!=null){
						insertSQL+="?,";
						paraList.Add(new OleDbParameter("ZQXSYKC",entity.ZQXSYKC));
					}
				// Removes the trailing comma after the last placeholder before the list is closed.
				insertSQL=insertSQL.Substring(0,insertSQL.Length-1);
				

				insertSQL+=")";

				// Trace: with only ZJ "k" and CYC10 3 set, the command is "insert into
				// SB_XFS_XQCFB2(ZJ,CYC10) values (?,?)" with parameters ["k", 3].
				return ExecuteCompilation(insertSQL, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 修改数据
        /// </summary>
        /// <param name="entity">对应表的实体</param>
        /// <returns>修改条数</returns>
        public int UpdateSB_XFS_XQCFB2(SB_XFS_XQCFB2Entity entity)
        {
            try
            {
				// Unlike insert, the update always sets all twelve non-key columns. A field that
				// is null, or an empty string for text fields, is written as DBNull, so passing a
				// partly filled entity clears the columns it leaves unset.
				string updateSQL="update SB_XFS_XQCFB2 set ";
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				
					// An empty CZWDBH string is stored as NULL rather than "", so a later screen
					// on it will not match "" either.
					if(!string.IsNullOrEmpty(entity.CZWDBH)){
						updateSQL+="CZWDBH = ?,";
						paraList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
					}else{
						updateSQL+="CZWDBH = ?,";
						paraList.Add(new OleDbParameter("CZWDBH",System.DBNull.Value));
					}
					if(entity.CZWDXH!=null){
						updateSQL+="CZWDXH = ?,";
						paraList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
					}else{
						updateSQL+="CZWDXH = ?,";
						paraList.Add(new OleDbParameter("CZWDXH",System.DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.BBXMBM)){
						updateSQL+="BBXMBM = ?,";
						paraList.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
					}else{
						updateSQL+="BBXMBM = ?,";
						paraList.Add(new OleDbParameter("BBXMBM",System.DBNull.Value));
					}
					if(!string.IsNullOrEmpty(entity.BBXMMC)){
						updateSQL+="BBXMMC = ?,";
						paraList.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
					}else{
						updateSQL+="BBXMMC = ?,";
						paraList.Add(new OleDbParameter("BBXMMC",System.DBNull.Value));
					}
					if(entity.CYC10!=null){
						updateSQL+="CYC10 = ?,";
						paraList.Add(new OleDbParameter("CYC10",entity.CYC10));
					}else{
						updateSQL+="CYC10 = ?,";
						paraList.Add(new OleDbParameter("CYC10",System.DBNull.Value));
					}
					if(entity.CYC10_15!=null){
						updateSQL+="CYC10_15 = ?,";
						paraList.Add(new OleDbParameter("CYC10_15",entity.CYC10_15));
					}else{
						updateSQL+="CYC10_15 = ?,";
						paraList.Add(new OleDbParameter("CYC10_15",System.DBNull.Value));
					}
					if(entity.CYC15_20!=null){
						updateSQL+="CYC15_20 = ?,";
						paraList.Add(new OleDbParameter("CYC15_20",entity.CYC15_20));
					}else{
						updateSQL+="CYC15_20 = ?,";
						paraList.Add(new OleDbParameter("CYC15_20",System.DBNull.Value));
					}
					if(entity.CYC20_25!=null){
						updateSQL+="CYC20_25 = ?,";
						paraList.Add(new OleDbParameter("CYC20_25",entity.CYC20_25));
					}else{
						updateSQL+="CYC20_25 = ?,";
						paraList.Add(new OleDbParameter("CYC20_25",System.DBNull.Value));
					}
					if(entity.CYC25_30!=null){
						updateSQL+="CYC25_30 = ?,";
						paraList.Add(new OleDbParameter("CYC25_30",entity.CYC25_30));
					}else{
						updateSQL+="CYC25_30 = ?,";
						paraList.Add(new OleDbParameter("CYC25_30",System.DBNull.Value));
					}
					if(entity.CYC30_40!=null){
						updateSQL+="CYC30_40 = ?,";
						paraList.Add(new OleDbParameter("CYC30_40",entity.CYC30_40));
					}else{
						updateSQL+="CYC30_40 = ?,";
						paraList.Add(new OleDbParameter("CYC30_40",System.DBNull.Value));
					}
					if(entity.CYC40!=null){
						updateSQL+="CYC40 = ?,";
						paraList.Add(new OleDbParameter("CYC40",entity.CYC40));
					}else{
						updateSQL+="CYC40 = ?,";
						paraList.Add(new OleDbParameter("CYC40",System.DBNull.Value));
					}
					if(entity.ZQXSYKC!=null){
						updateSQL+="ZQXSYKC = ?,";
						paraList.Add(new OleDbParameter("ZQXSYKC",entity.ZQXSYKC));
					}else{
						updateSQL+="ZQXSYKC = ?,";
						paraList.Add(new OleDbParameter("ZQXSYKC",System.DBNull.Value));
					}
				// Removes the comma after the last assignment before the WHERE clause is appended.
				updateSQL=updateSQL.Substring(0,updateSQL.Length-1);
				
				
				// The key parameter is added last because its "?" is the last placeholder in the
				// text. ZJ itself is never changed by this method.
				updateSQL+=" where ZJ = ?";
				paraList.Add(new OleDbParameter("ZJ",entity.ZJ));

				return ExecuteCompilation(updateSQL, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">删除键值</param>
        /// <returns>删除条数</returns>
        public int DeleteSB_XFS_XQCFB2(string deleteGUID)
        {

            try
            {
                // Removes at most the one row whose key equals deleteGUID; a key that matches
                // nothing affects no rows.
                string deleteSQL = "delete from SB_XFS_XQCFB2 where ZJ = ?";

                List<OleDbParameter> paraList = new List<OleDbParameter>();

                // As with the other commands, the parameter name is only a label, and the value
                // binds to the single "?" by position.
                paraList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                
                return ExecuteCompilation(deleteSQL, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }

		}

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="CZWDBH">删除键值</param>
        /// <returns>删除条数</returns>
        public int DeleteSB_XFS_XQCFB2ByCZWDBH(string CZWDBH)
        {

            try
            {
                // CZWDBH is not the key, so this can remove many rows at once, every row that
                // shares the given value.
                string deleteSQL = "delete from SB_XFS_XQCFB2 where CZWDBH = ?";

                List<OleDbParameter> paraList = new List<OleDbParameter>();

                paraList.Add(new OleDbParameter("CZWDBH", CZWDBH));
                
                // The count returned is whatever ExecuteCompilation reports for the delete, so
                // callers can compare it with the rows they expected to remove.
                return ExecuteCompilation(deleteSQL, paraList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

	}
}
