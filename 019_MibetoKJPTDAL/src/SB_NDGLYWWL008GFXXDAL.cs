/*
 * Gives read, filter, insert, update and delete access to the SB_NDGLYWWL008GFXX table. Each
 * method builds SQL text with positional ? placeholders plus a matching OleDbParameter list, then
 * hands both to ExecuteQuery or ExecuteCompilation inherited from BaseDAL. Query methods also pass
 * the shared entityMap, and their typed result is a list of SB_NDGLYWWL008GFXXEntity. Screen and
 * Insert include a column only when its entity property is set, while Update writes every non-key
 * column and sends DBNull for unset ones. Date columns go through to_date with the 'yyyy-mm-dd
 * hh24:mi:ss' mask, and a date equal to the zero DateTime value counts as unset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.DAL
{
	
	/// <summary>
	/// Data access for one table. The only instance state is entityMap, which is filled in the
	/// constructor and only read afterwards. Every method wraps its work in a try/catch that
	/// rethrows, so database errors reach the caller.
	/// </summary>
	public class SB_NDGLYWWL008GFXXDAL : BaseDAL
	{
		/// <summary>
		/// Column map with 16 entries, each key equal to its value. It is passed to every
		/// ExecuteQuery call in this class.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		/// <summary>
		/// 构造方法，初始化映射表
		/// </summary>
		public SB_NDGLYWWL008GFXXDAL()
		{
			// Each key must be distinct, because Dictionary.Add throws ArgumentException on a
			// duplicate and that would make the constructor fail.
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("HC", "HC");
			entityMap.Add("GWGFZL", "GWGFZL");
			entityMap.Add("GWGFQZSJ_Q", "GWGFQZSJ_Q");
			entityMap.Add("QYGFZL", "QYGFZL");
			entityMap.Add("QYGFQZSJ_Q", "QYGFQZSJ_Q");
			entityMap.Add("QYGFQZSJ_Z", "QYGFQZSJ_Z");
			entityMap.Add("QYCGSL", "QYCGSL");
			entityMap.Add("QYGFBL", "QYGFBL");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GWGFQZSJ_Z", "GWGFQZSJ_Z");
			entityMap.Add("GXSJ", "GXSJ");
		}

		/// <summary>
		/// Formats a date as text matching the 'yyyy-mm-dd hh24:mi:ss' to_date mask.
		/// </summary>
		private static string ToDateText(DateTime? value)
		{
			// value.Value throws InvalidOperationException when value is null, so callers test for
			// null before calling. HH gives 24-hour hours to match hh24, and InvariantCulture
			// fixes the ':' time separator and the Gregorian calendar whatever the thread culture
			// is.
			return value.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
		}
		
		#region 基础方法
		/// <summary>
		/// 根据主键ZJ查询实体
		/// </summary>
		/// <param name="queryGUID">主键ZJ</param>
		/// <returns>数据实体SB_NDGLYWWL008GFXXEntity</returns>
		public SB_NDGLYWWL008GFXXEntity QuerySB_NDGLYWWL008GFXXByGUID(string queryGUID)
		{
			try
			{
				// OleDb binds ? placeholders by position, not by name, so "QueryGUID" is only a
				// label.
				string sql = "select * from \"SB_NDGLYWWL008GFXX\" where \"ZJ\" = ?";
				List<OleDbParameter> listParameter = new List<OleDbParameter>();
				listParameter.Add(new OleDbParameter("QueryGUID", queryGUID));
				List<SB_NDGLYWWL008GFXXEntity> listEntity = ExecuteQuery<SB_NDGLYWWL008GFXXEntity>(sql, listParameter, System.Data.CommandType.Text, entityMap);
				// If several rows share the key, the first one returned wins. If none match, the
				// result is null, so callers must null-check.
				if (listEntity.Count > 0)
				{
					return listEntity[0];
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 查询SB_NDGLYWWL008GFXX全部数据
		/// </summary>
		/// <returns>SB_NDGLYWWL008GFXXEntity实体集合</returns>
		public List<SB_NDGLYWWL008GFXXEntity> QuerySB_NDGLYWWL008GFXXAll()
		{
			try
			{
				string sql = "select * from \"SB_NDGLYWWL008GFXX\"";
				// Returns null rather than an empty list when the table has no rows.
				List<SB_NDGLYWWL008GFXXEntity> listEntity = ExecuteQuery<SB_NDGLYWWL008GFXXEntity>(sql, System.Data.CommandType.Text, entityMap);
				if (listEntity.Count > 0)
					return listEntity;
				else
					return null;
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据条件筛选
		/// </summary>
		public List<SB_NDGLYWWL008GFXXEntity> ScreenSB_NDGLYWWL008GFXX(SB_NDGLYWWL008GFXXEntity entity)
		{
			try
			{
				// entity must not be null, or the first property read throws
				// NullReferenceException.
				List<OleDbParameter> listParameter = new List<OleDbParameter>();
				// The where 1=1 clause lets every optional filter start with " and", whichever
				// filters are present. With no property set, the query returns the whole table, or
				// null if it is empty.
				string sql = "select * from \"SB_NDGLYWWL008GFXX\" where 1=1";
				// Each block appends its ? and adds its parameter together. Because binding is
				// positional, moving one without the other shifts every later value onto the wrong
				// placeholder.
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					// ZJ, CZWDBH and the non-string fields use exact equality.
					sql += " and \"ZJ\" = ?";
					listParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += " and \"CZWDBH\"  = ?";
					listParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					sql += " and \"CZWDXH\" = ?";
					listParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					// BBXMBM, BBXMMC, HC, QYGFZL and GXR match as substrings: '%'||?||'%' wraps
					// the bound value, so "AB" matches "XABY". Any % or _ inside the value also
					// acts as a LIKE wildcard.
					sql += " and \"BBXMBM\" like '%'||?||'%'";
					listParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += " and \"BBXMMC\" like '%'||?||'%'";
					listParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += " and \"HC\" like '%'||?||'%'";
					listParameter.Add(new OleDbParameter("HC", entity.HC));
				}
				if (entity.GWGFZL != null)
				{
					sql += " and \"GWGFZL\" = ?";
					listParameter.Add(new OleDbParameter("GWGFZL", entity.GWGFZL));
				}
				// Date filters skip both null and the zero DateTime value. A match is exact to the
				// second, because ToDateText drops fractions and to_date parses the text back with
				// the same mask.
				if (entity.GWGFQZSJ_Q != null && entity.GWGFQZSJ_Q != new DateTime())
				{
					sql += " and \"GWGFQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Q", ToDateText(entity.GWGFQZSJ_Q)));
				}
				if (!string.IsNullOrEmpty(entity.QYGFZL))
				{
					sql += " and \"QYGFZL\" like '%'||?||'%'";
					listParameter.Add(new OleDbParameter("QYGFZL", entity.QYGFZL));
				}
				if (entity.QYGFQZSJ_Q != null && entity.QYGFQZSJ_Q != new DateTime())
				{
					sql += " and \"QYGFQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Q", ToDateText(entity.QYGFQZSJ_Q)));
				}
				if (entity.QYGFQZSJ_Z != null && entity.QYGFQZSJ_Z != new DateTime())
				{
					sql += " and \"QYGFQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Z", ToDateText(entity.QYGFQZSJ_Z)));
				}
				if (entity.QYCGSL != null)
				{
					sql += " and \"QYCGSL\" = ?";
					listParameter.Add(new OleDbParameter("QYCGSL", entity.QYCGSL));
				}
				if (entity.QYGFBL != null)
				{
					sql += " and \"QYGFBL\" = ?";
					listParameter.Add(new OleDbParameter("QYGFBL", entity.QYGFBL));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += " and \"GXR\" like '%'||?||'%'";
					listParameter.Add(new OleDbParameter("GXR", entity.GXR));
				}
				if (entity.GWGFQZSJ_Z != null && entity.GWGFQZSJ_Z != new DateTime())
				{
					sql += " and \"GWGFQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Z", ToDateText(entity.GWGFQZSJ_Z)));
				}
				if (entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					sql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					listParameter.Add(new OleDbParameter("GXSJ", ToDateText(entity.GXSJ)));
				}
				List<SB_NDGLYWWL008GFXXEntity> listEntity = ExecuteQuery<SB_NDGLYWWL008GFXXEntity>(sql, listParameter, System.Data.CommandType.Text, entityMap);
				// A filter that matches nothing yields null, not an empty list.
				if (listEntity.Count > 0)
				{
					return listEntity;
				}
				else
				{
					return null;
				}
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 插入数据SB_NDGLYWWL008GFXX数据
		/// </summary>
		/// <param name="entity">数据实体SB_NDGLYWWL008GFXXEntity</param>
		public int InsertSB_NDGLYWWL008GFXX(SB_NDGLYWWL008GFXXEntity entity)
		{
			try
			{
				// The column list and the value list are built in two passes that must test the
				// same conditions in the same order, so the nth column lines up with the nth ?. A
				// new column has to be added to both passes identically.
				string sql = "insert into \"SB_NDGLYWWL008GFXX\"(";
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "\"ZJ\",";
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "\"CZWDBH\",";
				}
				if (entity.CZWDXH != null)
				{
					sql += "\"CZWDXH\",";
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "\"BBXMBM\",";
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "\"BBXMMC\",";
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "\"HC\",";
				}
				if (entity.GWGFZL != null)
				{
					sql += "\"GWGFZL\",";
				}
				if (entity.GWGFQZSJ_Q != null && entity.GWGFQZSJ_Q != new DateTime())
				{
					sql += "\"GWGFQZSJ_Q\",";
				}
				if (!string.IsNullOrEmpty(entity.QYGFZL))
				{
					sql += "\"QYGFZL\",";
				}
				if (entity.QYGFQZSJ_Q != null && entity.QYGFQZSJ_Q != new DateTime())
				{
					sql += "\"QYGFQZSJ_Q\",";
				}
				if (entity.QYGFQZSJ_Z != null && entity.QYGFQZSJ_Z != new DateTime())
				{
					sql += "\"QYGFQZSJ_Z\",";
				}
				if (entity.QYCGSL != null)
				{
					sql += "\"QYCGSL\",";
				}
				if (entity.QYGFBL != null)
				{
					sql += "\"QYGFBL\",";
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "\"GXR\",";
				}
				if (entity.GWGFQZSJ_Z != null && entity.GWGFQZSJ_Z != new DateTime())
				{
					sql += "\"GWGFQZSJ_Z\",";
				}
				if (entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					sql += "\"GXSJ\",";
				}
				// Removes the trailing comma after the last column name.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ") values (";
				// Parameters are created only in this second pass, in the same order as the
				// columns above.
				List<OleDbParameter> listParameter = new List<OleDbParameter>();
				if (!string.IsNullOrEmpty(entity.ZJ))
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("ZJ", entity.ZJ));
				}
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("HC", entity.HC));
				}
				if (entity.GWGFZL != null)
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("GWGFZL", entity.GWGFZL));
				}
				if (entity.GWGFQZSJ_Q != null && entity.GWGFQZSJ_Q != new DateTime())
				{
					// Date values are wrapped in to_date(?, ...) here too, with the parameter
					// built straight from the entity property.
					sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Q", entity.GWGFQZSJ_Q));
				}
				if (!string.IsNullOrEmpty(entity.QYGFZL))
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("QYGFZL", entity.QYGFZL));
				}
				if (entity.QYGFQZSJ_Q != null && entity.QYGFQZSJ_Q != new DateTime())
				{
					sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Q", entity.QYGFQZSJ_Q));
				}
				if (entity.QYGFQZSJ_Z != null && entity.QYGFQZSJ_Z != new DateTime())
				{
					sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Z", entity.QYGFQZSJ_Z));
				}
				if (entity.QYCGSL != null)
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("QYCGSL", entity.QYCGSL));
				}
				if (entity.QYGFBL != null)
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("QYGFBL", entity.QYGFBL));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "?,";
					listParameter.Add(new OleDbParameter("GXR", entity.GXR));
				}
				if (entity.GWGFQZSJ_Z != null && entity.GWGFQZSJ_Z != new DateTime())
				{
					sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Z", entity.GWGFQZSJ_Z));
				}
				if (entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}
				// Removes the trailing comma after the last value, then closes the list.
				sql = sql.Substring(0, sql.Length - 1);
				sql += ")";
				// Returns ExecuteCompilation's integer result unchanged.
				return this.ExecuteCompilation(sql, listParameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据主键ZJ更新SB_NDGLYWWL008GFXX数据
		/// </summary>
		/// <param name="entity">数据实体SB_NDGLYWWL008GFXXEntity</param>
		public int UpdateSB_NDGLYWWL008GFXX(SB_NDGLYWWL008GFXXEntity entity)
		{
			try
			{
				// Every non-key column is always in the SET list. An unset property (null, empty
				// string or zero DateTime) writes DBNull, so updating with a partly filled entity
				// clears the other columns instead of keeping them. To change one field, pass an
				// entity that carries all current values, for example one read by
				// QuerySB_NDGLYWWL008GFXXByGUID.
				string sql = "update \"SB_NDGLYWWL008GFXX\" set ";
				List<OleDbParameter> listParameter = new List<OleDbParameter>();
				// The if and else branches append the same SQL and differ only in the bound value.
				// This keeps the statement fixed at 15 assignments plus the key, which is 16
				// parameters in all.
				if (!string.IsNullOrEmpty(entity.CZWDBH))
				{
					sql += "\"CZWDBH\" = ?,";
					listParameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
				}
				else
				{
					sql += "\"CZWDBH\" = ?,";
					listParameter.Add(new OleDbParameter("CZWDBH", DBNull.Value));
				}
				// A null CZWDXH binds DBNull, so the column becomes NULL.
				if (entity.CZWDXH != null)
				{
					sql += "\"CZWDXH\" = ?,";
					listParameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
				}
				else
				{
					sql += "\"CZWDXH\" = ?,";
					listParameter.Add(new OleDbParameter("CZWDXH", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMBM))
				{
					sql += "\"BBXMBM\" = ?,";
					listParameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
				}
				else
				{
					sql += "\"BBXMBM\" = ?,";
					listParameter.Add(new OleDbParameter("BBXMBM", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.BBXMMC))
				{
					sql += "\"BBXMMC\" = ?,";
					listParameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
				}
				else
				{
					sql += "\"BBXMMC\" = ?,";
					listParameter.Add(new OleDbParameter("BBXMMC", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.HC))
				{
					sql += "\"HC\" = ?,";
					listParameter.Add(new OleDbParameter("HC", entity.HC));
				}
				else
				{
					sql += "\"HC\" = ?,";
					listParameter.Add(new OleDbParameter("HC", DBNull.Value));
				}
				if (entity.GWGFZL != null)
				{
					sql += "\"GWGFZL\" = ?,";
					listParameter.Add(new OleDbParameter("GWGFZL", entity.GWGFZL));
				}
				else
				{
					sql += "\"GWGFZL\" = ?,";
					listParameter.Add(new OleDbParameter("GWGFZL", DBNull.Value));
				}
				if (entity.GWGFQZSJ_Q != null && entity.GWGFQZSJ_Q != new DateTime())
				{
					sql += "\"GWGFQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Q", entity.GWGFQZSJ_Q));
				}
				else
				{
					// DBNull bound into to_date(?, ...) makes to_date return NULL, so the date
					// column is cleared.
					sql += "\"GWGFQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Q", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.QYGFZL))
				{
					sql += "\"QYGFZL\" = ?,";
					listParameter.Add(new OleDbParameter("QYGFZL", entity.QYGFZL));
				}
				else
				{
					sql += "\"QYGFZL\" = ?,";
					listParameter.Add(new OleDbParameter("QYGFZL", DBNull.Value));
				}
				if (entity.QYGFQZSJ_Q != null && entity.QYGFQZSJ_Q != new DateTime())
				{
					sql += "\"QYGFQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Q", entity.QYGFQZSJ_Q));
				}
				else
				{
					sql += "\"QYGFQZSJ_Q\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Q", DBNull.Value));
				}
				if (entity.QYGFQZSJ_Z != null && entity.QYGFQZSJ_Z != new DateTime())
				{
					sql += "\"QYGFQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Z", entity.QYGFQZSJ_Z));
				}
				else
				{
					sql += "\"QYGFQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("QYGFQZSJ_Z", DBNull.Value));
				}
				// Numeric fields such as QYCGSL are bound as they are, without text conversion.
				if (entity.QYCGSL != null)
				{
					sql += "\"QYCGSL\" = ?,";
					listParameter.Add(new OleDbParameter("QYCGSL", entity.QYCGSL));
				}
				else
				{
					sql += "\"QYCGSL\" = ?,";
					listParameter.Add(new OleDbParameter("QYCGSL", DBNull.Value));
				}
				if (entity.QYGFBL != null)
				{
					sql += "\"QYGFBL\" = ?,";
					listParameter.Add(new OleDbParameter("QYGFBL", entity.QYGFBL));
				}
				else
				{
					sql += "\"QYGFBL\" = ?,";
					listParameter.Add(new OleDbParameter("QYGFBL", DBNull.Value));
				}
				if (!string.IsNullOrEmpty(entity.GXR))
				{
					sql += "\"GXR\" = ?,";
					listParameter.Add(new OleDbParameter("GXR", entity.GXR));
				}
				else
				{
					sql += "\"GXR\" = ?,";
					listParameter.Add(new OleDbParameter("GXR", DBNull.Value));
				}
				if (entity.GWGFQZSJ_Z != null && entity.GWGFQZSJ_Z != new DateTime())
				{
					sql += "\"GWGFQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Z", entity.GWGFQZSJ_Z));
				}
				else
				{
					sql += "\"GWGFQZSJ_Z\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GWGFQZSJ_Z", DBNull.Value));
				}
				if (entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GXSJ", entity.GXSJ));
				}
				else
				{
					sql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
					listParameter.Add(new OleDbParameter("GXSJ", DBNull.Value));
				}
				// There are always 15 assignments before this point, so the last character is
				// always a comma.
				sql = sql.Substring(0, sql.Length - 1);
				// ZJ is never in the SET list. It is the last placeholder, so its parameter is
				// added after all the others. A ZJ that matches no row changes nothing.
				sql += " where \"ZJ\" = ?";
				listParameter.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
				// Returns ExecuteCompilation's integer result unchanged.
				return this.ExecuteCompilation(sql, listParameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据主键ZJ删除SB_NDGLYWWL008GFXX数据
		/// </summary>
		/// <param name="deleteGUID">SB_NDGLYWWL008GFXXEntity实体属性ZJ唯一标识</param>
		public int DeleteSB_NDGLYWWL008GFXX(string deleteGUID)
		{
			try
			{
				// Removes the rows whose ZJ equals deleteGUID.
				string sql = "delete from \"SB_NDGLYWWL008GFXX\" where \"ZJ\" = ?";
				List<OleDbParameter> listParameter = new List<OleDbParameter>();
				listParameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));
				// Returns ExecuteCompilation's integer result unchanged.
				return ExecuteCompilation(sql, listParameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// 根据CZWDBH删除SB_NDGLYWWL008GFXX数据
		/// </summary>
		public int DeleteSB_NDGLYWWL008GFXXByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row sharing this CZWDBH value. Unlike the ZJ delete above, that
				// can be many rows.
				string sql = "delete from \"SB_NDGLYWWL008GFXX\" where \"CZWDBH\" = ?";
				List<OleDbParameter> listParameter = new List<OleDbParameter>();
				listParameter.Add(new OleDbParameter("CZWDBH", CZWDBH));
				return ExecuteCompilation(sql, listParameter, System.Data.CommandType.Text);
			}
			catch (Exception e)
			{
				throw e;
			}

		}
		#endregion
	}
}
