/*
 * Reads and writes rows of the UC_SB_BBMB table over OleDb for one entity type, offering lookup by
 * key, list all, filtered search, insert, update and delete. Each method builds SQL text with
 * @-named placeholders and a matching parameter list, then hands both to the base class's
 * ExecuteQuery (for reads, with entityMap) or ExecuteCompilation (for writes). entityMap is filled
 * in the constructor, so it is ready before any query runs. Optional string fields take part only
 * when non-empty, while GXSJ is always written on insert and update.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 通讯模板维护，网络类别
    /// </summary>
    public class UC_SB_GLYWWLBBMBDAL : GLYWWLBaseDAL
    {
        
        /// <summary>
        /// Column-to-property map passed to ExecuteQuery; every pair here maps a column to the
        /// property of the same name.
        /// </summary>
        Dictionary<string,string> entityMap = new Dictionary<string,string>();

		#region  构造函数  

        /// <summary>
        /// 通讯模板维护，网络类别 构造函数
        /// </summary>
        public UC_SB_GLYWWLBBMBDAL()
        {
			// Runs once per instance; adding the same key twice would make Dictionary.Add throw.
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("MBBH","MBBH");
			entityMap.Add("MBLB","MBLB");
			entityMap.Add("MBMC","MBMC");
			entityMap.Add("MBNR","MBNR");
			entityMap.Add("ZJ","ZJ");
        }
        
		#endregion


		#region  数据查询方法 

		/// <summary>
		/// 按照主键查询
		/// </summary>
		/// <param name="queryGUID">主键</param> 
        /// <returns>通讯模板维护，网络类别实体</returns>
        public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
        {
            try
            {

	            // The key is matched exactly here, unlike ScreenUC_SB_BBMB, which matches ZJ as a
	            // substring.
	            const string strQuery = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
	            var parameters = new List<OleDbParameter>{ new OleDbParameter("@QueryGUID", queryGUID) };
	            var results = ExecuteQuery<UC_SB_BBMBEntity>(strQuery, parameters, System.Data.CommandType.Text, entityMap);
	            // Only the first row is returned, and null means no row had this key.
	            if (results.Count > 0)
	            {
		            return  results[0];
	            }
	            return null;

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// 查询所有数据
		/// </summary>
		/// <returns>通讯模板维护，网络类别实体列表</returns>
		public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
		{
			try
            {

				const string strQuery = "select * from [UC_SB_BBMB]";
				var results = ExecuteQuery<UC_SB_BBMBEntity>(strQuery, System.Data.CommandType.Text, entityMap);
	            // An empty table gives null rather than an empty list, so callers must check for
	            // null.
	            if (results.Count > 0)
	            {
		            return results;
	            }
				return null;

            }
            catch(Exception ex)
            {
                throw ex;
            }
		}

		/// <summary>
		/// 按照查询条件进行查询
		/// </summary>
		/// <param name="entity">通讯模板维护，网络类别实体</param> 
		/// <returns>通讯模板维护，网络类别实体列表</returns>
		public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
            {

				var parameters = new List<OleDbParameter>();
				// "where 1=1" lets each filter below be appended with " and" without tracking
				// whether it is the first condition.
				var strQuery = "select * from [UC_SB_BBMB] where 1=1";
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					// The wildcards are joined around the parameter inside SQL, so the value stays
					// parameterized; e.g. GXR "li" matches any GXR containing "li".
					strQuery += " and [GXR] like '%'+@GXR+'%'";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				// A default DateTime (0001-01-01 00:00:00) means no date filter; any other value
				// must match GXSJ exactly as formatted text.
				if(entity.GXSJ != new DateTime(1,1,1,0,0,0))
				{
					strQuery += " and [GXSJ] = @GXSJ";
					// In a custom format string, "/" is replaced by the current culture's date
					// separator, so the text depends on the thread culture.
					parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				}
				if(!string.IsNullOrEmpty(entity.MBBH))
				{
					strQuery += " and [MBBH] like '%'+@MBBH+'%'";
					parameters.Add(new OleDbParameter("@MBBH", entity.MBBH));
				}
				if(!string.IsNullOrEmpty(entity.MBLB))
				{
					strQuery += " and [MBLB] like '%'+@MBLB+'%'";
					parameters.Add(new OleDbParameter("@MBLB", entity.MBLB));
				}
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					strQuery += " and [MBMC] like '%'+@MBMC+'%'";
					parameters.Add(new OleDbParameter("@MBMC", entity.MBMC));
				}
				if(!string.IsNullOrEmpty(entity.MBNR))
				{
					strQuery += " and [MBNR] like '%'+@MBNR+'%'";
					parameters.Add(new OleDbParameter("@MBNR", entity.MBNR));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					strQuery += " and [ZJ] like '%'+@ZJ+'%'";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// If no string field is set and GXSJ is default, no condition is added and the
				// whole table comes back, as in QueryUC_SB_BBMBAll.
				var results = ExecuteQuery<UC_SB_BBMBEntity>(strQuery, parameters, System.Data.CommandType.Text, entityMap);
	            if (results.Count > 0)
	            {
		            return results;
	            }
				return null;
            }
            catch(Exception ex)
            {
                throw ex;
            }
		}

        #endregion

		#region  数据操作方法 

        /// <summary>
        /// 插入通讯模板维护，网络类别
        /// </summary>
        /// <param name="entity">通讯模板维护，网络类别实体</param>
        /// <returns>通讯模板维护，网络类别实体的影响行数</returns>
        public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {

	            // The column list and the values list are built in two passes with the same
	            // conditions in the same order, so the nth column lines up with the nth
	            // placeholder and parameter; OleDb binds parameters by position.
	            var stringBuilder = new StringBuilder("insert into [UC_SB_BBMB](");
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					stringBuilder.Append("[GXR],");
				}
				// GXSJ is unconditional, so the column list is never empty and the comma trim
				// below always removes a real trailing comma. Example: with only GXR and ZJ set,
				// the SQL is "insert into [UC_SB_BBMB]([GXR],[GXSJ],[ZJ]) values
				// (@GXR,@GXSJ,@ZJ)".
				stringBuilder.Append("[GXSJ],");
				if(!string.IsNullOrEmpty(entity.MBBH))
				{
					stringBuilder.Append("[MBBH],");
				}
				if(!string.IsNullOrEmpty(entity.MBLB))
				{
					stringBuilder.Append("[MBLB],");
				}
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					stringBuilder.Append("[MBMC],");
				}
				if(!string.IsNullOrEmpty(entity.MBNR))
				{
					stringBuilder.Append("[MBNR],");
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					stringBuilder.Append("[ZJ],");
				}
				var strInsert = stringBuilder.ToString().Substring(0, stringBuilder.ToString().Length-1);
				strInsert += ") values (";
	            var parameters = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strInsert += "@GXR,";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				strInsert += "@GXSJ,";
				// A default GXSJ is still inserted, formatted as the year-1 date.
				parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				if(!string.IsNullOrEmpty(entity.MBBH))
				{
					strInsert += "@MBBH,";
					parameters.Add(new OleDbParameter("@MBBH", entity.MBBH));
				}
				if(!string.IsNullOrEmpty(entity.MBLB))
				{
					strInsert += "@MBLB,";
					parameters.Add(new OleDbParameter("@MBLB", entity.MBLB));
				}
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					strInsert += "@MBMC,";
					parameters.Add(new OleDbParameter("@MBMC", entity.MBMC));
				}
				if(!string.IsNullOrEmpty(entity.MBNR))
				{
					strInsert += "@MBNR,";
					parameters.Add(new OleDbParameter("@MBNR", entity.MBNR));
				}
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
					strInsert += "@ZJ,";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Drops the trailing comma left by the last placeholder.
				strInsert = strInsert.Substring(0, strInsert.Length-1);
				strInsert += ")";
				return ExecuteCompilation(strInsert, parameters, System.Data.CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新通讯模板维护，网络类别
        /// </summary>
        /// <param name="entity">通讯模板维护，网络类别实体</param>
        /// <returns>通讯模板维护，网络类别实体的影响行数</returns>
        public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
        {
            try
            {

				// Empty string fields are left out of the set clause, so they keep their stored
				// values; an empty string cannot be used to clear a column.
				var strUpdate = "update [UC_SB_BBMB] set ";
				var parameters = new List<OleDbParameter>();
				if(!string.IsNullOrEmpty(entity.GXR))
				{
					strUpdate += "GXR = @GXR,";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				// Always setting GXSJ keeps the set clause non-empty, so the trim below never cuts
				// into "set".
				strUpdate += "GXSJ = @GXSJ,";
				parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				if(!string.IsNullOrEmpty(entity.MBBH))
				{
					strUpdate += "MBBH = @MBBH,";
					parameters.Add(new OleDbParameter("@MBBH", entity.MBBH));
				}
				if(!string.IsNullOrEmpty(entity.MBLB))
				{
					strUpdate += "MBLB = @MBLB,";
					parameters.Add(new OleDbParameter("@MBLB", entity.MBLB));
				}
				if(!string.IsNullOrEmpty(entity.MBMC))
				{
					strUpdate += "MBMC = @MBMC,";
					parameters.Add(new OleDbParameter("@MBMC", entity.MBMC));
				}
				if(!string.IsNullOrEmpty(entity.MBNR))
				{
					strUpdate += "MBNR = @MBNR,";
					parameters.Add(new OleDbParameter("@MBNR", entity.MBNR));
				}
				strUpdate = strUpdate.Substring(0, strUpdate.Length-1);
				// ZJ is never updated; it selects the row, and its parameter is added last to
				// match its position at the end of the SQL.
				strUpdate += " where ZJ = @ZJ";
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
	            return ExecuteCompilation(strUpdate, parameters, System.Data.CommandType.Text);

            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
        /// 删除通讯模板维护，网络类别实体
        /// </summary>
        /// <param name="deleteGUID">删除的主键</param>
        /// <returns>通讯模板维护，网络类别实体的影响行数</returns>
        public int DeleteUC_SB_BBMB(string deleteGUID)
        {
			try
            {

				// Exact key match; ExecuteCompilation's count is returned, and a key with no row
				// deletes nothing.
				const string strDelete = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
				var parameters = new List<OleDbParameter>{ new OleDbParameter("@DeleteGUID", deleteGUID) };
				return ExecuteCompilation(strDelete, parameters, System.Data.CommandType.Text);

			}
            catch(Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }
}
