/*
 * Reads and writes rows of the [UC_SB_NDGLYWWL007BT] table through OleDb, building parameterised
 * SQL text and passing it to the query and execute helpers of the SDSNBBaseDAL base class. Every
 * read hands the shared entityMap to ExecuteQuery alongside the SQL, and every write returns
 * whatever ExecuteCompilation returns. Rows can be fetched by ZJ, fetched all at once, filtered by
 * any mix of entity fields, inserted with only the fields that are set, updated in bulk by CZWDBH,
 * or deleted by ZJ or CZWDBH. Each method catches an exception only to throw it again, so failures
 * reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_NDGLYWWL007BTDAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map shared by all three query methods; the constructor fills it once
        /// and nothing later changes it.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_SB_NDGLYWWL007BTDAL()
        {
						// Each key equals its value, so each of the eight columns maps onto the
						// entity member of the same name; ZJ is listed here even though the update
						// never writes it.
						entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("QYXTZDBL", "QYXTZDBL");
			entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_NDGLYWWL007BTEntity QueryUC_SB_NDGLYWWL007BTByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key compared against the GUID here and in the single-row delete.
                string strSql = @"select * from [UC_SB_NDGLYWWL007BT] where [ZJ] = @QueryGUID";
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                listParams.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL007BTEntity> listEntity = this.ExecuteQuery<UC_SB_NDGLYWWL007BTEntity>(strSql, listParams, CommandType.Text, this.entityMap);
                // Only the first matching row is returned, so if several rows shared a ZJ the rest
                // would be dropped; no match gives null rather than an exception.
                if (listEntity.Count > 0)
                {
                    return listEntity[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007BTEntity> QueryUC_SB_NDGLYWWL007BTAll()
        {
            try
            {
                string strSql = @"select * from [UC_SB_NDGLYWWL007BT]";
                List<UC_SB_NDGLYWWL007BTEntity> listEntity = this.ExecuteQuery<UC_SB_NDGLYWWL007BTEntity>(strSql, CommandType.Text, this.entityMap);
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }

                // An empty table yields null rather than an empty list, so callers must null-check
                // before iterating.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选实体 
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public List<UC_SB_NDGLYWWL007BTEntity> ScreenUC_SB_NDGLYWWL007BT(UC_SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional filter below start with " and" without
                // tracking whether it is the first condition.
                string strSql = @"select * from [UC_SB_NDGLYWWL007BT] where 1=1";
				// A null or empty string means "no filter" for that column, so an entity with
				// nothing set returns every row in CZWDXH order.
				if (!string.IsNullOrEmpty(entity.BBXMBM))
			    {
				    // Text columns match as substrings: BBXMBM "01" matches both "0105" and "A01".
				    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
				    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
			    }
				if (!string.IsNullOrEmpty(entity.BBXMMC))
			    {
				    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
				    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
			    }
				if (!string.IsNullOrEmpty(entity.CZWDBH))
			    {
				    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
				    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
			    }
				// CZWDXH is tested against null rather than for emptiness, and it is matched
				// exactly instead of with LIKE.
				if (entity.CZWDXH != null)
			    {
				    strSql += " and [CZWDXH] = @CZWDXH";
				    listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
			    }
				if (!string.IsNullOrEmpty(entity.GXR))
			    {
				    strSql += " and [GXR] like '%'+@GXR+'%'";
				    listParams.Add(new OleDbParameter("@GXR", entity.GXR));
			    }
				if (!string.IsNullOrEmpty(entity.GXSJ))
			    {
				    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
				    listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
			    }
				if (!string.IsNullOrEmpty(entity.QYXTZDBL))
			    {
				    strSql += " and [QYXTZDBL] like '%'+@QYXTZDBL+'%'";
				    listParams.Add(new OleDbParameter("@QYXTZDBL", entity.QYXTZDBL));
			    }
				if (!string.IsNullOrEmpty(entity.ZJ))
			    {
				    strSql += " and [ZJ] like '%'+@ZJ+'%'";
				    listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
			    }

                // For example, setting only BBXMMC = "ab" and CZWDXH = 3 gives "... where 1=1 and
                // [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]" with two
                // parameters in that order.
                strSql += " order by [CZWDXH]";
                List<UC_SB_NDGLYWWL007BTEntity> listEntity = this.ExecuteQuery<UC_SB_NDGLYWWL007BTEntity>(strSql, listParams, CommandType.Text, this.entityMap);
                // As with the other queries, no match gives null, not an empty list.
                if (listEntity.Count > 0)
                {
                    return listEntity;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 新增实体(指定字段Insert)
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int InsertUC_SB_NDGLYWWL007BT(UC_SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes that use
                // identical conditions in the same field order, so the nth column always lines up
                // with the nth placeholder and parameter.
                string strSql = "insert into [UC_SB_NDGLYWWL007BT](";
		            // Fields that are null or empty are left out entirely, so the database applies
		            // its own default or NULL for those columns.
		            if (!string.IsNullOrEmpty(entity.BBXMBM))
		            {
			            strSql += "[BBXMBM],";
		            }
		            if (!string.IsNullOrEmpty(entity.BBXMMC))
		            {
			            strSql += "[BBXMMC],";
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
		            if (!string.IsNullOrEmpty(entity.QYXTZDBL))
		            {
			            strSql += "[QYXTZDBL],";
		            }
		            if (!string.IsNullOrEmpty(entity.ZJ))
		            {
			            strSql += "[ZJ],";
		            }
		            // Removes the trailing comma left by the last column appended; for example
		            // "...[BBXMBM],[ZJ]," becomes "...[BBXMBM],[ZJ]".
		            strSql = strSql.Substring(0,strSql.Length-1);
                strSql += ") values (";
                List<OleDbParameter> listParams = new List<OleDbParameter>();
		            // The conditions here must stay in step with the column pass above; adding a
		            // field to one pass but not the other would misalign columns and values.
		            if (!string.IsNullOrEmpty(entity.BBXMBM))
		            {
			            strSql += "@BBXMBM,";
			            listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
		            }
		            if (!string.IsNullOrEmpty(entity.BBXMMC))
		            {
			            strSql += "@BBXMMC,";
			            listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
		            }
		            if (!string.IsNullOrEmpty(entity.CZWDBH))
		            {
			            strSql += "@CZWDBH,";
			            listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
		            }
		            if (entity.CZWDXH != null)
		            {
			            strSql += "@CZWDXH,";
			            listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
		            }
		            if (!string.IsNullOrEmpty(entity.GXR))
		            {
			            strSql += "@GXR,";
			            listParams.Add(new OleDbParameter("@GXR", entity.GXR));
		            }
		            if (!string.IsNullOrEmpty(entity.GXSJ))
		            {
			            strSql += "@GXSJ,";
			            listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
		            }
		            if (!string.IsNullOrEmpty(entity.QYXTZDBL))
		            {
			            strSql += "@QYXTZDBL,";
			            listParams.Add(new OleDbParameter("@QYXTZDBL", entity.QYXTZDBL));
		            }
		            if (!string.IsNullOrEmpty(entity.ZJ))
		            {
			            strSql += "@ZJ,";
			            listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
		            }
		            // Same trailing-comma trim as for the column list, before the closing
		            // parenthesis.
		            strSql = strSql.Substring(0,strSql.Length-1);
                strSql += ")";
                return this.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改实体(指定字段Update)
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns></returns>
        public int UpdateUC_SB_NDGLYWWL007BT(UC_SB_NDGLYWWL007BTEntity entity)
        {
            try
            {
                // Unlike the insert, every column except ZJ is always written, so the entity must
                // carry the full intended row state.
                string strSql = "update [UC_SB_NDGLYWWL007BT] set ";
                List<OleDbParameter> listParams = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
				    strSql += "[BBXMBM] = @BBXMBM,";
				    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
				    // An empty or null field is written as DBNull, so clearing a property on the
				    // entity clears the column in the database.
				    strSql += "[BBXMBM] = @BBXMBM,";
				    listParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
				    strSql += "[BBXMMC] = @BBXMMC,";
				    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
				    strSql += "[BBXMMC] = @BBXMMC,";
				    listParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
				    strSql += "[CZWDBH] = @CZWDBH,";
				    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
				    strSql += "[CZWDBH] = @CZWDBH,";
				    listParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				if (entity.CZWDXH != null)
				{
				    strSql += "[CZWDXH] = @CZWDXH,";
				    listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
				    // A null CZWDXH likewise becomes a database NULL.
				    strSql += "[CZWDXH] = @CZWDXH,";
				    listParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
				    strSql += "[GXR] = @GXR,";
				    listParams.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
				    strSql += "[GXR] = @GXR,";
				    listParams.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXSJ))
				{
				    strSql += "[GXSJ] = @GXSJ,";
				    listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
				    strSql += "[GXSJ] = @GXSJ,";
				    listParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QYXTZDBL))
				{
				    strSql += "[QYXTZDBL] = @QYXTZDBL,";
				    listParams.Add(new OleDbParameter("@QYXTZDBL", entity.QYXTZDBL));
				}
				else
				{
				    strSql += "[QYXTZDBL] = @QYXTZDBL,";
				    listParams.Add(new OleDbParameter("@QYXTZDBL", DBNull.Value));
				}

                // Drops the comma after the last SET clause, which is always the QYXTZDBL one.
                strSql = strSql.Substring(0, strSql.Length - 1);
				// Rows are matched by CZWDBH, not ZJ, so every row sharing that value receives the
				// same field values.
				strSql += " where CZWDBH = @CZWDBH";
				// A second @CZWDBH parameter is appended after all the SET parameters so the list
				// order matches the order in which placeholders appear in the text, one parameter
				// per placeholder; the SET pass above has already added an earlier one.
				listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                return this.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除实体
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_NDGLYWWL007BT(string deleteGUID)
        {
            try
            {
                // Matches on ZJ, the same key that the single-row query uses.
                string strSql = @"delete from [UC_SB_NDGLYWWL007BT] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                listParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除表体
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_NDGLYWWL007BTByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be many rows or
                // none.
                string strSql = @"delete from [UC_SB_NDGLYWWL007BT] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                listParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The caller gets ExecuteCompilation's return value unchanged; no check is made
                // here on how many rows were affected.
                return this.ExecuteCompilation(strSql, listParams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
