/*
 * Builds and runs parameterized SQL against the UC_SB_SDSNBA105050 table, turning rows into
 * UC_SB_SDSNBA105050Entity objects through the ExecuteQuery and ExecuteCompilation helpers
 * inherited from SDSNBBaseDAL. Reads pass entityMap, filled once in the constructor, to
 * ExecuteQuery, while writes go through ExecuteCompilation and hand back its int result. Column ZJ
 * is the row key for single lookup, update and the main delete; CZWDBH drives a bulk delete, and
 * CZWDXH sets the sort order of filtered results. The query methods return null rather than an
 * empty list when nothing matches, and each query or write method rethrows any exception to its
 * caller. Insert and filter skip fields that are null or empty, whereas update writes every
 * non-key column, storing DBNull for empty ones.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_SDSNBA105050DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call; each entry maps a column name
        /// to the identical property name, so a new column must be added here as well as to the SQL
        /// builders below.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA105050DAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing the same
            // column twice would make construction of this DAL fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("LJJZYHNDKCE", "LJJZYHNDKCE");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("SSGDKCL", "SSGDKCL");
            entityMap.Add("SSJE", "SSJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("YQNDLJJZKCE", "YQNDLJJZKCE");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZZJE", "ZZJE");
        }

        /// <summary>
        /// 根据GUID查询对应的实体数据
        /// </summary>
        /// <param name="queryGUID">实体中的GUID</param>
        public UC_SB_SDSNBA105050Entity QueryUC_SB_SDSNBA105050ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is compared with plain equality here, so only an exact key matches; a null or
                // unknown queryGUID simply yields no row.
                string sql = @"select * from [UC_SB_SDSNBA105050] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The parameter list is built in the same order as the placeholders appear in the
                // SQL, which matters because OleDb binds parameters by position rather than by
                // name.
                List<UC_SB_SDSNBA105050Entity> results = ExecuteQuery<UC_SB_SDSNBA105050Entity>(sql, parameters, CommandType.Text, entityMap);

                // Only the first row is returned; if several rows shared one ZJ the rest would be
                // dropped, and with no match the caller gets null and must check for it.
                if (results.Count > 0)
                {
                    return results[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部实体数据
        /// </summary>
        public List<UC_SB_SDSNBA105050Entity> QueryUC_SB_SDSNBA105050All()
        {
            try
            {
                // No WHERE or ORDER BY, so rows come back in whatever order the database supplies.
                string sql = @"select * from [UC_SB_SDSNBA105050]";
                List<UC_SB_SDSNBA105050Entity> results = ExecuteQuery<UC_SB_SDSNBA105050Entity>(sql, CommandType.Text, entityMap);

                // An empty table yields null rather than an empty list, so callers that iterate
                // the result need a null check first.
                if (results.Count > 0)
                {
                    return results;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 条件查询实体数据
        /// </summary>
        /// <param name="entity">查询条件实体类</param>
        public List<UC_SB_SDSNBA105050Entity> ScreenUC_SB_SDSNBA105050(UC_SB_SDSNBA105050Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The constant "where 1=1" lets every optional filter below start with " and"
                // without tracking whether it is the first condition; with no filters set the
                // query returns all rows sorted by CZWDXH.
                string sql = @"select * from [UC_SB_SDSNBA105050] where 1=1";

                // Every string field is an optional substring filter: null and empty are both
                // treated as "no filter", so an empty string cannot be used to search for empty
                // column values. A null entity throws here, when its first property is read.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are concatenated in SQL around the bound value, so the user
                    // text itself stays a parameter; for BBXMBM = "10" this matches any stored
                    // code containing "10", such as "A105".
                    sql += @" and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @" and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @" and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is a nullable number, so it is filtered by exact equality instead of LIKE
                // and is skipped only when it has no value; zero is a real filter value.
                if (entity.CZWDXH.HasValue)
                {
                    sql += @" and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @" and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @" and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += @" and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.LJJZYHNDKCE))
                {
                    sql += @" and [LJJZYHNDKCE] like '%'+@LJJZYHNDKCE+'%'";
                    parameters.Add(new OleDbParameter("@LJJZYHNDKCE", entity.LJJZYHNDKCE));
                }

                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @" and [NSTZJE] like '%'+@NSTZJE+'%'";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }

                if (!string.IsNullOrEmpty(entity.SSGDKCL))
                {
                    sql += @" and [SSGDKCL] like '%'+@SSGDKCL+'%'";
                    parameters.Add(new OleDbParameter("@SSGDKCL", entity.SSGDKCL));
                }

                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += @" and [SSJE] like '%'+@SSJE+'%'";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += @" and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.YQNDLJJZKCE))
                {
                    sql += @" and [YQNDLJJZKCE] like '%'+@YQNDLJJZKCE+'%'";
                    parameters.Add(new OleDbParameter("@YQNDLJJZKCE", entity.YQNDLJJZKCE));
                }

                // ZJ is matched by substring here, unlike the exact match used by the GUID lookup
                // and delete methods.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @" and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += @" and [ZZJE] like '%'+@ZZJE+'%'";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }

                // Filtered results are always sorted by CZWDXH; this clause must stay last, after
                // every appended condition.
                sql += @" order by [CZWDXH]";

                List<UC_SB_SDSNBA105050Entity> results = ExecuteQuery<UC_SB_SDSNBA105050Entity>(sql, parameters, CommandType.Text, entityMap);

                // As with the other queries, no match returns null instead of an empty list.
                if (results.Count > 0)
                {
                    return results;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 插入、更新和删除

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>0 表示执行失败，1 表示执行成功 </returns>
        public int InsertUC_SB_SDSNBA105050(UC_SB_SDSNBA105050Entity entity)
        {
            try
            {
                /*数据执行语句*/
                string sql = @"insert into [UC_SB_SDSNBA105050](";

                // The column list and the values list are built in two separate passes over the
                // same fields in the same order, so the nth column always pairs with the nth
                // placeholder and parameter; changing the order or a condition in one pass but not
                // the other would misalign them.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"[BBXMBM],";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"[BBXMMC],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"[CZWDBH],";
                }

                // CZWDXH is included whenever it has a value, including zero, since the check is
                // HasValue rather than a non-zero test.
                if (entity.CZWDXH.HasValue)
                {
                    sql += @"[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"[GXR],";
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @"[GXSJ],";
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += @"[HC],";
                }

                if (!string.IsNullOrEmpty(entity.LJJZYHNDKCE))
                {
                    sql += @"[LJJZYHNDKCE],";
                }

                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @"[NSTZJE],";
                }

                if (!string.IsNullOrEmpty(entity.SSGDKCL))
                {
                    sql += @"[SSGDKCL],";
                }

                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += @"[SSJE],";
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += @"[XM],";
                }

                if (!string.IsNullOrEmpty(entity.YQNDLJJZKCE))
                {
                    sql += @"[YQNDLJJZKCE],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"[ZJ],";
                }

                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += @"[ZZJE],";
                }

                // Removes the comma left after the last included column. Example: with only XM and
                // ZJ set the list reads "[XM],[ZJ]," and becomes "[XM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);

                // Fields left null or empty are omitted from both lists, so those columns receive
                // whatever the table itself supplies for an unlisted column.
                sql += @") values (";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The conditions here must mirror the column pass exactly; for the XM and ZJ
                // example this pass produces "@XM,@ZJ," with two parameters in the same order.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH.HasValue)
                {
                    sql += @"@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @"@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += @"@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }

                if (!string.IsNullOrEmpty(entity.LJJZYHNDKCE))
                {
                    sql += @"@LJJZYHNDKCE,";
                    parameters.Add(new OleDbParameter("@LJJZYHNDKCE", entity.LJJZYHNDKCE));
                }

                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @"@NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }

                if (!string.IsNullOrEmpty(entity.SSGDKCL))
                {
                    sql += @"@SSGDKCL,";
                    parameters.Add(new OleDbParameter("@SSGDKCL", entity.SSGDKCL));
                }

                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += @"@SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += @"@XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.YQNDLJJZKCE))
                {
                    sql += @"@YQNDLJJZKCE,";
                    parameters.Add(new OleDbParameter("@YQNDLJJZKCE", entity.YQNDLJJZKCE));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += @"@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += @"@ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }

                // Drops the trailing comma from the placeholder list, giving "@XM,@ZJ" in the
                // example, before the closing parenthesis is appended.
                sql = sql.Substring(0, sql.Length - 1);

                sql += @")";

                // The final statement for the example is "insert into
                // [UC_SB_SDSNBA105050]([XM],[ZJ]) values (@XM,@ZJ)".
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">实体类</param>
        /// <returns>0 表示执行失败，1 表示执行成功</returns>
        public int UpdateUC_SB_SDSNBA105050(UC_SB_SDSNBA105050Entity entity)
        {
            try
            {
                // 数据执行语句
                string sql = @"update [UC_SB_SDSNBA105050] set ";
                // Unlike insert, every non-key column is written on each update, so this is a full
                // overwrite: a field left null or empty on the entity clears the stored value
                // instead of keeping it.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Both branches emit the same SET fragment; only the bound value differs, so the
                // placeholder sequence is fixed and positional binding stays aligned whatever the
                // entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += @"[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += @"[BBXMBM] = @BBXMBM,";
                    // DBNull.Value is bound to send SQL NULL for an empty field; both null and ""
                    // on the entity end up as NULL in the row.
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += @"[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += @"[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += @"[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += @"[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // A CZWDXH with no value is stored as NULL, while zero is written as zero.
                if (entity.CZWDXH.HasValue)
                {
                    sql += @"[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += @"[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += @"[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += @"[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += @"[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += @"[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += @"[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += @"[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.LJJZYHNDKCE))
                {
                    sql += @"[LJJZYHNDKCE] = @LJJZYHNDKCE,";
                    parameters.Add(new OleDbParameter("@LJJZYHNDKCE", entity.LJJZYHNDKCE));
                }
                else
                {
                    sql += @"[LJJZYHNDKCE] = @LJJZYHNDKCE,";
                    parameters.Add(new OleDbParameter("@LJJZYHNDKCE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql += @"[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    sql += @"[NSTZJE] = @NSTZJE,";
                    parameters.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSGDKCL))
                {
                    sql += @"[SSGDKCL] = @SSGDKCL,";
                    parameters.Add(new OleDbParameter("@SSGDKCL", entity.SSGDKCL));
                }
                else
                {
                    sql += @"[SSGDKCL] = @SSGDKCL,";
                    parameters.Add(new OleDbParameter("@SSGDKCL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSJE))
                {
                    sql += @"[SSJE] = @SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", entity.SSJE));
                }
                else
                {
                    sql += @"[SSJE] = @SSJE,";
                    parameters.Add(new OleDbParameter("@SSJE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += @"[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += @"[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YQNDLJJZKCE))
                {
                    sql += @"[YQNDLJJZKCE] = @YQNDLJJZKCE,";
                    parameters.Add(new OleDbParameter("@YQNDLJJZKCE", entity.YQNDLJJZKCE));
                }
                else
                {
                    sql += @"[YQNDLJJZKCE] = @YQNDLJJZKCE,";
                    parameters.Add(new OleDbParameter("@YQNDLJJZKCE", DBNull.Value));
                }

                // ZJ is deliberately absent from the SET list because it identifies the row in the
                // WHERE clause below; ZZJE is therefore the last assignment and carries the
                // trailing comma.
                if (!string.IsNullOrEmpty(entity.ZZJE))
                {
                    sql += @"[ZZJE] = @ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", entity.ZZJE));
                }
                else
                {
                    sql += @"[ZZJE] = @ZZJE,";
                    parameters.Add(new OleDbParameter("@ZZJE", DBNull.Value));
                }

                // Strips the comma after the ZZJE assignment so the WHERE clause can follow
                // directly.
                sql = sql.Substring(0, sql.Length - 1);

                sql += @" where ZJ = @ZJ";
                // The key parameter is added after all SET parameters because its placeholder
                // comes last in the statement, keeping the positional order intact.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // If no row has this ZJ the statement changes nothing; what ExecuteCompilation
                // reports in that case depends on the base class.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">实体中的GUID</param>
        /// <returns>0 表示执行失败，1 表示执行成功</returns>
        public int DeleteUC_SB_SDSNBA105050(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, the same key used by the GUID lookup and the update.
                string sql = @"delete from [UC_SB_SDSNBA105050] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes every row whose CZWDBH equals the given value, so one call can delete many rows
        /// at once, unlike the key-based delete above.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105050ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact equality is used, so a CZWDBH that only partly matches the stored value
                // deletes nothing.
                string sql = @"delete from [UC_SB_SDSNBA105050] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
