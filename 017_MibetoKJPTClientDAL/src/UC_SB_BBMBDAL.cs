/*
 * Gives data access to the UC_SB_BBMB table on top of BaseDAL: each method builds an SQL text and
 * a list of OleDb parameters, then hands them with CommandType.Text to the inherited ExecuteQuery
 * for reads or ExecuteCompilation for writes. Reads also pass entityMap, filled once in the
 * constructor, and get back UC_SB_BBMBEntity objects. Rows are keyed by the ZJ column, which
 * lookup, update and delete match exactly. Insert, update and search use only the fields that hold
 * a value: a null or empty string, or a DateTime equal to new DateTime(), counts as unset. The
 * read methods return null instead of an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// DAL:UC_SB_BBMBDAL 实体类UC_SB_BBMBEntity。
	/// </summary>
	public class UC_SB_BBMBDAL : BaseDAL
	{
		//定义实体类与数据库字段的映射。
		//KEY=实体类属性名   VALUE=数据库字段名
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// Each key is the same as its value because every property carries its column's name; this
		/// one map is passed to every ExecuteQuery call in the class.
		/// </summary>
		public UC_SB_BBMBDAL()
		{
			//初始化数据库字段和实体类属性映射。
			entityMap.Add("GXR","GXR");
			entityMap.Add("GXSJ","GXSJ");
			entityMap.Add("MBBH","MBBH");
			entityMap.Add("MBLB","MBLB");
			entityMap.Add("MBMC","MBMC");
			entityMap.Add("MBNR","MBNR");
			entityMap.Add("ZJ","ZJ");
		}
		/// <summary>
		/// UC_SB_BBMBDAL 实体类UC_SB_BBMBEntity。
		/// 使用[ZJ]进行数据库操作:查询数据
		/// 返回UC_SB_BBMBEntity实体对象
		/// </summary>
		public UC_SB_BBMBEntity QueryUC_SB_BBMBByGUID(string queryGUID)
		{
			try
			{
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
                // ZJ is matched exactly, not with LIKE as in ScreenUC_SB_BBMB.
                string sqlText = "select * from [UC_SB_BBMB] where [ZJ] = @QueryGUID";
                commandParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_BBMBEntity> entityList = ExecuteQuery<UC_SB_BBMBEntity>(sqlText, commandParameters, CommandType.Text, entityMap);
                // If several rows share the ZJ value only the first is kept, and no match gives
                // null rather than an exception, so callers must check for null.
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
		/// UC_SB_BBMBDAL 实体类UC_SB_BBMBEntity。
		/// 查询数据
		/// </summary>
		public List<UC_SB_BBMBEntity> QueryUC_SB_BBMBAll()
        {
            try
            {
                // There is no WHERE clause, so the whole table is read in one call.
                string sqlText = "select * from [UC_SB_BBMB]";
                List<UC_SB_BBMBEntity> entityList = ExecuteQuery<UC_SB_BBMBEntity>(sqlText, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so a caller that loops over the
                // result must check for null first.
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
		/// UC_SB_BBMBDAL 实体类UC_SB_BBMBEntity。
		/// 自定义筛选方法
		/// 返回List UC_SB_BBMBEntity[]
		/// </summary>
		public List<UC_SB_BBMBEntity> ScreenUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
                List<OleDbParameter> commandParameters = new List<OleDbParameter>();
				// The constant 1=1 lets every optional filter below start with " and ", whether or
				// not an earlier filter was added; with no field set, the whole table comes back.
				string sqlText = "select * from [UC_SB_BBMB] where 1=1";
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    // The value is bound as a parameter and wrapped in % on the SQL side, so this
                    // is a substring match: GXR "ab" matches a stored "xaby".
                    sqlText+=" and [GXR] like '%'+@GXR+'%'";
                    commandParameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				// GXSJ is a DateTime, so the default new DateTime() stands for "not set"; unlike
				// the text fields it is matched by equality on a formatted string, not by LIKE.
				if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sqlText+=" and [GXSJ] = @GXSJ";
                    // Insert and update format GXSJ the same way, with a four-digit year and a
                    // 24-hour clock, so a search value compares against stored values in the same
                    // form.
                    commandParameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
				if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    sqlText+=" and [MBBH] like '%'+@MBBH+'%'";
                    commandParameters.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
				if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    sqlText+=" and [MBLB] like '%'+@MBLB+'%'";
                    commandParameters.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
				if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    sqlText+=" and [MBMC] like '%'+@MBMC+'%'";
                    commandParameters.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
				if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    sqlText+=" and [MBNR] like '%'+@MBNR+'%'";
                    commandParameters.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText+=" and [ZJ] like '%'+@ZJ+'%'";
                    commandParameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// Parameters were appended in the same order as their placeholders appear in the
				// text, so a provider that binds by position still pairs them correctly.
				List<UC_SB_BBMBEntity> entityList = ExecuteQuery<UC_SB_BBMBEntity>(sqlText, commandParameters,CommandType.Text, entityMap);
                // No match gives null, not an empty list.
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
		/// UC_SB_BBMBDAL 实体类UC_SB_BBMBEntity。
		/// 数据持久化UC_SB_BBMBEntity实体类
		/// 使用Insert方式,返回插入数据的行数。
		/// </summary>		
		public int InsertUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				//定义插入语句    
				string insertString = "insert into [UC_SB_BBMB](";
				// The column list is built here and the values list in a second pass below, using
				// the same seven tests in the same order; changing a test in one pass and not the
				// other would misalign columns and values.
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					insertString += "[GXR],";
				}
				if (entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					insertString += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.MBBH))
				{
					insertString += "[MBBH],";
				}
				if (!string.IsNullOrEmpty(entity.MBLB))
				{
					insertString += "[MBLB],";
				}
				if (!string.IsNullOrEmpty(entity.MBMC))
				{
					insertString += "[MBMC],";
				}
				if (!string.IsNullOrEmpty(entity.MBNR))
				{
					insertString += "[MBNR],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					insertString += "[ZJ],";
				}

				//去掉最后一个逗号，添加")"
				insertString = insertString.Substring(0, insertString.Length - 1);
				// The last column ended with a comma, which the line above drops; with only MBMC
				// and ZJ set, the text now reads "insert into [UC_SB_BBMB]([MBMC],[ZJ]) values (".
				insertString += ") values (";
				//创建参数集合
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// Second pass: a placeholder and its parameter are added together for each field
				// the first pass listed.
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertString +="@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insertString +="@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    insertString +="@MBBH,";
                    paraList.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    insertString +="@MBLB,";
                    paraList.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    insertString +="@MBMC,";
                    paraList.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    insertString +="@MBNR,";
                    paraList.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString +="@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				//去掉最后一个逗号，添加")"
				insertString = insertString.Substring(0, insertString.Length - 1);
				// Finishing the example above gives "... values (@MBMC,@ZJ)".
				insertString += ")";
				// ZJ is inserted only when the caller has set it; this method does not generate a
				// key.
				return ExecuteCompilation(insertString, paraList,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// UC_SB_BBMBDAL 实体类UC_SB_BBMBEntity。
		/// 数据持久化UC_SB_BBMBEntity实体类
		/// 使用[ZJ]作为Where条件的Update方法
		/// 返回更新数据的行数
		/// </summary>		
		public int UpdateUC_SB_BBMB(UC_SB_BBMBEntity entity)
		{
			try
			{
				//定义更新语句    
				string updateString = "update [UC_SB_BBMB] set ";
				//创建参数集合
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// Only fields with a value are written, so a null or empty string leaves that
				// column as stored and this method cannot blank a text column; ZJ is never in the
				// SET list.
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateString +="GXR = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    updateString +="GXSJ = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.MBBH))
                {
                    updateString +="MBBH = @MBBH,";
                    paraList.Add(new OleDbParameter("@MBBH", entity.MBBH));
                }
                if (!string.IsNullOrEmpty(entity.MBLB))
                {
                    updateString +="MBLB = @MBLB,";
                    paraList.Add(new OleDbParameter("@MBLB", entity.MBLB));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    updateString +="MBMC = @MBMC,";
                    paraList.Add(new OleDbParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.MBNR))
                {
                    updateString +="MBNR = @MBNR,";
                    paraList.Add(new OleDbParameter("@MBNR", entity.MBNR));
                }
				//去掉最后一个逗号，添加where条件
				updateString = updateString.Substring(0, updateString.Length - 1);
                // ZJ is added last to both the text and paraList, so placeholder order and
                // parameter order stay the same.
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
		/// UC_SB_BBMBDAL 实体类UC_SB_BBMBEntity。
		/// 使用GUID删除一行数据
		/// 返回删除数据的行数。
		/// </summary>
		public int DeleteUC_SB_BBMB(string deleteGUID)
		{
			try
			{
				//定义删除语句    
				string deleteString = "delete from [UC_SB_BBMB] where [ZJ] = @DeleteGUID";
				//创建参数集合
				List<OleDbParameter> paraList = new List<OleDbParameter>();
				// Every row whose ZJ equals the key is removed.
				paraList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

				// The count from ExecuteCompilation is returned unchanged.
				return ExecuteCompilation(deleteString, paraList,CommandType.Text);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}	}
}
