/*
 * Reads and writes the UC_SB_SDSNBA000000MX2 table through SQL text and OleDb parameters, with ZJ
 * as the row key. Each method builds its SQL string and collects parameters in the same order as
 * their placeholders. It then hands both to ExecuteQuery or ExecuteCompilation, inherited from
 * SDSNBBaseDAL. The read methods also pass entityMap, which the constructor fills once and every
 * query shares. The read methods return null instead of an empty list when no row matches, and
 * every method rethrows any exception to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{

    /// <summary>
    /// [UC_SB_SDSNBA000000MX2] UC_SB_SDSNBA000000MX2DAL的数据访问层
    /// </summary>
    public class UC_SB_SDSNBA000000MX2DAL : SDSNBBaseDAL
    {

        /// <summary>
        /// 数据访问参数映射字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// constructor方法
        /// </summary>
        public UC_SB_SDSNBA000000MX2DAL()
        {
            // Each entry maps a column name to the same name, one entry per table column including
            // the key ZJ. All three read methods hand this dictionary to ExecuteQuery, so a new
            // column must be added here as well as to the SQL builders below.
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("BTZZMC", "BTZZMC");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("JJXZ", "JJXZ");
            this.entityMap.Add("NSRSBH", "NSRSBH");
            this.entityMap.Add("SBLX", "SBLX");
            this.entityMap.Add("TZBL", "TZBL");
            this.entityMap.Add("TZJE", "TZJE");
            this.entityMap.Add("ZCDZ", "ZCDZ");
            this.entityMap.Add("ZJ", "ZJ");
        }


        /// <summary>
        /// 按主键查询的方法
        /// </summary>
        public UC_SB_SDSNBA000000MX2Entity QueryUC_SB_SDSNBA000000MX2ByGUID(string queryGUID)
        {
            try
            {
                // The key value is bound as the parameter @QueryGUID instead of being joined into
                // the SQL text.
                string sql = "select * from [UC_SB_SDSNBA000000MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA000000MX2Entity> list = ExecuteQuery<UC_SB_SDSNBA000000MX2Entity>(sql, paramList, CommandType.Text, this.entityMap);
                // An empty result becomes null, so callers must test for null, not for Count == 0.
                // ZJ is the key, so at most one row is expected, and only index 0 is returned if
                // there are more.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query is rethrown to the caller, and
                // no value is returned.
                throw ex;
            }
        }

        /// <summary>
        /// 全表查询的方法
        /// </summary>
        public List<UC_SB_SDSNBA000000MX2Entity> QueryUC_SB_SDSNBA000000MX2All()
        {
            try
            {
                string sql = "select * from [UC_SB_SDSNBA000000MX2]";
                // No parameters are needed here, so the ExecuteQuery overload without a parameter
                // list is used. The SQL has no order by, so rows come back in whatever order the
                // database gives them.
                List<UC_SB_SDSNBA000000MX2Entity> list = ExecuteQuery<UC_SB_SDSNBA000000MX2Entity>(sql, CommandType.Text, this.entityMap);
                // An empty table gives null, not an empty list, in the same way as the key lookup.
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
        /// 按实体类中不为空的属性信息，屏蔽查询的方法
        /// </summary>
        public List<UC_SB_SDSNBA000000MX2Entity> ScreenUC_SB_SDSNBA000000MX2(UC_SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // "where 1=1" lets each optional filter be added the same way as " and ..."
                // without tracking which condition comes first. If no field is set, the query
                // returns the whole table ordered by CZWDXH. The entity must not be null, because
                // every field is read from it.
                string sql = "select * from [UC_SB_SDSNBA000000MX2] where 1=1";
                // Text fields that are null or empty are skipped. A set field matches as a
                // substring through like '%'+@X+'%', so a BBXMBM of "01" selects "01", "A01" and
                // "0123". Any % or _ inside the value keeps its like meaning.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BTZZMC))
                {
                    sql += " and [BTZZMC] like '%'+@BTZZMC+'%'";
                    paramList.Add(new OleDbParameter("@BTZZMC", entity.BTZZMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of with IsNullOrEmpty. It is compared with
                // =, so it filters by exact value, not by substring.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.JJXZ))
                {
                    sql += " and [JJXZ] like '%'+@JJXZ+'%'";
                    paramList.Add(new OleDbParameter("@JJXZ", entity.JJXZ));
                }
                if (!String.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += " and [NSRSBH] like '%'+@NSRSBH+'%'";
                    paramList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!String.IsNullOrEmpty(entity.SBLX))
                {
                    sql += " and [SBLX] like '%'+@SBLX+'%'";
                    paramList.Add(new OleDbParameter("@SBLX", entity.SBLX));
                }
                if (!String.IsNullOrEmpty(entity.TZBL))
                {
                    sql += " and [TZBL] like '%'+@TZBL+'%'";
                    paramList.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                if (!String.IsNullOrEmpty(entity.TZJE))
                {
                    sql += " and [TZJE] like '%'+@TZJE+'%'";
                    paramList.Add(new OleDbParameter("@TZJE", entity.TZJE));
                }
                if (!String.IsNullOrEmpty(entity.ZCDZ))
                {
                    sql += " and [ZCDZ] like '%'+@ZCDZ+'%'";
                    paramList.Add(new OleDbParameter("@ZCDZ", entity.ZCDZ));
                }
                // Here ZJ is also matched as a substring, unlike the exact match in the key lookup
                // and in the deletes.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The order by is added after all the filters so that it stays the last clause.
                // Results are sorted by CZWDXH.
                sql += " order by [CZWDXH]";
                // Parameters were added in the same order as their placeholders in the where
                // clause, because OleDb binds parameters by position. A new filter must add its
                // SQL text and its parameter in the same step.
                List<UC_SB_SDSNBA000000MX2Entity> list = ExecuteQuery<UC_SB_SDSNBA000000MX2Entity>(sql, paramList,CommandType.Text, this.entityMap);
                // When no row matches the filters, null is returned.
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
        /// 插入实体数据的方法
        /// </summary>
        public int InsertUC_SB_SDSNBA000000MX2(UC_SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                // The column list and the value list are built in two passes. Both passes must
                // test the same fields, with the same conditions, in the same order, or the
                // columns and values will pair up wrongly.
                string sql = "insert into [UC_SB_SDSNBA000000MX2](";
                // A null or empty string leaves its column out of the insert, so that column gets
                // whatever the table supplies for an omitted column, not an explicit value.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.BTZZMC))
                {
                    sql += "[BTZZMC],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is tested against null here, as in the other methods, instead of with
                // IsNullOrEmpty.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.JJXZ))
                {
                    sql += "[JJXZ],";
                }
                if (!String.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "[NSRSBH],";
                }
                if (!String.IsNullOrEmpty(entity.SBLX))
                {
                    sql += "[SBLX],";
                }
                if (!String.IsNullOrEmpty(entity.TZBL))
                {
                    sql += "[TZBL],";
                }
                if (!String.IsNullOrEmpty(entity.TZJE))
                {
                    sql += "[TZJE],";
                }
                if (!String.IsNullOrEmpty(entity.ZCDZ))
                {
                    sql += "[ZCDZ],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is included only if it is set. This method does not create a key, so the
                    // caller must supply one.
                    sql += "[ZJ],";
                }
                // Each column name was written with a trailing comma, so dropping the last
                // character removes the final comma. For example, with BBXMBM and ZJ set,
                // "([BBXMBM],[ZJ]," becomes "([BBXMBM],[ZJ]". At least one field must be set for
                // that last character to be a comma.
                sql = sql.Substring(0, sql.Length-1);
                sql += ") values (";
                // paramList is created only for the value pass, so its order follows the
                // placeholders in the values list, as positional binding needs.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BTZZMC))
                {
                    sql += "@BTZZMC,";
                    paramList.Add(new OleDbParameter("@BTZZMC", entity.BTZZMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.JJXZ))
                {
                    sql += "@JJXZ,";
                    paramList.Add(new OleDbParameter("@JJXZ", entity.JJXZ));
                }
                if (!String.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "@NSRSBH,";
                    paramList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                if (!String.IsNullOrEmpty(entity.SBLX))
                {
                    sql += "@SBLX,";
                    paramList.Add(new OleDbParameter("@SBLX", entity.SBLX));
                }
                if (!String.IsNullOrEmpty(entity.TZBL))
                {
                    sql += "@TZBL,";
                    paramList.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                if (!String.IsNullOrEmpty(entity.TZJE))
                {
                    sql += "@TZJE,";
                    paramList.Add(new OleDbParameter("@TZJE", entity.TZJE));
                }
                if (!String.IsNullOrEmpty(entity.ZCDZ))
                {
                    sql += "@ZCDZ,";
                    paramList.Add(new OleDbParameter("@ZCDZ", entity.ZCDZ));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The same trim is applied to the values. In the example above, the statement
                // becomes "insert into [UC_SB_SDSNBA000000MX2]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ)".
                sql = sql.Substring(0, sql.Length-1);
                sql += ")";
                // The result of ExecuteCompilation is returned to the caller unchanged.
                int result = ExecuteCompilation(sql, paramList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按主键更新实体数据的方法
        /// </summary>
        public int UpdateUC_SB_SDSNBA000000MX2(UC_SB_SDSNBA000000MX2Entity entity)
        {
            try
            {
                // Every non-key column is set on every call, so this replaces the whole row
                // instead of changing only some fields.
                string sql = "update [UC_SB_SDSNBA000000MX2] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Both branches write the same assignment, and only the bound value differs. A
                // null or empty string is written as DBNull.Value, so a GXR of "" clears the
                // stored GXR to NULL instead of keeping the old value.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BTZZMC))
                {
                    sql += "[BTZZMC] = @BTZZMC,";
                    paramList.Add(new OleDbParameter("@BTZZMC", entity.BTZZMC));
                }
                else
                {
                    sql += "[BTZZMC] = @BTZZMC,";
                    paramList.Add(new OleDbParameter("@BTZZMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows the same pattern, but it uses a null test. A null CZWDXH clears
                // the column.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    paramList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JJXZ))
                {
                    sql += "[JJXZ] = @JJXZ,";
                    paramList.Add(new OleDbParameter("@JJXZ", entity.JJXZ));
                }
                else
                {
                    sql += "[JJXZ] = @JJXZ,";
                    paramList.Add(new OleDbParameter("@JJXZ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.NSRSBH))
                {
                    sql += "[NSRSBH] = @NSRSBH,";
                    paramList.Add(new OleDbParameter("@NSRSBH", entity.NSRSBH));
                }
                else
                {
                    sql += "[NSRSBH] = @NSRSBH,";
                    paramList.Add(new OleDbParameter("@NSRSBH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.SBLX))
                {
                    sql += "[SBLX] = @SBLX,";
                    paramList.Add(new OleDbParameter("@SBLX", entity.SBLX));
                }
                else
                {
                    sql += "[SBLX] = @SBLX,";
                    paramList.Add(new OleDbParameter("@SBLX", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.TZBL))
                {
                    sql += "[TZBL] = @TZBL,";
                    paramList.Add(new OleDbParameter("@TZBL", entity.TZBL));
                }
                else
                {
                    sql += "[TZBL] = @TZBL,";
                    paramList.Add(new OleDbParameter("@TZBL", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.TZJE))
                {
                    sql += "[TZJE] = @TZJE,";
                    paramList.Add(new OleDbParameter("@TZJE", entity.TZJE));
                }
                else
                {
                    sql += "[TZJE] = @TZJE,";
                    paramList.Add(new OleDbParameter("@TZJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.ZCDZ))
                {
                    sql += "[ZCDZ] = @ZCDZ,";
                    paramList.Add(new OleDbParameter("@ZCDZ", entity.ZCDZ));
                }
                else
                {
                    sql += "[ZCDZ] = @ZCDZ,";
                    paramList.Add(new OleDbParameter("@ZCDZ", DBNull.Value));
                }
                // Thirteen assignments are always added, so the last character is always a comma,
                // and this trim removes it.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is never in the set list, so this method cannot change the key. The row to
                // update is chosen by entity.ZJ.
                sql += " where ZJ = @ZJ";
                // @ZJ is added after all the set parameters, which matches its place at the end of
                // the statement, as positional binding needs.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The count or status from ExecuteCompilation is passed back unchanged. A ZJ that
                // matches no row still runs the statement.
                int result = ExecuteCompilation(sql, paramList, System.Data.CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按主键删除实体数据的方法
        /// </summary>
        public int DeleteUC_SB_SDSNBA000000MX2(string deleteGUID)
        {
            try
            {
                // This removes the row whose key exactly equals deleteGUID, bound as the parameter
                // @DeleteGUID.
                string sql = "delete from [UC_SB_SDSNBA000000MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Any exception from ExecuteCompilation goes to the catch below and is rethrown.
                int result = ExecuteCompilation(sql, paramList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按CZWDBH删除数据的方法
        /// </summary>
        public int DeleteUC_SB_SDSNBA000000MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, this removes every row whose CZWDBH equals the argument,
                // which may be several rows. The match is exact, not the substring match that the
                // screen query uses.
                string sql = "delete from [UC_SB_SDSNBA000000MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The result of ExecuteCompilation is returned to the caller unchanged, in the
                // same way as the other write methods.
                int result = ExecuteCompilation(sql, paramList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
