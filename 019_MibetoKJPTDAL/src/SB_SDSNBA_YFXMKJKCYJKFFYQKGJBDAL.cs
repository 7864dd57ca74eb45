/*
 * Reads and writes rows of the "SB_SDSNBA_YFXMKJKCYJKFFYQKGJB" table through OleDb, turning
 * SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity objects into parameterised SQL text. Each method builds a
 * command string with "?" placeholders plus a matching OleDbParameter list, then hands both to
 * ExecuteQuery or ExecuteCompilation from BaseDAL. Queries also pass the shared entityMap. The
 * insert, screen and update builders add a column only when its entity value passes a null or
 * empty check, so the SQL text and parameter list grow in step. Query methods return null rather
 * than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;


namespace Mibeto.KJPT.DAL
{
	/// <summary>
	/// SB_SDSNBA_YFXMKJKCYJKFFYQKGJB数据访问类
	/// </summary>
	public  class SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL : BaseDAL
	{
		/// <summary>
		/// Maps each of the fourteen column names to the same name; the constructor fills it once
		/// and every ExecuteQuery call in this class passes it as the mapping argument, so a column
		/// added to the table needs an entry here as well.
		/// </summary>
		private Dictionary<string, string> entityMap = new Dictionary<string, string>();

		public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBDAL()
		{
			entityMap.Add("ZJ", "ZJ");
			entityMap.Add("CZWDBH", "CZWDBH");
			entityMap.Add("CZWDXH", "CZWDXH");
			entityMap.Add("BBXMBM", "BBXMBM");
			entityMap.Add("BBXMMC", "BBXMMC");
			entityMap.Add("HC", "HC");
			entityMap.Add("XM1", "XM1");
			entityMap.Add("XM2", "XM2");
			entityMap.Add("FSE", "FSE");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("BY1", "BY1");
			entityMap.Add("BY2", "BY2");
			entityMap.Add("BY3", "BY3");

		}

		#region 根据GUID查询
		/// <summary>
		/// 根据GUID查询单条数据SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <param name="queryGUID">主键ZJ的值</param>
        /// <returns>返回SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity实例，无数据时返回null</returns>
		public SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBByGUID(string queryGUID)
		{
			try
			{
				string tmp;
				// Identifiers are double-quoted so the database matches them by exact case; the
				// single "?" is bound to queryGUID by position.
				tmp = @"select * from ""SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"" where ""ZJ"" = ?";
				List<OleDbParameter> templist=new List<OleDbParameter>();
				templist.Add(new OleDbParameter("QueryGUID",queryGUID));
				List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> temp = this.ExecuteQuery<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>(tmp, templist, CommandType.Text, entityMap);
				// Only the first returned row is used, so if several rows shared a ZJ value the
				// rest would be dropped; no rows gives null.
				if ( temp.Count > 0)
				{
					return  temp[0];	
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 查询全部
		/// <summary>
		/// 查询全部数据SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <returns>返回SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity实例</returns>
		public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> QuerySB_SDSNBA_YFXMKJKCYJKFFYQKGJBAll()
		{
			try
			{
				string tmp;
				tmp = @"select * from ""SB_SDSNBA_YFXMKJKCYJKFFYQKGJB""";
				List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> temp = this.ExecuteQuery<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>(tmp, CommandType.Text, entityMap);
				// An empty table yields null, not an empty list, so callers must check for null
				// before iterating.
				if ( temp.Count > 0 )
				{
					return  temp;	
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 条件查询
		/// <summary>
		/// 根据SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity传入的实体对象属性,按照SQL And 条件组合进行查询
		/// </summary>
		/// <param name="entity">SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity查询实体</param>
		/// <returns>返回SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity实例</returns>
		public List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> ScreenSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
		{
			try
			{
				List<OleDbParameter> templist = new List<OleDbParameter>();
				// "where 1=1" lets every optional filter below start with " and" without tracking
				// whether it is the first condition; with no filters set, all rows are selected.
				string tmp =@"select * from ""SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"" where 1=1";
            	if(!string.IsNullOrEmpty(entity.ZJ))
				{
					// The pattern '%'||?||'%' concatenates wildcards around the bound value,
					// giving a contains match: ZJ "12" matches "A12B" as well as "12".
					tmp +=@" and ""ZJ"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("ZJ",entity.ZJ));
				}

            	if(!string.IsNullOrEmpty(entity.CZWDBH))
				{
					tmp +=@" and ""CZWDBH"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
				}

				// CZWDXH and FSE are tested only for null and compared with "=", so they need an
				// exact match, unlike the string columns.
				if(entity.CZWDXH !=null)
				{
					tmp +=@" and ""CZWDXH"" = ?";
					templist.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
				}

            	if(!string.IsNullOrEmpty(entity.BBXMBM))
				{
					tmp +=@" and ""BBXMBM"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
				}

            	if(!string.IsNullOrEmpty(entity.BBXMMC))
				{
					tmp +=@" and ""BBXMMC"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
				}

            	if(!string.IsNullOrEmpty(entity.HC))
				{
					tmp +=@" and ""HC"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("HC",entity.HC));
				}

            	if(!string.IsNullOrEmpty(entity.XM1))
				{
					tmp +=@" and ""XM1"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("XM1",entity.XM1));
				}

            	if(!string.IsNullOrEmpty(entity.XM2))
				{
					tmp +=@" and ""XM2"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("XM2",entity.XM2));
				}

				if(entity.FSE !=null)
				{
					tmp +=@" and ""FSE"" = ?";
					templist.Add(new OleDbParameter("FSE",entity.FSE));
				}

            	if(!string.IsNullOrEmpty(entity.GXR))
				{
					tmp +=@" and ""GXR"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("GXR",entity.GXR));
				}

				// GXSJ is skipped when null or equal to default(DateTime); otherwise it is
				// formatted as "yyyy-MM-dd HH:mm:ss" so the text fits the to_date mask, e.g. a
				// time of 2:05:09 PM becomes "14:05:09".
				if(entity.GXSJ != null && entity.GXSJ != new DateTime())
				{
					tmp +=@" and ""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
					templist.Add(new OleDbParameter("GXSJ",Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
				}

            	if(!string.IsNullOrEmpty(entity.BY1))
				{
					tmp +=@" and ""BY1"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("BY1",entity.BY1));
				}

            	if(!string.IsNullOrEmpty(entity.BY2))
				{
					tmp +=@" and ""BY2"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("BY2",entity.BY2));
				}

            	if(!string.IsNullOrEmpty(entity.BY3))
				{
					tmp +=@" and ""BY3"" like '%'||?||'%'";
					templist.Add(new OleDbParameter("BY3",entity.BY3));
				}

				// OleDb binds "?" placeholders by position, not by parameter name, so the order of
				// templist must match the order in which conditions were appended above.
				List<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity> temp = this.ExecuteQuery<SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity>(tmp, templist, CommandType.Text, entityMap);
				// No match returns null rather than an empty list.
				if (temp.Count > 0)
				{
					return temp;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 插入数据
		/// <summary>
		/// 根据SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity传入的实体对象属性,插入数据库
		/// </summary>
		/// <param name="entity">SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity插入实体</param>
		/// <returns>返回影响行数</returns>
		public int InsertSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
		{
			try 
			{
				// The column list is built first, naming only fields whose value is set; columns
				// left out are filled by whatever the table supplies.
				string tmp = @"insert into ""SB_SDSNBA_YFXMKJKCYJKFFYQKGJB""(";

			if(!string.IsNullOrEmpty(entity.ZJ))
			{
				tmp += @"""ZJ"",";
			}
			if(!string.IsNullOrEmpty(entity.CZWDBH))
			{
				tmp += @"""CZWDBH"",";
			}
			if(entity.CZWDXH !=null)
			{
				tmp += @"""CZWDXH"",";
			}
			if(!string.IsNullOrEmpty(entity.BBXMBM))
			{
				tmp += @"""BBXMBM"",";
			}
			if(!string.IsNullOrEmpty(entity.BBXMMC))
			{
				tmp += @"""BBXMMC"",";
			}
			if(!string.IsNullOrEmpty(entity.HC))
			{
				tmp += @"""HC"",";
			}
			if(!string.IsNullOrEmpty(entity.XM1))
			{
				tmp += @"""XM1"",";
			}
			if(!string.IsNullOrEmpty(entity.XM2))
			{
				tmp += @"""XM2"",";
			}
			if(entity.FSE !=null)
			{
				tmp += @"""FSE"",";
			}
			if(!string.IsNullOrEmpty(entity.GXR))
			{
				tmp += @"""GXR"",";
			}
			if( entity.GXSJ != null && entity.GXSJ != new DateTime())
			{
				tmp += @"""GXSJ"",";
			}
			if(!string.IsNullOrEmpty(entity.BY1))
			{
				tmp += @"""BY1"",";
			}
			if(!string.IsNullOrEmpty(entity.BY2))
			{
				tmp += @"""BY2"",";
			}
			if(!string.IsNullOrEmpty(entity.BY3))
			{
				tmp += @"""BY3"",";
			}
				// Removes the trailing comma after the last column, e.g. with only ZJ and HC set
				// the text ends ("ZJ","HC" before the closing part is added.
				tmp=tmp.Substring(0,tmp.Length-1);
				tmp += @") values (";

				// The values pass repeats the same conditions in the same order as the column
				// pass; the two must stay in lockstep or values land in the wrong columns, because
				// placeholders bind by position.
				List<OleDbParameter> templist = new List<OleDbParameter>();

			if(!string.IsNullOrEmpty(entity.ZJ))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("ZJ", entity.ZJ));
			}
			if(!string.IsNullOrEmpty(entity.CZWDBH))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
			}
			if(entity.CZWDXH !=null)
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
			}
			if(!string.IsNullOrEmpty(entity.BBXMBM))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
			}
			if(!string.IsNullOrEmpty(entity.BBXMMC))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
			}
			if(!string.IsNullOrEmpty(entity.HC))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("HC", entity.HC));
			}
			if(!string.IsNullOrEmpty(entity.XM1))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("XM1", entity.XM1));
			}
			if(!string.IsNullOrEmpty(entity.XM2))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("XM2", entity.XM2));
			}
			if(entity.FSE !=null)
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("FSE", entity.FSE));
			}
			if(!string.IsNullOrEmpty(entity.GXR))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("GXR", entity.GXR));
			}
			if( entity.GXSJ != null && entity.GXSJ != new DateTime())
			{
				// Unlike the other fields, the GXSJ placeholder is wrapped in to_date with the
				// 'yyyy-mm-dd hh24:mi:ss' mask, and entity.GXSJ is passed to it as the parameter
				// value.
				tmp += @"to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
				templist.Add(new OleDbParameter("GXSJ", entity.GXSJ));
			}
			if(!string.IsNullOrEmpty(entity.BY1))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("BY1", entity.BY1));
			}
			if(!string.IsNullOrEmpty(entity.BY2))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("BY2", entity.BY2));
			}
			if(!string.IsNullOrEmpty(entity.BY3))
			{
				tmp += @"?,";
				templist.Add(new OleDbParameter("BY3", entity.BY3));
			}
				// Strips the last comma so, for ZJ and HC, the statement ends values (?,?).
				tmp=tmp.Substring(0,tmp.Length-1);
				tmp += @")";

				// Returns whatever ExecuteCompilation reports; the doc comment above describes it
				// as the affected row count.
				return ExecuteCompilation(tmp, templist, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 修改数据
		/// <summary>
		/// 根据SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity传入的实体对象属性,更新数据
		/// </summary>
		/// <param name="entity">SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity修改实体</param>
		/// <returns>返回影响行数</returns>
		public int UpdateSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(SB_SDSNBA_YFXMKJKCYJKFFYQKGJBEntity entity)
		{
			try
			{
				string tmp = @"update ""SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"" set ";
				// Every column except ZJ is always written: a null or empty value binds DBNull, so
				// a field left unset on the entity clears that column rather than keeping its
				// stored value.
				List<OleDbParameter> templist = new List<OleDbParameter>();

			if(!string.IsNullOrEmpty(entity.CZWDBH))
			{
				tmp += @"""CZWDBH"" = ?,";
				templist.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
			}
			else
			{
				tmp += @"""CZWDBH"" = ?,";
				templist.Add(new OleDbParameter("CZWDBH", DBNull.Value));
			}
			if(entity.CZWDXH !=null)
			{
				tmp += @"""CZWDXH"" = ?,";
				templist.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
			}
			else
			{
				tmp += @"""CZWDXH"" = ?,";
				templist.Add(new OleDbParameter("CZWDXH",DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.BBXMBM))
			{
				tmp += @"""BBXMBM"" = ?,";
				templist.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
			}
			else
			{
				tmp += @"""BBXMBM"" = ?,";
				templist.Add(new OleDbParameter("BBXMBM", DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.BBXMMC))
			{
				tmp += @"""BBXMMC"" = ?,";
				templist.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
			}
			else
			{
				tmp += @"""BBXMMC"" = ?,";
				templist.Add(new OleDbParameter("BBXMMC", DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.HC))
			{
				tmp += @"""HC"" = ?,";
				templist.Add(new OleDbParameter("HC", entity.HC));
			}
			else
			{
				tmp += @"""HC"" = ?,";
				templist.Add(new OleDbParameter("HC", DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.XM1))
			{
				tmp += @"""XM1"" = ?,";
				templist.Add(new OleDbParameter("XM1", entity.XM1));
			}
			else
			{
				tmp += @"""XM1"" = ?,";
				templist.Add(new OleDbParameter("XM1", DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.XM2))
			{
				tmp += @"""XM2"" = ?,";
				templist.Add(new OleDbParameter("XM2", entity.XM2));
			}
			else
			{
				tmp += @"""XM2"" = ?,";
				templist.Add(new OleDbParameter("XM2", DBNull.Value));
			}
			if(entity.FSE !=null)
			{
				tmp += @"""FSE"" = ?,";
				templist.Add(new OleDbParameter("FSE", entity.FSE));
			}
			else
			{
				tmp += @"""FSE"" = ?,";
				templist.Add(new OleDbParameter("FSE",DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.GXR))
			{
				tmp += @"""GXR"" = ?,";
				templist.Add(new OleDbParameter("GXR", entity.GXR));
			}
			else
			{
				tmp += @"""GXR"" = ?,";
				templist.Add(new OleDbParameter("GXR", DBNull.Value));
			}
			// A null or default(DateTime) GXSJ binds DBNull into the to_date call instead of a
			// time value.
			if( entity.GXSJ != null && entity.GXSJ != new DateTime())
			{
				tmp += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
				templist.Add(new OleDbParameter("GXSJ", entity.GXSJ));
			}
			else
			{
				tmp += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
				templist.Add(new OleDbParameter("GXSJ",DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.BY1))
			{
				tmp += @"""BY1"" = ?,";
				templist.Add(new OleDbParameter("BY1", entity.BY1));
			}
			else
			{
				tmp += @"""BY1"" = ?,";
				templist.Add(new OleDbParameter("BY1", DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.BY2))
			{
				tmp += @"""BY2"" = ?,";
				templist.Add(new OleDbParameter("BY2", entity.BY2));
			}
			else
			{
				tmp += @"""BY2"" = ?,";
				templist.Add(new OleDbParameter("BY2", DBNull.Value));
			}
			if(!string.IsNullOrEmpty(entity.BY3))
			{
				tmp += @"""BY3"" = ?,";
				templist.Add(new OleDbParameter("BY3", entity.BY3));
			}
			else
			{
				tmp += @"""BY3"" = ?,";
				templist.Add(new OleDbParameter("BY3", DBNull.Value));
			}
				// Drops the trailing comma from the last assignment before the key condition is
				// appended.
				tmp=tmp.Substring(0,tmp.Length-1);
				tmp += @" where ""ZJ"" = ?";
				// The key parameter is added last because its "?" is the last one in the text; its
				// name plays no part in binding, since OleDb matches by position.
				templist.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));  

				return ExecuteCompilation(tmp, templist, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region 删除数据
		/// <summary>
		/// 根据GUID删除数据SB_SDSNBA_YFXMKJKCYJKFFYQKGJB
		/// </summary>
		/// <param name="deleteGUID">主键ZJ的值</param>
		/// <returns>返回影响行数</returns>
		public int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJB(string deleteGUID)
		{
			try
			{
				string tmp;
				// Removes the row whose ZJ equals deleteGUID and returns the ExecuteCompilation
				// result.
				tmp = @"delete from ""SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"" where ""ZJ"" = ?";
				List<OleDbParameter> templist=new List<OleDbParameter>();
				templist.Add(new OleDbParameter("DeleteGUID",deleteGUID));
				return ExecuteCompilation(tmp, templist, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Deletes every row whose CZWDBH equals the argument, so one call can remove many rows,
		/// unlike the key-based delete above.
		/// </summary>
		public int DeleteSB_SDSNBA_YFXMKJKCYJKFFYQKGJBBYCZWDBH(string CZWDBH)
		{
			try
			{
				string tmp;
				tmp = @"delete from ""SB_SDSNBA_YFXMKJKCYJKFFYQKGJB"" where ""CZWDBH"" = ?";
				List<OleDbParameter> templist=new List<OleDbParameter>();
				templist.Add(new OleDbParameter("CZWDBH", CZWDBH));
				return ExecuteCompilation(tmp, templist, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

	}
}
