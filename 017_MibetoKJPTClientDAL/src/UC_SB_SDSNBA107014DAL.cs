/*
 * Reads, filters, inserts, updates and deletes rows of the UC_SB_SDSNBA107014 table. Each method
 * builds a SQL string and a matching ordered list of OleDbParameter objects. Reads pass these,
 * with entityMap, to the base class's ExecuteQuery and get back a list of
 * UC_SB_SDSNBA107014Entity. Writes pass them to ExecuteCompilation and return its int result. ZJ
 * identifies a single row for lookup, update and delete, CZWDBH selects rows for a bulk delete,
 * and filtered results are sorted by CZWDXH. The only shared state is entityMap, filled once in
 * the constructor and read by every query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
namespace Mibeto.KJPT.ClientDAL
{
	/// <summary>
	/// Builds statement text and parameters only; the base class SDSNBBaseDAL's ExecuteQuery and
	/// ExecuteCompilation run every statement. Any connection or transaction handling therefore
	/// lives in the base class.
	/// </summary>
	public class UC_SB_SDSNBA107014DAL : SDSNBBaseDAL
	{
		/// <summary>
		/// Column map given to every ExecuteQuery call in this class. It is filled once by the
		/// constructor and never changed afterwards, so one instance can serve many calls. Every
		/// key here equals its value.
		/// </summary>
		Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers all 28 column names, each mapped to itself. Dictionary.Add throws
        /// ArgumentException on a repeated key, so listing a column twice here would make
        /// construction fail before any query could run.
        /// </summary>
        public UC_SB_SDSNBA107014DAL()
		{
	   		entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNXCMXZCDJE", "BNXCMXZCDJE");
            entityMap.Add("BNXCMXZCJJTXE", "BNXCMXZCJJTXE");
            entityMap.Add("BNYFFYJJKCEGJ", "BNYFFYJJKCEGJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JRBNSYDJE", "JRBNSYDJE");
            entityMap.Add("JRBNYFFYJJKCE", "JRBNYFFYJJKCE");
            entityMap.Add("KJJKCDYFFYGJ", "KJJKCDYFFYGJ");
            entityMap.Add("KTKFJSDXCSYFXYYZDLCSYF", "KTKFJSDXCSYFXYYZDLCSYF");
            entityMap.Add("MXZCBNJJTXE", "MXZCBNJJTXE");
            entityMap.Add("NDYFFYGJ", "NDYFFYGJ");
            entityMap.Add("SJZDZLHFYFY", "SJZDZLHFYFY");
            entityMap.Add("XM", "XM");
            entityMap.Add("YFCGLZPSYSJDFY", "YFCGLZPSYSJDFY");
            entityMap.Add("YFHDZJXHDCLRLHDLFY", "YFHDZJXHDCLRLHDLFY");
            entityMap.Add("YFXM", "YFXM");
            entityMap.Add("YQNDXCMXZCBNJJTXE", "YQNDXCMXZCBNJJTXE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJCSYFHDDBQYZZRYFY", "ZJCSYFHDDBQYZZRYFY");
            entityMap.Add("ZJSYHCPSZDYGFYYPYJJYBCSSDGZF", "ZJSYHCPSZDYGFYYPYJJYBCSSDGZF");
            entityMap.Add("ZMYYYFHDDYGMXZCTXF", "ZMYYYFHDDYGMXZCTXF");
            entityMap.Add("ZMYYYFHDDYGSJFZLFYHWHF", "ZMYYYFHDDYGSJFZLFYHWHF");
            entityMap.Add("ZWBZSSRCLDCZXZJYYYFDBF", "ZWBZSSRCLDCZXZJYYYFDBF");
  		}

		#region 基础方法

		/// <summary>
		///根据GUID获取UC_SB_SDSNBA107014表信息
		/// </summary>
		/// <param name="queryGUID">GUID</param>
		/// <returns>UC_SB_SDSNBA107014表实体</returns>
		public Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity QueryUC_SB_SDSNBA107014ByGUID(string queryGUID)
		{
			// Matches the key by exact equality on ZJ. Screen matches ZJ as a substring, but
			// Update and both Delete methods use exact equality.
			try
			{
				string strSql = @"select * from [UC_SB_SDSNBA107014] where [ZJ] = @QueryGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
				// Sends the statement, its single parameter and entityMap to the base class, which
				// returns the matching rows as a list of entities.
				List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity>(strSql, parameters, CommandType.Text, entityMap);
				// If several rows share the same ZJ, only the first one returned is used. If none
				// match, the result is null rather than an empty entity, so callers must test for
				// null.
				if (list.Count > 0)
				{
					return list[0];
				}
				return null;
			}
			catch (Exception ex)
			{
				// Every method in this class catches and rethrows, so an exception from the base
				// class or from building the statement reaches the caller with its original type.
				throw ex;
			}
		}

		/// <summary>
		/// 获取UC_SB_SDSNBA107014表信息
		/// </summary>
		/// <returns>UC_SB_SDSNBA107014表实体集</returns>
		public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity> QueryUC_SB_SDSNBA107014All()
		{
			try
			{
				// Has no filter and no ORDER BY, so the database decides the row order, unlike
				// Screen, which sorts by CZWDXH.
				string strSql = @"select * from [UC_SB_SDSNBA107014]";               
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity>(strSql, CommandType.Text, entityMap);
				// An empty table yields null, not an empty list. Callers that loop over the result
				// must check for null first.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// 符合筛选列表
		/// </summary>
		/// <param name="entity">条件实体</param>
		/// <returns>UC_SB_SDSNBA107014表实体集</returns>
		public List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity> ScreenUC_SB_SDSNBA107014(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity entity)
		{
			// Builds the filter from whichever entity fields are set. A null entity throws
			// NullReferenceException on the first field access, and that exception is rethrown.
			try
			{
				// Conditions and parameters are appended together, in the same order. The OleDb
				// provider binds parameters by position rather than by name, so a new filter must
				// add its condition text and its parameter at the same point in the sequence.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The fixed "1=1" lets every later condition begin with " and ", whether or not an
				// earlier filter was added. For example, BBXMBM = "01" and CZWDXH = 3 give "...
				// where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by
				// [CZWDXH]", with two parameters in that order.
				string strSql = @"select * from [UC_SB_SDSNBA107014] where 1=1";
				// Each string field that is neither null nor empty adds a substring match: the
				// value wrapped in '%' on both sides. A whitespace-only string still counts as a
				// value and filters on those spaces.
				if (!String.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!String.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCDJE))
				{
					strSql += " and [BNXCMXZCDJE] like '%'+@BNXCMXZCDJE+'%'";
					parameters.Add(new OleDbParameter("@BNXCMXZCDJE", entity.BNXCMXZCDJE));
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCJJTXE))
				{
					strSql += " and [BNXCMXZCJJTXE] like '%'+@BNXCMXZCJJTXE+'%'";
					parameters.Add(new OleDbParameter("@BNXCMXZCJJTXE", entity.BNXCMXZCJJTXE));
				}
				if (!String.IsNullOrEmpty(entity.BNYFFYJJKCEGJ))
				{
					strSql += " and [BNYFFYJJKCEGJ] like '%'+@BNYFFYJJKCEGJ+'%'";
					parameters.Add(new OleDbParameter("@BNYFFYJJKCEGJ", entity.BNYFFYJJKCEGJ));
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				// CZWDXH is the one field filtered by equality and tested only for null. A value
				// of 0 is therefore still applied as a filter and matches only rows whose CZWDXH
				// is 0.
				if (entity.CZWDXH !=null)
				{
					strSql += " and [CZWDXH] = @CZWDXH";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!String.IsNullOrEmpty(entity.GXR))
				{
					strSql += " and [GXR] like '%'+@GXR+'%'";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!String.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
					parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					strSql += " and [HC] like '%'+@HC+'%'";
					parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!String.IsNullOrEmpty(entity.JRBNSYDJE))
				{
					strSql += " and [JRBNSYDJE] like '%'+@JRBNSYDJE+'%'";
					parameters.Add(new OleDbParameter("@JRBNSYDJE", entity.JRBNSYDJE));
				}
				if (!String.IsNullOrEmpty(entity.JRBNYFFYJJKCE))
				{
					strSql += " and [JRBNYFFYJJKCE] like '%'+@JRBNYFFYJJKCE+'%'";
					parameters.Add(new OleDbParameter("@JRBNYFFYJJKCE", entity.JRBNYFFYJJKCE));
				}
				if (!String.IsNullOrEmpty(entity.KJJKCDYFFYGJ))
				{
					strSql += " and [KJJKCDYFFYGJ] like '%'+@KJJKCDYFFYGJ+'%'";
					parameters.Add(new OleDbParameter("@KJJKCDYFFYGJ", entity.KJJKCDYFFYGJ));
				}
				if (!String.IsNullOrEmpty(entity.KTKFJSDXCSYFXYYZDLCSYF))
				{
					strSql += " and [KTKFJSDXCSYFXYYZDLCSYF] like '%'+@KTKFJSDXCSYFXYYZDLCSYF+'%'";
					parameters.Add(new OleDbParameter("@KTKFJSDXCSYFXYYZDLCSYF", entity.KTKFJSDXCSYFXYYZDLCSYF));
				}
				if (!String.IsNullOrEmpty(entity.MXZCBNJJTXE))
				{
					strSql += " and [MXZCBNJJTXE] like '%'+@MXZCBNJJTXE+'%'";
					parameters.Add(new OleDbParameter("@MXZCBNJJTXE", entity.MXZCBNJJTXE));
				}
				if (!String.IsNullOrEmpty(entity.NDYFFYGJ))
				{
					strSql += " and [NDYFFYGJ] like '%'+@NDYFFYGJ+'%'";
					parameters.Add(new OleDbParameter("@NDYFFYGJ", entity.NDYFFYGJ));
				}
				if (!String.IsNullOrEmpty(entity.SJZDZLHFYFY))
				{
					strSql += " and [SJZDZLHFYFY] like '%'+@SJZDZLHFYFY+'%'";
					parameters.Add(new OleDbParameter("@SJZDZLHFYFY", entity.SJZDZLHFYFY));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += " and [XM] like '%'+@XM+'%'";
					parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!String.IsNullOrEmpty(entity.YFCGLZPSYSJDFY))
				{
					strSql += " and [YFCGLZPSYSJDFY] like '%'+@YFCGLZPSYSJDFY+'%'";
					parameters.Add(new OleDbParameter("@YFCGLZPSYSJDFY", entity.YFCGLZPSYSJDFY));
				}
				if (!String.IsNullOrEmpty(entity.YFHDZJXHDCLRLHDLFY))
				{
					strSql += " and [YFHDZJXHDCLRLHDLFY] like '%'+@YFHDZJXHDCLRLHDLFY+'%'";
					parameters.Add(new OleDbParameter("@YFHDZJXHDCLRLHDLFY", entity.YFHDZJXHDCLRLHDLFY));
				}
				if (!String.IsNullOrEmpty(entity.YFXM))
				{
					strSql += " and [YFXM] like '%'+@YFXM+'%'";
					parameters.Add(new OleDbParameter("@YFXM", entity.YFXM));
				}
				if (!String.IsNullOrEmpty(entity.YQNDXCMXZCBNJJTXE))
				{
					strSql += " and [YQNDXCMXZCBNJJTXE] like '%'+@YQNDXCMXZCBNJJTXE+'%'";
					parameters.Add(new OleDbParameter("@YQNDXCMXZCBNJJTXE", entity.YQNDXCMXZCBNJJTXE));
				}
				// ZJ is matched here as a substring, so a partial key can return several rows.
				// QueryUC_SB_SDSNBA107014ByGUID gives an exact-key lookup instead.
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
					strSql += " and [ZJ] like '%'+@ZJ+'%'";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				if (!String.IsNullOrEmpty(entity.ZJCSYFHDDBQYZZRYFY))
				{
					strSql += " and [ZJCSYFHDDBQYZZRYFY] like '%'+@ZJCSYFHDDBQYZZRYFY+'%'";
					parameters.Add(new OleDbParameter("@ZJCSYFHDDBQYZZRYFY", entity.ZJCSYFHDDBQYZZRYFY));
				}
				if (!String.IsNullOrEmpty(entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF))
				{
					strSql += " and [ZJSYHCPSZDYGFYYPYJJYBCSSDGZF] like '%'+@ZJSYHCPSZDYGFYYPYJJYBCSSDGZF+'%'";
					parameters.Add(new OleDbParameter("@ZJSYHCPSZDYGFYYPYJJYBCSSDGZF", entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF));
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGMXZCTXF))
				{
					strSql += " and [ZMYYYFHDDYGMXZCTXF] like '%'+@ZMYYYFHDDYGMXZCTXF+'%'";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGMXZCTXF", entity.ZMYYYFHDDYGMXZCTXF));
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGSJFZLFYHWHF))
				{
					strSql += " and [ZMYYYFHDDYGSJFZLFYHWHF] like '%'+@ZMYYYFHDDYGSJFZLFYHWHF+'%'";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGSJFZLFYHWHF", entity.ZMYYYFHDDYGSJFZLFYHWHF));
				}
				if (!String.IsNullOrEmpty(entity.ZWBZSSRCLDCZXZJYYYFDBF))
				{
					strSql += " and [ZWBZSSRCLDCZXZJYYYFDBF] like '%'+@ZWBZSSRCLDCZXZJYYYFDBF+'%'";
					parameters.Add(new OleDbParameter("@ZWBZSSRCLDCZXZJYYYFDBF", entity.ZWBZSSRCLDCZXZJYYYFDBF));
				}
				// The ORDER BY is appended after every condition, so it always ends the statement.
				// With no filters set, this method returns the whole table sorted by CZWDXH.
				strSql += " order by [CZWDXH]";
                List<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity> list = base.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity>(strSql, parameters, CommandType.Text, entityMap);
				// No matches give null, not an empty list. This matches
				// QueryUC_SB_SDSNBA107014All, and callers must test for null.
				if (list.Count > 0)
				{
					return list;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///添加UC_SB_SDSNBA107014数据
		/// </summary>
		/// <param name="entity">UC_SB_SDSNBA107014表实体</param>
		/// <returns>>0 成功，-1 失败</returns>
		public int InsertUC_SB_SDSNBA107014(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity entity)
		{
			// The statement is built in two passes over the same fields: the first pass writes the
			// column list, and the second writes the placeholders and the parameters. For example,
			// BBXMBM = "A" and ZJ = "g1" give "insert into [UC_SB_SDSNBA107014]([BBXMBM],[ZJ])
			// values (@BBXMBM,@ZJ)".
			try
			{
				string strSql = @"insert into [UC_SB_SDSNBA107014](";
				// A null or empty field is left out of the statement entirely, so the database
				// supplies that column's value. The conditions in this pass must match the ones in
				// the values pass, in the same order, or the columns and values will line up
				// wrongly.
				if (!String.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM],";
				}
				if (!String.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC],";
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCDJE))
				{
					strSql += "[BNXCMXZCDJE],";
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCJJTXE))
				{
					strSql += "[BNXCMXZCJJTXE],";
				}
				if (!String.IsNullOrEmpty(entity.BNYFFYJJKCEGJ))
				{
					strSql += "[BNYFFYJJKCEGJ],";
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH],";
				}
				// CZWDXH is included whenever it is not null. As in Screen, a value of 0 is still
				// written.
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH],";
				}
				if (!String.IsNullOrEmpty(entity.GXR))
				{
					strSql += "[GXR],";
				}
				if (!String.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "[GXSJ],";
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					strSql += "[HC],";
				}
				if (!String.IsNullOrEmpty(entity.JRBNSYDJE))
				{
					strSql += "[JRBNSYDJE],";
				}
				if (!String.IsNullOrEmpty(entity.JRBNYFFYJJKCE))
				{
					strSql += "[JRBNYFFYJJKCE],";
				}
				if (!String.IsNullOrEmpty(entity.KJJKCDYFFYGJ))
				{
					strSql += "[KJJKCDYFFYGJ],";
				}
				if (!String.IsNullOrEmpty(entity.KTKFJSDXCSYFXYYZDLCSYF))
				{
					strSql += "[KTKFJSDXCSYFXYYZDLCSYF],";
				}
				if (!String.IsNullOrEmpty(entity.MXZCBNJJTXE))
				{
					strSql += "[MXZCBNJJTXE],";
				}
				if (!String.IsNullOrEmpty(entity.NDYFFYGJ))
				{
					strSql += "[NDYFFYGJ],";
				}
				if (!String.IsNullOrEmpty(entity.SJZDZLHFYFY))
				{
					strSql += "[SJZDZLHFYFY],";
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM],";
				}
				if (!String.IsNullOrEmpty(entity.YFCGLZPSYSJDFY))
				{
					strSql += "[YFCGLZPSYSJDFY],";
				}
				if (!String.IsNullOrEmpty(entity.YFHDZJXHDCLRLHDLFY))
				{
					strSql += "[YFHDZJXHDCLRLHDLFY],";
				}
				if (!String.IsNullOrEmpty(entity.YFXM))
				{
					strSql += "[YFXM],";
				}
				if (!String.IsNullOrEmpty(entity.YQNDXCMXZCBNJJTXE))
				{
					strSql += "[YQNDXCMXZCBNJJTXE],";
				}
				// ZJ is inserted only when the entity carries it. This method never generates a
				// key, so callers that need the row to be found later by ZJ must set it
				// beforehand.
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "[ZJ],";
				}
				if (!String.IsNullOrEmpty(entity.ZJCSYFHDDBQYZZRYFY))
				{
					strSql += "[ZJCSYFHDDBQYZZRYFY],";
				}
				if (!String.IsNullOrEmpty(entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF))
				{
					strSql += "[ZJSYHCPSZDYGFYYPYJJYBCSSDGZF],";
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGMXZCTXF))
				{
					strSql += "[ZMYYYFHDDYGMXZCTXF],";
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGSJFZLFYHWHF))
				{
					strSql += "[ZMYYYFHDDYGSJFZLFYHWHF],";
				}
				if (!String.IsNullOrEmpty(entity.ZWBZSSRCLDCZXZJYYYFDBF))
				{
					strSql += "[ZWBZSSRCLDCZXZJYYYFDBF],";
				}
				// Each column name was appended with a trailing comma, so one character is cut
				// before the list is closed. In the example, "([BBXMBM],[ZJ]," becomes
				// "([BBXMBM],[ZJ]".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ") values (";
				// Parameters are created only in the values pass. Their order therefore follows
				// the placeholders, which the OleDb provider binds by position.
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// Repeats the column-pass conditions field for field, so the nth placeholder
				// always belongs to the nth column. In the example, this pass appends
				// "@BBXMBM,@ZJ,".
				if (!String.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "@BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				if (!String.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "@BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCDJE))
				{
					strSql += "@BNXCMXZCDJE,";
					parameters.Add(new OleDbParameter("@BNXCMXZCDJE", entity.BNXCMXZCDJE));
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCJJTXE))
				{
					strSql += "@BNXCMXZCJJTXE,";
					parameters.Add(new OleDbParameter("@BNXCMXZCJJTXE", entity.BNXCMXZCJJTXE));
				}
				if (!String.IsNullOrEmpty(entity.BNYFFYJJKCEGJ))
				{
					strSql += "@BNYFFYJJKCEGJ,";
					parameters.Add(new OleDbParameter("@BNYFFYJJKCEGJ", entity.BNYFFYJJKCEGJ));
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "@CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				if (entity.CZWDXH != null)
				{
					strSql += "@CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				if (!String.IsNullOrEmpty(entity.GXR))
				{
					strSql += "@GXR,";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				if (!String.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "@GXSJ,";
					parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					strSql += "@HC,";
					parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
				if (!String.IsNullOrEmpty(entity.JRBNSYDJE))
				{
					strSql += "@JRBNSYDJE,";
					parameters.Add(new OleDbParameter("@JRBNSYDJE", entity.JRBNSYDJE));
				}
				if (!String.IsNullOrEmpty(entity.JRBNYFFYJJKCE))
				{
					strSql += "@JRBNYFFYJJKCE,";
					parameters.Add(new OleDbParameter("@JRBNYFFYJJKCE", entity.JRBNYFFYJJKCE));
				}
				if (!String.IsNullOrEmpty(entity.KJJKCDYFFYGJ))
				{
					strSql += "@KJJKCDYFFYGJ,";
					parameters.Add(new OleDbParameter("@KJJKCDYFFYGJ", entity.KJJKCDYFFYGJ));
				}
				if (!String.IsNullOrEmpty(entity.KTKFJSDXCSYFXYYZDLCSYF))
				{
					strSql += "@KTKFJSDXCSYFXYYZDLCSYF,";
					parameters.Add(new OleDbParameter("@KTKFJSDXCSYFXYYZDLCSYF", entity.KTKFJSDXCSYFXYYZDLCSYF));
				}
				if (!String.IsNullOrEmpty(entity.MXZCBNJJTXE))
				{
					strSql += "@MXZCBNJJTXE,";
					parameters.Add(new OleDbParameter("@MXZCBNJJTXE", entity.MXZCBNJJTXE));
				}
				if (!String.IsNullOrEmpty(entity.NDYFFYGJ))
				{
					strSql += "@NDYFFYGJ,";
					parameters.Add(new OleDbParameter("@NDYFFYGJ", entity.NDYFFYGJ));
				}
				if (!String.IsNullOrEmpty(entity.SJZDZLHFYFY))
				{
					strSql += "@SJZDZLHFYFY,";
					parameters.Add(new OleDbParameter("@SJZDZLHFYFY", entity.SJZDZLHFYFY));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += "@XM,";
					parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
				if (!String.IsNullOrEmpty(entity.YFCGLZPSYSJDFY))
				{
					strSql += "@YFCGLZPSYSJDFY,";
					parameters.Add(new OleDbParameter("@YFCGLZPSYSJDFY", entity.YFCGLZPSYSJDFY));
				}
				if (!String.IsNullOrEmpty(entity.YFHDZJXHDCLRLHDLFY))
				{
					strSql += "@YFHDZJXHDCLRLHDLFY,";
					parameters.Add(new OleDbParameter("@YFHDZJXHDCLRLHDLFY", entity.YFHDZJXHDCLRLHDLFY));
				}
				if (!String.IsNullOrEmpty(entity.YFXM))
				{
					strSql += "@YFXM,";
					parameters.Add(new OleDbParameter("@YFXM", entity.YFXM));
				}
				if (!String.IsNullOrEmpty(entity.YQNDXCMXZCBNJJTXE))
				{
					strSql += "@YQNDXCMXZCBNJJTXE,";
					parameters.Add(new OleDbParameter("@YQNDXCMXZCBNJJTXE", entity.YQNDXCMXZCBNJJTXE));
				}
				if (!String.IsNullOrEmpty(entity.ZJ))
				{
					strSql += "@ZJ,";
					parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				}
				if (!String.IsNullOrEmpty(entity.ZJCSYFHDDBQYZZRYFY))
				{
					strSql += "@ZJCSYFHDDBQYZZRYFY,";
					parameters.Add(new OleDbParameter("@ZJCSYFHDDBQYZZRYFY", entity.ZJCSYFHDDBQYZZRYFY));
				}
				if (!String.IsNullOrEmpty(entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF))
				{
					strSql += "@ZJSYHCPSZDYGFYYPYJJYBCSSDGZF,";
					parameters.Add(new OleDbParameter("@ZJSYHCPSZDYGFYYPYJJYBCSSDGZF", entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF));
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGMXZCTXF))
				{
					strSql += "@ZMYYYFHDDYGMXZCTXF,";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGMXZCTXF", entity.ZMYYYFHDDYGMXZCTXF));
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGSJFZLFYHWHF))
				{
					strSql += "@ZMYYYFHDDYGSJFZLFYHWHF,";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGSJFZLFYHWHF", entity.ZMYYYFHDDYGSJFZLFYHWHF));
				}
				if (!String.IsNullOrEmpty(entity.ZWBZSSRCLDCZXZJYYYFDBF))
				{
					strSql += "@ZWBZSSRCLDCZXZJYYYFDBF,";
					parameters.Add(new OleDbParameter("@ZWBZSSRCLDCZXZJYYYFDBF", entity.ZWBZSSRCLDCZXZJYYYFDBF));
				}
				// Cuts the last placeholder's trailing comma and closes the values list. In the
				// example, "(@BBXMBM,@ZJ," becomes "(@BBXMBM,@ZJ)".
				strSql = strSql.Substring(0, strSql.Length - 1);
				strSql += ")";
				// Returns ExecuteCompilation's result unchanged. This method does not inspect or
				// adjust it.
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///更新UC_SB_SDSNBA107014数据
		/// </summary>
		/// <param name="entity">UC_SB_SDSNBA107014表实体</param>
		/// <returns>>0 成功，-1 失败</returns>
		public int UpdateUC_SB_SDSNBA107014(Mibeto.KJPT.ClientEntity.UC_SB_SDSNBA107014Entity entity)
		{
			try
			{
				// Writes every column except ZJ on each call, so an update replaces the whole row.
				// The SET list and the parameter list are built in the same order, and the key
				// parameter goes last to match the WHERE clause.
				string strSql = @"update [UC_SB_SDSNBA107014] set ";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				if (!String.IsNullOrEmpty(entity.BBXMBM))
				{
					strSql += "[BBXMBM] = @BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
				}
				else
				{
					// A null or empty field is written as DBNull, which clears that column. To
					// change one field without blanking the others, start from an entity that
					// holds the row's current values, for example one returned by
					// QueryUC_SB_SDSNBA107014ByGUID.
					strSql += "[BBXMBM] = @BBXMBM,";
					parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.BBXMMC))
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
				}
				else
				{
					strSql += "[BBXMMC] = @BBXMMC,";
					parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCDJE))
				{
					strSql += "[BNXCMXZCDJE] = @BNXCMXZCDJE,";
					parameters.Add(new OleDbParameter("@BNXCMXZCDJE", entity.BNXCMXZCDJE));
				}
				else
				{
					strSql += "[BNXCMXZCDJE] = @BNXCMXZCDJE,";
					parameters.Add(new OleDbParameter("@BNXCMXZCDJE", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.BNXCMXZCJJTXE))
				{
					strSql += "[BNXCMXZCJJTXE] = @BNXCMXZCJJTXE,";
					parameters.Add(new OleDbParameter("@BNXCMXZCJJTXE", entity.BNXCMXZCJJTXE));
				}
				else
				{
					strSql += "[BNXCMXZCJJTXE] = @BNXCMXZCJJTXE,";
					parameters.Add(new OleDbParameter("@BNXCMXZCJJTXE", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.BNYFFYJJKCEGJ))
				{
					strSql += "[BNYFFYJJKCEGJ] = @BNYFFYJJKCEGJ,";
					parameters.Add(new OleDbParameter("@BNYFFYJJKCEGJ", entity.BNYFFYJJKCEGJ));
				}
				else
				{
					strSql += "[BNYFFYJJKCEGJ] = @BNYFFYJJKCEGJ,";
					parameters.Add(new OleDbParameter("@BNYFFYJJKCEGJ", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.CZWDBH))
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
				}
				else
				{
					strSql += "[CZWDBH] = @CZWDBH,";
					parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
				}
				// A null CZWDXH clears the column. A value of 0 is stored as 0.
				if (entity.CZWDXH != null)
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
				}
				else
				{
					strSql += "[CZWDXH] = @CZWDXH,";
					parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.GXR))
				{
					strSql += "[GXR] = @GXR,";
					parameters.Add(new OleDbParameter("@GXR", entity.GXR));
				}
				else
				{
					strSql += "[GXR] = @GXR,";
					parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.GXSJ))
				{
					strSql += "[GXSJ] = @GXSJ,";
					parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
				}
				else
				{
					strSql += "[GXSJ] = @GXSJ,";
					parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.HC))
				{
					strSql += "[HC] = @HC,";
					parameters.Add(new OleDbParameter("@HC", entity.HC));
				}
				else
				{
					strSql += "[HC] = @HC,";
					parameters.Add(new OleDbParameter("@HC", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.JRBNSYDJE))
				{
					strSql += "[JRBNSYDJE] = @JRBNSYDJE,";
					parameters.Add(new OleDbParameter("@JRBNSYDJE", entity.JRBNSYDJE));
				}
				else
				{
					strSql += "[JRBNSYDJE] = @JRBNSYDJE,";
					parameters.Add(new OleDbParameter("@JRBNSYDJE", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.JRBNYFFYJJKCE))
				{
					strSql += "[JRBNYFFYJJKCE] = @JRBNYFFYJJKCE,";
					parameters.Add(new OleDbParameter("@JRBNYFFYJJKCE", entity.JRBNYFFYJJKCE));
				}
				else
				{
					strSql += "[JRBNYFFYJJKCE] = @JRBNYFFYJJKCE,";
					parameters.Add(new OleDbParameter("@JRBNYFFYJJKCE", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.KJJKCDYFFYGJ))
				{
					strSql += "[KJJKCDYFFYGJ] = @KJJKCDYFFYGJ,";
					parameters.Add(new OleDbParameter("@KJJKCDYFFYGJ", entity.KJJKCDYFFYGJ));
				}
				else
				{
					strSql += "[KJJKCDYFFYGJ] = @KJJKCDYFFYGJ,";
					parameters.Add(new OleDbParameter("@KJJKCDYFFYGJ", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.KTKFJSDXCSYFXYYZDLCSYF))
				{
					strSql += "[KTKFJSDXCSYFXYYZDLCSYF] = @KTKFJSDXCSYFXYYZDLCSYF,";
					parameters.Add(new OleDbParameter("@KTKFJSDXCSYFXYYZDLCSYF", entity.KTKFJSDXCSYFXYYZDLCSYF));
				}
				else
				{
					strSql += "[KTKFJSDXCSYFXYYZDLCSYF] = @KTKFJSDXCSYFXYYZDLCSYF,";
					parameters.Add(new OleDbParameter("@KTKFJSDXCSYFXYYZDLCSYF", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.MXZCBNJJTXE))
				{
					strSql += "[MXZCBNJJTXE] = @MXZCBNJJTXE,";
					parameters.Add(new OleDbParameter("@MXZCBNJJTXE", entity.MXZCBNJJTXE));
				}
				else
				{
					strSql += "[MXZCBNJJTXE] = @MXZCBNJJTXE,";
					parameters.Add(new OleDbParameter("@MXZCBNJJTXE", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.NDYFFYGJ))
				{
					strSql += "[NDYFFYGJ] = @NDYFFYGJ,";
					parameters.Add(new OleDbParameter("@NDYFFYGJ", entity.NDYFFYGJ));
				}
				else
				{
					strSql += "[NDYFFYGJ] = @NDYFFYGJ,";
					parameters.Add(new OleDbParameter("@NDYFFYGJ", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.SJZDZLHFYFY))
				{
					strSql += "[SJZDZLHFYFY] = @SJZDZLHFYFY,";
					parameters.Add(new OleDbParameter("@SJZDZLHFYFY", entity.SJZDZLHFYFY));
				}
				else
				{
					strSql += "[SJZDZLHFYFY] = @SJZDZLHFYFY,";
					parameters.Add(new OleDbParameter("@SJZDZLHFYFY", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.XM))
				{
					strSql += "[XM] = @XM,";
					parameters.Add(new OleDbParameter("@XM", entity.XM));
				}
				else
				{
					strSql += "[XM] = @XM,";
					parameters.Add(new OleDbParameter("@XM", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.YFCGLZPSYSJDFY))
				{
					strSql += "[YFCGLZPSYSJDFY] = @YFCGLZPSYSJDFY,";
					parameters.Add(new OleDbParameter("@YFCGLZPSYSJDFY", entity.YFCGLZPSYSJDFY));
				}
				else
				{
					strSql += "[YFCGLZPSYSJDFY] = @YFCGLZPSYSJDFY,";
					parameters.Add(new OleDbParameter("@YFCGLZPSYSJDFY", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.YFHDZJXHDCLRLHDLFY))
				{
					strSql += "[YFHDZJXHDCLRLHDLFY] = @YFHDZJXHDCLRLHDLFY,";
					parameters.Add(new OleDbParameter("@YFHDZJXHDCLRLHDLFY", entity.YFHDZJXHDCLRLHDLFY));
				}
				else
				{
					strSql += "[YFHDZJXHDCLRLHDLFY] = @YFHDZJXHDCLRLHDLFY,";
					parameters.Add(new OleDbParameter("@YFHDZJXHDCLRLHDLFY", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.YFXM))
				{
					strSql += "[YFXM] = @YFXM,";
					parameters.Add(new OleDbParameter("@YFXM", entity.YFXM));
				}
				else
				{
					strSql += "[YFXM] = @YFXM,";
					parameters.Add(new OleDbParameter("@YFXM", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.YQNDXCMXZCBNJJTXE))
				{
					strSql += "[YQNDXCMXZCBNJJTXE] = @YQNDXCMXZCBNJJTXE,";
					parameters.Add(new OleDbParameter("@YQNDXCMXZCBNJJTXE", entity.YQNDXCMXZCBNJJTXE));
				}
				else
				{
					strSql += "[YQNDXCMXZCBNJJTXE] = @YQNDXCMXZCBNJJTXE,";
					parameters.Add(new OleDbParameter("@YQNDXCMXZCBNJJTXE", DBNull.Value));
				}
				// ZJ is skipped in the SET list and appears only in the WHERE clause, so an update
				// never changes a row's key.
				if (!String.IsNullOrEmpty(entity.ZJCSYFHDDBQYZZRYFY))
				{
					strSql += "[ZJCSYFHDDBQYZZRYFY] = @ZJCSYFHDDBQYZZRYFY,";
					parameters.Add(new OleDbParameter("@ZJCSYFHDDBQYZZRYFY", entity.ZJCSYFHDDBQYZZRYFY));
				}
				else
				{
					strSql += "[ZJCSYFHDDBQYZZRYFY] = @ZJCSYFHDDBQYZZRYFY,";
					parameters.Add(new OleDbParameter("@ZJCSYFHDDBQYZZRYFY", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF))
				{
					strSql += "[ZJSYHCPSZDYGFYYPYJJYBCSSDGZF] = @ZJSYHCPSZDYGFYYPYJJYBCSSDGZF,";
					parameters.Add(new OleDbParameter("@ZJSYHCPSZDYGFYYPYJJYBCSSDGZF", entity.ZJSYHCPSZDYGFYYPYJJYBCSSDGZF));
				}
				else
				{
					strSql += "[ZJSYHCPSZDYGFYYPYJJYBCSSDGZF] = @ZJSYHCPSZDYGFYYPYJJYBCSSDGZF,";
					parameters.Add(new OleDbParameter("@ZJSYHCPSZDYGFYYPYJJYBCSSDGZF", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGMXZCTXF))
				{
					strSql += "[ZMYYYFHDDYGMXZCTXF] = @ZMYYYFHDDYGMXZCTXF,";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGMXZCTXF", entity.ZMYYYFHDDYGMXZCTXF));
				}
				else
				{
					strSql += "[ZMYYYFHDDYGMXZCTXF] = @ZMYYYFHDDYGMXZCTXF,";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGMXZCTXF", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.ZMYYYFHDDYGSJFZLFYHWHF))
				{
					strSql += "[ZMYYYFHDDYGSJFZLFYHWHF] = @ZMYYYFHDDYGSJFZLFYHWHF,";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGSJFZLFYHWHF", entity.ZMYYYFHDDYGSJFZLFYHWHF));
				}
				else
				{
					strSql += "[ZMYYYFHDDYGSJFZLFYHWHF] = @ZMYYYFHDDYGSJFZLFYHWHF,";
					parameters.Add(new OleDbParameter("@ZMYYYFHDDYGSJFZLFYHWHF", DBNull.Value));
				}
				if (!String.IsNullOrEmpty(entity.ZWBZSSRCLDCZXZJYYYFDBF))
				{
					strSql += "[ZWBZSSRCLDCZXZJYYYFDBF] = @ZWBZSSRCLDCZXZJYYYFDBF,";
					parameters.Add(new OleDbParameter("@ZWBZSSRCLDCZXZJYYYFDBF", entity.ZWBZSSRCLDCZXZJYYYFDBF));
				}
				else
				{
					strSql += "[ZWBZSSRCLDCZXZJYYYFDBF] = @ZWBZSSRCLDCZXZJYYYFDBF,";
					parameters.Add(new OleDbParameter("@ZWBZSSRCLDCZXZJYYYFDBF", DBNull.Value));
				}
				// Every field appends exactly one assignment ending in a comma, whether it has a
				// value or not. The cut here therefore always removes a comma.
				strSql = strSql.Substring(0, strSql.Length - 1);
				// Matches the key exactly, and the key parameter is added after all SET parameters
				// to keep positional binding right. If no row has this ZJ, the statement changes
				// nothing.
				strSql += " where ZJ = @ZJ";
				parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///根据GUID删除UC_SB_SDSNBA107014数据
		/// </summary>
		/// <param name="deleteGUID">GUID</param>
		/// <returns>>0 成功，-1 失败</returns>
		public int DeleteUC_SB_SDSNBA107014(string deleteGUID)
		{
			try
			{
				// Removes only rows whose ZJ equals the argument exactly. Unlike Screen, it does
				// not use a substring match.
				string strSql = @"delete from [UC_SB_SDSNBA107014] where [ZJ] = @DeleteGUID";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		///根据填报号删除UC_SB_SDSNBA107014数据
		/// </summary>
		/// <param name="CZWDBH">填报号</param>
		/// <returns>>0 成功，-1 失败</returns>
		public int DeleteUC_SB_SDSNBA107014ByCZWDBH(string CZWDBH)
		{
			try
			{
				// Removes every row whose CZWDBH equals the argument, which can be many rows at
				// once. QueryUC_SB_SDSNBA107014ByGUID and DeleteUC_SB_SDSNBA107014 instead act on
				// ZJ.
				string strSql = @"delete from [UC_SB_SDSNBA107014] where [CZWDBH] = @CZWDBH";
				List<OleDbParameter> parameters = new List<OleDbParameter>();
				// The single parameter binds to the single placeholder, so its name has no effect
				// on which value is used.
				parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
				return ExecuteCompilation(strSql, parameters, CommandType.Text);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

	}
}
