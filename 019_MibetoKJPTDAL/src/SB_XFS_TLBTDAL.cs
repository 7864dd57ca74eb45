/*
 * Reads and writes rows of the SB_XFS_TLBT table through helpers inherited from BaseDAL. Each
 * method builds a SQL string with positional ? placeholders and a matching list of OleDbParameter
 * values. OleDb binds these parameters by position, not by name, so every method appends its
 * parameters in the same order as their placeholders appear in the text. The queries pass
 * entityMap to ExecuteQuery, and the writes go through ExecuteCompilation and return its integer
 * result. The ZJ column is the row key for the keyed lookup, the update and the delete.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class SB_XFS_TLBTDAL : BaseDAL
    {
		/// <summary>
        /// 业务中的别名和数据库的字段的对应关系字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
		
		/// <summary>
        /// 默认构造体
        /// </summary>
        public SB_XFS_TLBTDAL()
        {
		    // Each key is identical to its column name. All three query methods pass this map to
		    // ExecuteQuery, so it is the one list of columns handed over for reading rows into
		    // entities.
		    entityMap.Add("ZJ", "ZJ");
	        entityMap.Add("CZWDBH", "CZWDBH");
	        entityMap.Add("CZWDXH", "CZWDXH");
	        entityMap.Add("BBXMBM", "BBXMBM");
	        entityMap.Add("BBXMMC", "BBXMMC");
	        entityMap.Add("SKSSQ", "SKSSQ");
	        entityMap.Add("NSRMC", "NSRMC");
	        entityMap.Add("NSRSBH", "NSRSBH");
	        entityMap.Add("GXR", "GXR");
	        entityMap.Add("GXSJ", "GXSJ");
	        entityMap.Add("BY1", "BY1");
	        entityMap.Add("BY2", "BY2");
	        entityMap.Add("TBRQ", "TBRQ");
        }
        
		#region 对象基本操作
		
		/// <summary>
        /// 通过唯一标识获取对象
        /// </summary>
        /// <param name="queryGUID">SB_XFS_TLBT唯一标识</param>
        /// <returns>查询到的对象，若没有查询到则返回null</returns>
        public SB_XFS_TLBTEntity QuerySB_XFS_TLBTByGUID(string queryGUID)
        {
            try
            {
                // There is only one placeholder, so the parameter's name plays no part in binding;
                // its position carries the key value.
                string strQuery = "select * from \"SB_XFS_TLBT\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_XFS_TLBTEntity> entityList = ExecuteQuery<SB_XFS_TLBTEntity>(strQuery, parameters, CommandType.Text, this.entityMap);
                // Several rows with the same ZJ are not rejected; only the first row returned is
                // used.
                if(entityList.Count > 0)
                {
                    return entityList[0];
                }
                else
                {
                    // A missing key is signalled by null, not an exception, so callers must check
                    // the result before using it.
                    return null;
                }
            }catch (Exception ex)
            {
                throw ex; 
            }
        }

        /// <summary>
        /// 查询所有SB_XFS_TLBT信息
        /// </summary>
        /// <returns>对象列表，若没有查询到则返回null</returns>
        public List<SB_XFS_TLBTEntity> QuerySB_XFS_TLBTAll()
        {
            try
            {
                string strQuery = "select * from \"SB_XFS_TLBT\"";
                // This uses the same column map as the keyed lookup but passes no parameters,
                // because the statement has no placeholders.
                List<SB_XFS_TLBTEntity> entityList = ExecuteQuery<SB_XFS_TLBTEntity>(strQuery, CommandType.Text, this.entityMap);
                if(entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // An empty table yields null rather than an empty list, so callers that loop
                    // over the result must check for null first.
                    return null;
                }
            }catch (Exception ex)
            {
                throw ex; 
            }
        }

        /// <summary>
        /// 根据传入的参数进行条件查询
        /// </summary>
        /// <param name="entity">SB_XFS_TLBT实体</param>
        /// <returns>符合查询条件的对象列表</returns>
        public List<SB_XFS_TLBTEntity> ScreenSB_XFS_TLBT(SB_XFS_TLBTEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition below start with " and",
                // whichever of them are present. With no fields set, the query returns the whole
                // table.
                string strQuery = "select * from \"SB_XFS_TLBT\" where 1=1";
                // A string field counts as unset when it is null or empty. ZJ and CZWDBH match
                // exactly, while most text fields below match as substrings.
                if (!string.IsNullOrEmpty(entity.ZJ)) { strQuery += " and \"ZJ\" = ?"; parameters.Add(new OleDbParameter("ZJ", entity.ZJ));}
				if (!string.IsNullOrEmpty(entity.CZWDBH)) { strQuery += " and \"CZWDBH\"  = ?"; parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));}
				// CZWDXH and BY2 are tested only against null, so any non-null value adds an
				// exact-match condition.
				if (entity.CZWDXH != null) { strQuery += " and \"CZWDXH\" = ?"; parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));}
				// The bound value is placed between two % wildcards by SQL string concatenation,
				// so a value of "12" matches "A12B". Any % or _ inside the value still acts as a
				// LIKE wildcard.
				if (!string.IsNullOrEmpty(entity.BBXMBM)) { strQuery += " and \"BBXMBM\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));}
				if (!string.IsNullOrEmpty(entity.BBXMMC)) { strQuery += " and \"BBXMMC\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));}
				if (!string.IsNullOrEmpty(entity.SKSSQ)) { strQuery += " and \"SKSSQ\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("SKSSQ", entity.SKSSQ));}
				if (!string.IsNullOrEmpty(entity.NSRMC)) { strQuery += " and \"NSRMC\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));}
				if (!string.IsNullOrEmpty(entity.NSRSBH)) { strQuery += " and \"NSRSBH\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));}
				if (!string.IsNullOrEmpty(entity.GXR)) { strQuery += " and \"GXR\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("GXR", entity.GXR));}
				// A null or DateTime.MinValue time means unset. Otherwise the value is sent as
				// text in yyyy-MM-dd HH:mm:ss with 24-hour hours, which matches the 'yyyy-mm-dd
				// hh24:mi:ss' mask given to to_date, so rows must match to the exact second.
				if (entity.GXSJ != null && entity.GXSJ != default(DateTime)) { strQuery += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')"; parameters.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));}
				if (!string.IsNullOrEmpty(entity.BY1)) { strQuery += " and \"BY1\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("BY1", entity.BY1));}
				if (entity.BY2 != null) { strQuery += " and \"BY2\" = ?"; parameters.Add(new OleDbParameter("BY2", entity.BY2));}
				if (!string.IsNullOrEmpty(entity.TBRQ)) { strQuery += " and \"TBRQ\" like '%'||?||'%'"; parameters.Add(new OleDbParameter("TBRQ", entity.TBRQ));}

                List<SB_XFS_TLBTEntity> entityList = ExecuteQuery<SB_XFS_TLBTEntity>(strQuery, parameters, CommandType.Text, this.entityMap);
                if(entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // As in the full-table query, no match yields null rather than an empty list.
                    return null;
                }
            }catch (Exception ex)
            {
                throw ex; 
            }
        }
        
		/// <summary>
        /// 按实体插入一个SB_XFS_TLBT对象
        /// </summary>
        /// <param name="entity">SB_XFS_TLBT实体</param>
        /// <returns>0失败，1成功</returns>
        public int InsertSB_XFS_TLBT(SB_XFS_TLBTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use the same
                // conditions in the same order. If a condition changes in one pass but not the
                // other, the columns, placeholders and parameters fall out of step.
                string strCompilation = "insert into \"SB_XFS_TLBT\"(";
                if (!string.IsNullOrEmpty(entity.ZJ)) { strCompilation += "\"ZJ\","; }
				if (!string.IsNullOrEmpty(entity.CZWDBH)) { strCompilation += "\"CZWDBH\","; }
				if (entity.CZWDXH != null) { strCompilation += "\"CZWDXH\","; }
				if (!string.IsNullOrEmpty(entity.BBXMBM)) { strCompilation += "\"BBXMBM\","; }
				if (!string.IsNullOrEmpty(entity.BBXMMC)) { strCompilation += "\"BBXMMC\","; }
				if (!string.IsNullOrEmpty(entity.SKSSQ)) { strCompilation += "\"SKSSQ\","; }
				if (!string.IsNullOrEmpty(entity.NSRMC)) { strCompilation += "\"NSRMC\","; }
				if (!string.IsNullOrEmpty(entity.NSRSBH)) { strCompilation += "\"NSRSBH\","; }
				if (!string.IsNullOrEmpty(entity.GXR)) { strCompilation += "\"GXR\","; }
				// Unset means null or DateTime.MinValue, the same test the values pass below uses
				// for this column.
				if (entity.GXSJ != null && entity.GXSJ != default(DateTime)) { strCompilation += "\"GXSJ\","; }
				if (!string.IsNullOrEmpty(entity.BY1)) { strCompilation += "\"BY1\","; }
				if (entity.BY2 != null) { strCompilation += "\"BY2\","; }
				if (!string.IsNullOrEmpty(entity.TBRQ)) { strCompilation += "\"TBRQ\","; }
                
				// Removes the trailing comma left after the last included column. At least one
				// field must be set; otherwise the character removed is the opening parenthesis.
				strCompilation = strCompilation.Substring(0, strCompilation.Length - 1);
                strCompilation += ") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

				// Example: with only ZJ and NSRMC set, the finished text is insert into
				// "SB_XFS_TLBT"("ZJ","NSRMC") values (?,?), with parameters ZJ then NSRMC.
				if (!string.IsNullOrEmpty(entity.ZJ)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("ZJ", entity.ZJ)); }
				if (!string.IsNullOrEmpty(entity.CZWDBH)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH)); }
				if (entity.CZWDXH != null) { strCompilation += "?,"; parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH)); }
				if (!string.IsNullOrEmpty(entity.BBXMBM)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM)); }
				if (!string.IsNullOrEmpty(entity.BBXMMC)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC)); }
				if (!string.IsNullOrEmpty(entity.SKSSQ)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("SKSSQ", entity.SKSSQ)); }
				if (!string.IsNullOrEmpty(entity.NSRMC)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC)); }
				if (!string.IsNullOrEmpty(entity.NSRSBH)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH)); }
				if (!string.IsNullOrEmpty(entity.GXR)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("GXR", entity.GXR)); }
				if (entity.GXSJ != null && entity.GXSJ != default(DateTime)) { strCompilation += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),"; parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ)); }
				if (!string.IsNullOrEmpty(entity.BY1)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("BY1", entity.BY1)); }
				if (entity.BY2 != null) { strCompilation += "?,"; parameters.Add(new OleDbParameter("BY2", entity.BY2)); }
				if (!string.IsNullOrEmpty(entity.TBRQ)) { strCompilation += "?,"; parameters.Add(new OleDbParameter("TBRQ", entity.TBRQ)); }
					
                // Removes the trailing comma of the values list before it is closed.
                strCompilation = strCompilation.Substring(0, strCompilation.Length - 1);
                strCompilation += ")";
                // The integer from ExecuteCompilation is passed back to the caller unchanged.
                return ExecuteCompilation(strCompilation, parameters, CommandType.Text);
            }catch (Exception ex)
            {
                throw ex; 
            }
        }

        /// <summary>
        /// 修改SB_XFS_TLBT对象
        /// </summary>
        /// <param name="entity">SB_XFS_TLBT实体</param>
        /// <returns>0失败，1成功</returns>
        public int UpdateSB_XFS_TLBT(SB_XFS_TLBTEntity entity)
        {
            try
            {
                // Unlike the insert, every non-key column appears in the set clause. A field that
                // is null or empty, or DateTime.MinValue for GXSJ, is written as DBNull. Callers
                // must therefore supply the row's full intended state, not just the fields they
                // changed.
                string strCompilation = "update \"SB_XFS_TLBT\" set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches emit the same placeholder, so the set clause always has twelve
                // placeholders and only the bound value varies. This keeps the key parameter in
                // thirteenth position.
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { strCompilation += "\"CZWDBH\" = ?,"; parameters.Add(new OleDbParameter("CZWDBH", entity.CZWDBH)); }else { strCompilation += "\"CZWDBH\" = ?,"; parameters.Add(new OleDbParameter("CZWDBH", System.DBNull.Value)); }
				if (entity.CZWDXH != null) { strCompilation += "\"CZWDXH\" = ?,"; parameters.Add(new OleDbParameter("CZWDXH", entity.CZWDXH)); }else { strCompilation += "\"CZWDXH\" = ?,"; parameters.Add(new OleDbParameter("CZWDXH", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.BBXMBM)) { strCompilation += "\"BBXMBM\" = ?,"; parameters.Add(new OleDbParameter("BBXMBM", entity.BBXMBM)); }else { strCompilation += "\"BBXMBM\" = ?,"; parameters.Add(new OleDbParameter("BBXMBM", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.BBXMMC)) { strCompilation += "\"BBXMMC\" = ?,"; parameters.Add(new OleDbParameter("BBXMMC", entity.BBXMMC)); }else { strCompilation += "\"BBXMMC\" = ?,"; parameters.Add(new OleDbParameter("BBXMMC", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.SKSSQ)) { strCompilation += "\"SKSSQ\" = ?,"; parameters.Add(new OleDbParameter("SKSSQ", entity.SKSSQ)); }else { strCompilation += "\"SKSSQ\" = ?,"; parameters.Add(new OleDbParameter("SKSSQ", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.NSRMC)) { strCompilation += "\"NSRMC\" = ?,"; parameters.Add(new OleDbParameter("NSRMC", entity.NSRMC)); }else { strCompilation += "\"NSRMC\" = ?,"; parameters.Add(new OleDbParameter("NSRMC", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.NSRSBH)) { strCompilation += "\"NSRSBH\" = ?,"; parameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH)); }else { strCompilation += "\"NSRSBH\" = ?,"; parameters.Add(new OleDbParameter("NSRSBH", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.GXR)) { strCompilation += "\"GXR\" = ?,"; parameters.Add(new OleDbParameter("GXR", entity.GXR)); }else { strCompilation += "\"GXR\" = ?,"; parameters.Add(new OleDbParameter("GXR", System.DBNull.Value)); }
				// The null branch still wraps its placeholder in to_date, so the text stays the
				// same in both cases and only the bound value changes.
				if (entity.GXSJ != null && entity.GXSJ != default(DateTime)) { strCompilation += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),"; parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ)); }else { strCompilation += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),"; parameters.Add(new OleDbParameter("GXSJ", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.BY1)) { strCompilation += "\"BY1\" = ?,"; parameters.Add(new OleDbParameter("BY1", entity.BY1)); }else { strCompilation += "\"BY1\" = ?,"; parameters.Add(new OleDbParameter("BY1", System.DBNull.Value)); }
				if (entity.BY2 != null) { strCompilation += "\"BY2\" = ?,"; parameters.Add(new OleDbParameter("BY2", entity.BY2)); }else { strCompilation += "\"BY2\" = ?,"; parameters.Add(new OleDbParameter("BY2", System.DBNull.Value)); }
				if (!string.IsNullOrEmpty(entity.TBRQ)) { strCompilation += "\"TBRQ\" = ?,"; parameters.Add(new OleDbParameter("TBRQ", entity.TBRQ)); }else { strCompilation += "\"TBRQ\" = ?,"; parameters.Add(new OleDbParameter("TBRQ", System.DBNull.Value)); }
                // Drops the comma after the last set clause so the where clause can follow
                // directly.
                strCompilation = strCompilation.Substring(0, strCompilation.Length - 1);
                strCompilation += " where \"ZJ\" = ?";
                // The key is added last because its placeholder comes last in the text. ZJ never
                // appears in the set list, so this method cannot change a row's key, and the
                // quoted parameter name has no effect on positional binding.
                parameters.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(strCompilation, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按唯一标识删除对象
        /// </summary>
        /// <param name="deleteGUID">SB_XFS_TLBT删除唯一标识</param>
        /// <returns>0失败，1成功</returns>
        public int DeleteSB_XFS_TLBT(string deleteGUID)
        {
            try
            {
                //处理数据表
                string strCompilation = "delete from \"SB_XFS_TLBT\" where \"ZJ\" = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Position, not the name DeleteGUID, binds this value to the single placeholder.
                parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // The integer from ExecuteCompilation is returned as is, with no row-count check
                // made here.
                return ExecuteCompilation(strCompilation, parameters, CommandType.Text);
            }catch (Exception ex)
            {
                throw ex;
            }
        }
		#endregion
	}
}
