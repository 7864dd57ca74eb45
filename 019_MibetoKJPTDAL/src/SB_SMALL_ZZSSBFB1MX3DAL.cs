/*
 * Reads and writes rows of the SB_SMALL_ZZSSBFB1MX3 table, keyed on the ZJ column, through
 * BaseDAL's ExecuteQuery and ExecuteCompilation. Each method builds a SQL string with ?
 * placeholders and a matching list of OleDbParameter objects. OLE DB binds these by position, so
 * every clause must be appended in the same order as its parameter. Lookup, listing and filtering
 * return entities, or null when nothing matches, while insert, update and both deletes return the
 * integer from ExecuteCompilation. The entityMap filled in the constructor is passed to every
 * query, and the class holds no other state.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
namespace Mibeto.KJPT.DAL
{
    public class SB_SMALL_ZZSSBFB1MX3DAL : BaseDAL
    {
        /// <summary>
        /// Pairs each of the eight column names with the same name, and is passed unchanged to
        /// every ExecuteQuery call. It lists the same columns that the screen and insert methods
        /// handle one by one.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so each name may be added only once;
        /// constructing the object fails if a name is repeated.
        /// </summary>
        public SB_SMALL_ZZSSBFB1MX3DAL()
        {
           entityMap.Add("ZJ","ZJ");
           entityMap.Add("CZWDBH","CZWDBH");
           entityMap.Add("CZWDXH","CZWDXH");
           entityMap.Add("QBHSSR","QBHSSR");
           entityMap.Add("BQKCE","BQKCE");
           entityMap.Add("HSXSE","HSXSE");
           entityMap.Add("BHSXSE","BHSXSE");
           entityMap.Add("BY1","BY1");
        }
	    #region 根据指定的条件查询SB_SMALL_ZZSSBFB1MX3
        /// <summary>
        /// 根据指定的条件查询SB_SMALL_ZZSSBFB1MX3
        /// </summary>
        public SB_SMALL_ZZSSBFB1MX3Entity QuerySB_SMALL_ZZSSBFB1MX3ByGUID(string queryGUID)
        {
            try
            {
                // Matches on ZJ alone. The parameter name QueryGUID plays no part in binding,
                // because OLE DB fills ? placeholders by position.
                string commandText = "select * from \"SB_SMALL_ZZSSBFB1MX3\" where \"ZJ\" = ?";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_SMALL_ZZSSBFB1MX3Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBFB1MX3Entity>(commandText, oleDbParameters, System.Data.CommandType.Text, entityMap);
                // If several rows share the ZJ, only the first one returned is used, and with no
                // ORDER BY the database decides which that is. No match gives null, so callers
                // must test for null.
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

        #region 根据指定的条件查询SB_SMALL_ZZSSBFB1MX3
        /// <summary>
        /// 根据指定的条件查询SB_SMALL_ZZSSBFB1MX3
        /// </summary>
        public List<SB_SMALL_ZZSSBFB1MX3Entity> QuerySB_SMALL_ZZSSBFB1MX3All()
        {
            try
            {
                string commandText = "select * from \"SB_SMALL_ZZSSBFB1MX3\"";
                // Uses the ExecuteQuery overload without a parameter list, since this text has no
                // placeholders.
                List<SB_SMALL_ZZSSBFB1MX3Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBFB1MX3Entity>(commandText, System.Data.CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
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
        public List<SB_SMALL_ZZSSBFB1MX3Entity> ScreenSB_SMALL_ZZSSBFB1MX3(SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // The constant 1=1 lets each optional filter begin with "and", so the text stays
                // valid whether none or all eight filters are added. If every field of the entity
                // is null or empty, all rows are returned.
                string commandText = "select * from \"SB_SMALL_ZZSSBFB1MX3\" where 1=1";
    	        if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // || joins the parameter between two % wildcards, which makes this a substring
                    // match: a ZJ of ab matches a stored xaby. ZJ, CZWDBH and BY1 match this way,
                    // and the nullable numeric fields match by equality.
                    commandText += " and \"ZJ\" like '%'||?||'%'";
                    oleDbParameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
    	        if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and \"CZWDBH\" like '%'||?||'%'";
                    oleDbParameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
    	        // A nullable field is filtered only when HasValue is true. A value of 0 therefore
    	        // still adds a condition, while null adds none.
    	        if (entity.CZWDXH.HasValue)
                {
                    commandText += " and \"CZWDXH\" = ?";
                    oleDbParameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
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
    	        if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += " and \"BY1\" like '%'||?||'%'";
                    oleDbParameters.Add(new OleDbParameter("BY1", entity.BY1));
                }
                
                // The parameters were appended in the same order as their placeholders, which
                // positional binding requires. An empty result is returned as null.
                List<SB_SMALL_ZZSSBFB1MX3Entity> resultList = ExecuteQuery<SB_SMALL_ZZSSBFB1MX3Entity>(commandText, oleDbParameters, System.Data.CommandType.Text, entityMap);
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
        public int InsertSB_SMALL_ZZSSBFB1MX3(SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            try
            {
                // Builds the column list here and the values list below from the same eight checks
                // in the same order, so the nth column lines up with the nth ? and the nth
                // parameter. A null or empty string, or a nullable field without a value, is left
                // out, so the statement does not set that column.
                string commandText = "insert into \"SB_SMALL_ZZSSBFB1MX3\"(";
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
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += "\"BY1\",";
                }
                // Drops the trailing comma. For example, with only ZJ and BY1 set, the text ends
                // ("ZJ","BY1", and becomes ("ZJ","BY1" before ") values (" is appended.
                commandText = commandText.Substring(0, commandText.Length - 1);
    	        commandText += ") values (";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // These checks must stay identical to the ones above; any difference would give
                // unequal counts of columns and values.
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
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += "?,";
                    oleDbParameters.Add(new OleDbParameter("BY1", entity.BY1));
                }
                // Same trimming as for the columns: ?,?, becomes ?,? and the closing parenthesis
                // then gives values (?,?).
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
        public int UpdateSB_SMALL_ZZSSBFB1MX3(SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            try
            {
                // Unlike insert, update always writes every column except ZJ. A set field gives
                // its value, and a null or empty one writes DBNull, so fields left empty on the
                // entity clear the stored values.
                string commandText = "update \"SB_SMALL_ZZSSBFB1MX3\" set ";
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
	            if (!string.IsNullOrEmpty(entity.BY1))
                {
                    commandText += "\"BY1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BY1", entity.BY1));
                }else{
                    commandText += "\"BY1\" = ?,";
                    oleDbParameters.Add(new OleDbParameter("BY1", DBNull.Value));
                }
                // Removes the comma after the last assignment, the one for BY1.
                commandText = commandText.Substring(0, commandText.Length - 1);
    	        commandText += " where \"ZJ\" = ?";//按联合主键
                // The ZJ parameter is added last because its ? is the last placeholder in the
                // text. Its name does not affect positional binding.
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
        public int DeleteSB_SMALL_ZZSSBFB1MX3(string deleteGUID)
        {
            try
            {
                // Deletes the rows whose ZJ equals deleteGUID. The parameter name DeleteGUID is
                // not used in binding.
                string commandText = "delete from \"SB_SMALL_ZZSSBFB1MX3\" where \"ZJ\" = ?";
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
        public int DeleteSB_SMALL_ZZSSBFB1MX3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row with the given CZWDBH, so a single call can remove several
                // rows.
                string commandText = "delete from \"SB_SMALL_ZZSSBFB1MX3\" where \"CZWDBH\" = ?";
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
