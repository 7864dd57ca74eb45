/*
 * Maps rows of table UC_SJKBBGL to UC_SJKBBGLEntity objects and back, building each SQL statement
 * as text and running it through the inherited ExecuteQuery and ExecuteCompilation. Reads and
 * deletes match the key column ZJ exactly, while the screen query adds one condition for each
 * filled-in property of a sample entity. Insert and update assemble their column and value lists
 * from the same property checks, so the order of the SQL placeholders and the order of the
 * parameter list stay in step. Every read returns null rather than an empty list when nothing
 * matches.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Mibeto.KJPT.Update.Client.Entity;
namespace Mibeto.KJPT.Update.Client.DAL
{
	public class UC_SJKBBGLDAL:BaseDAL
	{
		/// <summary>
		/// Column-to-property map handed to every ExecuteQuery call; each key equals its value
		/// here, and it is filled once in the constructor.
		/// </summary>
		private Dictionary<string,string> entityMap = new Dictionary<string,string>();
		/// <summary>
		///构造UC_SJKBBGLDAL类的实体属性map
		/// </summary>
		public UC_SJKBBGLDAL()
		{
						
			// Dictionary.Add throws on a repeated key, so each column may be listed only once.
			entityMap.Add("BBH","BBH");
						
			entityMap.Add("GXSJ","GXSJ");
						
			entityMap.Add("QYBZ","QYBZ");
						
			entityMap.Add("ZJ","ZJ");
					}
		/// <summary>
		///按照ZJ查询UC_SJKBBGL表中的记录
		/// </summary>
    	public UC_SJKBBGLEntity QueryUC_SJKBBGLByGUID(String queryGUID)
		{
			try
			{
				// Exact match on ZJ; the screen query below matches ZJ by substring instead.
				string strQuery = @"select * from [UC_SJKBBGL] where [ZJ] = @QueryGUID";
							
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				oleParams.Add(new OleDbParameter("@QueryGUID",queryGUID));				
				List<UC_SJKBBGLEntity> entityList = this.ExecuteQuery<UC_SJKBBGLEntity>(strQuery, oleParams, System.Data.CommandType.Text, entityMap);
                // Only the first row is returned when several share the key, and null when none
                // match.
                if ((entityList.Count) > 0)
				{
					return entityList[0];
				} else {
					return null;
				}
			}
			catch (Exception ex)
			{
				// Rethrows to the caller; nothing is logged or wrapped here.
				throw ex;
			}
		}
		/// <summary>
		///查询 UC_SJKBBGL表中的记录
		/// </summary>
		public List<UC_SJKBBGLEntity> QueryUC_SJKBBGLAll()
		{
			try
			{
				string strQuery = @"select * from [UC_SJKBBGL]";

                List<UC_SJKBBGLEntity> entityList = this.ExecuteQuery<UC_SJKBBGLEntity>(strQuery, System.Data.CommandType.Text,entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if ((entityList.Count) > 0)
				{
					return entityList;
				} else {
					return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		///按照UC_SJKBBGLEntity对UC_SJKBBGL进行查询
		/// </summary>
    	public List<UC_SJKBBGLEntity> ScreenUC_SJKBBGL(UC_SJKBBGLEntity entity)
		{
			try
			{
				List<OleDbParameter>  oleParams = new List<OleDbParameter>(); //参数初始化
                // The always-true "1=1" lets every optional condition below start with " and"
                // whether or not an earlier one was added.
                string strQuery = @"select * from [UC_SJKBBGL] where 1=1"; //条件初始化
				
				// Only null skips this filter; an empty string still filters for rows whose BBH
				// equals "".
				if (entity.BBH != null)
				{
					strQuery = strQuery + " and [BBH] = @BBH";
				oleParams.Add(new OleDbParameter("@BBH",entity.BBH));
				}
				
				// new DateTime(0) equals DateTime.MinValue, so an entity with GXSJ left at its
				// default adds no date filter; a set value is sent as text in the "yyyy/MM/dd
				// HH:mm:ss" format.
				if (entity.GXSJ !=new DateTime(0))
				{
					strQuery = strQuery + " and [GXSJ] = @GXSJ";
                    oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                    
				}
				
				if (entity.QYBZ != null)
				{
					strQuery = strQuery + " and [QYBZ] = @QYBZ";
				oleParams.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
				}
				
				if (!(entity.ZJ == null || "".Equals(entity.ZJ)) )
				{
					// Substring match: a ZJ of "ab" matches any key containing "ab". Null or empty
					// skips the filter.
					strQuery = strQuery + " and [ZJ] like '%'+@ZJ+'%'";
				oleParams.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				

				List<UC_SJKBBGLEntity> entityList = this.ExecuteQuery<UC_SJKBBGLEntity>(strQuery, oleParams, System.Data.CommandType.Text, entityMap);
                if ((entityList.Count) > 0)
				{
					return entityList;
				} else {
                    return null;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		/// <summary>
    	///向数据表UC_SJKBBGL中插入一条记录
    	/// </summary>
    	public Int32 InsertUC_SJKBBGL(UC_SJKBBGLEntity entity)
		{
			try
			{
				string strInsert = @"insert into [UC_SJKBBGL](";
				
				if (entity.BBH != null)
				{
					strInsert = strInsert + "[BBH],";
				}
				
				// GXSJ is always written, so the column list always holds at least one entry and a
				// trailing comma for the Substring below to strip.
				strInsert = strInsert + "[GXSJ],";
				
				if (entity.QYBZ != null)
				{
					strInsert = strInsert + "[QYBZ],";
				}
				
				if (!(entity.ZJ == null || "".Equals(entity.ZJ)) )
				{
					strInsert = strInsert + "[ZJ],";
				}
				
				// Drops the trailing comma. Example: with BBH null, QYBZ set and ZJ empty, the
				// finished statement is "insert into [UC_SJKBBGL]([GXSJ],[QYBZ]) values
				// (@GXSJ,@QYBZ)".
				strInsert = strInsert.Substring(0,strInsert.Length-1);
				strInsert = strInsert + ") values (";
				
				// Parameters are added under the same conditions and in the same order as the
				// columns above, because OleDb binds parameters by position, not by name.
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				if (entity.BBH != null)
				{
					strInsert = strInsert + "@BBH,";
				oleParams.Add(new OleDbParameter("@BBH",entity.BBH));
				}
				
				strInsert = strInsert + "@GXSJ,";
				oleParams.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				
				if (entity.QYBZ != null)
				{
					strInsert = strInsert + "@QYBZ,";
				oleParams.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
				}
				
				if (!(entity.ZJ == null || "".Equals(entity.ZJ)) )
				{
					strInsert = strInsert + "@ZJ,";
				oleParams.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				
				strInsert = strInsert.Substring(0,strInsert.Length-1);
				strInsert = strInsert + ")";
				return this.ExecuteCompilation(strInsert, oleParams, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
    	///向数据表UC_SJKBBGL中更新一条记录
    	/// </summary>
    	public int UpdateUC_SJKBBGL(UC_SJKBBGLEntity entity)
		{
			try
			{
				string strUpdate = @"update [UC_SJKBBGL] set ";
				
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				// Both branches write BBH, so a null property clears the column to DBNull rather
				// than leaving it as it was.
				if (entity.BBH != null)
				{
					strUpdate = strUpdate + "[BBH] = @BBH,";
					oleParams.Add(new OleDbParameter("@BBH",entity.BBH));
				}else {
					strUpdate = strUpdate + "[BBH] = @BBH,";
					oleParams.Add(new OleDbParameter("@BBH", DBNull.Value));
				}
				
				// GXSJ is always overwritten, even when the entity still holds DateTime.MinValue.
				strUpdate = strUpdate + "[GXSJ] = @GXSJ,";
				oleParams.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				
				if (entity.QYBZ != null)
				{
					strUpdate = strUpdate + "[QYBZ] = @QYBZ,";
					oleParams.Add(new OleDbParameter("@QYBZ",entity.QYBZ));
				}else {
					strUpdate = strUpdate + "[QYBZ] = @QYBZ,";
					oleParams.Add(new OleDbParameter("@QYBZ", DBNull.Value));
				}
				

				strUpdate = strUpdate.Substring(0,strUpdate.Length-1);
				// ZJ is never changed here; it only selects the row, and its parameter is added
				// last to match its position at the end of the statement.
				strUpdate = strUpdate + " where [ZJ] = @ZJ";
				oleParams.Add(new OleDbParameter("@ZJ",entity.ZJ));
				

				return this.ExecuteCompilation(strUpdate, oleParams, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
    	///删除数据表UC_SJKBBGL的一条记录，依赖于主键
    	/// </summary>
    	public int DeleteUC_SJKBBGL(string deleteGUID)
		{
			try
			{
				// Deletes every row whose ZJ equals the argument exactly.
				string strDelete = @"delete from [UC_SJKBBGL] where [ZJ] = @DeleteGUID";
				
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				oleParams.Add(new OleDbParameter("@DeleteGUID",deleteGUID));				
				return this.ExecuteCompilation(strDelete, oleParams, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	}
}
