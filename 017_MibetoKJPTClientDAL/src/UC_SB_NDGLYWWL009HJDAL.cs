/*
 * Reads and writes rows of the UC_SB_NDGLYWWL009HJ table through the SDSNBBaseDAL helpers
 * ExecuteQuery and ExecuteCompilation, passing every value as an OleDbParameter rather than
 * writing it into the SQL text. The constructor fills entityMap, and each read passes that map to
 * ExecuteQuery along with the SQL. Reads select one row by the ZJ key, all rows, or rows matching
 * optional filters, and they return null instead of an empty list when nothing matches. Insert
 * writes only the fields that are set, while update rewrites every field except ZJ and sets the
 * unset ones to NULL. Two deletes remove rows by ZJ or by CZWDBH, and each method rethrows any
 * exception to its caller.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;   

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_NDGLYWWL009HJ
	/// </summary>
	public class UC_SB_NDGLYWWL009HJDAL : SDSNBBaseDAL
	{
		/// <summary>
		/// Holds one entry per table column, with each key equal to its value, and is passed to
		/// every ExecuteQuery call in this class.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		/// <summary>
		/// 构造方法
		/// </summary>
		public UC_SB_NDGLYWWL009HJDAL()
		{
			// The thirteen entries match the thirteen columns named by the screen, insert and
			// update methods, so keep this list in step with those methods when a column changes.
			// Dictionary.Add throws on a duplicate key, so each column can appear only once.
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("BNDXJWZFKXJE", "BNDXJWZFKXJE");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("HC", "HC");
			entityMap.Add("SFXSSSXDYH", "SFXSSSXDYH");
			entityMap.Add("XJWGLQYZFKXJE", "XJWGLQYZFKXJE");
			entityMap.Add("XM", "XM");
			entityMap.Add("YKJQYSDSJE", "YKJQYSDSJE");
			entityMap.Add("ZJ", "ZJ");
		}

		#region 自定义函数
		/// <summary>
		/// 查询
		/// </summary>
		/// <param name="queryGUID"></param>
		/// <returns></returns>
		public UC_SB_NDGLYWWL009HJEntity QueryUC_SB_NDGLYWWL009HJByGUID(string queryGUID)
		{
			try
			{
				// ZJ serves as the row key here and in the update and deletes. The GUID is bound
				// as a parameter, so its text is never spliced into the SQL.
				string strSql = "select * from [UC_SB_NDGLYWWL009HJ] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
				List<UC_SB_NDGLYWWL009HJEntity> entities = ExecuteQuery<UC_SB_NDGLYWWL009HJEntity>(strSql, parameters, CommandType.Text, entityMap);
				// If several rows share the ZJ value, only the first one returned is kept. No
				// match yields null, so callers must check the result before using it.
				if (entities.Count > 0) 
				{
					return entities[0];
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
		/// 查询实体全部数据
		/// </summary>
		public List<UC_SB_NDGLYWWL009HJEntity> QueryUC_SB_NDGLYWWL009HJAll()
		{
			try
			{
				string strSql = "select * from [UC_SB_NDGLYWWL009HJ]";
                List<UC_SB_NDGLYWWL009HJEntity> entities = ExecuteQuery<UC_SB_NDGLYWWL009HJEntity>(strSql, CommandType.Text, entityMap);
				// An empty table yields null rather than an empty list, the same as the screen
				// query, so callers must null-check before iterating.
				if (entities.Count > 0) 
				{
					return entities;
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
		/// 根据条件进行查询
		/// </summary>
        public List<UC_SB_NDGLYWWL009HJEntity> ScreenUC_SB_NDGLYWWL009HJ(UC_SB_NDGLYWWL009HJEntity entity)
		{
			try
			{
				// entity must not be null, because the first property read would throw
				// NullReferenceException, which the catch then rethrows.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The always-true 1=1 lets every optional filter below start with " and " without
				// tracking whether it is the first condition. With no filters set, the query
				// returns all rows.
				string strSql = "select * from [UC_SB_NDGLYWWL009HJ] where 1=1";
				// A null or empty string means no filter on that column.
				if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
				    // Text filters are substring matches. BBXMBM = "01" matches stored values such
				    // as "0102" and "A01". A % or _ inside the value acts as a LIKE wildcard.
				    strSql = strSql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
				    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				
				if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
				    strSql = strSql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
				    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				
				if(!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
				    strSql = strSql + " and [BNDXJWZFKXJE] like '%'+@BNDXJWZFKXJE+'%'";
				    parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", entity.BNDXJWZFKXJE));
				}
				
				if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    strSql = strSql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
				    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				
				// CZWDXH is tested against null rather than emptiness and compared with =, so it
				// is the one exact-match filter.
				if(entity.CZWDXH != null)
				{
				    strSql = strSql + " and [CZWDXH] = @CZWDXH";
				    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				
				if(!string.IsNullOrEmpty(entity.GXR))
				{
				    strSql = strSql + " and [GXR] like '%'+@GXR+'%'";
				    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				
				if(!string.IsNullOrEmpty(entity.GXSJ))
				{
				    strSql = strSql + " and [GXSJ] like '%'+@GXSJ+'%'";
				    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				
				if(!string.IsNullOrEmpty(entity.HC))
				{
				    strSql = strSql + " and [HC] like '%'+@HC+'%'";
				    parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
				
				if(!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
				    strSql = strSql + " and [SFXSSSXDYH] like '%'+@SFXSSSXDYH+'%'";
				    parameters.Add(new OleDbParameter("@SFXSSSXDYH", entity.SFXSSSXDYH));
				}
				
				if(!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
				    strSql = strSql + " and [XJWGLQYZFKXJE] like '%'+@XJWGLQYZFKXJE+'%'";
				    parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", entity.XJWGLQYZFKXJE));
				}
				
				if(!string.IsNullOrEmpty(entity.XM))
				{
				    strSql = strSql + " and [XM] like '%'+@XM+'%'";
				    parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
				
				if(!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
				    strSql = strSql + " and [YKJQYSDSJE] like '%'+@YKJQYSDSJE+'%'";
				    parameters.Add(new OleDbParameter("@YKJQYSDSJE", entity.YKJQYSDSJE));
				}
				
				if(!string.IsNullOrEmpty(entity.ZJ))
				{
				    strSql = strSql + " and [ZJ] like '%'+@ZJ+'%'";
				    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				
				// As a worked example, BBXMMC = "abc" and XM = "x" produce "where 1=1 and [BBXMMC]
				// like '%'+@BBXMMC+'%' and [XM] like '%'+@XM+'%' order by [CZWDXH]", with
				// parameters @BBXMMC then @XM. The list follows placeholder order, which matters
				// where parameters are bound by position, as OLE DB text commands do.
				strSql = strSql + " order by [CZWDXH]";
				List<UC_SB_NDGLYWWL009HJEntity> entities = ExecuteQuery<UC_SB_NDGLYWWL009HJEntity>(strSql, parameters, CommandType.Text, entityMap);
				// No match returns null, not an empty list.
				if (entities.Count > 0) 
				{
					return entities;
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
		/// 添加实体对象
		/// </summary>
        public int InsertUC_SB_NDGLYWWL009HJ(UC_SB_NDGLYWWL009HJEntity entity)
		{
			try
			{
				// The column list and the values list are built in two passes with the same
				// conditions in the same order. As a result, the nth column lines up with the nth
				// placeholder and parameter, and any change to one pass must be repeated in the
				// other.
				string strSql = "insert into [UC_SB_NDGLYWWL009HJ](";
                // Null or empty fields are left out of the statement, so this insert does not
                // write those columns at all.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
			    {
			        strSql = strSql + "[BBXMBM],";
			    }
		        if (!string.IsNullOrEmpty(entity.BBXMMC))
			    {
			        strSql = strSql + "[BBXMMC],";
			    }
		        if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
			    {
			        strSql = strSql + "[BNDXJWZFKXJE],";
			    }
		        if (!string.IsNullOrEmpty(entity.CZWDBH))
			    {
			        strSql = strSql + "[CZWDBH],";
			    }
		        if (entity.CZWDXH != null)
			    {
			        strSql = strSql + "[CZWDXH],";
			    }
		        if (!string.IsNullOrEmpty(entity.GXR))
			    {
			        strSql = strSql + "[GXR],";
			    }
		        if (!string.IsNullOrEmpty(entity.GXSJ))
			    {
			        strSql = strSql + "[GXSJ],";
			    }
		        if (!string.IsNullOrEmpty(entity.HC))
			    {
			        strSql = strSql + "[HC],";
			    }
		        if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
			    {
			        strSql = strSql + "[SFXSSSXDYH],";
			    }
		        if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
			    {
			        strSql = strSql + "[XJWGLQYZFKXJE],";
			    }
		        if (!string.IsNullOrEmpty(entity.XM))
			    {
			        strSql = strSql + "[XM],";
			    }
		        if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
			    {
			        strSql = strSql + "[YKJQYSDSJE],";
			    }
		        if (!string.IsNullOrEmpty(entity.ZJ))
			    {
			        strSql = strSql + "[ZJ],";
			    }
			    
				// Drops the trailing comma after the last column name. At least one field must be
				// set, because with none this trims the opening parenthesis instead.
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql = strSql + ") values (";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "@BBXMBM,";
				    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "@BBXMMC,";
				    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
                {
                    strSql = strSql + "@BNDXJWZFKXJE,";
				    parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", entity.BNDXJWZFKXJE));
                }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "@CZWDBH,";
				    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
				if (entity.CZWDXH != null)
                {
                    strSql = strSql + "@CZWDXH,";
				    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
				if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "@GXR,";
				    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
				if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql = strSql + "@GXSJ,";
				    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
				if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql = strSql + "@HC,";
				    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
                {
                    strSql = strSql + "@SFXSSSXDYH,";
				    parameters.Add(new OleDbParameter("@SFXSSSXDYH", entity.SFXSSSXDYH));
                }
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
                {
                    strSql = strSql + "@XJWGLQYZFKXJE,";
				    parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", entity.XJWGLQYZFKXJE));
                }
				if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql = strSql + "@XM,";
				    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
                {
                    strSql = strSql + "@YKJQYSDSJE,";
				    parameters.Add(new OleDbParameter("@YKJQYSDSJE", entity.YKJQYSDSJE));
                }
				if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + "@ZJ,";
				    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
				// The same trim applies to the placeholder list. For example, with only XM and ZJ
				// set, the final text is "insert into [UC_SB_NDGLYWWL009HJ]([XM],[ZJ]) values
				// (@XM,@ZJ)".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql = strSql + ")";
				// Returns whatever ExecuteCompilation reports for the statement, and database
				// exceptions pass through the catch to the caller.
				int result = ExecuteCompilation(strSql, parameters, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 更新实体对象
		/// </summary>
        public int UpdateUC_SB_NDGLYWWL009HJ(UC_SB_NDGLYWWL009HJEntity entity)
		{
			try
			{
				// Every column except ZJ is written on each call, so this overwrites the whole
				// row. A field left null or empty on the entity is stored as NULL rather than
				// keeping its old value. To change only some fields, load the row first with
				// QueryUC_SB_NDGLYWWL009HJByGUID.
				string strSql = "update [UC_SB_NDGLYWWL009HJ] set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// Both branches emit the same SET fragment and differ only in the bound value, so
				// the clause always has exactly twelve assignments.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				    strSql = strSql + "[BBXMBM] = @BBXMBM,";
				    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
				    strSql = strSql + "[BBXMBM] = @BBXMBM,";
				    parameters.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				    strSql = strSql + "[BBXMMC] = @BBXMMC,";
				    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
				    strSql = strSql + "[BBXMMC] = @BBXMMC,";
				    parameters.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BNDXJWZFKXJE))
				{
				    strSql = strSql + "[BNDXJWZFKXJE] = @BNDXJWZFKXJE,";
				    parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", entity.BNDXJWZFKXJE));
				}
				else
				{
				    strSql = strSql + "[BNDXJWZFKXJE] = @BNDXJWZFKXJE,";
				    parameters.Add(new OleDbParameter("@BNDXJWZFKXJE", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    strSql = strSql + "[CZWDBH] = @CZWDBH,";
				    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
				    strSql = strSql + "[CZWDBH] = @CZWDBH,";
				    parameters.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
				}
				// For CZWDXH, only null selects DBNull; emptiness is not checked.
				if (entity.CZWDXH != null)
				{
				    strSql = strSql + "[CZWDXH] = @CZWDXH,";
				    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
				    strSql = strSql + "[CZWDXH] = @CZWDXH,";
				    parameters.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
				    strSql = strSql + "[GXR] = @GXR,";
				    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
				    strSql = strSql + "[GXR] = @GXR,";
				    parameters.Add(new OleDbParameter("@GXR", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
				    strSql = strSql + "[GXSJ] = @GXSJ,";
				    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
				    strSql = strSql + "[GXSJ] = @GXSJ,";
				    parameters.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
				    strSql = strSql + "[HC] = @HC,";
				    parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
				else
				{
				    strSql = strSql + "[HC] = @HC,";
				    parameters.Add(new OleDbParameter("@HC", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SFXSSSXDYH))
				{
				    strSql = strSql + "[SFXSSSXDYH] = @SFXSSSXDYH,";
				    parameters.Add(new OleDbParameter("@SFXSSSXDYH", entity.SFXSSSXDYH));
				}
				else
				{
				    strSql = strSql + "[SFXSSSXDYH] = @SFXSSSXDYH,";
				    parameters.Add(new OleDbParameter("@SFXSSSXDYH", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XJWGLQYZFKXJE))
				{
				    strSql = strSql + "[XJWGLQYZFKXJE] = @XJWGLQYZFKXJE,";
				    parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", entity.XJWGLQYZFKXJE));
				}
				else
				{
				    strSql = strSql + "[XJWGLQYZFKXJE] = @XJWGLQYZFKXJE,";
				    parameters.Add(new OleDbParameter("@XJWGLQYZFKXJE", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
				    strSql = strSql + "[XM] = @XM,";
				    parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
				else
				{
				    strSql = strSql + "[XM] = @XM,";
				    parameters.Add(new OleDbParameter("@XM", System.DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YKJQYSDSJE))
				{
				    strSql = strSql + "[YKJQYSDSJE] = @YKJQYSDSJE,";
				    parameters.Add(new OleDbParameter("@YKJQYSDSJE", entity.YKJQYSDSJE));
				}
				else
				{
				    strSql = strSql + "[YKJQYSDSJE] = @YKJQYSDSJE,";
				    parameters.Add(new OleDbParameter("@YKJQYSDSJE", System.DBNull.Value));
				}
				// A trailing comma is always present here because all twelve assignments are
				// emitted, so the trim runs unconditionally.
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql = strSql + " where ZJ = @ZJ";
				// @ZJ is added last because it appears last in the SQL, after every SET
				// placeholder. ZJ itself is never changed by this update.
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				int result = ExecuteCompilation(strSql, parameters, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 删除实体对象
		/// </summary>
        public int DeleteUC_SB_NDGLYWWL009HJ(string deleteGUID)
		{
			try
			{
				// Removes the rows whose ZJ exactly equals deleteGUID and returns what
				// ExecuteCompilation reports. A GUID that matches nothing is not treated as an
				// error here.
				string strSql = "delete from [UC_SB_NDGLYWWL009HJ] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				int result = ExecuteCompilation(strSql, parameters, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
        
        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_NDGLYWWL009HJByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the ZJ delete, this matches every row with the given CZWDBH, so one call
                // can remove several rows. The match is exact, not the substring LIKE used by the
                // screen query.
                string strSql = "delete from [UC_SB_NDGLYWWL009HJ] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				int result = ExecuteCompilation(strSql, parameters, CommandType.Text);
				return result;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		#endregion
	}
}
