/*
 * Stores and loads rows of the [UC_SB_READNOLYCELL] table as UC_SB_READNOLYCELLEntity objects over
 * OleDb. Each method assembles an SQL string and a matching OleDbParameter list. It then calls the
 * inherited ExecuteQuery for reads, passing entityMap, or ExecuteCompilation for writes. Rows are
 * addressed by the [ZJ] column, except in the second delete, which removes all rows with a given
 * [F_TBODY_ZJ]. Null or empty string properties count as unset: they are left out of filters and
 * inserts and become NULL in updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;
namespace Mibeto.KJPT.ClientDAL{
    public class UC_SB_READNOLYCELLDAL:TableControlBaseDAL
    {
        /// <summary>
        /// Pairs each of the three columns with the entity property of the same name. It is built
        /// once per instance and reused by all three read methods.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
    	public UC_SB_READNOLYCELLDAL()
    	{
	    	entityMap.Add("F_TBODY_ZJ","F_TBODY_ZJ");
	    	entityMap.Add("ReadonlyCell","ReadonlyCell");
	    	entityMap.Add("ZJ","ZJ");
    	}
        /// <summary>
        /// 查询对象
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_READNOLYCELL  实体对象</returns>
        public KJPT.ClientEntity.UC_SB_READNOLYCELLEntity QueryUC_SB_READNOLYCELLByGUID(string queryGUID)
	    {
	    	try{
		    	string sql="select * from [UC_SB_READNOLYCELL] where [ZJ] = @QueryGUID";
		    	List<OleDbParameter> olist=new List<OleDbParameter>();
		    	olist.Add(new OleDbParameter("@QueryGUID",queryGUID));
    			List<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity>(sql,olist, CommandType.Text, entityMap);
    			// A [ZJ] value that matches several rows still returns only the first, and no
    			// match returns null.
    			if (list.Count > 0)
                { 
    			    return list[0];
    			}
    			return null;
	    	}catch(Exception e){throw e;}
	    }
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns>UC_SB_READNOLYCELL实体List</returns>
	    public List<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity> QueryUC_SB_READNOLYCELLAll()
	    {
	    	 try {
		    	string sql = "select * from [UC_SB_READNOLYCELL]";
	            List<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity>(sql, CommandType.Text, entityMap);
    			// An empty table yields null, not an empty list.
    			if (list.Count > 0)
                { 
    			    return list;
    			}
    			return null;
	    	}catch(Exception e){throw e;}
	    }
        /// <summary>
        /// 筛选功能
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>List集合</returns>
	    public List<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity> ScreenUC_SB_READNOLYCELL(KJPT.ClientEntity.UC_SB_READNOLYCELLEntity entity)
	    {
	    	try{
	    		List<OleDbParameter> olist=new List<OleDbParameter>();
	    		// Starting from the always-true 1=1 lets each set property add " and [col] = @col"
	    		// on its own. For example, with only ReadonlyCell set the query becomes "select *
	    		// from [UC_SB_READNOLYCELL] where 1=1 and [ReadonlyCell] = @ReadonlyCell", and
	    		// with nothing set it returns the whole table.
	    		string sql="select * from [UC_SB_READNOLYCELL] where 1=1";
		 		if(!string.IsNullOrEmpty(entity.F_TBODY_ZJ)){
               		sql +=" and [F_TBODY_ZJ] = @F_TBODY_ZJ";
               		olist.Add(new OleDbParameter("@F_TBODY_ZJ",entity.F_TBODY_ZJ));
               	}
               	if(!string.IsNullOrEmpty(entity.ReadonlyCell)){
               		sql +=" and [ReadonlyCell] = @ReadonlyCell";
               		olist.Add(new OleDbParameter("@ReadonlyCell",entity.ReadonlyCell));
               	}
               	if(!string.IsNullOrEmpty(entity.ZJ)){
               		sql +=" and [ZJ] = @ZJ";
               		olist.Add(new OleDbParameter("@ZJ",entity.ZJ));
               	}
               	List<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_READNOLYCELLEntity>(sql, olist, CommandType.Text, entityMap);
    			// Null again stands for no matching rows.
    			if (list.Count > 0)
                { 
    			    return list;
    			}
    			return null;
	    	}catch(Exception e){throw e;}
	    }
        /// <summary>
        /// 根据实体插入数据
        /// </summary>
        /// <param name="entity">实体数据</param>
        /// <returns>所影响的行数</returns>
	    public int InsertUC_SB_READNOLYCELL(KJPT.ClientEntity.UC_SB_READNOLYCELLEntity entity)
	    {
	    	try{
		    	// Two separate passes over the same three properties, in the same order, build the
		    	// column list and then the values list. OleDb binds text-command parameters by
		    	// position, so reordering one pass without the other would put values into the
		    	// wrong columns.
		    	string sql = "insert into [UC_SB_READNOLYCELL](";
	            if (!string.IsNullOrEmpty(entity.F_TBODY_ZJ))
                {
                	sql +="[F_TBODY_ZJ],";
                }
	            if (!string.IsNullOrEmpty(entity.ReadonlyCell))
                {
                	sql +="[ReadonlyCell],";
                }
	            if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sql +="[ZJ],";
                }
                // Cuts the comma after the last column name before the values list opens.
                sql=sql.Substring(0,sql.Length-1);
                sql +=") values (";
				List<OleDbParameter> olist=new List<OleDbParameter>();
	            if (!string.IsNullOrEmpty(entity.F_TBODY_ZJ))
                {
                	sql +="@F_TBODY_ZJ,";
                	olist.Add(new OleDbParameter("@F_TBODY_ZJ",entity.F_TBODY_ZJ));
                }
	            if (!string.IsNullOrEmpty(entity.ReadonlyCell))
                {
                	sql +="@ReadonlyCell,";
                	olist.Add(new OleDbParameter("@ReadonlyCell",entity.ReadonlyCell));
                }
	            if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sql +="@ZJ,";
                	olist.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // For example, with F_TBODY_ZJ and ZJ set and ReadonlyCell empty, removing this
                // trailing comma leaves "...([F_TBODY_ZJ],[ZJ]) values (@F_TBODY_ZJ,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql +=")";
                return ExecuteCompilation(sql, olist, CommandType.Text);
	    	}catch(Exception e){throw e;}
	    }
        /// <summary>
        /// 根据实体修改数据
        /// </summary>
        /// <param name="entity">实体数据</param>
        /// <returns>所影响的行数</returns>
        public int UpdateUC_SB_READNOLYCELL(KJPT.ClientEntity.UC_SB_READNOLYCELLEntity entity)
        {
		    try{
			// Both non-key columns are always overwritten, with empty or null values written as
			// DBNull. An entity with ReadonlyCell unset therefore clears that column instead of
			// leaving it as it was.
			string sql="update [UC_SB_READNOLYCELL] set ";
			List<OleDbParameter> olist=new List<OleDbParameter>();
	            if (!string.IsNullOrEmpty(entity.F_TBODY_ZJ))
	            {
               		sql +="[F_TBODY_ZJ] = @F_TBODY_ZJ,";
               		olist.Add(new OleDbParameter("@F_TBODY_ZJ",entity.F_TBODY_ZJ));
               		}
else{
               		sql +="[F_TBODY_ZJ] = @F_TBODY_ZJ,";
               		olist.Add(new OleDbParameter("@F_TBODY_ZJ",DBNull.Value));
               		}
	            if (!string.IsNullOrEmpty(entity.ReadonlyCell))
	            {
               		sql +="[ReadonlyCell] = @ReadonlyCell,";
               		olist.Add(new OleDbParameter("@ReadonlyCell",entity.ReadonlyCell));
               		}
else{
               		sql +="[ReadonlyCell] = @ReadonlyCell,";
               		olist.Add(new OleDbParameter("@ReadonlyCell",DBNull.Value));
               		}
                sql = sql.Substring(0, sql.Length - 1);
                // The key parameter is added last to match the position of @ZJ in the text.
                sql +=" where ZJ = @ZJ";
               	olist.Add(new OleDbParameter("@ZJ",entity.ZJ));
                return ExecuteCompilation(sql, olist, CommandType.Text);
		    }catch(Exception e){throw e;}
        }
        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>所影响的行数</returns>
	    public int DeleteUC_SB_READNOLYCELL(string deleteGUID)
	    {
	    	try{
		    	// Removes every row whose [ZJ] equals deleteGUID and returns ExecuteCompilation's
		    	// result.
		    	string sql = "delete from [UC_SB_READNOLYCELL] where [ZJ] = @DeleteGUID";
							List<OleDbParameter> olist=new List<OleDbParameter>();
				olist.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, olist,CommandType.Text);
	    	}catch(Exception e){throw e;}
	    }
		/// <summary>
		/// Removes all rows linked to one [F_TBODY_ZJ] value in a single statement. It can
		/// therefore affect many rows, whereas the delete by [ZJ] targets a single key.
		/// </summary>
		public int DeleteUC_SB_READNOLYCELLByF_TBODY_ZJ(string F_TBODY_ZJ)
	    {
	    	try{
		    	string sql = "delete from [UC_SB_READNOLYCELL] where [F_TBODY_ZJ] = @F_TBODY_ZJ";
							List<OleDbParameter> olist=new List<OleDbParameter>();
				olist.Add(new OleDbParameter("@F_TBODY_ZJ", F_TBODY_ZJ));
                return ExecuteCompilation(sql, olist,CommandType.Text);
	    	}catch(Exception e){throw e;}
	    }
    }
}
