/*
 * Reads and writes rows of the US_QYXX table through the OleDb helpers inherited from BaseDAL,
 * building SQL text in which each ? placeholder is matched by position to an OleDbParameter added
 * in the same order. The constructor fills entityMap, and every query method passes that map to
 * ExecuteQuery together with the SQL. The lookup and filter methods start from a 'where 1=1' base
 * and add one condition for each non-empty entity field, some by exact match and some by substring
 * LIKE. Writes go through ExecuteCompilation. Insert writes only the fields that are set, while
 * update rewrites every listed column and turns empty fields into NULL.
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
    /// 企业信息表数据操作类
    /// </summary>
    public class US_QYXXDAL : BaseDAL
    {
        /// <summary>
        /// OleDbDataReader转Entity映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public US_QYXXDAL()
        {
            // Each key and its value are the same text, so column names and property names are
            // paired unchanged. Dictionary.Add throws ArgumentException on a repeated key, so
            // listing a column twice here would make the constructor itself fail. A new table
            // column needs an entry here as well as a matching property on US_QYXXEntity.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("QYMC", "QYMC");
			entityMap.Add("YHZH", "YHZH");
            entityMap.Add("LXDH", "LXDH");
			entityMap.Add("LXR", "LXR");
            entityMap.Add("LXDZ", "LXDZ");
			entityMap.Add("YZBM", "YZBM");
            entityMap.Add("QYBZ", "QYBZ");
			entityMap.Add("BZ", "BZ");
            entityMap.Add("GXSJ", "GXSJ");
			entityMap.Add("GXR", "GXR");
			entityMap.Add("QYFRDB", "QYFRDB");
			entityMap.Add("QYZCDZ", "QYZCDZ");
			entityMap.Add("SWJGBM", "SWJGBM");
			entityMap.Add("HYLXBM", "HYLXBM");
			entityMap.Add("HYLXMC", "HYLXMC");
			entityMap.Add("KHYHMC", "KHYHMC");
			entityMap.Add("DJLXBM", "DJLXBM");
			entityMap.Add("DJLXMC", "DJLXMC");
			entityMap.Add("SWJGMC", "SWJGMC");
			entityMap.Add("ISFWSKQY", "ISFWSKQY");
			entityMap.Add("HYMX_DM", "HYMX_DM");
			entityMap.Add("HYMX_MC", "HYMX_MC");
			entityMap.Add("SYKJZDMC", "SYKJZDMC");
			entityMap.Add("SYKJZDDM", "SYKJZDDM");
			entityMap.Add("QYKYSJ", "QYKYSJ");
			entityMap.Add("QYBZZD_1", "QYBZZD_1");
			entityMap.Add("QYBZZD_2", "QYBZZD_2");
			entityMap.Add("QYBZZD_3", "QYBZZD_3");
			entityMap.Add("QYBZZD_4", "QYBZZD_4");
			//新增字段
			entityMap.Add("QYBZZD_5", "QYBZZD_5");
			// Names added here are only read back through ExecuteQuery. A column also needs its
			// own branch in InsertUS_QYXX and UpdateUS_QYXX before those methods will write it.
			entityMap.Add("NSRZT", "NSRZT");
			entityMap.Add("NSRZTSM", "NSRZTSM");
			entityMap.Add("BYZD_1", "BYZD_1");
			entityMap.Add("BYZD_2", "BYZD_2");
			entityMap.Add("BYZD_3", "BYZD_3");
			entityMap.Add("BYZD_4", "BYZD_4");
			entityMap.Add("BYZD_5", "BYZD_5");
          
        }
        /// <summary>
        /// 根据GUID查询US_QYXXEntity
        /// </summary>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>返回US_QYXXEntity</returns>
        public US_QYXXEntity QueryUS_QYXXByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the column matched here. UpdateUS_QYXX and both delete methods use the
                // same column to pick a row.
                string strSql = @"select * from US_QYXX where ZJ = ?";
                // The parameter list is built fresh on every call, so nothing from one query's
                // parameters carries into the next. Every method in this class follows the same
                // pattern.
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // OleDb text commands bind ? placeholders by position, not by name. The label
                // 'QueryGUID' is therefore only a label; what matters is that this is the first
                // and only parameter.
                sqlParams.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<US_QYXXEntity> list = ExecuteQuery<US_QYXXEntity>(strSql, sqlParams, System.Data.CommandType.Text, entityMap);
                // Only the first row is returned when several rows share the ZJ value. An empty
                // result gives null, so callers must check for null rather than expect an empty
                // entity.
                if (list.Count > 0)
                    return list[0];
                else
                    return null;
            }
            catch (Exception e)
            {
                // Any exception from building or running the query goes on to the caller, and no
                // value is returned in that case.
                throw e;
            }
        }
        /// <summary>
        /// 根据DLID查询US_QYXXEntity
        /// </summary>
        /// <param name="DLID">查询条件</param>
        /// <returns>返回US_QYXXEntity</returns>
        public List<US_QYXXEntity> QueryUS_QYXXByDLID(string DLID)
        {
            try
            {
                // The join chain starts at the login row (yh, matched on dlid). It runs through
                // us_yhgngl rows that point at us_qyjsgxgl link rows, and from each link row to
                // the company it names through f_qyzj. One login can reach the same company
                // through several link rows, and distinct collapses those repeats so each company
                // appears once.
                string strSql = @"select distinct qy.* from us_qyxx qy ,us_qyjsgxgl gx,us_yhgl yh,us_yhgngl gn
                        where qy.zj = gx.f_qyzj
                        and yh.zj = gn.f_yhzj
                        and gn.f_qyjsgxzj = gx.zj
                        and yh.dlid  = ? ";

                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // The single placeholder carries the dlid value. The label 'QueryGUID' has no
                // effect on binding.
                sqlParams.Add(new OleDbParameter("QueryGUID", DLID));
                List<US_QYXXEntity> list = ExecuteQuery<US_QYXXEntity>(strSql, sqlParams, System.Data.CommandType.Text, entityMap);
                // An empty join result becomes null, not an empty list. A login with no linked
                // companies must therefore be handled as null by the caller.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 查询US_QYXXEntity
        /// </summary>
        /// <returns>返回US_QYXXEntity</returns>
        public List<US_QYXXEntity> QueryUS_QYXXAll()
        {
            try
            {
                string strSql = @"select * from US_QYXX";
                // This ExecuteQuery overload takes no parameter list because the statement has no
                // placeholders. Every row of the table is loaded in one call.
                List<US_QYXXEntity> list = ExecuteQuery<US_QYXXEntity>(strSql, CommandType.Text, entityMap);
                // Null stands for an empty table, matching the other lookup methods that return
                // null when no rows come back.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根据多条件查询US_QYXXEntity
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>返回US_QYXXEntity</returns>
        public List<US_QYXXEntity> ScreenUS_QYXX(US_QYXXEntity entity)
        {
            try
            {
                // sqlParams starts empty and grows only in the branches that also add text. With
                // no filters set, the query runs with an empty parameter list.
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // Starting with the always-true 1=1 lets each optional filter below begin with '
                // and' without tracking whether it is the first condition. With every field empty,
                // the query returns the whole table.
                string strSql = @"select * from US_QYXX where 1=1";
                // Each branch appends its placeholder and adds its parameter together, so the
                // order of sqlParams follows the order of the ? marks in the text. Moving only one
                // of the two lines would bind values to the wrong columns.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ, QYSH, QYBZZD_1, QYMC, YHZH, LXDH and LXR are compared with =, so a
                    // partial value finds nothing for these fields.
                    strSql = strSql + " and ZJ =?";
                    sqlParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSql = strSql + " and QYSH =?";
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
				// QYBZZD_1 sits between QYSH and QYMC here. Its position in the text and in
				// sqlParams is the same, which is all that positional binding needs.
				if (!string.IsNullOrEmpty(entity.QYBZZD_1))
                {
                    strSql = strSql + " and QYBZZD_1 =?";
                    sqlParams.Add(new OleDbParameter("QYBZZD_1", entity.QYBZZD_1));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql = strSql + " and QYMC =?";
                    sqlParams.Add(new OleDbParameter("QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    strSql = strSql + " and YHZH =?";
                    sqlParams.Add(new OleDbParameter("YHZH", entity.YHZH));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    strSql = strSql + " and LXDH =?";
                    sqlParams.Add(new OleDbParameter("LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    strSql = strSql + " and LXR  =?";
                    sqlParams.Add(new OleDbParameter("LXR", entity.LXR));
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    // From here most text fields are matched as substrings. Oracle's || joins '%'
                    // to both sides of the bound value, so the parameter carries no wildcards
                    // itself. For example, an LXDZ of 'Road 5' matches a stored 'North Road 5
                    // East'. A % or _ typed into the value still acts as a LIKE wildcard.
                    strSql = strSql + " and LXDZ like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("LXDZ", entity.LXDZ));
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    strSql = strSql + " and YZBM like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("YZBM", entity.YZBM));
                }
                // QYBZ and, further down, GXSJ are tested against null instead of IsNullOrEmpty,
                // and they are compared with = rather than LIKE.
                if (entity.QYBZ != null)
                {
                    strSql = strSql + " and QYBZ = ?";
                    sqlParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql = strSql + " and BZ like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.GXSJ!=null)
                {
                    strSql = strSql + " and GXSJ = ?";
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + " and GXR like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql = strSql + " and QYFRDB like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("QYFRDB", entity.QYFRDB));
                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql = strSql + " and QYZCDZ like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("QYZCDZ", entity.QYZCDZ));
                }
                // The BM/MC and DM/MC fields are each filtered on their own. All conditions are
                // joined with and, so setting both members of a pair requires both substrings to
                // match in the same row.
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql = strSql + " and SWJGBM like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("SWJGBM", entity.SWJGBM));
                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql = strSql + " and HYLXBM like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("HYLXBM", entity.HYLXBM));
                }
                if (!string.IsNullOrEmpty(entity.HYLXMC))
                {
                    strSql = strSql + " and HYLXMC like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("HYLXMC", entity.HYLXMC));
                }
                if (!string.IsNullOrEmpty(entity.KHYHMC))
                {
                    strSql = strSql + " and KHYHMC like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("KHYHMC", entity.KHYHMC));
                }
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql = strSql + " and DJLXBM like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("DJLXBM", entity.DJLXBM));
                }
                if (!string.IsNullOrEmpty(entity.DJLXMC))
                {
                    strSql = strSql + " and DJLXMC like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("DJLXMC", entity.DJLXMC));
                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql = strSql + " and SWJGMC like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("SWJGMC", entity.SWJGMC));
                }
                // ISFWSKQY is matched as a substring here but exactly in QueryUS_QYXX. The same
                // entity value can therefore select different rows in the two methods.
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    strSql = strSql + " and ISFWSKQY like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("ISFWSKQY", entity.ISFWSKQY));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_DM))
                {
                    strSql = strSql + " and HYMX_DM like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("HYMX_DM", entity.HYMX_DM));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_MC))
                {
                    strSql = strSql + " and HYMX_MC like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("HYMX_MC", entity.HYMX_MC));
                }
                if (!string.IsNullOrEmpty(entity.SYKJZDMC))
                {
                    strSql = strSql + " and SYKJZDMC like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("SYKJZDMC", entity.SYKJZDMC));
                }
                if (!string.IsNullOrEmpty(entity.SYKJZDDM))
                {
                    strSql = strSql + " and SYKJZDDM like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("SYKJZDDM", entity.SYKJZDDM));
                }
				if (!string.IsNullOrEmpty(entity.BYZD_1))
                {
                    // The BYZD_n names are written as quoted identifiers. Quoted names are
                    // compared with their exact case, so the uppercase spelling here must match
                    // the stored column name.
                    strSql = strSql + " and \"BYZD_1\" like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("BYZD_1", entity.BYZD_1));
                }
				 if (!string.IsNullOrEmpty(entity.BYZD_2))
                {
                    strSql = strSql + " and \"BYZD_2\" like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("BYZD_2", entity.BYZD_2));
                }
				 if (!string.IsNullOrEmpty(entity.BYZD_3))
                {
                    strSql = strSql + " and \"BYZD_3\" like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("BYZD_3", entity.BYZD_3));
                }
				 if (!string.IsNullOrEmpty(entity.BYZD_4))
                {
                    strSql = strSql + " and \"BYZD_4\" like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("BYZD_4", entity.BYZD_4));
                }
				 // BYZD_5 has a filter here, while the insert and update methods below write only
				 // BYZD_1 to BYZD_4.
				 if (!string.IsNullOrEmpty(entity.BYZD_5))
                {
                    strSql = strSql + " and \"BYZD_5\" like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("BYZD_5", entity.BYZD_5));
                }

                // The opening-date range applies only when both bounds differ from new
                // DateTime(0), the default value of an unset DateTime. Setting just one bound adds
                // no date filter at all.
                if (entity.KYSJ_KS!= new System.DateTime(0)  && entity.KYSJ_JS !=new DateTime(0) )
                {
                    // between includes both ends, so rows whose QYKYSJ equals either bound are
                    // kept. The bounds are sent as text and turned back into dates by to_date with
                    // a 24-hour mask.
                    strSql = strSql + " and (QYKYSJ between to_date(?, 'yyyy-mm-dd hh24:mi:ss') and to_date(?, 'yyyy-mm-dd hh24:mi:ss'))";
                    // The .NET pattern 'yyyy-MM-dd HH:mm:ss' lines up field for field with the
                    // Oracle mask 'yyyy-mm-dd hh24:mi:ss'. In .NET, MM is the month and mm the
                    // minute; in Oracle, mm is the month and mi the minute. For example, 2:30 PM
                    // is formatted as '14:30:00' and read back as hour 14, minute 30.
                    sqlParams.Add(new OleDbParameter("KYSJ_KS", entity.KYSJ_KS.ToString("yyyy-MM-dd HH:mm:ss")));
                    // The end bound is added after the start bound because the second ? in the
                    // between clause is the upper limit.
                    sqlParams.Add(new OleDbParameter("KYSJ_JS", entity.KYSJ_JS.ToString("yyyy-MM-dd HH:mm:ss")));
                }
                
                // Every set field must match for a row to be returned, since all conditions are
                // joined with and.
                List<US_QYXXEntity> list = ExecuteQuery<US_QYXXEntity>(strSql, sqlParams, System.Data.CommandType.Text, entityMap);
                // No matching rows yields null rather than an empty list.
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Looks up companies whose QYSH contains the given text and ignores every other field of
        /// the entity. With QYSH empty, no condition is added and the whole table is returned, or
        /// null if the table holds no rows.
        /// </summary>
        public List<US_QYXXEntity> ScreenUS_QYXXYHGL(US_QYXXEntity entity)
        {
            try
            {
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                string strSql = @"select * from US_QYXX where 1=1";
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    // The match is a substring one, so a fragment is enough: '123' matches any
                    // QYSH that contains those three characters in a row.
                    strSql = strSql + " and QYSH like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                List<US_QYXXEntity> list = ExecuteQuery<US_QYXXEntity>(strSql, sqlParams, System.Data.CommandType.Text, entityMap);
                if (list.Count > 0)
                    return list;
                else
                    return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Filters by exact equality on each non-empty field. The list from ExecuteQuery is
        /// returned as it is, so unlike the methods above, an empty result reaches the caller
        /// unchanged instead of being turned into null.
        /// </summary>
        public List<US_QYXXEntity> QueryUS_QYXX(US_QYXXEntity entity)
        {
            try
            {
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // The base text ends with a space, and every fragment below ends with one too. The
                // fragments start directly with 'and', so dropping a trailing space would fuse two
                // words in the SQL.
                string strSql = @"select qy.*  from us_qyxx qy  where 1=1 ";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "and qy.ZJ = ? ";
                    sqlParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSql += "and qy.QYSH = ?  ";
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "and qy.QYMC = ?  ";
                    sqlParams.Add(new OleDbParameter("QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    strSql += "and qy.YHZH = ?  ";
                    sqlParams.Add(new OleDbParameter("YHZH", entity.YHZH));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    strSql += "and qy.LXDH = ?  ";
                    sqlParams.Add(new OleDbParameter("LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    strSql += "and qy.LXR = ? ";
                    sqlParams.Add(new OleDbParameter("LXR", entity.LXR));
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    strSql += "and qy.LXDZ = ?  ";
                    sqlParams.Add(new OleDbParameter("LXDZ", entity.LXDZ));
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    strSql += "and qy.YZBM = ?  ";
                    sqlParams.Add(new OleDbParameter("YZBM", entity.YZBM));
                }
                // QYBZ and GXSJ are checked for null only. The other fields are skipped when they
                // are null or empty.
                if (entity.QYBZ != null)
                {
                    strSql += "and qy.QYBZ = ?  ";
                    sqlParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "and qy.BZ = ? ";
                    sqlParams.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.GXSJ != null)
                {
                    strSql += "and qy.GXSJ = ?  ";
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "and qy.GXR = ? ";
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // ISFWSKQY is the last filter in this method. Fields such as QYFRDB or the BYZD_n
                // columns have no branch here, so setting them does not narrow the result.
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    strSql += "and qy.ISFWSKQY = ? ";
                    sqlParams.Add(new OleDbParameter("ISFWSKQY", entity.ISFWSKQY));
                }
                // The list is returned directly, with no null check and no conversion of an empty
                // result.
                return ExecuteQuery<US_QYXXEntity>(strSql, sqlParams, System.Data.CommandType.Text, entityMap);


            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根据多条件查询US_QYXXEntity
        /// </summary>
        /// <param name="entity">查询条件实体</param>
        /// <returns>返回US_QYXXEntity</returns>
        public List<US_QYXXEntity> ScreenUS_QYXXWithUser(US_QYXXEntity entity)
        {
            try
            {
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // Joins the user row (yhgl), its us_yhgngl entries, the us_qyjsgxgl link rows and
                // the companies, keeping only links whose YXZZSJ day is today or later. Both sides
                // are formatted as yyyymmdd text, which sorts in the same order as the dates and
                // drops the time of day. So a link ending today at 08:00 still passes when the
                // query runs at 17:00 the same day. There is no distinct here, so a company
                // reached through two link rows for the same user comes back twice.
                string strSql = @"select qy.*  from us_yhgl yhgl, us_yhgngl yhgn ,us_qyjsgxgl gxgl,us_qyxx qy  where yhgl.zj = yhgn.f_yhzj  and yhgn.f_qyjsgxzj = gxgl.zj   and gxgl.f_qyzj = qy.zj and to_char(gxgl.YXZZSJ,'yyyymmdd') >= to_char(sysdate,'yyyymmdd')  ";
                // ZJ_YHGL narrows the join to one user row by exact match. Left empty, it returns
                // companies for every user that has a current link.
                if (!string.IsNullOrEmpty(entity.ZJ_YHGL))
                {
                    strSql += " and yhgl.zj =? ";
                    sqlParams.Add(new OleDbParameter("ZJ_YHGL", entity.ZJ_YHGL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // From here the text fields, ZJ included, are matched as substrings, so a
                    // partial ZJ can match several companies. QYBZ and GXSJ stay exact.
                    strSql += "and qy.ZJ like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSql += "and qy.QYSH like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "and qy.QYMC like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    strSql += "and qy.YHZH like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("YHZH", entity.YHZH));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    strSql += "and qy.LXDH like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    strSql += "and qy.LXR like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("LXR", entity.LXR));
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    strSql += "and qy.LXDZ like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("LXDZ", entity.LXDZ));
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    strSql += "and qy.YZBM like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("YZBM", entity.YZBM));
                }
                if (entity.QYBZ != null)
                {
                    strSql += "and qy.QYBZ = ?  ";
                    sqlParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "and qy.BZ like '%'||?||'%'  ";
                    sqlParams.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.GXSJ != null)
                {
                    strSql += "and qy.GXSJ = ?  ";
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "and qy.GXR like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    strSql += "and qy.ISFWSKQY like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("ISFWSKQY", entity.ISFWSKQY));
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_1))
                {
                    strSql += "and qy.QYBZZD_1 like '%'||?||'%'";
                    sqlParams.Add(new OleDbParameter("QYBZZD_1", entity.QYBZZD_1));
                }
                // As in QueryUS_QYXX, the result goes back unchanged, whether it is empty or not.
                return ExecuteQuery<US_QYXXEntity>(strSql, sqlParams, System.Data.CommandType.Text, entityMap);


            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 新增US_QYXXEntity
        /// </summary>
        /// <param name="entity">插入实体</param>
        /// <returns>返回操作结果</returns>
        public int InsertUS_QYXX(US_QYXXEntity entity)
        {
            try
            {
                // The statement is built in two passes that must stay parallel. The first lists a
                // quoted column for every set field; the second adds a placeholder and a parameter
                // for the same fields in the same order. A field added to only one pass shifts
                // every later value into the wrong column.
                string strSql = "insert into \"US_QYXX\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSql = strSql + "\"QYSH\",";
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql = strSql + "\"QYMC\",";
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    strSql = strSql + "\"YHZH\",";
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    strSql = strSql + "\"LXDH\",";
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    strSql = strSql + "\"LXR\",";
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    strSql = strSql + "\"LXDZ\",";
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    strSql = strSql + "\"YZBM\",";
                }
                if (entity.QYBZ != null)
                {
                    strSql = strSql + "\"QYBZ\",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql = strSql + "\"BZ\",";
                }
                // Date fields count as set only when they differ from new DateTime(0), the default
                // of an unset DateTime. An unset date is left out of the column list rather than
                // written as that minimum value.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(0))
                {
                    strSql = strSql + "\"GXSJ\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "\"GXR\",";
                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql = strSql + "\"QYFRDB\",";
                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql = strSql + "\"QYZCDZ\",";
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql = strSql + "\"SWJGBM\",";
                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql = strSql + "\"HYLXBM\",";
                }
                if (!string.IsNullOrEmpty(entity.HYLXMC))
                {
                    strSql = strSql + "\"HYLXMC\",";
                }
                if (!string.IsNullOrEmpty(entity.KHYHMC))
                {
                    strSql = strSql + "\"KHYHMC\",";
                }
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql = strSql + "\"DJLXBM\",";
                }
                if (!string.IsNullOrEmpty(entity.DJLXMC))
                {
                    strSql = strSql + "\"DJLXMC\",";
                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql = strSql + "\"SWJGMC\",";
                }
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    strSql = strSql + "\"ISFWSKQY\",";
                }
                if (!string.IsNullOrEmpty(entity.HYMX_DM))
                {
                    strSql = strSql + "\"HYMX_DM\",";
                }
                if (!string.IsNullOrEmpty(entity.HYMX_MC))
                {
                    strSql = strSql + "\"HYMX_MC\",";
                }
                if (!string.IsNullOrEmpty(entity.SYKJZDMC))
                {
                    strSql = strSql + "\"SYKJZDMC\",";
                }
                if (!string.IsNullOrEmpty(entity.SYKJZDDM))
                {
                    strSql = strSql + "\"SYKJZDDM\",";
                }
                // QYKYSJ uses the same DateTime(0) test as GXSJ, here and again in the value pass,
                // so both passes agree on whether the column appears.
                if (entity.QYKYSJ != null && entity.QYKYSJ != new DateTime(0))
                {
                    strSql = strSql + "\"QYKYSJ\",";
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_1))
                {
                    strSql = strSql + "\"QYBZZD_1\",";
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_2))
                {
                    strSql = strSql + "\"QYBZZD_2\",";
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_3))
                {
                    strSql = strSql + "\"QYBZZD_3\",";
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_4))
                {
                    strSql = strSql + "\"QYBZZD_4\",";

                }
                // NSRZT, NSRZTSM and BYZD_1 to BYZD_4 come last in both passes. The entity's
                // QYBZZD_5 and BYZD_5 values are not written by this method.
                if (!string.IsNullOrEmpty(entity.NSRZT))
                {
                    strSql = strSql + "\"NSRZT\",";
                }
                if (!string.IsNullOrEmpty(entity.NSRZTSM))
                {
                    strSql = strSql + "\"NSRZTSM\",";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_1))
                {
                    strSql = strSql + "\"BYZD_1\",";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_2))
                {
                    strSql = strSql + "\"BYZD_2\",";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_3))
                {
                    strSql = strSql + "\"BYZD_3\",";
                }
                if (!string.IsNullOrEmpty(entity.BYZD_4))
                {
                    strSql = strSql + "\"BYZD_4\",";
                }
                

                // Each column name was written with a trailing comma, and Substring drops the last
                // character, which is that comma. With only ZJ and QYMC set, the text becomes
                // insert into "US_QYXX"("ZJ","QYMC") values (. This step needs at least one set
                // field; otherwise the character removed is the opening parenthesis.
                strSql = strSql.Substring(0, strSql.Length - 1) + ") values (";
                // The parameter list is created only after the column pass, because column names
                // take no parameters.
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                // The value pass repeats each condition from the column pass in the same sequence.
                // With ZJ and QYMC set, it appends '?,?,' and adds the parameters ZJ and then
                // QYMC.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("YHZH", entity.YHZH));
                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("LXDH", entity.LXDH));
                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("LXR", entity.LXR));
                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("LXDZ", entity.LXDZ));
                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("YZBM", entity.YZBM));
                }
                if (entity.QYBZ != null)
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("BZ", entity.BZ));
                }
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(0))
                {
                    // Date values are wrapped in to_date with the same 24-hour mask the screening
                    // methods use. They are added under the same condition as their column in the
                    // first pass.
                    strSql = strSql + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYFRDB", entity.QYFRDB));
                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYZCDZ", entity.QYZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("SWJGBM", entity.SWJGBM));
                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("HYLXBM", entity.HYLXBM));
                }
                if (!string.IsNullOrEmpty(entity.HYLXMC))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("HYLXMC", entity.HYLXMC));
                }
                if (!string.IsNullOrEmpty(entity.KHYHMC))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("KHYHMC", entity.KHYHMC));
                }
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("DJLXBM", entity.DJLXBM));
                }
                if (!string.IsNullOrEmpty(entity.DJLXMC))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("DJLXMC", entity.DJLXMC));
                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("SWJGMC", entity.SWJGMC));
                }
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("ISFWSKQY", entity.ISFWSKQY));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_DM))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("HYMX_DM", entity.HYMX_DM));
                }
                if (!string.IsNullOrEmpty(entity.HYMX_MC))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("HYMX_MC", entity.HYMX_MC));
                }
                if (!string.IsNullOrEmpty(entity.SYKJZDMC))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("SYKJZDMC", entity.SYKJZDMC));
                }
                if (!string.IsNullOrEmpty(entity.SYKJZDDM))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("SYKJZDDM", entity.SYKJZDDM));
                }
                if (entity.QYKYSJ != null && entity.QYKYSJ != new DateTime(0))
                {
                    strSql = strSql + "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("QYKYSJ", entity.QYKYSJ));
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_1))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_1", entity.QYBZZD_1));
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_2))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_2", entity.QYBZZD_2));
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_3))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_3", entity.QYBZZD_3));
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_4))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_4", entity.QYBZZD_4));
                }

                if (!string.IsNullOrEmpty(entity.NSRZT))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("NSRZT", entity.NSRZT));
                }

                 if (!string.IsNullOrEmpty(entity.NSRZTSM))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("NSRZTSM", entity.NSRZTSM));
                }

                 if (!string.IsNullOrEmpty(entity.BYZD_1))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("BYZD_1", entity.BYZD_1));
                }

                 if (!string.IsNullOrEmpty(entity.BYZD_2))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("BYZD_2", entity.BYZD_2));
                }

                 if (!string.IsNullOrEmpty(entity.BYZD_3))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("BYZD_3", entity.BYZD_3));
                }

                 if (!string.IsNullOrEmpty(entity.BYZD_4))
                {
                    strSql = strSql + "?,";
                    sqlParams.Add(new OleDbParameter("BYZD_4", entity.BYZD_4));
                }

               

                // The last comma is trimmed and the list closed; in the ZJ and QYMC case the text
                // ends values (?,?). The int from ExecuteCompilation is returned unchanged.
                strSql = strSql.Substring(0, strSql.Length - 1) + ")";
                return ExecuteCompilation(strSql, sqlParams, System.Data.CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根据GUID更新US_QYXXEntity
        /// </summary>
        /// <param name="entity">更新实体</param>
        /// <returns>返回操作结果</returns>
         public int UpdateUS_QYXX(US_QYXXEntity entity)
        {
            try
            {
                // Unlike the insert, every listed column is assigned on each call. A set field
                // binds its value, and an empty or null field binds DBNull.Value, which writes
                // NULL. A caller that loads a row, changes one property and passes it back keeps
                // the other columns. A caller that passes an entity with only QYMC filled sets
                // every other listed column to NULL.
                string strSql = "update \"US_QYXX\" set ";
                // Parameters are collected in the order their set clauses are appended, ending
                // with ZJ for the where clause.
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
               
                // Both branches append the same text and differ only in the bound value. The
                // placeholder count and order are therefore fixed, whichever fields are set.
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    strSql = strSql + "\"QYSH\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYSH", entity.QYSH));

                }
                else
                {
                    strSql = strSql + "\"QYSH\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYSH", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql = strSql + "\"QYMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYMC", entity.QYMC));

                }
                else
                {
                    strSql = strSql + "\"QYMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYMC", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.YHZH))
                {
                    strSql = strSql + "\"YHZH\" = ?,";
                    sqlParams.Add(new OleDbParameter("YHZH", entity.YHZH));

                }
                else
                {
                    strSql = strSql + "\"YHZH\" = ?,";
                    sqlParams.Add(new OleDbParameter("YHZH", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.LXDH))
                {
                    strSql = strSql + "\"LXDH\" = ?,";
                    sqlParams.Add(new OleDbParameter("LXDH", entity.LXDH));

                }
                else
                {
                    strSql = strSql + "\"LXDH\" = ?,";
                    sqlParams.Add(new OleDbParameter("LXDH", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.LXR))
                {
                    strSql = strSql + "\"LXR\" = ?,";
                    sqlParams.Add(new OleDbParameter("LXR", entity.LXR));

                }
                else
                {
                    strSql = strSql + "\"LXR\" = ?,";
                    sqlParams.Add(new OleDbParameter("LXR", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.LXDZ))
                {
                    strSql = strSql + "\"LXDZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("LXDZ", entity.LXDZ));

                }
                else
                {
                    strSql = strSql + "\"LXDZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("LXDZ", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.YZBM))
                {
                    strSql = strSql + "\"YZBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("YZBM", entity.YZBM));

                }
                else
                {
                    strSql = strSql + "\"YZBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("YZBM", System.DBNull.Value));

                }
                // QYBZ is checked against null only, so any non-null value is written as given.
                if (entity.QYBZ != null)
                {
                    strSql = strSql + "\"QYBZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZ", entity.QYBZ));

                }
                else
                {
                    strSql = strSql + "\"QYBZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZ", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql = strSql + "\"BZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("BZ", entity.BZ));

                }
                else
                {
                    strSql = strSql + "\"BZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("BZ", System.DBNull.Value));

                }
                // The date columns follow the same pattern. An unset date, equal to new
                // DateTime(0), binds DBNull.Value inside to_date, and to_date of NULL is NULL, so
                // the column is cleared.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime(0))
                {
                    strSql = strSql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql = strSql + "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "\"GXR\" = ?,";
                    sqlParams.Add(new OleDbParameter("GXR", entity.GXR));

                }
                else
                {
                    strSql = strSql + "\"GXR\" = ?,";
                    sqlParams.Add(new OleDbParameter("GXR", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.QYFRDB))
                {
                    strSql = strSql + "\"QYFRDB\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYFRDB", entity.QYFRDB));

                }
                else
                {
                    strSql = strSql + "\"QYFRDB\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYFRDB", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.QYZCDZ))
                {
                    strSql = strSql + "\"QYZCDZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYZCDZ", entity.QYZCDZ));

                }
                else
                {
                    strSql = strSql + "\"QYZCDZ\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYZCDZ", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.SWJGBM))
                {
                    strSql = strSql + "\"SWJGBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("SWJGBM", entity.SWJGBM));

                }
                else
                {
                    strSql = strSql + "\"SWJGBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("SWJGBM", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.HYLXBM))
                {
                    strSql = strSql + "\"HYLXBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYLXBM", entity.HYLXBM));

                }
                else
                {
                    strSql = strSql + "\"HYLXBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYLXBM", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.HYLXMC))
                {
                    strSql = strSql + "\"HYLXMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYLXMC", entity.HYLXMC));

                }
                else
                {
                    strSql = strSql + "\"HYLXMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYLXMC", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.KHYHMC))
                {
                    strSql = strSql + "\"KHYHMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("KHYHMC", entity.KHYHMC));

                }
                else
                {
                    strSql = strSql + "\"KHYHMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("KHYHMC", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.DJLXBM))
                {
                    strSql = strSql + "\"DJLXBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("DJLXBM", entity.DJLXBM));

                }
                else
                {
                    strSql = strSql + "\"DJLXBM\" = ?,";
                    sqlParams.Add(new OleDbParameter("DJLXBM", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.DJLXMC))
                {
                    strSql = strSql + "\"DJLXMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("DJLXMC", entity.DJLXMC));

                }
                else
                {
                    strSql = strSql + "\"DJLXMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("DJLXMC", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.SWJGMC))
                {
                    strSql = strSql + "\"SWJGMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("SWJGMC", entity.SWJGMC));

                }
                else
                {
                    strSql = strSql + "\"SWJGMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("SWJGMC", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.ISFWSKQY))
                {
                    strSql = strSql + "\"ISFWSKQY\" = ?,";
                    sqlParams.Add(new OleDbParameter("ISFWSKQY", entity.ISFWSKQY));

                }
                else
                {
                    strSql = strSql + "\"ISFWSKQY\" = ?,";
                    sqlParams.Add(new OleDbParameter("ISFWSKQY", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.HYMX_DM))
                {
                    strSql = strSql + "\"HYMX_DM\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYMX_DM", entity.HYMX_DM));

                }
                else
                {
                    strSql = strSql + "\"HYMX_DM\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYMX_DM", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.HYMX_MC))
                {
                    strSql = strSql + "\"HYMX_MC\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYMX_MC", entity.HYMX_MC));

                }
                else
                {
                    strSql = strSql + "\"HYMX_MC\" = ?,";
                    sqlParams.Add(new OleDbParameter("HYMX_MC", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.SYKJZDMC))
                {
                    strSql = strSql + "\"SYKJZDMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("SYKJZDMC", entity.SYKJZDMC));

                }
                else
                {
                    strSql = strSql + "\"SYKJZDMC\" = ?,";
                    sqlParams.Add(new OleDbParameter("SYKJZDMC", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.SYKJZDDM))
                {
                    strSql = strSql + "\"SYKJZDDM\" = ?,";
                    sqlParams.Add(new OleDbParameter("SYKJZDDM", entity.SYKJZDDM));

                }
                else
                {
                    strSql = strSql + "\"SYKJZDDM\" = ?,";
                    sqlParams.Add(new OleDbParameter("SYKJZDDM", System.DBNull.Value));

                }
                // QYKYSJ shares the DateTime(0) rule with GXSJ: the default value clears the
                // column instead of being stored.
                if (entity.QYKYSJ != null && entity.QYKYSJ != new DateTime(0))
                {
                    strSql = strSql + "\"QYKYSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("QYKYSJ", entity.QYKYSJ));
                }
                else
                {
                    strSql = strSql + "\"QYKYSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    sqlParams.Add(new OleDbParameter("QYKYSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_1))
                {
                    strSql = strSql + "\"QYBZZD_1\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_1", entity.QYBZZD_1));

                }
                else
                {
                    strSql = strSql + "\"QYBZZD_1\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_1", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_2))
                {
                    strSql = strSql + "\"QYBZZD_2\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_2", entity.QYBZZD_2));

                }
                else
                {
                    strSql = strSql + "\"QYBZZD_2\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_2", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_3))
                {
                    strSql = strSql + "\"QYBZZD_3\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_3", entity.QYBZZD_3));

                }
                else
                {
                    strSql = strSql + "\"QYBZZD_3\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_3", System.DBNull.Value));

                }
                if (!string.IsNullOrEmpty(entity.QYBZZD_4))
                {
                    strSql = strSql + "\"QYBZZD_4\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_4", entity.QYBZZD_4));

                }
                else
                {
                    strSql = strSql + "\"QYBZZD_4\" = ?,";
                    sqlParams.Add(new OleDbParameter("QYBZZD_4", System.DBNull.Value));

                }
                  //新增字段

                if (!string.IsNullOrEmpty(entity.NSRZT))
                {
                    // NSRZT, NSRZTSM and BYZD_1 to BYZD_4 are assigned like the earlier columns.
                    // Any further column must be appended as a text-and-parameter pair before the
                    // where clause is added.
                    strSql = strSql + "\"NSRZT\" = ?,";
                    sqlParams.Add(new OleDbParameter("NSRZT", entity.NSRZT));

                }
                else
                {
                    strSql = strSql + "\"NSRZT\" = ?,";
                    sqlParams.Add(new OleDbParameter("NSRZT", System.DBNull.Value));

                }

                 if (!string.IsNullOrEmpty(entity.NSRZTSM))
                {
                    strSql = strSql + "\"NSRZTSM\" = ?,";
                    sqlParams.Add(new OleDbParameter("NSRZTSM", entity.NSRZTSM));

                }
                else
                {
                    strSql = strSql + "\"NSRZTSM\" = ?,";
                    sqlParams.Add(new OleDbParameter("NSRZTSM", System.DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.BYZD_1))
                {
                    strSql = strSql + "\"BYZD_1\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_1", entity.BYZD_1));

                }
                else
                {
                    strSql = strSql + "\"BYZD_1\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_1", System.DBNull.Value));

                }

                 if (!string.IsNullOrEmpty(entity.BYZD_2))
                {
                    strSql = strSql + "\"BYZD_2\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_2", entity.BYZD_2));

                }
                else
                {
                    strSql = strSql + "\"BYZD_2\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_2", System.DBNull.Value));

                }

                 if (!string.IsNullOrEmpty(entity.BYZD_3))
                {
                    strSql = strSql + "\"BYZD_3\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_3", entity.BYZD_3));

                }
                else
                {
                    strSql = strSql + "\"BYZD_3\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_3", System.DBNull.Value));

                }

                 if (!string.IsNullOrEmpty(entity.BYZD_4))
                {
                    strSql = strSql + "\"BYZD_4\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_4", entity.BYZD_4));

                }
                else
                {
                    strSql = strSql + "\"BYZD_4\" = ?,";
                    sqlParams.Add(new OleDbParameter("BYZD_4", System.DBNull.Value));

                }

                

                // The final comma is replaced by the where clause, and ZJ is bound last because
                // its ? is the last placeholder in the text. The quoted label on that parameter
                // plays no part in binding. ZJ itself never appears in the set list, so this
                // method cannot change a row's ZJ.
                strSql = strSql.Substring(0, strSql.Length - 1) + " where \"ZJ\" = ?";
                sqlParams.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                // Returns the int from ExecuteCompilation as is.
                return ExecuteCompilation(strSql, sqlParams, System.Data.CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 根据GUID删除US_QYXXEntity
        /// </summary>
        /// <param name="deleteGUID">删除条件</param>
        /// <returns>返回操作结果</returns>
        public int DeleteUS_QYXX(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the argument. The return value is whatever
                // ExecuteCompilation reports.
                string strSql = "delete from US_QYXX where ZJ = ?";
                // The single parameter carries the ZJ value; the label 'DeleteGUID' does not
                // affect binding.
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                sqlParams.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, sqlParams, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Runs the same delete statement with the same single parameter as DeleteUS_QYXX, so the
        /// two give the same result for the same argument.
        /// </summary>
        public int DeleteUS_QYXXbyZJ(string deleteGUID)
        {
            try
            {
                string strSql = "delete from US_QYXX where ZJ = ?";
                List<OleDbParameter> sqlParams = new List<OleDbParameter>();
                sqlParams.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, sqlParams, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
