/*
 * Gives data access to the UC_SB_SBZB table on top of BaseDAL: lookup by ZJ, full read, filtered
 * search, insert, update and delete. Each method builds an SQL text and an OleDb parameter list
 * and passes them to the inherited ExecuteQuery for reads, together with the entityMap filled in
 * the constructor, or to ExecuteCompilation for writes. Only the BZ, SBBLB and ZJ fields are used,
 * and a null or empty string counts as absent. The read methods return null instead of an empty
 * list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;
namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// DAL:UC_SB_SBZBDAL 实体类UC_SB_SBZBEntity。
	/// </summary>
	public class UC_SB_SBZBDAL : BaseDAL
	{
		//定义实体类与数据库字段的映射。
		//KEY=实体类属性名   VALUE=数据库字段名
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Property and column names are identical, so each key equals its value; the map goes to
		/// every ExecuteQuery call here.
		/// </summary>
		public UC_SB_SBZBDAL()
		{
			//初始化数据库字段和实体类属性映射。
			entityMap.Add("BZ","BZ");
			entityMap.Add("SBBLB","SBBLB");
			entityMap.Add("ZJ","ZJ");
		}
		/// <summary>
		/// UC_SB_SBZBDAL 实体类UC_SB_SBZBEntity。
		/// 使用[ZJ]进行数据库操作:查询数据
		/// 返回UC_SB_SBZBEntity实体对象
		/// </summary>
		public UC_SB_SBZBEntity QueryUC_SB_SBZBByGUID(string queryGUID)
		{
			try
			{
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                string sqlText = "select * from [UC_SB_SBZB] where [ZJ] = @QueryGUID";
                commandParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // ZJ is matched exactly; if several rows match, only the first is returned.
                List<UC_SB_SBZBEntity> entityList = ExecuteQuery<UC_SB_SBZBEntity>(sqlText, commandParameters, CommandType.Text, entityMap);
                // No match gives null, so callers must check before use.
                if (entityList.Count>0)
                {
                    return entityList[0];
                }
                else
                {
                    return null;
                }
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// UC_SB_SBZBDAL 实体类UC_SB_SBZBEntity。
		/// 查询数据
		/// </summary>
		public List<UC_SB_SBZBEntity> QueryUC_SB_SBZBAll()
        {
            try
            {
                string sqlText = "select * from [UC_SB_SBZB]";
                List<UC_SB_SBZBEntity> entityList = ExecuteQuery<UC_SB_SBZBEntity>(sqlText, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list.
                if (entityList.Count>0)
                {
                    return entityList;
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
		/// UC_SB_SBZBDAL 实体类UC_SB_SBZBEntity。
		/// 自定义筛选方法
		/// 返回List UC_SB_SBZBEntity[]
		/// </summary>
		public List<UC_SB_SBZBEntity> ScreenUC_SB_SBZB(UC_SB_SBZBEntity entity)
		{
			try
			{
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
				// The 1=1 lets each optional filter start with " and "; with no field set, every
				// row is returned.
				string sqlText = "select * from [UC_SB_SBZB] where 1=1";
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    // The % wildcards are joined in SQL around the bound value, so this is a
                    // substring match: BZ "ab" finds "xaby".
                    sqlText+=" and [BZ] like '%'+@BZ+'%'";
                    commandParameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
				if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    sqlText+=" and [SBBLB] like '%'+@SBBLB+'%'";
                    commandParameters.Add(new OleDbParameter("@SBBLB", entity.SBBLB));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText+=" and [ZJ] like '%'+@ZJ+'%'";
                    commandParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// Parameters are in the same order as their placeholders, which keeps them paired
				// if the provider binds by position.
				List<UC_SB_SBZBEntity> entityList = ExecuteQuery<UC_SB_SBZBEntity>(sqlText, commandParameters,CommandType.Text, entityMap);
                if (entityList.Count>0)
                {
                    return entityList;
                }
                else
                {
                    return null;
                }
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}		
		/// <summary>
		/// UC_SB_SBZBDAL 实体类UC_SB_SBZBEntity。
		/// 数据持久化UC_SB_SBZBEntity实体类
		/// 使用Insert方式,返回插入数据的行数。
		/// </summary>		
		public int InsertUC_SB_SBZB(UC_SB_SBZBEntity entity)
		{
			try
			{
				//定义插入语句    
				string insertString = "insert into [UC_SB_SBZB](";
				// The column pass here and the values pass below must use the same tests in the
				// same order, or columns and values would not line up.
				if (!string.IsNullOrEmpty(entity.BZ))
				{
					insertString += "[BZ],";
				}
				if (!string.IsNullOrEmpty(entity.SBBLB))
				{
					insertString += "[SBBLB],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertString += "[ZJ],";
				}

				//去掉最后一个逗号，添加")"
				insertString = insertString.Substring(0, insertString.Length - 1);
				// With only SBBLB and ZJ set, the text now reads "insert into
				// [UC_SB_SBZB]([SBBLB],[ZJ]) values (".
				insertString += ") values (";
				//创建参数集合
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertString +="@BZ,";
                    paraList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    insertString +="@SBBLB,";
                    paraList.Add(new OleDbParameter("@SBBLB", entity.SBBLB));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString +="@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				//去掉最后一个逗号，添加")"
				insertString = insertString.Substring(0, insertString.Length - 1);
				insertString += ")";
				// The finished text ends "values (@SBBLB,@ZJ)"; ZJ is written only if the caller
				// set it.
				return ExecuteCompilation(insertString, paraList,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// UC_SB_SBZBDAL 实体类UC_SB_SBZBEntity。
		/// 数据持久化UC_SB_SBZBEntity实体类
		/// 使用[ZJ]作为Where条件的Update方法
		/// 返回更新数据的行数
		/// </summary>		
		public int UpdateUC_SB_SBZB(UC_SB_SBZBEntity entity)
		{
			try
			{
				//定义更新语句    
				string updateString = "update [UC_SB_SBZB] set ";
				//创建参数集合
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// Only non-empty fields are set, so an empty string leaves that column as stored;
				// ZJ is never in the SET list.
				if (!string.IsNullOrEmpty(entity.BZ))
                {
                    updateString +="BZ = @BZ,";
                    paraList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.SBBLB))
                {
                    updateString +="SBBLB = @SBBLB,";
                    paraList.Add(new OleDbParameter("@SBBLB", entity.SBBLB));
                }
				// With neither field set, the text still ends in "set " and has no trailing comma
				// to drop, so the method returns 0 at once and the database is not touched.
				if (paraList.Count == 0)
				{
					return 0;
				}
				//去掉最后一个逗号，添加where条件
				updateString = updateString.Substring(0, updateString.Length - 1);
                // ZJ goes last in both the text and paraList, so placeholders and parameters stay
                // in the same order.
                updateString +=" where ZJ = @ZJ";
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(updateString, paraList,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// UC_SB_SBZBDAL 实体类UC_SB_SBZBEntity。
		/// 使用GUID删除一行数据
		/// 返回删除数据的行数。
		/// </summary>
		public int DeleteUC_SB_SBZB(string deleteGUID)
		{
			try
			{
				//定义删除语句    
				string deleteString = "delete from [UC_SB_SBZB] where [ZJ] = @DeleteGUID";
				//创建参数集合
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// Every row whose ZJ equals the key is deleted, and the count from
				// ExecuteCompilation is returned as is.
				paraList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

				return ExecuteCompilation(deleteString, paraList,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}	}
}
