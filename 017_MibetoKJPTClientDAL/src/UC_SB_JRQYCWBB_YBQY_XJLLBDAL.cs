/*
 * Reads and writes rows of the table UC_SB_JRQYCWBB_YBQY_XJLLB through the inherited ExecuteQuery
 * and ExecuteCompilation helpers of JRQYBaseDAL. Each method builds SQL text and a matching
 * OleDbParameter list, and every read passes along the entityMap filled by the constructor.
 * Single-row lookup, update and delete pick rows by ZJ, and a bulk delete picks rows by CZWDBH.
 * Insert, update and the filter build their SQL one field at a time, skipping strings that are
 * null or empty and a CZWDXH with no value.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
	public class UC_SB_JRQYCWBB_YBQY_XJLLBDAL :JRQYBaseDAL
	{
		/// <summary>
        /// 属性映射表
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
		#region 构造函数

		/// <summary>
		/// Fills the instance map with seven names, each mapped to the identical string; every read
		/// in this class hands this same map to ExecuteQuery.
		/// </summary>
		public UC_SB_JRQYCWBB_YBQY_XJLLBDAL()
		{
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SNJE", "SNJE");
            entityMap.Add("ZJ", "ZJ");
		}

		#endregion


		#region 根据GUID查询


		/// <summary>
        /// 根据GUID查询
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体对象</returns>
		public UC_SB_JRQYCWBB_YBQY_XJLLBEntity QueryUC_SB_JRQYCWBB_YBQY_XJLLBByGUID(string queryGUID)
		{
			try
			{
                // ZJ is matched exactly here, whereas the filter method treats a ZJ value as a
                // substring.
                string cmdText = "select * from [UC_SB_JRQYCWBB_YBQY_XJLLB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> cmdParams = new List<OleDbParameter>();
                cmdParams.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> retList
                    = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>(cmdText,
                                                            cmdParams,
                                                            CommandType.Text,
                                                            entityMap);

                // Only the first row is returned even if several share the ZJ value; no row at all
                // gives null rather than an exception.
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
		public List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity > QueryUC_SB_JRQYCWBB_YBQY_XJLLBAll()
		{
			try
			{
				// There is no order by clause, so rows come back in whatever order the database
				// gives, unlike the filter method, which sorts by CZWDXH.
				string cmdText = "select * from [UC_SB_JRQYCWBB_YBQY_XJLLB]";

                List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> retList
                    = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>(cmdText, CommandType.Text, entityMap);

                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating.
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
		public List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenUC_SB_JRQYCWBB_YBQY_XJLLB( UC_SB_JRQYCWBB_YBQY_XJLLBEntity entity)
		{
			try
			{
				// A null entity throws on the first property read below, and the catch rethrows
				// it.
				List<OleDbParameter> cmdParams = new List<OleDbParameter>();

                // The always-true "1=1" lets every optional filter begin with " and" without
                // tracking which filter comes first; with no filter set, every row is returned.
                string cmdText = "select * from [UC_SB_JRQYCWBB_YBQY_XJLLB] where 1=1";

                // String filters are substring matches, with the wildcards concatenated to the
                // parameter inside SQL; a BBXMMC of "ab" matches "xaby" as well as "ab", and the
                // value never enters the command text.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					cmdText+=" and [BBXMBM] like '%'+@BBXMBM+'%'";
					cmdParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					cmdText+=" and [BBXMMC] like '%'+@BBXMMC+'%'";
					cmdParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
				{
					cmdText+=" and [BQJE] like '%'+@BQJE+'%'";
					cmdParams.Add(new OleDbParameter("@BQJE", entity.BQJE));
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					cmdText+=" and [CZWDBH] like '%'+@CZWDBH+'%'";
					cmdParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
                // CZWDXH is compared exactly and only when it has a value; a value of 0 still
                // filters, for rows equal to 0.
                if (entity.CZWDXH.HasValue)
				{
					cmdText+=" and [CZWDXH] = @CZWDXH";
					cmdParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					cmdText+=" and [SNJE] like '%'+@SNJE+'%'";
					cmdParams.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					cmdText+=" and [ZJ] like '%'+@ZJ+'%'";
					cmdParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}

				cmdText += " order by CZWDXH";

                List<UC_SB_JRQYCWBB_YBQY_XJLLBEntity> retList
                    = ExecuteQuery<UC_SB_JRQYCWBB_YBQY_XJLLBEntity>(cmdText, cmdParams, 
                                                            CommandType.Text, entityMap);

                // No matching rows returns null, just as in the other list queries.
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
		public int InsertUC_SB_JRQYCWBB_YBQY_XJLLB(UC_SB_JRQYCWBB_YBQY_XJLLBEntity entity)
		{
			try
			{
				// The column list and the values list come from the same checks in the same order,
				// so the n-th column lines up with the n-th placeholder and the n-th parameter;
				// null or empty fields are left out of both.
				string cmdText="insert into [UC_SB_JRQYCWBB_YBQY_XJLLB](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					cmdText+="[BBXMBM],";
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					cmdText+="[BBXMMC],";
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
				{
					cmdText+="[BQJE],";
				}
                if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					cmdText+="[CZWDBH],";
				}
                if (entity.CZWDXH.HasValue)
				{
					cmdText+="[CZWDXH],";
				}
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					cmdText+="[SNJE],";
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					cmdText+="[ZJ],";
				}
				// Cuts the last character, which is the trailing comma when at least one column
				// was added; with no field set it would cut the opening parenthesis instead.
				cmdText = cmdText.Substring(0, cmdText.Length - 1);
				cmdText+=") values (";
				List<OleDbParameter> cmdParams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					cmdText+="@BBXMBM,";
					cmdParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					cmdText+="@BBXMMC,";
					cmdParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
				{
					cmdText+="@BQJE,";
					cmdParams.Add(new OleDbParameter("@BQJE", entity.BQJE));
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
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					cmdText+="@SNJE,";
					cmdParams.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					cmdText+="@ZJ,";
					cmdParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				// The same trim is applied to the placeholder list, with the same need for at
				// least one non-empty field.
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
		public int UpdateUC_SB_JRQYCWBB_YBQY_XJLLB(UC_SB_JRQYCWBB_YBQY_XJLLBEntity entity)
		{
			try
			{
				// Only non-empty fields are written, so an update cannot set a column to empty or
				// null; ZJ is never in the set list and only selects the row.
				string cmdText="update [UC_SB_JRQYCWBB_YBQY_XJLLB] set ";
				List<OleDbParameter> cmdParams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					cmdText+="BBXMBM = @BBXMBM,";
					cmdParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
                if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					cmdText+="BBXMMC = @BBXMMC,";
					cmdParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
                if (!string.IsNullOrEmpty(entity.BQJE))
				{
					cmdText+="BQJE = @BQJE,";
					cmdParams.Add(new OleDbParameter("@BQJE", entity.BQJE));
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
				if (!string.IsNullOrEmpty(entity.SNJE))
				{
					cmdText+="SNJE = @SNJE,";
					cmdParams.Add(new OleDbParameter("@SNJE", entity.SNJE));
				}
				// Drops the trailing comma; if no field was set it drops the space after "set", so
				// at least one field other than ZJ must be present.
				cmdText = cmdText.Substring(0, cmdText.Length - 1);
				cmdText+=" where ZJ = @ZJ";
				// @ZJ is added last because its placeholder comes last in the text, which keeps
				// the parameters in the same order as their placeholders.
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
		public int DeleteUC_SB_JRQYCWBB_YBQY_XJLLB(string deleteGUID)
		{
			try
			{
				string cmdText="delete from [UC_SB_JRQYCWBB_YBQY_XJLLB] where [ZJ] = @DeleteGUID";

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
		public int DeleteUC_SB_JRQYCWBB_YBQY_XJLLBByCZWDBH(string CZWDBH)
		{
			try
			{
				// Deletes every row whose CZWDBH equals the argument exactly, while the filter
				// method would treat the same value as a substring.
				string cmdText="delete from [UC_SB_JRQYCWBB_YBQY_XJLLB] where [CZWDBH] = @CZWDBH";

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
