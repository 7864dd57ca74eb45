/*
 * Maps rows of table UC_SKJBBMX to UC_SKJBBMXEntity objects and back, building SQL text and
 * running it through the inherited ExecuteQuery and ExecuteCompilation. Lookups and deletes match
 * ZJ exactly, and the screen query adds one condition per filled-in property of a sample entity,
 * using substring matching for GXML and ZJ. Insert and update build their SQL text and OleDb
 * parameter list in one fixed column order so that positional binding lines up. Reads return null
 * instead of an empty list when nothing matches. A further method runs arbitrary command text with
 * no parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;

using Mibeto.KJPT.Update.Client.Entity;
namespace Mibeto.KJPT.Update.Client.DAL
{
	public class UC_SKJBBMXDAL:BaseDAL
	{
		/// <summary>
		/// Column-to-property map passed to every ExecuteQuery call; keys and values are identical
		/// and are filled in the constructor.
		/// </summary>
		private Dictionary<string,string> entityMap = new Dictionary<string,string>();
		/// <summary>
		///构造UC_SKJBBMXDAL类的实体属性map
		/// </summary>
		public UC_SKJBBMXDAL()
		{
						
			// Seven columns are registered; Dictionary.Add throws if one were added twice.
			entityMap.Add("BBH","BBH");
						
			entityMap.Add("GXML","GXML");
						
			entityMap.Add("GXMLWZ","GXMLWZ");
						
			entityMap.Add("GXSJ","GXSJ");
						
			entityMap.Add("GXZT","GXZT");
						
			entityMap.Add("JBZXSX","JBZXSX");
						
			entityMap.Add("ZJ","ZJ");
					}
		/// <summary>
		///按照ZJ查询UC_SKJBBMX表中的记录
		/// </summary>
    	public UC_SKJBBMXEntity QueryUC_SKJBBMXByGUID(String queryGUID)
		{
			try
			{
				// Exact match on the key column ZJ.
				string strQuery = @"select * from [UC_SKJBBMX] where [ZJ] = @QueryGUID";
							
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				oleParams.Add(new OleDbParameter("@QueryGUID",queryGUID));				
				List<UC_SKJBBMXEntity> entityList = this.ExecuteQuery<UC_SKJBBMXEntity>(strQuery, oleParams, System.Data.CommandType.Text, entityMap);
                // Returns the first matching row, or null when there is none.
                if ((entityList.Count) > 0)
				{
					return entityList[0];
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
		///查询 UC_SKJBBMX表中的记录
		/// </summary>
		public List<UC_SKJBBMXEntity> QueryUC_SKJBBMXAll()
		{
			try
			{
				string strQuery = @"select * from [UC_SKJBBMX]";

                List<UC_SKJBBMXEntity> entityList = this.ExecuteQuery<UC_SKJBBMXEntity>(strQuery, System.Data.CommandType.Text,entityMap);
                // No rows gives null, not an empty list, so callers must test for null.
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
		///按照UC_SKJBBMXEntity对UC_SKJBBMX进行查询
		/// </summary>
    	public List<UC_SKJBBMXEntity> ScreenUC_SKJBBMX(UC_SKJBBMXEntity entity)
		{
			try
			{
				List<OleDbParameter>  oleParams = new List<OleDbParameter>(); //参数初始化
                // "1=1" gives every optional clause a condition to follow with " and", even when
                // no filter is set.
                string strQuery = @"select * from [UC_SKJBBMX] where 1=1"; //条件初始化
				
				if (entity.BBH != null)
				{
					strQuery = strQuery + " and [BBH] = @BBH";
				oleParams.Add(new OleDbParameter("@BBH",entity.BBH));
				}
				
				// GXML is matched as a substring, and both null and empty strings skip the filter;
				// the other text fields skip only on null.
				if (!(entity.GXML == null || "".Equals(entity.GXML)) )
				{
					strQuery = strQuery + " and [GXML] like '%'+@GXML+'%'";
				oleParams.Add(new OleDbParameter("@GXML",entity.GXML));
				}
				
				// An empty GXMLWZ is not skipped and filters for an exactly empty value.
				if (entity.GXMLWZ != null)
				{
					strQuery = strQuery + " and [GXMLWZ] = @GXMLWZ";
				oleParams.Add(new OleDbParameter("@GXMLWZ",entity.GXMLWZ));
				}
				
				// GXSJ at its default of DateTime.MinValue (new DateTime(0)) means no date filter;
				// otherwise it is compared as text in the "yyyy/MM/dd HH:mm:ss" format.
				if (entity.GXSJ !=new DateTime(0))
				{
					strQuery = strQuery + " and [GXSJ] = @GXSJ";
                    oleParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                    
				}
				
				if (entity.GXZT != null)
				{
					strQuery = strQuery + " and [GXZT] = @GXZT";
				oleParams.Add(new OleDbParameter("@GXZT",entity.GXZT));
				}
				
				if (entity.JBZXSX != null)
				{
					strQuery = strQuery + " and [JBZXSX] = @JBZXSX";
				oleParams.Add(new OleDbParameter("@JBZXSX",entity.JBZXSX));
				}
				
				// Substring match on ZJ, so a partial key can return several rows.
				if (!(entity.ZJ == null || "".Equals(entity.ZJ)) )
				{
					strQuery = strQuery + " and [ZJ] like '%'+@ZJ+'%'";
				oleParams.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				

				List<UC_SKJBBMXEntity> entityList = this.ExecuteQuery<UC_SKJBBMXEntity>(strQuery, oleParams, System.Data.CommandType.Text, entityMap);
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
    	///向数据表UC_SKJBBMX中插入一条记录
    	/// </summary>
    	public Int32 InsertUC_SKJBBMX(UC_SKJBBMXEntity entity)
		{
			try
			{
				// Column names and placeholders are built in two passes with identical conditions;
				// any change to one pass must be mirrored in the other.
				string strInsert = @"insert into [UC_SKJBBMX](";
				
				if (entity.BBH != null)
				{
					strInsert = strInsert + "[BBH],";
				}
				
				if (!(entity.GXML == null || "".Equals(entity.GXML)) )
				{
					strInsert = strInsert + "[GXML],";
				}
				
				if (entity.GXMLWZ != null)
				{
					strInsert = strInsert + "[GXMLWZ],";
				}
				
				// GXSJ is unconditional, which guarantees at least one trailing comma for the
				// Substring below to remove.
				strInsert = strInsert + "[GXSJ],";
				
				if (entity.GXZT != null)
				{
					strInsert = strInsert + "[GXZT],";
				}
				
				if (entity.JBZXSX != null)
				{
					strInsert = strInsert + "[JBZXSX],";
				}
				
				if (!(entity.ZJ == null || "".Equals(entity.ZJ)) )
				{
					strInsert = strInsert + "[ZJ],";
				}
				
				// Example: with only GXML and ZJ set besides the date, the column list becomes
				// "[GXML],[GXSJ],[ZJ]" after the comma is stripped.
				strInsert = strInsert.Substring(0,strInsert.Length-1);
				strInsert = strInsert + ") values (";
				
				// OleDb binds by position, so this list must follow exactly the placeholder order
				// written after "values (".
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				if (entity.BBH != null)
				{
					strInsert = strInsert + "@BBH,";
				oleParams.Add(new OleDbParameter("@BBH",entity.BBH));
				}
				
				if (!(entity.GXML == null || "".Equals(entity.GXML)) )
				{
					strInsert = strInsert + "@GXML,";
				oleParams.Add(new OleDbParameter("@GXML",entity.GXML));
				}
				
				if (entity.GXMLWZ != null)
				{
					strInsert = strInsert + "@GXMLWZ,";
				oleParams.Add(new OleDbParameter("@GXMLWZ",entity.GXMLWZ));
				}
				
				strInsert = strInsert + "@GXSJ,";
				oleParams.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				
				if (entity.GXZT != null)
				{
					strInsert = strInsert + "@GXZT,";
				oleParams.Add(new OleDbParameter("@GXZT",entity.GXZT));
				}
				
				if (entity.JBZXSX != null)
				{
					strInsert = strInsert + "@JBZXSX,";
				oleParams.Add(new OleDbParameter("@JBZXSX",entity.JBZXSX));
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
    	///向数据表UC_SKJBBMX中更新一条记录
    	/// </summary>
    	public int UpdateUC_SKJBBMX(UC_SKJBBMXEntity entity)
		{
			try
			{
				string strUpdate = @"update [UC_SKJBBMX] set ";
				
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				if (entity.BBH != null)
				{
					strUpdate = strUpdate + "[BBH] = @BBH,";
					oleParams.Add(new OleDbParameter("@BBH",entity.BBH));
				}else {
					strUpdate = strUpdate + "[BBH] = @BBH,";
					oleParams.Add(new OleDbParameter("@BBH", DBNull.Value));
				}
				
				// Unlike the insert, an empty GXML here is written as DBNull, so an empty string
				// and a null both clear the column.
				if (!(entity.GXML == null || "".Equals(entity.GXML)) )
				{
					strUpdate = strUpdate + "[GXML] = @GXML,";
					oleParams.Add(new OleDbParameter("@GXML",entity.GXML));
				}else {
					strUpdate = strUpdate + "[GXML] = @GXML,";
					oleParams.Add(new OleDbParameter("@GXML", DBNull.Value));
				}
				
				if (entity.GXMLWZ != null)
				{
					strUpdate = strUpdate + "[GXMLWZ] = @GXMLWZ,";
					oleParams.Add(new OleDbParameter("@GXMLWZ",entity.GXMLWZ));
				}else {
					strUpdate = strUpdate + "[GXMLWZ] = @GXMLWZ,";
					oleParams.Add(new OleDbParameter("@GXMLWZ", DBNull.Value));
				}
				
				// GXSJ is always written, including a default DateTime.MinValue.
				strUpdate = strUpdate + "[GXSJ] = @GXSJ,";
				oleParams.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
				
				if (entity.GXZT != null)
				{
					strUpdate = strUpdate + "[GXZT] = @GXZT,";
					oleParams.Add(new OleDbParameter("@GXZT",entity.GXZT));
				}else {
					strUpdate = strUpdate + "[GXZT] = @GXZT,";
					oleParams.Add(new OleDbParameter("@GXZT", DBNull.Value));
				}
				
				if (entity.JBZXSX != null)
				{
					strUpdate = strUpdate + "[JBZXSX] = @JBZXSX,";
					oleParams.Add(new OleDbParameter("@JBZXSX",entity.JBZXSX));
				}else {
					strUpdate = strUpdate + "[JBZXSX] = @JBZXSX,";
					oleParams.Add(new OleDbParameter("@JBZXSX", DBNull.Value));
				}
				

				strUpdate = strUpdate.Substring(0,strUpdate.Length-1);
				// ZJ only selects the row and is never updated; its parameter goes last to match
				// the where clause at the end.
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
    	///删除数据表UC_SKJBBMX的一条记录，依赖于主键
    	/// </summary>
    	public int DeleteUC_SKJBBMX(string deleteGUID)
		{
			try
			{
				// Exact-key delete; a ZJ that does not exist simply affects no row.
				string strDelete = @"delete from [UC_SKJBBMX] where [ZJ] = @DeleteGUID";
				
				List<OleDbParameter> oleParams= new List<OleDbParameter>();
				
				oleParams.Add(new OleDbParameter("@DeleteGUID",deleteGUID));				
				return this.ExecuteCompilation(strDelete, oleParams, System.Data.CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
        /// <summary>
        /// 执行更新脚本语句
        /// </summary>
        public void ExecuteUpdateScript(string strCommand)
        {
            // Runs the given command text as is with an empty parameter list and discards the
            // value ExecuteCompilation returns, so the statement must carry no placeholders.
            try
            {
                this.ExecuteCompilation(strCommand, new List<OleDbParameter>(), System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
	}
}
