/*
 * Reads and writes rows of the UC_SB_SDSNBA105091MX3 table through OLE DB, turning entity objects
 * into parameterised SQL text that is passed to ExecuteQuery or ExecuteCompilation, inherited from
 * SDSNBBaseDAL. Each method builds its SQL text and its parameter list side by side, so the
 * placeholders and the parameters appear in the same order. This matters because the OleDb
 * provider binds parameters by their position in the list, not by their names. The entityMap
 * filled in the constructor goes with every read so result columns can be matched to entity
 * properties. Reads return null rather than an empty list when nothing matches, and every method
 * rethrows whatever exception it catches.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// UC_SB_SDSNBA105091MX3数据访问类
	/// </summary>
	public class UC_SB_SDSNBA105091MX3DAL:SDSNBBaseDAL
	{
        /// <summary>
        /// Entity<===>Table映射关系
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA105091MX3DAL()
        {
            // Every key equals its value, so entity property names and column names are the same.
            // ZJ, the column that the GUID lookup, the update and the GUID delete match on, is
            // mapped like any other column. A new column needs an entry here and a matching branch
            // in each SQL builder below.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZSR", "CZSR");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JSJC", "JSJC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("PCSR", "PCSR");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
        }

		#region 查询UC_SB_SDSNBA105091MX3

        /// <summary>
        /// 根据GUID查询UC_SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="queryGUID">要查询的GUID</param>
        /// <returns>查询到的实体</returns>
		public UC_SB_SDSNBA105091MX3Entity QueryUC_SB_SDSNBA105091MX3ByGUID(String queryGUID)
        {
            try
            {
                string strSql = "select * from [UC_SB_SDSNBA105091MX3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@QueryGUID",queryGUID));

                // entityMap is passed so the base query can copy each result column onto the
                // entity property of the same name.
                List<UC_SB_SDSNBA105091MX3Entity> result = ExecuteQuery<UC_SB_SDSNBA105091MX3Entity>(strSql, paramList, CommandType.Text, entityMap);

                // If several rows share the GUID, only the first row in the list from ExecuteQuery
                // is returned and the rest are dropped.
                if (result.Count > 0)
                {
                    return result[0];
                }
                else
                {
                    // No match yields null, not an empty entity, so callers must test for null
                    // before reading fields.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有的UC_SB_SDSNBA105091MX3
        /// </summary>
        /// <returns>所有的UC_SB_SDSNBA105091MX3集合</returns>
        public List<UC_SB_SDSNBA105091MX3Entity> QueryUC_SB_SDSNBA105091MX3All()
        {
            try
            {
                // There is no filter and no ORDER BY, so rows come back in whatever order the
                // database returns them.
                string strSql = "select * from [UC_SB_SDSNBA105091MX3]";
                List<UC_SB_SDSNBA105091MX3Entity> result = ExecuteQuery<UC_SB_SDSNBA105091MX3Entity>(strSql, CommandType.Text, entityMap);

                if (result.Count > 0)
                {
                    return result;
                }
                else
                {
                    // An empty table gives null rather than an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据特定条件筛选UC_SB_SDSNBA105091MX3
        /// </summary>
        /// <param name="entity">筛选条件实体集合</param>
        /// <returns>筛选结果实体集合</returns>
        public List<UC_SB_SDSNBA105091MX3Entity> ScreenUC_SB_SDSNBA105091MX3(UC_SB_SDSNBA105091MX3Entity entity)
        {
            // entity must not be null, since its fields are read directly. An entity with every
            // field empty adds no condition and returns the whole table ordered by CZWDXH.
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // 1=1 is always true and gives the optional conditions something to follow, so
                // each one can begin with " and" no matter which others were added.
                string strSql = "select * from [UC_SB_SDSNBA105091MX3] where 1=1";
				// A null or empty string field adds no condition. A non-empty value matches any
				// row whose column contains it anywhere; for example, XM = "ab" matches "xaby".
				// Any % or _ inside the value also acts as a wildcard, because the value becomes
				// part of the LIKE pattern.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					paramList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					paramList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZSR))
				{
					strSql += " and [CZSR] like '%'+@CZSR+'%'";
					paramList.Add(new OleDbParameter("@CZSR",entity.CZSR));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				// CZWDXH is the only exact-match filter and is tested only for null, so any
				// non-null value becomes an equality condition.
				if (entity.CZWDXH != null)
				{
					strSql += " and [CZWDXH] = @CZWDXH";
					paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += " and [GXR] like '%'+@GXR+'%'";
					paramList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
					paramList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += " and [HC] like '%'+@HC+'%'";
					paramList.Add(new OleDbParameter("@HC",entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.JSJC))
				{
					strSql += " and [JSJC] like '%'+@JSJC+'%'";
					paramList.Add(new OleDbParameter("@JSJC",entity.JSJC));
				}
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					strSql += " and [NSTZJE] like '%'+@NSTZJE+'%'";
					paramList.Add(new OleDbParameter("@NSTZJE",entity.NSTZJE));
				}
				if (!string.IsNullOrEmpty(entity.PCSR))
				{
					strSql += " and [PCSR] like '%'+@PCSR+'%'";
					paramList.Add(new OleDbParameter("@PCSR",entity.PCSR));
				}
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					strSql += " and [SSJE] like '%'+@SSJE+'%'";
					paramList.Add(new OleDbParameter("@SSJE",entity.SSJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += " and [XM] like '%'+@XM+'%'";
					paramList.Add(new OleDbParameter("@XM",entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += " and [ZJ] like '%'+@ZJ+'%'";
					paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					strSql += " and [ZZJE] like '%'+@ZZJE+'%'";
					paramList.Add(new OleDbParameter("@ZZJE",entity.ZZJE));
				}
				 // Worked case: an entity with only CZWDXH = 3 and XM = "ab" set yields "select *
				 // from [UC_SB_SDSNBA105091MX3] where 1=1 and [CZWDXH] = @CZWDXH and [XM] like
				 // '%'+@XM+'%' order by [CZWDXH]" with parameters CZWDXH then XM, the same order
				 // as their placeholders.
				 strSql += " order by [CZWDXH]";
                List<UC_SB_SDSNBA105091MX3Entity> result = ExecuteQuery<UC_SB_SDSNBA105091MX3Entity>(strSql, paramList, CommandType.Text, entityMap);

                // Zero matches gives null, the same as the other reads.
                if (result.Count > 0)
                {
                    return result;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		#endregion
		
		#region 插入UC_SB_SDSNBA105091MX3

        /// <summary>
        /// 插入UC_SB_SDSNBA105091MX3数据
        /// </summary>
        /// <param name="entity">要插入的实体</param>
        /// <returns>受影响条数(0,没有插入任何数据;1,插入1条数据)</returns>
		public int InsertUC_SB_SDSNBA105091MX3(UC_SB_SDSNBA105091MX3Entity entity)
        {
            try
            {
                // The insert is built in two passes over the same fields in the same order. The
                // first pass lists the column names, and the second adds the placeholders and the
                // parameters. Only non-empty fields are written, and each column name lines up
                // with its value.
                string strSql = @"insert into [UC_SB_SDSNBA105091MX3](";
                
				// These conditions must stay identical to the ones in the second pass. If one is
				// changed alone, the column list and the value list stop pairing up.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM],";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC],";
				}
				if (!string.IsNullOrEmpty(entity.CZSR))
				{
					strSql += "[CZSR],";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH],";
				}
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "[GXR],";
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "[GXSJ],";
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "[HC],";
				}
				if (!string.IsNullOrEmpty(entity.JSJC))
				{
					strSql += "[JSJC],";
				}
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					strSql += "[NSTZJE],";
				}
				if (!string.IsNullOrEmpty(entity.PCSR))
				{
					strSql += "[PCSR],";
				}
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					strSql += "[SSJE],";
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM],";
				}
				// ZJ is written only when it is supplied; a blank ZJ is left out of the insert
				// like any other blank field.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "[ZJ],";
				}
				if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					strSql += "[ZZJE],";
				}
                // Removes the comma after the last column name. Example: with only XM and ZJ set,
                // the text becomes "insert into [UC_SB_SDSNBA105091MX3]([XM],[ZJ]) values ("
                // before the values pass.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                // Parameters are created only in this second pass, one per placeholder and in the
                // same order.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "@BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "@BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.CZSR))
				{
					strSql += "@CZSR,";
					paramList.Add(new OleDbParameter("@CZSR",entity.CZSR));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "@CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "@CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "@GXR,";
					paramList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "@GXSJ,";
					paramList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "@HC,";
					paramList.Add(new OleDbParameter("@HC",entity.HC));
				}
				if (!string.IsNullOrEmpty(entity.JSJC))
				{
					strSql += "@JSJC,";
					paramList.Add(new OleDbParameter("@JSJC",entity.JSJC));
				}
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					strSql += "@NSTZJE,";
					paramList.Add(new OleDbParameter("@NSTZJE",entity.NSTZJE));
				}
				if (!string.IsNullOrEmpty(entity.PCSR))
				{
					strSql += "@PCSR,";
					paramList.Add(new OleDbParameter("@PCSR",entity.PCSR));
				}
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					strSql += "@SSJE,";
					paramList.Add(new OleDbParameter("@SSJE",entity.SSJE));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "@XM,";
					paramList.Add(new OleDbParameter("@XM",entity.XM));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "@ZJ,";
					paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					strSql += "@ZZJE,";
					paramList.Add(new OleDbParameter("@ZZJE",entity.ZZJE));
				}
                // Removes the trailing comma. Continuing the example, the statement ends as
                // "values (@XM,@ZJ)", and the parameter list holds XM then ZJ.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		#endregion
		
		#region 更新UC_SB_SDSNBA105091MX3

        /// <summary>
        /// 更新UC_SB_SDSNBA105091MX3数据
        /// </summary>
        /// <param name="entity">要更新的实体</param>
        /// <returns>受影响条数(0,没有数据被更新;1,更新了1条数据)</returns>
		public int UpdateUC_SB_SDSNBA105091MX3(UC_SB_SDSNBA105091MX3Entity entity)
        {
            try
            {
                // Unlike the insert, the SET list always includes every column except ZJ. Blank
                // string fields and a null CZWDXH are sent as DBNull.Value, so updating with a
                // partly filled entity clears the columns that entity leaves empty.
                string strSql = @"update [UC_SB_SDSNBA105091MX3] set ";
				List<OleDbParameter> paramList = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
				}
				else
				{
					// The placeholder text is the same in both branches and only the bound value
					// differs, so the statement text does not depend on which fields are filled.
					strSql += "[BBXMBM] = @BBXMBM,";
					paramList.Add(new OleDbParameter("@BBXMBM",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
				}
				else
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					paramList.Add(new OleDbParameter("@BBXMMC",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZSR))
				{
					strSql += "[CZSR] = @CZSR,";
					paramList.Add(new OleDbParameter("@CZSR",entity.CZSR));
				}
				else
				{
					strSql += "[CZSR] = @CZSR,";
					paramList.Add(new OleDbParameter("@CZSR",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
				}
				else
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					paramList.Add(new OleDbParameter("@CZWDBH",DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
				}
				else
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					paramList.Add(new OleDbParameter("@CZWDXH",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					strSql += "[GXR] = @GXR,";
					paramList.Add(new OleDbParameter("@GXR",entity.GXR));
				}
				else
				{
					strSql += "[GXR] = @GXR,";
					paramList.Add(new OleDbParameter("@GXR",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "[GXSJ] = @GXSJ,";
					paramList.Add(new OleDbParameter("@GXSJ",entity.GXSJ));
				}
				else
				{
					strSql += "[GXSJ] = @GXSJ,";
					paramList.Add(new OleDbParameter("@GXSJ",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					strSql += "[HC] = @HC,";
					paramList.Add(new OleDbParameter("@HC",entity.HC));
				}
				else
				{
					strSql += "[HC] = @HC,";
					paramList.Add(new OleDbParameter("@HC",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.JSJC))
				{
					strSql += "[JSJC] = @JSJC,";
					paramList.Add(new OleDbParameter("@JSJC",entity.JSJC));
				}
				else
				{
					strSql += "[JSJC] = @JSJC,";
					paramList.Add(new OleDbParameter("@JSJC",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.NSTZJE))
				{
					strSql += "[NSTZJE] = @NSTZJE,";
					paramList.Add(new OleDbParameter("@NSTZJE",entity.NSTZJE));
				}
				else
				{
					strSql += "[NSTZJE] = @NSTZJE,";
					paramList.Add(new OleDbParameter("@NSTZJE",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.PCSR))
				{
					strSql += "[PCSR] = @PCSR,";
					paramList.Add(new OleDbParameter("@PCSR",entity.PCSR));
				}
				else
				{
					strSql += "[PCSR] = @PCSR,";
					paramList.Add(new OleDbParameter("@PCSR",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SSJE))
				{
					strSql += "[SSJE] = @SSJE,";
					paramList.Add(new OleDbParameter("@SSJE",entity.SSJE));
				}
				else
				{
					strSql += "[SSJE] = @SSJE,";
					paramList.Add(new OleDbParameter("@SSJE",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM] = @XM,";
					paramList.Add(new OleDbParameter("@XM",entity.XM));
				}
				else
				{
					strSql += "[XM] = @XM,";
					paramList.Add(new OleDbParameter("@XM",DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZZJE))
				{
					strSql += "[ZZJE] = @ZZJE,";
					paramList.Add(new OleDbParameter("@ZZJE",entity.ZZJE));
				}
				else
				{
					strSql += "[ZZJE] = @ZZJE,";
					paramList.Add(new OleDbParameter("@ZZJE",DBNull.Value));
				}
                // Removes the comma after the last assignment, before the WHERE clause is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ chooses the row and is not itself changed. Its parameter goes last because
                // its placeholder comes last in the text, and a ZJ that matches no row updates
                // nothing.
                strSql += " where ZJ = @ZJ";
				paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		#endregion
		
		#region 删除UC_SB_SDSNBA105091MX3

        /// <summary>
        /// 删除UC_SB_SDSNBA105091MX3数据
        /// </summary>
        /// <param name="deleteGUID">要删除的GUID</param>
        /// <returns>受影响条数(0,没有记录被删除;1,删除1条记录)</returns>
		public int DeleteUC_SB_SDSNBA105091MX3(String deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals the given GUID.
                string strSql = @"delete from [UC_SB_SDSNBA105091MX3] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
				paramList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		/// <summary>
        /// 根据CZWDBH删除UC_SB_SDSNBA105091MX3数据
        /// </summary>
        /// <param name="CZWDBH">操作文档编号</param>
        /// <returns>受影响条数</returns>
		public int DeleteUC_SB_SDSNBA105091MX3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // This delete matches on CZWDBH instead of ZJ, so it removes every row that shares
                // that value, and the count returned can be more than one.
                String strSql = @"delete from [UC_SB_SDSNBA105091MX3] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		#endregion
	}
}
