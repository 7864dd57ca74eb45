/*
 * Reads and writes rows of the table UC_SB_JRQYCWBB_YBQY_ZCFZB, which has paired columns with
 * suffixes 1 and 2, through the ExecuteQuery and ExecuteCompilation helpers inherited from
 * JRQYBaseDAL. Reads share the entityMap built in the constructor. Lookup by key, update and
 * single delete use the ZJ column, and bulk delete uses CZWDBH. Insert, update and the filter each
 * assemble SQL from whichever fields are set: non-empty strings, and a CZWDXH that has a value.
 * Because a field that is not set is simply skipped, the shape of the generated statement depends
 * on the entity passed in.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_JRQYCWBB_YBQY_ZCFZBDAL : JRQYBaseDAL
	{
		/// <summary>
        /// 属性映射表
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
		#region 构造函数

		/// <summary>
		/// Adds eleven names, each mapped to the identical string; all three read methods pass this
		/// one instance map to ExecuteQuery.
		/// </summary>
		public UC_SB_JRQYCWBB_YBQY_ZCFZBDAL()
		{
            entityMap.Add("BBXMBM1", "BBXMBM1");
            entityMap.Add("BBXMBM2", "BBXMBM2");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("NCYE2", "NCYE2");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("ZJ", "ZJ");
		}

		#endregion


		#region 根据GUID查询


		/// <summary>
        /// 根据GUID查询
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体对象</returns>
		public UC_SB_JRQYCWBB_YBQY_ZCFZBEntity QueryUC_SB_JRQYCWBB_YBQY_ZCFZBByGUID(string queryGUID)
		{
			try
			{
                // The GUID is compared exactly against ZJ, whereas a ZJ placed in the filter
                // entity is matched as a substring.
                string cmdText = "select * from [UC_SB_JRQYCWBB_YBQY_ZCFZB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> cmdParams = new List<OleDbParameter>();
                cmdParams.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> retList
                    = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>(cmdText,
                                                            cmdParams,
                                                            CommandType.Text,
                                                            entityMap);

                // If several rows share the ZJ value, only the first returned is kept; no match
                // gives null.
                if (retList.Count > 0)
                {
                    return retList[0];
                }

                return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


		#region 根据查询条件查询

		/// <summary>
		/// 全部查询
		/// </summary>
		public List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity > QueryUC_SB_JRQYCWBB_YBQY_ZCFZBAll()
		{
			try
			{
				// Unfiltered and unsorted, so row order is left to the database.
				string cmdText = "select * from [UC_SB_JRQYCWBB_YBQY_ZCFZB]";

                List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> retList
                    = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>(cmdText, CommandType.Text, entityMap);

                // Returns null instead of an empty list when the table has no rows, so callers
                // need a null check.
                if (retList.Count > 0)
                {
                    return retList;
                }

                return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
	 /// <summary>
        /// 删选查询
        /// </summary>
        /// <param name="entity">筛选实体</param>
        /// <returns></returns>
		public List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenUC_SB_JRQYCWBB_YBQY_ZCFZB( UC_SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
		{
			try
			{
				List<OleDbParameter> cmdParams = new List<OleDbParameter>();

                // Starting with "where 1=1" means each clause below can be added as " and ..." in
                // any combination. For example, BBXMMC1 "x" with CZWDXH 2 gives "... where 1=1 and
                // [BBXMMC1] like '%'+@BBXMMC1+'%' and [CZWDXH] = @CZWDXH order by CZWDXH".
                string cmdText = "select * from [UC_SB_JRQYCWBB_YBQY_ZCFZB] where 1=1";

                // Every string field, the balance columns included, is matched as a substring: the
                // wildcards are concatenated to the parameter in SQL, so the value stays out of
                // the command text. A null entity throws here.
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					cmdText+=" and [BBXMBM1] like '%'+@BBXMBM1+'%'";
					cmdParams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
					cmdText+=" and [BBXMBM2] like '%'+@BBXMBM2+'%'";
					cmdParams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					cmdText+=" and [BBXMMC1] like '%'+@BBXMMC1+'%'";
					cmdParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					cmdText+=" and [BBXMMC2] like '%'+@BBXMMC2+'%'";
					cmdParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					cmdText+=" and [CZWDBH] like '%'+@CZWDBH+'%'";
					cmdParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                // CZWDXH is the only exact comparison and is applied whenever it has a value,
                // including 0.
                if (entity.CZWDXH.HasValue)
				{
					cmdText+=" and [CZWDXH] = @CZWDXH";
					cmdParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                if (!string.IsNullOrEmpty(entity.NCYE1))
				{
					cmdText+=" and [NCYE1] like '%'+@NCYE1+'%'";
					cmdParams.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
				}
                if (!string.IsNullOrEmpty(entity.NCYE2))
				{
					cmdText+=" and [NCYE2] like '%'+@NCYE2+'%'";
					cmdParams.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
				}
                if (!string.IsNullOrEmpty(entity.QMYE1))
				{
					cmdText+=" and [QMYE1] like '%'+@QMYE1+'%'";
					cmdParams.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
				}
                if (!string.IsNullOrEmpty(entity.QMYE2))
				{
					cmdText+=" and [QMYE2] like '%'+@QMYE2+'%'";
					cmdParams.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					cmdText+=" and [ZJ] like '%'+@ZJ+'%'";
					cmdParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				// Results of the filter are always sorted by CZWDXH, whatever fields were set.
				cmdText += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity> retList
                    = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_ZCFZBEntity>(cmdText, cmdParams, 
                                                            CommandType.Text, entityMap);

                // No matching rows yields null.
                if (retList.Count > 0)
                {
                    return retList;
                }

                return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


		#region 增加

        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="entity">实体</param>
		public int InsertUC_SB_JRQYCWBB_YBQY_ZCFZB(UC_SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
		{
			try
			{
				// The columns are added by a chain of checks that the values list repeats in the
				// same order, so columns, placeholders and parameters stay aligned; a new column
				// must be added at the same position in both chains. Null or empty fields are left
				// out of the statement.
				string cmdText="insert into [UC_SB_JRQYCWBB_YBQY_ZCFZB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					cmdText+="[BBXMBM1],";
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
					cmdText+="[BBXMBM2],";
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					cmdText+="[BBXMMC1],";
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					cmdText+="[BBXMMC2],";
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					cmdText+="[CZWDBH],";
				}
                if (entity.CZWDXH.HasValue)
				{
					cmdText+="[CZWDXH],";
				}
                if (!string.IsNullOrEmpty(entity.NCYE1))
				{
					cmdText+="[NCYE1],";
				}
                if (!string.IsNullOrEmpty(entity.NCYE2))
				{
					cmdText+="[NCYE2],";
				}
                if (!string.IsNullOrEmpty(entity.QMYE1))
				{
					cmdText+="[QMYE1],";
				}
                if (!string.IsNullOrEmpty(entity.QMYE2))
				{
					cmdText+="[QMYE2],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					cmdText+="[ZJ],";
				}
				// Removes the trailing comma; this assumes at least one field was set, since
				// otherwise the cut removes the opening parenthesis.
				cmdText = cmdText.Substring(0, cmdText.Length - 1);
				// Example: BBXMBM1 "a" and CZWDXH 3 give "insert into
				// [UC_SB_JRQYCWBB_YBQY_ZCFZB]([BBXMBM1],[CZWDXH]) values (@BBXMBM1,@CZWDXH)" once
				// both trims and the closing parenthesis are applied.
				cmdText+=") values (";
				List<OleDbParameter> cmdParams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					cmdText+="@BBXMBM1,";
					cmdParams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
					cmdText+="@BBXMBM2,";
					cmdParams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					cmdText+="@BBXMMC1,";
					cmdParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					cmdText+="@BBXMMC2,";
					cmdParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					cmdText+="@CZWDBH,";
					cmdParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                if (entity.CZWDXH.HasValue)
				{
					cmdText+="@CZWDXH,";
					cmdParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                if (!string.IsNullOrEmpty(entity.NCYE1))
				{
					cmdText+="@NCYE1,";
					cmdParams.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
				}
                if (!string.IsNullOrEmpty(entity.NCYE2))
				{
					cmdText+="@NCYE2,";
					cmdParams.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
				}
                if (!string.IsNullOrEmpty(entity.QMYE1))
				{
					cmdText+="@QMYE1,";
					cmdParams.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
				}
                if (!string.IsNullOrEmpty(entity.QMYE2))
				{
					cmdText+="@QMYE2,";
					cmdParams.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					cmdText+="@ZJ,";
					cmdParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// Same comma trim for the placeholders, with the same need for at least one field.
				cmdText = cmdText.Substring(0, cmdText.Length - 1);
				cmdText+=")";
				return ExecuteCompilation(cmdText, cmdParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


		#region 修改

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="entity">实体</param>
		public int UpdateUC_SB_JRQYCWBB_YBQY_ZCFZB(UC_SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
		{
			try
			{
				// An empty or null field leaves its column unchanged, so an empty string cannot be
				// written; ZJ is used only in the where clause. Example: only NCYE1 "5" and ZJ "k"
				// give "update [UC_SB_JRQYCWBB_YBQY_ZCFZB] set NCYE1 = @NCYE1 where ZJ = @ZJ".
				string cmdText="update [UC_SB_JRQYCWBB_YBQY_ZCFZB] set ";
				List<OleDbParameter> cmdParams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM1))
				{
					cmdText+="BBXMBM1 = @BBXMBM1,";
					cmdParams.Add(new OleDbParameter("@BBXMBM1", entity.BBXMBM1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMBM2))
				{
					cmdText+="BBXMBM2 = @BBXMBM2,";
					cmdParams.Add(new OleDbParameter("@BBXMBM2", entity.BBXMBM2));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
				{
					cmdText+="BBXMMC1 = @BBXMMC1,";
					cmdParams.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
				{
					cmdText+="BBXMMC2 = @BBXMMC2,";
					cmdParams.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					cmdText+="CZWDBH = @CZWDBH,";
					cmdParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                if (entity.CZWDXH.HasValue)
				{
					cmdText+="CZWDXH = @CZWDXH,";
					cmdParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
                if (!string.IsNullOrEmpty(entity.NCYE1))
				{
					cmdText+="NCYE1 = @NCYE1,";
					cmdParams.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
				}
                if (!string.IsNullOrEmpty(entity.NCYE2))
				{
					cmdText+="NCYE2 = @NCYE2,";
					cmdParams.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
				}
                if (!string.IsNullOrEmpty(entity.QMYE1))
				{
					cmdText+="QMYE1 = @QMYE1,";
					cmdParams.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
				}
                if (!string.IsNullOrEmpty(entity.QMYE2))
				{
					cmdText+="QMYE2 = @QMYE2,";
					cmdParams.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
				}
				// Drops the trailing comma; with no field set it would drop the space after "set",
				// so some field other than ZJ must be given.
				cmdText = cmdText.Substring(0, cmdText.Length - 1);
				cmdText+=" where ZJ = @ZJ";
				// The ZJ parameter is appended after all set parameters so the list order matches
				// the order of placeholders in the text.
				cmdParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(cmdText, cmdParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


		#region 删除

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
		public int DeleteUC_SB_JRQYCWBB_YBQY_ZCFZB(string deleteGUID)
		{
			try
			{
				// Removes rows whose ZJ equals the GUID exactly.
				string cmdText="delete from [UC_SB_JRQYCWBB_YBQY_ZCFZB] where [ZJ] = @DeleteGUID";

				List<OleDbParameter> cmdParams = new List<OleDbParameter>();
				cmdParams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

				return ExecuteCompilation(cmdText, cmdParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

         /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
		public int DeleteUC_SB_JRQYCWBB_YBQY_ZCFZBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row with exactly this CZWDBH, which may be many rows; the filter
				// method would instead treat the value as a substring.
				string cmdText="delete from [UC_SB_JRQYCWBB_YBQY_ZCFZB] where [CZWDBH] = @CZWDBH";

				List<OleDbParameter> cmdParams = new List<OleDbParameter>();
                cmdParams.Add(new OleDbParameter("@CZWDBH", CZWDBH));

				return ExecuteCompilation(cmdText, cmdParams, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion


	}
}
