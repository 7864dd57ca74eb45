/*
 * Reads and writes rows of the SB_SMALL_ZZSSBFB1MX table, keyed on ZJ, through BaseDAL's
 * ExecuteQuery and ExecuteCompilation. Each method builds SQL text with positional ? placeholders,
 * and in the same order fills a list of OleDbParameter objects that OLE DB binds by position, not
 * by name. Lookup and listing return entities or null. Filtering returns matching rows ordered by
 * CZWDXH, or null. Insert writes only the fields that are set, update rewrites every non-key
 * column, and the two deletes remove rows by ZJ or by CZWDBH; each of these returns
 * ExecuteCompilation's integer.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
namespace Mibeto.KJPT.DAL
{
    public class SB_SMALL_ZZSSBFB1MXDAL : BaseDAL
    {
        /// <summary>
        /// Pairs each of the nine column names, including XM and BY, with the same name. It is
        /// passed unchanged to every ExecuteQuery call.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so adding the same name twice would make
        /// construction fail.
        /// </summary>
        public SB_SMALL_ZZSSBFB1MXDAL()
        {
           entityMap.Add("ZJ","ZJ");
           entityMap.Add("CZWDBH","CZWDBH");
           entityMap.Add("CZWDXH","CZWDXH");
           entityMap.Add("XM","XM");
           entityMap.Add("QBHSSR","QBHSSR");
           entityMap.Add("BQKCE","BQKCE");
           entityMap.Add("HSXSE","HSXSE");
           entityMap.Add("BHSXSE","BHSXSE");
           entityMap.Add("BY","BY");
        }
	    #region 根据指定的条件查询SB_SMALL_ZZSSBFB1MX
        /// <summary>
        /// 根据指定的条件查询SB_SMALL_ZZSSBFB1MX
        /// </summary>
        public SB_SMALL_ZZSSBFB1MXEntity QuerySB_SMALL_ZZSSBFB1MXByGUID(string queryGUID)
        {
            try
            {
                // Matches on ZJ only. The parameter name QueryGUID is ignored by positional
                // binding.
                string commandText = "select * from \"SB_SMALL_ZZSSBFB1MX\" where \"ZJ\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SMALL_ZZSSBFB1MXEntity> resultList = ExecuteQuery<SB_SMALL_ZZSSBFB1MXEntity>(commandText, oleDbParameters, System.Data.CommandType.Text, entityMap);
                // When more than one row has this ZJ, only the first returned is kept, and without
                // ORDER BY the database chooses which. No match yields null.
                if (resultList.Count > 0)
                    return resultList[0];
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据指定的条件查询SB_SMALL_ZZSSBFB1MX
        /// <summary>
        /// 根据指定的条件查询SB_SMALL_ZZSSBFB1MX
        /// </summary>
        public List<SB_SMALL_ZZSSBFB1MXEntity> QuerySB_SMALL_ZZSSBFB1MXAll()
        {
            try
            {
                string commandText = "select * from \"SB_SMALL_ZZSSBFB1MX\"";
                // This query has no placeholders, so the overload without parameters is used.
                List<SB_SMALL_ZZSSBFB1MXEntity> resultList = ExecuteQuery<SB_SMALL_ZZSSBFB1MXEntity>(commandText, System.Data.CommandType.Text, entityMap);
                // Returns null rather than an empty list when the table has no rows.
                if (resultList.Count > 0)
                    return resultList;
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据实体的部分数据查询记录
        /// <summary>
        /// 根据实体的部分数据查询记录
        /// </summary>
        public List<SB_SMALL_ZZSSBFB1MXEntity> ScreenSB_SMALL_ZZSSBFB1MX(SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // 1=1 lets each optional filter start with "and", so the text is valid for any
                // number of filters. An entity with all fields null or empty returns every row.
                string commandText = "select * from \"SB_SMALL_ZZSSBFB1MX\" where 1=1";
    	        if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ and CZWDBH are compared with =, so they must match exactly; only XM and
                    // BY use substring matching here.
                    commandText += " and \"ZJ\" = ?";
                    oleDbParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
    	        if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and \"CZWDBH\"  = ?";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
    	        // Nullable fields add a condition only when HasValue is true, so 0 is still
    	        // filtered on while null is not.
    	        if (entity.CZWDXH.HasValue)
                {
                    commandText += " and \"CZWDXH\" = ?";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
    	        if (!string.IsNullOrEmpty(entity.XM))
                {
                    // || places the parameter between % wildcards, giving a substring match: an XM
                    // of ab matches a stored xaby.
                    commandText += " and \"XM\" like '%'||?||'%'";
                    oleDbParameters.Add(new OleDbParameter("XM", entity.XM));
                }
    	        if (entity.QBHSSR.HasValue)
                {
                    commandText += " and \"QBHSSR\" = ?";
                    oleDbParameters.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }
    	        if (entity.BQKCE.HasValue)
                {
                    commandText += " and \"BQKCE\" = ?";
                    oleDbParameters.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
    	        if (entity.HSXSE.HasValue)
                {
                    commandText += " and \"HSXSE\" = ?";
                    oleDbParameters.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }
    	        if (entity.BHSXSE.HasValue)
                {
                    commandText += " and \"BHSXSE\" = ?";
                    oleDbParameters.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }
    	        if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += " and \"BY\" like '%'||?||'%'";
                    oleDbParameters.Add(new OleDbParameter("BY", entity.BY));
                }
                // ORDER BY has to come after all WHERE conditions, so it is appended last. Rows
                // come back in ascending CZWDXH order; for example, filtering by CZWDBH lists that
                // group's rows by CZWDXH.
                commandText += " order by \"CZWDXH\"";
                // The parameter list follows the order of the placeholders appended above, which
                // positional binding needs. No match gives null.
                List<SB_SMALL_ZZSSBFB1MXEntity> resultList = ExecuteQuery<SB_SMALL_ZZSSBFB1MXEntity>(commandText, oleDbParameters, System.Data.CommandType.Text, entityMap);
                if (resultList.Count > 0)
                    return resultList;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

		#region 将实体添加到数据库
        /// <summary>
        /// 将实体添加到数据库
        /// </summary>
        public int InsertSB_SMALL_ZZSSBFB1MX(SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                // The column list is built here and the values list below from the same nine
                // checks in the same order, so each column lines up with its ? and its parameter.
                // A null or empty string, or an unset nullable field, is left out of the
                // statement.
                string commandText = "insert into \"SB_SMALL_ZZSSBFB1MX\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\",";
                }
                if (entity.CZWDXH.HasValue)
                {
                    commandText += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "\"XM\",";
                }
                if (entity.QBHSSR.HasValue)
                {
                    commandText += "\"QBHSSR\",";
                }
                if (entity.BQKCE.HasValue)
                {
                    commandText += "\"BQKCE\",";
                }
                if (entity.HSXSE.HasValue)
                {
                    commandText += "\"HSXSE\",";
                }
                if (entity.BHSXSE.HasValue)
                {
                    commandText += "\"BHSXSE\",";
                }
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "\"BY\",";
                }
                // Drops the trailing comma. For example, with ZJ, XM and BY set, ("ZJ","XM","BY",
                // becomes ("ZJ","XM","BY" before ") values (" is added.
                commandText = commandText.Substring(0, commandText.Length - 1);
    	        commandText += ") values (";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // These conditions must mirror the column checks above exactly; otherwise the
                // counts of columns and values would differ.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("XM", entity.XM));
                }
                if (entity.QBHSSR.HasValue)
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }
                if (entity.BQKCE.HasValue)
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }
                if (entity.HSXSE.HasValue)
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }
                if (entity.BHSXSE.HasValue)
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("BY", entity.BY));
                }
                // Trims ?,?,?, to ?,?,? so that the closing parenthesis gives values (?,?,?).
                commandText = commandText.Substring(0, commandText.Length - 1);
      	        commandText += ")";
                return ExecuteCompilation(commandText, oleDbParameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 更新实体数据
        /// <summary>
        /// 更新实体数据
        /// </summary>
        public int UpdateSB_SMALL_ZZSSBFB1MX(SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                // Every column except ZJ is always assigned: set fields write their values, and a
                // null or empty one writes DBNull. An entity loaded, partly changed and passed
                // back therefore keeps its other values, but any field left empty is cleared.
                string commandText = "update \"SB_SMALL_ZZSSBFB1MX\" set ";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
	            if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "\"CZWDBH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }else{
                    commandText += "\"CZWDBH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
	            if (entity.CZWDXH.HasValue)
                {
                    commandText += "\"CZWDXH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }else{
                    commandText += "\"CZWDXH\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
	            if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "\"XM\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("XM", entity.XM));
                }else{
                    commandText += "\"XM\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("XM", DBNull.Value));
                }
	            if (entity.QBHSSR.HasValue)
                {
                    commandText += "\"QBHSSR\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("QBHSSR", entity.QBHSSR));
                }else{
                    commandText += "\"QBHSSR\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("QBHSSR", DBNull.Value));
                }
	            if (entity.BQKCE.HasValue)
                {
                    commandText += "\"BQKCE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BQKCE", entity.BQKCE));
                }else{
                    commandText += "\"BQKCE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BQKCE", DBNull.Value));
                }
	            if (entity.HSXSE.HasValue)
                {
                    commandText += "\"HSXSE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HSXSE", entity.HSXSE));
                }else{
                    commandText += "\"HSXSE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("HSXSE", DBNull.Value));
                }
	            if (entity.BHSXSE.HasValue)
                {
                    commandText += "\"BHSXSE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BHSXSE", entity.BHSXSE));
                }else{
                    commandText += "\"BHSXSE\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BHSXSE", DBNull.Value));
                }
	            if (!string.IsNullOrEmpty(entity.BY))
                {
                    commandText += "\"BY\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BY", entity.BY));
                }else{
                    commandText += "\"BY\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BY", DBNull.Value));
                }
                // Removes the comma after the last assignment, the one for BY.
                commandText = commandText.Substring(0, commandText.Length - 1);
    	        commandText += " where \"ZJ\" = ?";//按联合主键
                // Added after all the SET parameters because the ZJ placeholder comes last in the
                // text. The quoted parameter name has no effect on positional binding.
                oleDbParameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(commandText, oleDbParameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 根据联合主键删除数据
        /// <summary>
        /// 根据联合主键删除数据
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBFB1MX(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID. The parameter name DeleteGUID is
                // not used in binding.
                string commandText = "delete from \"SB_SMALL_ZZSSBFB1MX\" where \"ZJ\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, oleDbParameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// 根据车主外调源单主键删除数据
        /// </summary>
        public int DeleteSB_SMALL_ZZSSBFB1MXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row with this CZWDBH, so one call can delete the whole group that
                // the screen method lists by CZWDXH.
                string commandText = "delete from \"SB_SMALL_ZZSSBFB1MX\" where \"CZWDBH\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(commandText, oleDbParameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
