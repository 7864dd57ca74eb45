/*
 * Reads and writes rows of the SB_NDGLYWWL008MX4 table through the BaseDAL helpers ExecuteQuery
 * and ExecuteCompilation, building each SQL text with positional ? placeholders. The constructor
 * fills entityMap with column and property pairs, and every select hands that map to ExecuteQuery
 * along with its SQL. The select methods return null, not an empty list, when nothing matches.
 * Insert, screen and update build their SQL field by field from an entity, adding a placeholder
 * and a parameter together so the two stay in step. Update and the single-row delete find rows by
 * ZJ, and the last delete finds them by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;
namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// 处置规则明细 数据操作 SB_NDGLYWWL008MX4DAL 的摘要说明
	/// </summary>
	public class SB_NDGLYWWL008MX4DAL : BaseDAL
    {
        /// <summary>
        /// Pairs of column name and property name, all identical here, filled once in the
        /// constructor and passed to ExecuteQuery with every select, so a column added to the table
        /// and entity needs a pair here too.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        /// <summary>
        /// 构造函数
        /// </summary>
		public SB_NDGLYWWL008MX4DAL()
		{
            // Dictionary.Add throws on a repeated key, so each column may appear only once in this
            // list.
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("BNDYFPGXE", "BNDYFPGXE");
            this.entityMap.Add("BNDSJFPGXE", "BNDSJFPGXE");
            this.entityMap.Add("BL", "BL");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
		}
		
		/// <summary>
		/// QuerySB_NDGLYWWL008MX4ByGUID 根据处置规则明细表GUID查询数据
		/// </summary>
		/// <param name="queryGUID">处置规则明细表GUID<Param>
		/// <returns>处置规则明细 对象<returns>
        public SB_NDGLYWWL008MX4Entity QuerySB_NDGLYWWL008MX4ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key column, and the single ? is filled by the one parameter below;
                // OleDb binds placeholders by position, so the parameter name plays no part in
                // matching.
                string sql = "select * from \"SB_NDGLYWWL008MX4\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_NDGLYWWL008MX4Entity> list = this.ExecuteQuery<SB_NDGLYWWL008MX4Entity>(sql, parameters, CommandType.Text, entityMap);
                // If several rows share the ZJ value only the first one returned is used, and no
                // match yields null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query is rethrown to the caller.
                throw ex;
            }
        }
        
		/// <summary>
		/// QuerySB_NDGLYWWL008MX4All 查询处置规则明细表所有数据
		/// </summary>
		/// <returns>处置规则明细 的 List<SB_NDGLYWWL008MX4Entity>列表<returns>
        public List<SB_NDGLYWWL008MX4Entity> QuerySB_NDGLYWWL008MX4All()
        {
            try
            {
            	string sql = "select * from \"SB_NDGLYWWL008MX4\"";
                List<SB_NDGLYWWL008MX4Entity> list = this.ExecuteQuery<SB_NDGLYWWL008MX4Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must test for
                // null before iterating.
                if (list.Count > 0)
                {
                    return list;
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
		/// ScreenSB_NDGLYWWL008MX4 筛选处置规则明细表数据
		/// </summary>
		/// <param name="entity">处置规则明细 对象<Param>
		/// <returns>处置规则明细 的 List<SB_NDGLYWWL008MX4Entity>列表<returns>
        public List<SB_NDGLYWWL008MX4Entity> ScreenSB_NDGLYWWL008MX4(SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
            	// Each field set on the entity adds one condition and one parameter in the same
            	// order, because OleDb binds ? placeholders by position; starting from where 1=1
            	// lets every condition begin with and. A null entity throws NullReferenceException
            	// at the first field test, and the catch rethrows it.
            	List<OleDbParameter> parameters = new List<OleDbParameter>();
            	string sql = "select * from \"SB_NDGLYWWL008MX4\" where 1=1";
            	if(!string.IsNullOrEmpty(entity.ZJ)){
            		sql += " and \"ZJ\" = ?";
					parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
            	if(!string.IsNullOrEmpty(entity.CZWDBH)){
            		sql += " and \"CZWDBH\"  = ?";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
            	// This field and the amount fields are tested only against null, so a zero value
            	// still filters, while the string fields are skipped when empty as well as when
            	// null.
            	if(entity.CZWDXH != null){
            		sql += " and \"CZWDXH\" = ?";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
            	if(!string.IsNullOrEmpty(entity.BBXMBM)){
            		// The value is joined between % signs in SQL, so it matches anywhere in the
            		// column: a value of 01 matches both 1010 and 0105.
            		sql += " and \"BBXMBM\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
            	if(!string.IsNullOrEmpty(entity.BBXMMC)){
            		sql += " and \"BBXMMC\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
            	if(!string.IsNullOrEmpty(entity.HC)){
            		sql += " and \"HC\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("HC", entity.HC));
				}
            	if(entity.BNDYFPGXE != null){
            		sql += " and \"BNDYFPGXE\" = ?";
					parameters.Add(new OleDbParameter("BNDYFPGXE", entity.BNDYFPGXE));
				}
            	if(entity.BNDSJFPGXE != null){
            		sql += " and \"BNDSJFPGXE\" = ?";
					parameters.Add(new OleDbParameter("BNDSJFPGXE", entity.BNDSJFPGXE));
				}
            	if(entity.BL != null){
            		sql += " and \"BL\" = ?";
					parameters.Add(new OleDbParameter("BL", entity.BL));
				}
            	if(!string.IsNullOrEmpty(entity.GXR)){
            		sql += " and \"GXR\" like '%'||?||'%'";
					parameters.Add(new OleDbParameter("GXR", entity.GXR));
				}
            	// DateTime.MinValue counts as unset, the same as null.
            	if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
            		sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					// The time is sent as text in invariant culture so its layout fits the to_date
					// mask exactly, and rows must match it to the second: a time of 14:05:09 goes
					// out as HH:mm:ss text and is read back by hh24:mi:ss.
					parameters.Add(new OleDbParameter("GXSJ", string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss}", entity.GXSJ)));
				}
				// Matches come back sorted by CZWDXH, and a filter that matches nothing returns
				// null.
				sql += " order by \"CZWDXH\"";
                List<SB_NDGLYWWL008MX4Entity> list = this.ExecuteQuery<SB_NDGLYWWL008MX4Entity>(sql, parameters, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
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
        /// InsertSB_NDGLYWWL008MX4 处置规则明细 对象
        /// </summary>
        /// <param name="entity">处置规则明细 对象<Param>
        /// <returns>数据操作行数<returns>
        public int InsertSB_NDGLYWWL008MX4(SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                // Columns and values are built in two passes with identical conditions, so the nth
                // column name lines up with the nth ? and the nth parameter; each entry ends with
                // a comma that a Substring call later trims. With only ZJ and HC set the result is
                // insert into "SB_NDGLYWWL008MX4"("ZJ","HC") values (?,?).
                string sql = "insert into \"SB_NDGLYWWL008MX4\"(";
				if(!string.IsNullOrEmpty(entity.ZJ)){
					sql += "\"ZJ\",";
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH)){
					sql += "\"CZWDBH\",";
				}
				if(entity.CZWDXH != null){
					sql += "\"CZWDXH\",";
				}
				if(!string.IsNullOrEmpty(entity.BBXMBM)){
					sql += "\"BBXMBM\",";
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC)){
					sql += "\"BBXMMC\",";
				}
				if(!string.IsNullOrEmpty(entity.HC)){
					sql += "\"HC\",";
				}
				if(entity.BNDYFPGXE != null){
					sql += "\"BNDYFPGXE\",";
				}
				if(entity.BNDSJFPGXE != null){
					sql += "\"BNDSJFPGXE\",";
				}
				if(entity.BL != null){
					sql += "\"BL\",";
				}
				if(!string.IsNullOrEmpty(entity.GXR)){
					sql += "\"GXR\",";
				}
				if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
					sql += "\"GXSJ\",";
				}
				// Removes the comma after the last column name before the values list opens.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.ZJ)){
					sql += "?,";
					parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if(!string.IsNullOrEmpty(entity.CZWDBH)){
					sql += "?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if(entity.CZWDXH != null){
					sql += "?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if(!string.IsNullOrEmpty(entity.BBXMBM)){
					sql += "?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC)){
					sql += "?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				if(!string.IsNullOrEmpty(entity.HC)){
					sql += "?,";
					parameters.Add(new OleDbParameter("HC", entity.HC));
				}
				if(entity.BNDYFPGXE != null){
					sql += "?,";
					parameters.Add(new OleDbParameter("BNDYFPGXE", entity.BNDYFPGXE));
				}
				if(entity.BNDSJFPGXE != null){
					sql += "?,";
					parameters.Add(new OleDbParameter("BNDSJFPGXE", entity.BNDSJFPGXE));
				}
				if(entity.BL != null){
					sql += "?,";
					parameters.Add(new OleDbParameter("BL", entity.BL));
				}
				if(!string.IsNullOrEmpty(entity.GXR)){
					sql += "?,";
					parameters.Add(new OleDbParameter("GXR", entity.GXR));
				}
				if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
					sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}
				// Removes the comma after the last placeholder before the closing bracket.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
                // Returns whatever ExecuteCompilation returns for the statement.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UpdateSB_NDGLYWWL008MX4 处置规则明细 对象
        /// </summary>
        /// <param name="entity">处置规则明细 对象<Param>
        /// <returns>数据操作行数<returns>
        public int UpdateSB_NDGLYWWL008MX4(SB_NDGLYWWL008MX4Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always written: a null or empty field
                // sets its column to DBNull, so an update replaces the whole row and any field
                // left unset on the entity is cleared in the table. The placeholder count is fixed
                // at eleven, ten in the set list plus the key.
                string sql = "update \"SB_NDGLYWWL008MX4\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.CZWDBH)){
					sql += "\"CZWDBH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}else{
					sql += "\"CZWDBH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
				}
				if(entity.CZWDXH != null){
					sql += "\"CZWDXH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}else{
					sql += "\"CZWDXH\" = ?,";
					parameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMBM)){
					sql += "\"BBXMBM\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}else{
					sql += "\"BBXMBM\" = ?,";
					parameters.Add(new OleDbParameter("BBXMBM", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.BBXMMC)){
					sql += "\"BBXMMC\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}else{
					sql += "\"BBXMMC\" = ?,";
					parameters.Add(new OleDbParameter("BBXMMC", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.HC)){
					sql += "\"HC\" = ?,";
					parameters.Add(new OleDbParameter("HC", entity.HC));
				}else{
					sql += "\"HC\" = ?,";
					parameters.Add(new OleDbParameter("HC", DBNull.Value));
				}
				if(entity.BNDYFPGXE != null){
					sql += "\"BNDYFPGXE\" = ?,";
					parameters.Add(new OleDbParameter("BNDYFPGXE", entity.BNDYFPGXE));
				}else{
					sql += "\"BNDYFPGXE\" = ?,";
					parameters.Add(new OleDbParameter("BNDYFPGXE", DBNull.Value));
				}
				if(entity.BNDSJFPGXE != null){
					sql += "\"BNDSJFPGXE\" = ?,";
					parameters.Add(new OleDbParameter("BNDSJFPGXE", entity.BNDSJFPGXE));
				}else{
					sql += "\"BNDSJFPGXE\" = ?,";
					parameters.Add(new OleDbParameter("BNDSJFPGXE", DBNull.Value));
				}
				if(entity.BL != null){
					sql += "\"BL\" = ?,";
					parameters.Add(new OleDbParameter("BL", entity.BL));
				}else{
					sql += "\"BL\" = ?,";
					parameters.Add(new OleDbParameter("BL", DBNull.Value));
				}
				if(!string.IsNullOrEmpty(entity.GXR)){
					sql += "\"GXR\" = ?,";
					parameters.Add(new OleDbParameter("GXR", entity.GXR));
				}else{
					sql += "\"GXR\" = ?,";
					parameters.Add(new OleDbParameter("GXR", DBNull.Value));
				}
				if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue){
					sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}else{
					sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
				}
				// Trims the comma after the last assignment before the where clause is added.
				sql = sql.Substring(0, sql.Length - 1);
				// ZJ itself is never changed here; its parameter is added last so it binds to this
				// final ?, and if no row has that ZJ nothing is updated.
				sql += " where \"ZJ\" = ?";
				parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DeleteSB_NDGLYWWL008MX4 处置规则明细 对象
        /// </summary>
        /// <param name="deleteGUID">处置规则明细表GUID<Param>
        /// <returns>数据操作行数<returns>
        public int DeleteSB_NDGLYWWL008MX4(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID.
                string sql = "delete from \"SB_NDGLYWWL008MX4\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// DeleteSB_NDGLYWWL008MX4ByCZWDBH 处置规则明细 对象
        /// </summary>
        /// <param name="CZWDBH">处置文档编号<Param>
        /// <returns>数据操作行数<returns>
        public int DeleteSB_NDGLYWWL008MX4ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row sharing this CZWDBH is removed in a single statement, so all detail
                // rows under one CZWDBH value go in one call.
                string sql = "delete from \"SB_NDGLYWWL008MX4\" where \"CZWDBH\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
