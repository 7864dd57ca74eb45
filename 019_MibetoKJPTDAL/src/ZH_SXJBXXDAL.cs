/*
 * Maps rows of the quoted ZH_SXJBXX table to ZH_SXJBXXEntity objects through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL, and offers lookup by UUID, a full scan, a
 * filtered search, insert, update and delete. Each method builds its SQL text as a string and
 * collects OleDbParameter objects in the same order as its ? placeholders, because OLE DB binds
 * parameters by position, not by name. The constructor fills entityMap, which each query passes to
 * ExecuteQuery to pair entity properties with column names. A string field counts as absent when
 * null or empty, and a date field counts as absent when it equals DateTime.MinValue. Search and
 * insert leave absent fields out, while update writes them as NULL.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// 涉税基础信息归集数据访问层类
	/// </summary>
	public class ZH_SXJBXXDAL:BaseDAL
	{
		 //实体类型和数据库表的对应map
		 private Dictionary<string, string> entityMap = new Dictionary<string, string> ();
	
		 /// <summary>
		 /// 初始化默认的数据库实体和数据表列的对应关系
		 /// </summary>
		 public ZH_SXJBXXDAL ()
		{
			 // Each key equals its column name, so properties and columns pair one to one.
			 // Dictionary.Add throws on a duplicate key, so listing a column twice fails when the
			 // object is constructed.
			 entityMap.Add ("UUID", "UUID");
			 entityMap.Add ("DJXH", "DJXH");
			 entityMap.Add ("NSRSBH", "NSRSBH");
			 entityMap.Add ("NSRMC", "NSRMC");
			 entityMap.Add ("ZGSWJ_DM", "ZGSWJ_DM");
			 entityMap.Add ("SLSWSX_DM", "SLSWSX_DM");
			 entityMap.Add ("LCSWSX_DM", "LCSWSX_DM");
			 entityMap.Add ("YWFSRQ", "YWFSRQ");
			 entityMap.Add ("LRR_DM", "LRR_DM");
			 entityMap.Add ("LRRQ", "LRRQ");
			 entityMap.Add ("XGR_DM", "XGR_DM");
			 entityMap.Add ("XGRQ", "XGRQ");
			 entityMap.Add ("SJGSDQ", "SJGSDQ");
			 entityMap.Add ("XTBM", "XTBM");
			 entityMap.Add ("YXBZ", "YXBZ");
		}
		/// <summary>
		/// 根据GUID查询涉税基础信息归集注意是无前后'%'的查询
		/// </summary>
		/// <param name="queryGUID">要查询的涉税基础信息归集GUID</param>
		///<returns>返回涉税基础信息归集实体对象</returns>
		public ZH_SXJBXXEntity QueryZH_SXJBXXByGUID(string queryGUID)
		{
			try
			{
				// This is an exact-match lookup: the single placeholder is bound to queryGUID, so
				// no wildcard or partial matching takes place.
				string querySql=@"select * from ""ZH_SXJBXX"" where ""UUID"" = ?";
				List<OleDbParameter> oleParameters=new List<OleDbParameter>();
				// The parameter name is only a label, because OLE DB fills ? placeholders in the
				// order parameters are added.
				oleParameters.Add(new OleDbParameter("QueryGUID",queryGUID));
				List<ZH_SXJBXXEntity> zh_sxjbxxList = ExecuteQuery<ZH_SXJBXXEntity>(querySql, oleParameters, System.Data.CommandType.Text, entityMap);
				// If several rows share the UUID, only the first one returned is used.
				if (zh_sxjbxxList.Count>0)
				{
					return zh_sxjbxxList[0];
				}
				else
				{
					// No matching row gives null rather than an exception, so callers must test
					// the result for null.
					return null;
				}
			}catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 查找所有的涉税基础信息归集
		/// </summary>
		///<returns>返回涉税基础信息归集实体对象列表</returns>
		public List<ZH_SXJBXXEntity> QueryZH_SXJBXXAll()
		{
			try
			{
				// There is no WHERE clause, so every row of the table is read into one in-memory
				// list.
				string querySql=@"select * from ""ZH_SXJBXX""";
				// This overload of ExecuteQuery takes no parameter list, since the statement has
				// no placeholders.
				List<ZH_SXJBXXEntity> zh_sxjbxxList = ExecuteQuery<ZH_SXJBXXEntity>(querySql, System.Data.CommandType.Text, entityMap);
				if (zh_sxjbxxList.Count>0)
				{
					return zh_sxjbxxList;
				}
				else
				{
					// An empty table gives null rather than an empty list.
					return null;
				}
			}catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据参数筛选涉税基础信息归集
		/// </summary>
		/// <param name="entity">涉税基础信息归集对象</param>
		///<returns>返回实体对象</returns>
		public List<ZH_SXJBXXEntity> ScreenZH_SXJBXX(ZH_SXJBXXEntity entity)
		{
			try
			{
				// The base query below ends in where 1=1, so each active filter can append " and
				// ..." without tracking whether it is the first condition. With no filters set, it
				// returns the whole table. Parameters are added in the same order as their
				// placeholders are appended.
				List<OleDbParameter> listOleDbParameter = new List<OleDbParameter>();
				//要执行的sql
				string querySql= @"select t. uuid,t.djxh,   t. nsrsbh,  t. nsrmc,  t. zgswj_dm,   t. slswsx_dm,   t. lcswsx_dm,  t. ywfsrq, t. lrr_dm,  t. lrrq,  t. xgr_dm,  t. xgrq,  t. sjgsdq,   t. xtbm,   t. yxbz  from ""ZH_SXJBXX"" t where 1=1";
				 //筛选参数值
				if (!string.IsNullOrEmpty(entity.UUID))
				{

					// Each string filter applies only when the value is non-empty, and it matches
					// the column exactly.
					querySql += " and \"UUID\" = ?";
					listOleDbParameter.Add(new OleDbParameter("UUID", entity.UUID));

				}
				if (!string.IsNullOrEmpty(entity.DJXH))
				{

					querySql += " and \"DJXH\" = ?";
					listOleDbParameter.Add(new OleDbParameter("DJXH", entity.DJXH));

				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{

					querySql += " and \"NSRSBH\" = ?";
					listOleDbParameter.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));

				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{

					querySql += " and \"NSRMC\" = ?";
					listOleDbParameter.Add(new OleDbParameter("NSRMC", entity.NSRMC));

				}
				if (!string.IsNullOrEmpty(entity.ZGSWJ_DM))
				{

					querySql += " and \"ZGSWJ_DM\" = ?";
					listOleDbParameter.Add(new OleDbParameter("ZGSWJ_DM", entity.ZGSWJ_DM));

				}
				if (!string.IsNullOrEmpty(entity.SLSWSX_DM))
				{

					querySql += " and \"SLSWSX_DM\" = ?";
					listOleDbParameter.Add(new OleDbParameter("SLSWSX_DM", entity.SLSWSX_DM));

				}
				if (!string.IsNullOrEmpty(entity.LCSWSX_DM))
				{

					querySql += " and \"LCSWSX_DM\" = ?";
					listOleDbParameter.Add(new OleDbParameter("LCSWSX_DM", entity.LCSWSX_DM));

				}
				if (!DateTime.MinValue.Equals(entity.YWFSRQ))
				{

					// The date is sent as text in the .NET pattern yyyy-MM-dd HH:mm:ss, which
					// matches the to_date mask field by field, so the comparison is exact to the
					// second.
					querySql += " and \"YWFSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					listOleDbParameter.Add(new OleDbParameter("YWFSRQ", Convert.ToDateTime(entity.YWFSRQ).ToString("yyyy-MM-dd HH:mm:ss")));

				}
				if (!string.IsNullOrEmpty(entity.LRR_DM))
				{

					querySql += " and \"LRR_DM\" = ?";
					listOleDbParameter.Add(new OleDbParameter("LRR_DM", entity.LRR_DM));

				}
				if (!DateTime.MinValue.Equals(entity.LRRQ))
				{

					// Unlike the other date filters, this one compares by month: both sides are
					// reduced to a six-digit year-month string, so any entry date in the same
					// calendar month as entity.LRRQ matches, whatever its day or time. The value
					// is written straight into the SQL text, so no parameter is added and the
					// placeholder order of later filters is unaffected.
					querySql += @" and   to_char(LRRQ,'yyyyMM')= '" + entity.LRRQ.ToString("yyyyMM") + "'"; 

				}
				if (!string.IsNullOrEmpty(entity.XGR_DM))
				{

					querySql += " and \"XGR_DM\" = ?";
					listOleDbParameter.Add(new OleDbParameter("XGR_DM", entity.XGR_DM));

				}
				// This filter is skipped when XGRQ is null or DateTime.MinValue; otherwise it
				// matches to the second, like YWFSRQ.
				if (!(entity.XGRQ==null || entity.XGRQ==DateTime.MinValue))
				{

					querySql += " and \"XGRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					listOleDbParameter.Add(new OleDbParameter("XGRQ", Convert.ToDateTime(entity.XGRQ).ToString("yyyy-MM-dd HH:mm:ss")));

				}
				if (!string.IsNullOrEmpty(entity.SJGSDQ))
				{

					querySql += " and \"SJGSDQ\" = ?";
					listOleDbParameter.Add(new OleDbParameter("SJGSDQ", entity.SJGSDQ));

				}
				if (!string.IsNullOrEmpty(entity.SJTB_SJ))
				{

					querySql += " and \"SJTB_SJ\" = ?";
					listOleDbParameter.Add(new OleDbParameter("SJTB_SJ", entity.SJTB_SJ));

				}
				if (!string.IsNullOrEmpty(entity.XTBM))
				{

					querySql += " and \"XTBM\" = ?";
					listOleDbParameter.Add(new OleDbParameter("XTBM", entity.XTBM));

				}
				if (!string.IsNullOrEmpty(entity.YXBZ))
				{

					querySql += " and \"YXBZ\" = ?";
					listOleDbParameter.Add(new OleDbParameter("YXBZ", entity.YXBZ));

				}
				// A search with no matches returns null, the same as the other query methods.
				List<ZH_SXJBXXEntity> zh_sxjbxxList = ExecuteQuery<ZH_SXJBXXEntity>(querySql, listOleDbParameter, System.Data.CommandType.Text, entityMap);
				if (zh_sxjbxxList.Count>0)
				{
					return zh_sxjbxxList;
				}
				else
				{
					return null;
				}
			}catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 插入涉税基础信息归集
		/// </summary>
		/// <param name="entity">要插入的涉税基础信息归集实体</param>
		/// <returns>影响的行数</returns>
		public int InsertZH_SXJBXX(ZH_SXJBXXEntity entity)
		{
			try
			{
				// The statement is assembled in two passes over the same fields in the same order:
				// first the column list, then the values list. Both passes must use identical
				// conditions, or the number of columns and the number of values will differ.
				string insertSql = "insert into \"ZH_SXJBXX\"(";
						
				// Columns are included only when the entity holds a value. For example, with only
				// UUID and NSRMC set, this pass yields insert into "ZH_SXJBXX"("UUID","NSRMC" once
				// the trailing comma is trimmed.
				if (!string.IsNullOrEmpty(entity.UUID))
				{

					 insertSql += "\"UUID\",";

				}
				if (!string.IsNullOrEmpty(entity.DJXH))
				{

					 insertSql += "\"DJXH\",";

				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{

					 insertSql += "\"NSRSBH\",";

				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{

					 insertSql += "\"NSRMC\",";

				}
				if (!string.IsNullOrEmpty(entity.ZGSWJ_DM))
				{

					 insertSql += "\"ZGSWJ_DM\",";

				}
				if (!string.IsNullOrEmpty(entity.SLSWSX_DM))
				{

					 insertSql += "\"SLSWSX_DM\",";

				}
				if (!string.IsNullOrEmpty(entity.LCSWSX_DM))
				{

					 insertSql += "\"LCSWSX_DM\",";

				}
				if (!DateTime.MinValue.Equals(entity.YWFSRQ))
				{

					 insertSql += "\"YWFSRQ\",";

				}
				if (!string.IsNullOrEmpty(entity.LRR_DM))
				{

					 insertSql += "\"LRR_DM\",";

				}
				if (!DateTime.MinValue.Equals(entity.LRRQ))
				{

					 insertSql += "\"LRRQ\",";

				}
				if (!string.IsNullOrEmpty(entity.XGR_DM))
				{

					 insertSql += "\"XGR_DM\",";

				}
				if (!(entity.XGRQ==null || entity.XGRQ==DateTime.MinValue))
				{

					 insertSql += "\"XGRQ\",";

				}
				if (!string.IsNullOrEmpty(entity.SJGSDQ))
				{

					 insertSql += "\"SJGSDQ\",";

				}
				if (!string.IsNullOrEmpty(entity.SJTB_SJ))
				{

					 insertSql += "\"SJTB_SJ\",";

				}
				if (!string.IsNullOrEmpty(entity.XTBM))
				{

					 insertSql += "\"XTBM\",";

				}
				if (!string.IsNullOrEmpty(entity.YXBZ))
				{

					 insertSql += "\"YXBZ\",";

				}
				// Drops the comma after the last column name before the values list starts.
				insertSql = insertSql.Substring(0, insertSql.Length - 1);
				insertSql += ") values (";

				// Each value is added here in the same order as its column above, which lines up
				// columns, placeholders and parameters by position.
				List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.UUID))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("UUID", entity.UUID));

				}
				if (!string.IsNullOrEmpty(entity.DJXH))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("DJXH", entity.DJXH));

				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));

				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));

				}
				if (!string.IsNullOrEmpty(entity.ZGSWJ_DM))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("ZGSWJ_DM", entity.ZGSWJ_DM));

				}
				if (!string.IsNullOrEmpty(entity.SLSWSX_DM))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("SLSWSX_DM", entity.SLSWSX_DM));

				}
				if (!string.IsNullOrEmpty(entity.LCSWSX_DM))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("LCSWSX_DM", entity.LCSWSX_DM));

				}
				if (!DateTime.MinValue.Equals(entity.YWFSRQ))
				{

					 // Date fields wrap their placeholder in to_date. A date left at
					 // DateTime.MinValue is skipped in both passes, so this statement does not set
					 // that column.
					 insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					 oleDbParameters.Add(new OleDbParameter("YWFSRQ", entity.YWFSRQ));

				}
				if (!string.IsNullOrEmpty(entity.LRR_DM))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("LRR_DM", entity.LRR_DM));

				}
				if (!DateTime.MinValue.Equals(entity.LRRQ))
				{

					 insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					 oleDbParameters.Add(new OleDbParameter("LRRQ", entity.LRRQ));

				}
				if (!string.IsNullOrEmpty(entity.XGR_DM))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("XGR_DM", entity.XGR_DM));

				}
				// This uses the same null-or-MinValue test as the column pass, which keeps the
				// XGRQ column and its value in step.
				if (!(entity.XGRQ==null || entity.XGRQ==DateTime.MinValue))
				{

					 insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					 oleDbParameters.Add(new OleDbParameter("XGRQ", entity.XGRQ));

				}
				if (!string.IsNullOrEmpty(entity.SJGSDQ))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("SJGSDQ", entity.SJGSDQ));

				}
				if (!string.IsNullOrEmpty(entity.SJTB_SJ))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("SJTB_SJ", entity.SJTB_SJ));

				}
				if (!string.IsNullOrEmpty(entity.XTBM))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("XTBM", entity.XTBM));

				}
				if (!string.IsNullOrEmpty(entity.YXBZ))
				{

					 insertSql += "?,";
					 oleDbParameters.Add(new OleDbParameter("YXBZ", entity.YXBZ));

				}
				// Removes the comma after the last value placeholder and closes the list.
				insertSql = insertSql.Substring(0, insertSql.Length - 1);
				insertSql += ")";
				// The method returns whatever ExecuteCompilation returns for the finished
				// statement.
				return ExecuteCompilation (insertSql, oleDbParameters, System.Data.CommandType.Text);

			}catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 更新涉税基础信息归集
		/// </summary>
		/// <param name="entity">要更新的涉税基础信息归集实体</param>
		/// <returns>影响的行数</returns>
		public int UpdateZH_SXJBXX(ZH_SXJBXXEntity entity)
		{
			try
			{
				// Every column except UUID is always written, so a field left empty or at
				// DateTime.MinValue sets that column to NULL instead of keeping the stored value.
				// To change only some columns, callers must load the row first and edit just the
				// fields they mean to change.
				string updateSql = "update \"ZH_SXJBXX\" set " ;
				List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();

				if (!string.IsNullOrEmpty(entity.DJXH))
				{

					updateSql += "\"DJXH\" = ?,";
					oleDbParameters.Add(new OleDbParameter("DJXH", entity.DJXH));

				}
				else
				{
					// Both branches emit the same SQL fragment, so the number of placeholders
					// stays fixed; only the bound value changes, to DBNull.Value.
					updateSql += "\"DJXH\" = ?,";
					oleDbParameters.Add(new OleDbParameter("DJXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.NSRSBH))
				{

					updateSql += "\"NSRSBH\" = ?,";
					oleDbParameters.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));

				}
				else
				{
					updateSql += "\"NSRSBH\" = ?,";
					oleDbParameters.Add(new OleDbParameter("NSRSBH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.NSRMC))
				{

					updateSql += "\"NSRMC\" = ?,";
					oleDbParameters.Add(new OleDbParameter("NSRMC", entity.NSRMC));

				}
				else
				{
					updateSql += "\"NSRMC\" = ?,";
					oleDbParameters.Add(new OleDbParameter("NSRMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.ZGSWJ_DM))
				{

					updateSql += "\"ZGSWJ_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("ZGSWJ_DM", entity.ZGSWJ_DM));

				}
				else
				{
					updateSql += "\"ZGSWJ_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("ZGSWJ_DM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SLSWSX_DM))
				{

					updateSql += "\"SLSWSX_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("SLSWSX_DM", entity.SLSWSX_DM));

				}
				else
				{
					updateSql += "\"SLSWSX_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("SLSWSX_DM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.LCSWSX_DM))
				{

					updateSql += "\"LCSWSX_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("LCSWSX_DM", entity.LCSWSX_DM));

				}
				else
				{
					updateSql += "\"LCSWSX_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("LCSWSX_DM", DBNull.Value));
				}
				if (!DateTime.MinValue.Equals(entity.YWFSRQ))
				{

					updateSql += "\"YWFSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					oleDbParameters.Add(new OleDbParameter("YWFSRQ", entity.YWFSRQ));

				}
				else
				{
					// A NULL bound inside to_date gives a NULL date, which clears the column.
					updateSql += "\"YWFSRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					oleDbParameters.Add(new OleDbParameter("YWFSRQ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.LRR_DM))
				{

					updateSql += "\"LRR_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("LRR_DM", entity.LRR_DM));

				}
				else
				{
					updateSql += "\"LRR_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("LRR_DM", DBNull.Value));
				}
				if (!DateTime.MinValue.Equals(entity.LRRQ))
				{

					updateSql += "\"LRRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					oleDbParameters.Add(new OleDbParameter("LRRQ", entity.LRRQ));

				}
				else
				{
					updateSql += "\"LRRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					oleDbParameters.Add(new OleDbParameter("LRRQ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XGR_DM))
				{

					updateSql += "\"XGR_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("XGR_DM", entity.XGR_DM));

				}
				else
				{
					updateSql += "\"XGR_DM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("XGR_DM", DBNull.Value));
				}
				if (!(entity.XGRQ==null || entity.XGRQ==DateTime.MinValue))
				{

					updateSql += "\"XGRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					oleDbParameters.Add(new OleDbParameter("XGRQ", entity.XGRQ));

				}
				else
				{
					updateSql += "\"XGRQ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					oleDbParameters.Add(new OleDbParameter("XGRQ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SJGSDQ))
				{

					updateSql += "\"SJGSDQ\" = ?,";
					oleDbParameters.Add(new OleDbParameter("SJGSDQ", entity.SJGSDQ));

				}
				else
				{
					updateSql += "\"SJGSDQ\" = ?,";
					oleDbParameters.Add(new OleDbParameter("SJGSDQ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.SJTB_SJ))
				{

					updateSql += "\"SJTB_SJ\" = ?,";
					oleDbParameters.Add(new OleDbParameter("SJTB_SJ", entity.SJTB_SJ));

				}
				else
				{
					updateSql += "\"SJTB_SJ\" = ?,";
					oleDbParameters.Add(new OleDbParameter("SJTB_SJ", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.XTBM))
				{

					updateSql += "\"XTBM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("XTBM", entity.XTBM));

				}
				else
				{
					updateSql += "\"XTBM\" = ?,";
					oleDbParameters.Add(new OleDbParameter("XTBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.YXBZ))
				{

					updateSql += "\"YXBZ\" = ?,";
					oleDbParameters.Add(new OleDbParameter("YXBZ", entity.YXBZ));

				}
				else
				{
					updateSql += "\"YXBZ\" = ?,";
					oleDbParameters.Add(new OleDbParameter("YXBZ", DBNull.Value));
				}
				// Drops the comma after the last assignment before the WHERE clause is appended.
				updateSql = updateSql.Substring(0, updateSql.Length - 1);
				updateSql += @" where ""UUID"" = ?";
				// UUID is bound last because its placeholder is the last one in the statement. The
				// row to change is chosen only by UUID, and UUID itself is never updated.
				oleDbParameters.Add(new OleDbParameter("\"UUID\"", entity.UUID));
				return ExecuteCompilation (updateSql, oleDbParameters, System.Data.CommandType.Text);

			}catch(Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// 根据GUID删除涉税基础信息归集
		/// </summary>
		/// <param name="deleteGUID">要删除的涉税基础信息归集GUID</param>
		/// <returns>影响的行数</returns>
		public int DeleteZH_SXJBXX(string deleteGUID)
		{
			try
			{
				// Deletes by exact UUID match. The single parameter fills the only placeholder,
				// and the method returns ExecuteCompilation's result unchanged.
				string deleteSql=@"delete from ""ZH_SXJBXX"" where ""UUID"" = ?";
				List<OleDbParameter> oleDbParameters=new List<OleDbParameter>();
				oleDbParameters.Add(new OleDbParameter("DeleteGUID",deleteGUID));
				return ExecuteCompilation (deleteSql, oleDbParameters, System.Data.CommandType.Text);

			}catch(Exception ex)
			{
				throw ex;
			}
		}
	}
}
