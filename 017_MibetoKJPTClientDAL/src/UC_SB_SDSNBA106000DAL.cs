/*
 * Reads and writes rows of the [UC_SB_SDSNBA106000] table by building SQL text and OleDb parameter
 * lists, then handing them to the inherited ExecuteQuery for selects and ExecuteCompilation for
 * insert, update and delete. Every select passes entityMap, filled once in the constructor, to
 * ExecuteQuery along with the SQL. Insert and the filter query use a column only when the entity
 * field is non-empty (non-null for CZWDXH), while update writes every non-key column and stores
 * DBNull for empty ones. Rows are keyed by ZJ: lookup, update and single delete match it exactly,
 * and a second delete removes every row sharing a CZWDBH value. The select methods return null
 * rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.SQLite;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// [UC_SB_SDSNBA106000] 表数据访问层
    /// </summary>
    public class UC_SB_SDSNBA106000DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Keys and values are the same 20 names, one per column that the queries below read or
        /// write, including the key ZJ; each select hands this map to ExecuteQuery, so a column
        /// added to the table also needs an entry here.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// The map is filled per instance, so every object of this class carries its own copy;
        /// Dictionary.Add throws on a repeated key, so each name may appear only once.
        /// </summary>
        public UC_SB_SDSNBA106000DAL()
            : base()
        {
            // Entries are in alphabetical order, matching the order of the field checks in the
            // screen, insert and update methods.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNDSJMBDYQNDKSE", "BNDSJMBDYQNDKSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DNKMBDKSE", "DNKMBDKSE");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HBFLZRKMBDKSE", "HBFLZRKMBDKSE");
            entityMap.Add("HC", "HC");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("KJZYHNDMBDKSE", "KJZYHNDMBDKSE");
            entityMap.Add("ND", "ND");
            entityMap.Add("NSTZHSD", "NSTZHSD");
            entityMap.Add("QERND", "QERND");
            entityMap.Add("QSANDU", "QSANDU");
            entityMap.Add("QSIND", "QSIND");
            entityMap.Add("QYIND", "QYIND");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据主键值查询 [UC_SB_SDSNBA106000]
        /// </summary>
        public UC_SB_SDSNBA106000Entity QueryUC_SB_SDSNBA106000ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key column ZJ, unlike the screen method, which matches ZJ as
                // a substring.
                string strSql = "select * from [UC_SB_SDSNBA106000] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID",queryGUID));
                // ExecuteQuery returns a list; if more than one row shared the same ZJ value, only
                // the first one returned would be used below.
                List<UC_SB_SDSNBA106000Entity> listUC_SB_SDSNBA106000 = ExecuteQuery<UC_SB_SDSNBA106000Entity>(strSql, paraList, CommandType.Text, entityMap);
                // An empty result list is turned into null, so callers must test for null rather
                // than for a missing property value.
                if (listUC_SB_SDSNBA106000.Count > 0)
                {
                    return listUC_SB_SDSNBA106000[0];
                }
                // Reached when no row has this ZJ, including when queryGUID is null or empty and
                // nothing matches.
                return null;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so any database or mapping error reaches the caller as
                // an exception, never as a null return.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部 [UC_SB_SDSNBA106000]
        /// </summary>
        public List<UC_SB_SDSNBA106000Entity> QueryUC_SB_SDSNBA106000All()
        {
            try
            {
                // No filter and no order by, so the row order is whatever the database returns.
                string strSql = "select * from [UC_SB_SDSNBA106000]";
                // This overload of ExecuteQuery takes no parameter list, since the statement has
                // no placeholders.
                List<UC_SB_SDSNBA106000Entity> listUC_SB_SDSNBA106000 = ExecuteQuery<UC_SB_SDSNBA106000Entity>(strSql, CommandType.Text, entityMap);
                if (listUC_SB_SDSNBA106000.Count > 0)
                {
                    return listUC_SB_SDSNBA106000;
                }
                // An empty table gives null, not an empty list; callers that loop over the result
                // must check for null first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //根据条件一下参数查询对应数据
        public List<UC_SB_SDSNBA106000Entity> ScreenUC_SB_SDSNBA106000(UC_SB_SDSNBA106000Entity entity)
        {
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The always-true "1=1" lets each optional filter begin with " and" without
                // tracking whether it is the first condition.
                string strSql = "select * from [UC_SB_SDSNBA106000] where 1=1";
                // Each string filter is used only when the field is non-empty, so an empty string
                // means "no filter" and there is no way to search for rows where a column is
                // empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern '%'+@BBXMBM+'%' makes this a substring match: for BBXMBM = "12"
                    // a stored value "A123" matches; a % or _ inside the value still acts as a
                    // wildcard since it is part of the pattern.
                    strSql = strSql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Parameters are added in the same order as their placeholders appear in the
                    // SQL text, so a new filter must add its text and its parameter together in
                    // the same place.
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNDSJMBDYQNDKSE))
                {
                    strSql = strSql + " and [BNDSJMBDYQNDKSE] like '%'+@BNDSJMBDYQNDKSE+'%'";
                    paraList.Add(new OleDbParameter("@BNDSJMBDYQNDKSE", entity.BNDSJMBDYQNDKSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is not tested with IsNullOrEmpty, so it is not a string field; it is
                // filtered only when non-null and with an exact comparison instead of LIKE.
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + " and [CZWDXH] = @CZWDXH";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DNKMBDKSE))
                {
                    strSql = strSql + " and [DNKMBDKSE] like '%'+@DNKMBDKSE+'%'";
                    paraList.Add(new OleDbParameter("@DNKMBDKSE", entity.DNKMBDKSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + " and [GXR] like '%'+@GXR+'%'";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql = strSql + " and [GXSJ] like '%'+@GXSJ+'%'";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HBFLZRKMBDKSE))
                {
                    strSql = strSql + " and [HBFLZRKMBDKSE] like '%'+@HBFLZRKMBDKSE+'%'";
                    paraList.Add(new OleDbParameter("@HBFLZRKMBDKSE", entity.HBFLZRKMBDKSE));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql = strSql + " and [HC] like '%'+@HC+'%'";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + " and [HJ] like '%'+@HJ+'%'";
                    paraList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDMBDKSE))
                {
                    strSql = strSql + " and [KJZYHNDMBDKSE] like '%'+@KJZYHNDMBDKSE+'%'";
                    paraList.Add(new OleDbParameter("@KJZYHNDMBDKSE", entity.KJZYHNDMBDKSE));
                }
                // Same substring rule: ND = "20" matches stored values such as "2020" and
                // "2019-20".
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    strSql = strSql + " and [ND] like '%'+@ND+'%'";
                    paraList.Add(new OleDbParameter("@ND", entity.ND));
                }
                if (!string.IsNullOrEmpty(entity.NSTZHSD))
                {
                    strSql = strSql + " and [NSTZHSD] like '%'+@NSTZHSD+'%'";
                    paraList.Add(new OleDbParameter("@NSTZHSD", entity.NSTZHSD));
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    strSql = strSql + " and [QERND] like '%'+@QERND+'%'";
                    paraList.Add(new OleDbParameter("@QERND", entity.QERND));
                }
                if (!string.IsNullOrEmpty(entity.QSANDU))
                {
                    strSql = strSql + " and [QSANDU] like '%'+@QSANDU+'%'";
                    paraList.Add(new OleDbParameter("@QSANDU", entity.QSANDU));
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    strSql = strSql + " and [QSIND] like '%'+@QSIND+'%'";
                    paraList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    strSql = strSql + " and [QYIND] like '%'+@QYIND+'%'";
                    paraList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql = strSql + " and [XM] like '%'+@XM+'%'";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is also matched as a substring here, so a partial key can return several
                // rows, unlike the exact lookup by ZJ above.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + " and [ZJ] like '%'+@ZJ+'%'";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH so callers get rows in a stable sequence regardless
                // of which filters were applied.
                strSql = strSql + " order by [CZWDXH]";
                // paraList holds exactly one parameter per filter that was appended, in the same
                // order as the placeholders in strSql.
                List<UC_SB_SDSNBA106000Entity> listUC_SB_SDSNBA106000 = ExecuteQuery<UC_SB_SDSNBA106000Entity>(strSql, paraList, CommandType.Text, entityMap);
                if (listUC_SB_SDSNBA106000.Count > 0)
                {
                    return listUC_SB_SDSNBA106000;
                }
                // No matching rows gives null, the same convention as the other select methods.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条记录
        /// </summary>
        public int InsertUC_SB_SDSNBA106000(UC_SB_SDSNBA106000Entity entity)
        {
            // res keeps -1 until ExecuteCompilation returns; because the catch rethrows, a failed
            // insert surfaces as an exception rather than this value.
            int res = -1;
            try
            {
                // The statement is built in two passes over the same fields: first the column
                // list, then the matching values list.
                string strSql = "insert into [UC_SB_SDSNBA106000](";
                // A field is written only when non-empty; omitted columns are left for the
                // database to fill, so an empty string is never stored by insert.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BNDSJMBDYQNDKSE))
                {
                    strSql = strSql + "[BNDSJMBDYQNDKSE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, with no emptiness test, mirroring
                // the screen method.
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DNKMBDKSE))
                {
                    strSql = strSql + "[DNKMBDKSE],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql = strSql + "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HBFLZRKMBDKSE))
                {
                    strSql = strSql + "[HBFLZRKMBDKSE],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql = strSql + "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDMBDKSE))
                {
                    strSql = strSql + "[KJZYHNDMBDKSE],";
                }
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    strSql = strSql + "[ND],";
                }
                if (!string.IsNullOrEmpty(entity.NSTZHSD))
                {
                    strSql = strSql + "[NSTZHSD],";
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    strSql = strSql + "[QERND],";
                }
                if (!string.IsNullOrEmpty(entity.QSANDU))
                {
                    strSql = strSql + "[QSANDU],";
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    strSql = strSql + "[QSIND],";
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    strSql = strSql + "[QYIND],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql = strSql + "[XM],";
                }
                // The key ZJ is inserted only if the caller set it; this method does not generate
                // one.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + "[ZJ],";
                }
                // Each column name was appended with a trailing comma, so the last character is
                // dropped; for example "[XM],[ZJ]," becomes "[XM],[ZJ]".
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The values list must follow with placeholders for exactly the same columns in
                // the same order.
                strSql = strSql + ") values (";
                // The conditions below repeat the column-pass conditions one for one; if the two
                // passes disagreed, the column and value counts would no longer line up.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Example with only XM = "b" and ZJ = "a" set: the first pass gives "([XM],[ZJ])",
                // this pass gives "(@XM,@ZJ)" and paraList holds @XM then @ZJ.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "@BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "@BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNDSJMBDYQNDKSE))
                {
                    strSql = strSql + "@BNDSJMBDYQNDKSE,";
                    paraList.Add(new OleDbParameter("@BNDSJMBDYQNDKSE", entity.BNDSJMBDYQNDKSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "@CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // Same null-only test as in the column pass, keeping CZWDXH in step between the
                // two lists.
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + "@CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DNKMBDKSE))
                {
                    strSql = strSql + "@DNKMBDKSE,";
                    paraList.Add(new OleDbParameter("@DNKMBDKSE", entity.DNKMBDKSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "@GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql = strSql + "@GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HBFLZRKMBDKSE))
                {
                    strSql = strSql + "@HBFLZRKMBDKSE,";
                    paraList.Add(new OleDbParameter("@HBFLZRKMBDKSE", entity.HBFLZRKMBDKSE));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql = strSql + "@HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + "@HJ,";
                    paraList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDMBDKSE))
                {
                    strSql = strSql + "@KJZYHNDMBDKSE,";
                    paraList.Add(new OleDbParameter("@KJZYHNDMBDKSE", entity.KJZYHNDMBDKSE));
                }
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    strSql = strSql + "@ND,";
                    paraList.Add(new OleDbParameter("@ND", entity.ND));
                }
                if (!string.IsNullOrEmpty(entity.NSTZHSD))
                {
                    strSql = strSql + "@NSTZHSD,";
                    paraList.Add(new OleDbParameter("@NSTZHSD", entity.NSTZHSD));
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    strSql = strSql + "@QERND,";
                    paraList.Add(new OleDbParameter("@QERND", entity.QERND));
                }
                if (!string.IsNullOrEmpty(entity.QSANDU))
                {
                    strSql = strSql + "@QSANDU,";
                    paraList.Add(new OleDbParameter("@QSANDU", entity.QSANDU));
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    strSql = strSql + "@QSIND,";
                    paraList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    strSql = strSql + "@QYIND,";
                    paraList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql = strSql + "@XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql = strSql + "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the trailing comma of the last placeholder, e.g. "@XM,@ZJ," becomes
                // "@XM,@ZJ".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql = strSql + ")";
                // The statement text and paraList are handed over together; the return value of
                // ExecuteCompilation is passed straight back to the caller.
                res = ExecuteCompilation(strSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        public int UpdateUC_SB_SDSNBA106000(UC_SB_SDSNBA106000Entity entity)
        {
            // As in insert, -1 is only the starting value; an exception in the try is rethrown
            // instead of returning it.
            int res = -1;
            try
            {
                // Every non-key column is set on each call, so this is a full overwrite of the row
                // rather than a partial update.
                string strSql = "update [UC_SB_SDSNBA106000] set ";
				List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Both branches append the same SQL text; only the parameter value differs, so the
                // statement shape never changes.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql = strSql + "[BBXMBM] = @BBXMBM,";
                    // An empty or null field is stored as DBNull, so a caller passing an entity
                    // with unset fields clears those columns in the database; load the full row
                    // first when changing only some values.
                    paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql = strSql + "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql = strSql + "[BBXMMC] = @BBXMMC,";
                    paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNDSJMBDYQNDKSE))
                {
                    strSql = strSql + "[BNDSJMBDYQNDKSE] = @BNDSJMBDYQNDKSE,";
                    paraList.Add(new OleDbParameter("@BNDSJMBDYQNDKSE", entity.BNDSJMBDYQNDKSE));
                }
                else
                {
                    strSql = strSql + "[BNDSJMBDYQNDKSE] = @BNDSJMBDYQNDKSE,";
                    paraList.Add(new OleDbParameter("@BNDSJMBDYQNDKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql = strSql + "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql = strSql + "[CZWDBH] = @CZWDBH,";
                    paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is written as DBNull only when it is null; any non-null value is stored
                // as is.
                if (entity.CZWDXH != null)
                {
                    strSql = strSql + "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql = strSql + "[CZWDXH] = @CZWDXH,";
                    paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DNKMBDKSE))
                {
                    strSql = strSql + "[DNKMBDKSE] = @DNKMBDKSE,";
                    paraList.Add(new OleDbParameter("@DNKMBDKSE", entity.DNKMBDKSE));
                }
                else
                {
                    strSql = strSql + "[DNKMBDKSE] = @DNKMBDKSE,";
                    paraList.Add(new OleDbParameter("@DNKMBDKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql = strSql + "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql = strSql + "[GXR] = @GXR,";
                    paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql = strSql + "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql = strSql + "[GXSJ] = @GXSJ,";
                    paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HBFLZRKMBDKSE))
                {
                    strSql = strSql + "[HBFLZRKMBDKSE] = @HBFLZRKMBDKSE,";
                    paraList.Add(new OleDbParameter("@HBFLZRKMBDKSE", entity.HBFLZRKMBDKSE));
                }
                else
                {
                    strSql = strSql + "[HBFLZRKMBDKSE] = @HBFLZRKMBDKSE,";
                    paraList.Add(new OleDbParameter("@HBFLZRKMBDKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql = strSql + "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql = strSql + "[HC] = @HC,";
                    paraList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    strSql = strSql + "[HJ] = @HJ,";
                    paraList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    strSql = strSql + "[HJ] = @HJ,";
                    paraList.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KJZYHNDMBDKSE))
                {
                    strSql = strSql + "[KJZYHNDMBDKSE] = @KJZYHNDMBDKSE,";
                    paraList.Add(new OleDbParameter("@KJZYHNDMBDKSE", entity.KJZYHNDMBDKSE));
                }
                else
                {
                    strSql = strSql + "[KJZYHNDMBDKSE] = @KJZYHNDMBDKSE,";
                    paraList.Add(new OleDbParameter("@KJZYHNDMBDKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ND))
                {
                    strSql = strSql + "[ND] = @ND,";
                    paraList.Add(new OleDbParameter("@ND", entity.ND));
                }
                else
                {
                    strSql = strSql + "[ND] = @ND,";
                    paraList.Add(new OleDbParameter("@ND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZHSD))
                {
                    strSql = strSql + "[NSTZHSD] = @NSTZHSD,";
                    paraList.Add(new OleDbParameter("@NSTZHSD", entity.NSTZHSD));
                }
                else
                {
                    strSql = strSql + "[NSTZHSD] = @NSTZHSD,";
                    paraList.Add(new OleDbParameter("@NSTZHSD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QERND))
                {
                    strSql = strSql + "[QERND] = @QERND,";
                    paraList.Add(new OleDbParameter("@QERND", entity.QERND));
                }
                else
                {
                    strSql = strSql + "[QERND] = @QERND,";
                    paraList.Add(new OleDbParameter("@QERND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QSANDU))
                {
                    strSql = strSql + "[QSANDU] = @QSANDU,";
                    paraList.Add(new OleDbParameter("@QSANDU", entity.QSANDU));
                }
                else
                {
                    strSql = strSql + "[QSANDU] = @QSANDU,";
                    paraList.Add(new OleDbParameter("@QSANDU", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QSIND))
                {
                    strSql = strSql + "[QSIND] = @QSIND,";
                    paraList.Add(new OleDbParameter("@QSIND", entity.QSIND));
                }
                else
                {
                    strSql = strSql + "[QSIND] = @QSIND,";
                    paraList.Add(new OleDbParameter("@QSIND", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYIND))
                {
                    strSql = strSql + "[QYIND] = @QYIND,";
                    paraList.Add(new OleDbParameter("@QYIND", entity.QYIND));
                }
                else
                {
                    strSql = strSql + "[QYIND] = @QYIND,";
                    paraList.Add(new OleDbParameter("@QYIND", DBNull.Value));
                }
                // XM is the last column set; ZJ is deliberately absent from the set list because
                // it identifies the row.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strSql = strSql + "[XM] = @XM,";
                    paraList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strSql = strSql + "[XM] = @XM,";
                    paraList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // At least one column is always appended above, so there is always a trailing
                // comma to remove here.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // The key condition is appended after all set columns so that its placeholder
                // comes last in the text.
                strSql = strSql + " where ZJ = @ZJ";
                // The @ZJ parameter is added last to match the placeholder position, keeping
                // paraList in the same order as the SQL text.
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The result of ExecuteCompilation is returned; the row is identified only by ZJ,
                // so an entity with the wrong key updates a different row or none.
                res = ExecuteCompilation(strSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return res;
        }

        /// <summary>
        /// 根据主键值删除一条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUC_SB_SDSNBA106000(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, removing the row with this key; no error is raised here when
                // no row matches.
                string strSql = "delete from [UC_SB_SDSNBA106000] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The value from ExecuteCompilation is returned directly; there is no separate
                // check that a row was removed.
                return ExecuteCompilation(strSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row whose CZWDBH equals the given value, so one call can remove many rows
        /// at once.
        /// </summary>
        public int DeleteUC_SB_SDSNBA106000ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact comparison, unlike the substring LIKE used for CZWDBH in the screen
                // method.
                string strSql = "delete from [UC_SB_SDSNBA106000] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // As with the other writes, the result of ExecuteCompilation is returned unchanged
                // and errors are rethrown by the catch below.
                return ExecuteCompilation(strSql, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
