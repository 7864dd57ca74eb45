/*
 * Reads and writes rows of the [UC_SB_MERGECELLS] table over OleDb as UC_SB_MERGECELLSEntity
 * objects. Each method builds an SQL string and a list of OleDbParameter objects. Reads pass
 * these, with entityMap, to the inherited ExecuteQuery, and writes pass them to ExecuteCompilation
 * and return its int result. Lookups, the update and one delete key on the [ZJ] column, while the
 * other delete keys on [F_TBODY_ZJ] and so can remove many rows at once. Null or empty string
 * properties count as absent: filters and inserts skip them, and updates write them as NULL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;
namespace Mibeto.KJPT.ClientDAL{
    public class UC_SB_MERGECELLSDAL:TableControlBaseDAL
    {
        /// <summary>
        /// Pairs each of the four columns with the entity property of the same name. The
        /// constructor fills it once per instance, and every ExecuteQuery call in this class reuses
        /// it.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
    	public UC_SB_MERGECELLSDAL()
    	{
	    	entityMap.Add("F_TBODY_ZJ","F_TBODY_ZJ");
	    	entityMap.Add("HeadOrFoot","HeadOrFoot");
	    	entityMap.Add("MergeCells","MergeCells");
	    	entityMap.Add("ZJ","ZJ");
    	}
        /// <summary>
        /// 查询对象
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_MERGECELLS  实体对象</returns>
        public KJPT.ClientEntity.UC_SB_MERGECELLSEntity QueryUC_SB_MERGECELLSByGUID(string queryGUID)
	    {
	    	try{
		    	string sql="select * from [UC_SB_MERGECELLS] where [ZJ] = @QueryGUID";
		    	List<OleDbParameter> olist=new List<OleDbParameter>();
		    	olist.Add(new OleDbParameter("@QueryGUID",queryGUID));
    			List<KJPT.ClientEntity.UC_SB_MERGECELLSEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_MERGECELLSEntity>(sql,olist, CommandType.Text, entityMap);
    			// If several rows share the same [ZJ] value, only the first is returned. No match
    			// gives null rather than an exception.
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
        /// <returns>UC_SB_MERGECELLS实体List</returns>
	    public List<KJPT.ClientEntity.UC_SB_MERGECELLSEntity> QueryUC_SB_MERGECELLSAll()
	    {
	    	 try {
		    	string sql = "select * from [UC_SB_MERGECELLS]";
	            List<KJPT.ClientEntity.UC_SB_MERGECELLSEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_MERGECELLSEntity>(sql, CommandType.Text, entityMap);
    			// Callers get null, never an empty list, when the table has no rows, so they must
    			// check for null before iterating.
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
	    public List<KJPT.ClientEntity.UC_SB_MERGECELLSEntity> ScreenUC_SB_MERGECELLS(KJPT.ClientEntity.UC_SB_MERGECELLSEntity entity)
	    {
	    	try{
	    		List<OleDbParameter> olist=new List<OleDbParameter>();
	    		// The constant condition 1=1 lets each optional filter be appended as " and ..."
	    		// without tracking which one comes first. For example, an entity with only
	    		// HeadOrFoot set gives "where 1=1 and [HeadOrFoot] = @HeadOrFoot", and an entity
	    		// with all four properties empty returns every row.
	    		string sql="select * from [UC_SB_MERGECELLS] where 1=1";
		 		if(!string.IsNullOrEmpty(entity.F_TBODY_ZJ)){
               		sql +=" and [F_TBODY_ZJ] = @F_TBODY_ZJ";
               		olist.Add(new OleDbParameter("@F_TBODY_ZJ",entity.F_TBODY_ZJ));
               	}
               	if(!string.IsNullOrEmpty(entity.HeadOrFoot)){
               		sql +=" and [HeadOrFoot] = @HeadOrFoot";
               		olist.Add(new OleDbParameter("@HeadOrFoot",entity.HeadOrFoot));
               	}
               	if(!string.IsNullOrEmpty(entity.MergeCells)){
               		sql +=" and [MergeCells] = @MergeCells";
               		olist.Add(new OleDbParameter("@MergeCells",entity.MergeCells));
               	}
               	if(!string.IsNullOrEmpty(entity.ZJ)){
               		sql +=" and [ZJ] = @ZJ";
               		olist.Add(new OleDbParameter("@ZJ",entity.ZJ));
               	}
               	List<KJPT.ClientEntity.UC_SB_MERGECELLSEntity> list = ExecuteQuery<KJPT.ClientEntity.UC_SB_MERGECELLSEntity>(sql, olist, CommandType.Text, entityMap);
    			// As with the other queries, no match gives null instead of an empty list.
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
	    public int InsertUC_SB_MERGECELLS(KJPT.ClientEntity.UC_SB_MERGECELLSEntity entity)
	    {
	    	try{
		    	// Only non-empty properties become columns here, so any column that is left out
		    	// gets whatever value the database assigns by default.
		    	string sql = "insert into [UC_SB_MERGECELLS](";
	            if (!string.IsNullOrEmpty(entity.F_TBODY_ZJ))
                {
                	sql +="[F_TBODY_ZJ],";
                }
	            if (!string.IsNullOrEmpty(entity.HeadOrFoot))
                {
                	sql +="[HeadOrFoot],";
                }
	            if (!string.IsNullOrEmpty(entity.MergeCells))
                {
                	sql +="[MergeCells],";
                }
	            if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sql +="[ZJ],";
                }
                // Drops the trailing comma left after the last appended column name.
                sql=sql.Substring(0,sql.Length-1);
                sql +=") values (";
				// The OleDb provider binds text-command parameters by position, so this pass must
				// visit the properties in the same order as the column list above. For example,
				// with only MergeCells and ZJ set the text becomes "insert into
				// [UC_SB_MERGECELLS]([MergeCells],[ZJ]) values (@MergeCells,@ZJ)".
				List<OleDbParameter> olist=new List<OleDbParameter>();
	            if (!string.IsNullOrEmpty(entity.F_TBODY_ZJ))
                {
                	sql +="@F_TBODY_ZJ,";
                	olist.Add(new OleDbParameter("@F_TBODY_ZJ",entity.F_TBODY_ZJ));
                }
	            if (!string.IsNullOrEmpty(entity.HeadOrFoot))
                {
                	sql +="@HeadOrFoot,";
                	olist.Add(new OleDbParameter("@HeadOrFoot",entity.HeadOrFoot));
                }
	            if (!string.IsNullOrEmpty(entity.MergeCells))
                {
                	sql +="@MergeCells,";
                	olist.Add(new OleDbParameter("@MergeCells",entity.MergeCells));
                }
	            if (!string.IsNullOrEmpty(entity.ZJ))
                {
                	sql +="@ZJ,";
                	olist.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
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
        public int UpdateUC_SB_MERGECELLS(KJPT.ClientEntity.UC_SB_MERGECELLSEntity entity)
        {
		    try{
			// Every non-key column is always written, and an empty or null property clears its
			// column to NULL instead of keeping the old value. For example, MergeCells = "" sets
			// [MergeCells] to NULL, so callers should update from a fully loaded entity.
			string sql="update [UC_SB_MERGECELLS] set ";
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
	            if (!string.IsNullOrEmpty(entity.HeadOrFoot))
	            {
               		sql +="[HeadOrFoot] = @HeadOrFoot,";
               		olist.Add(new OleDbParameter("@HeadOrFoot",entity.HeadOrFoot));
               		}
else{
               		sql +="[HeadOrFoot] = @HeadOrFoot,";
               		olist.Add(new OleDbParameter("@HeadOrFoot",DBNull.Value));
               		}
	            if (!string.IsNullOrEmpty(entity.MergeCells))
	            {
               		sql +="[MergeCells] = @MergeCells,";
               		olist.Add(new OleDbParameter("@MergeCells",entity.MergeCells));
               		}
else{
               		sql +="[MergeCells] = @MergeCells,";
               		olist.Add(new OleDbParameter("@MergeCells",DBNull.Value));
               		}
                // Removes the last comma before the where clause. @ZJ is added after the other
                // parameters because it is the last placeholder in the text and OleDb matches
                // parameters by position.
                sql = sql.Substring(0, sql.Length - 1);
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
	    public int DeleteUC_SB_MERGECELLS(string deleteGUID)
	    {
	    	try{
		    	// Removes every row whose [ZJ] equals deleteGUID.
		    	string sql = "delete from [UC_SB_MERGECELLS] where [ZJ] = @DeleteGUID";
							List<OleDbParameter> olist=new List<OleDbParameter>();
				olist.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, olist,CommandType.Text);
	    	}catch(Exception e){throw e;}
	    }
		/// <summary>
		/// Deletes every row that shares the given [F_TBODY_ZJ] value, which can be many rows,
		/// unlike the delete by [ZJ]. The int result of ExecuteCompilation is returned unchanged.
		/// </summary>
		public int DeleteUC_SB_MERGECELLSbyF_TBODY_ZJ(string F_TBODY_ZJ)
	    {
	    	try{
		    	string sql = "delete from [UC_SB_MERGECELLS] where [F_TBODY_ZJ] = @F_TBODY_ZJ";
							List<OleDbParameter> olist=new List<OleDbParameter>();
				olist.Add(new OleDbParameter("@F_TBODY_ZJ", F_TBODY_ZJ));
                return ExecuteCompilation(sql, olist,CommandType.Text);
	    	}catch(Exception e){throw e;}
	    }
    }
}
