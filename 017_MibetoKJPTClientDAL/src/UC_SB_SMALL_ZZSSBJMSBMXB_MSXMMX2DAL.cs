/*
 * Reads and writes rows of the UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2 table through OleDb and turns them
 * into UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity objects. Each method builds SQL text with @-named
 * placeholders and a matching list of OleDbParameter objects. It then passes both to ExecuteQuery
 * or ExecuteCompilation, inherited from VATBaseDAL. The constructor fills the column map that
 * every read passes along. Reads find a row by key ZJ, return all rows, or filter by whichever
 * entity fields are filled. Writes insert only filled fields, update every field by ZJ, or delete
 * by ZJ or by CZWDBH, and null and empty strings count alike as not filled.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL类
    /// </summary>
    public class UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL : VATBaseDAL
    {
        /// <summary>
        /// 实体对象映射关系集合
        /// </summary>
        private Dictionary<string, string> entityMap =
            new Dictionary<string, string>();

        /// <summary>
        /// UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL构造函数
        /// </summary>
        public UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2DAL()
        {
            // Each of the 13 entries pairs a column name with the identical name. The map is
            // passed to every ExecuteQuery call in this class, so a change here affects all three
            // read methods alike.
            entityMap.Add("BBXMBM", "BBXMBM");	//报表项目编码
            entityMap.Add("BBXMMC", "BBXMMC");	//报表项目名称
            entityMap.Add("BY1", "BY1");	//备用1
            entityMap.Add("CZWDBH", "CZWDBH");	//操作维度编号
            entityMap.Add("CZWDXH", "CZWDXH");	//操作维度序号
            entityMap.Add("JXSE", "JXSE");	//进项税额
            entityMap.Add("KCHMSXSE", "KCHMSXSE");	//扣除后免税销售额
            entityMap.Add("LC", "LC");	//列次
            entityMap.Add("MSE", "MSE");	//免税额
            entityMap.Add("MZXSE", "MZXSE");	//免征销售额
            entityMap.Add("SJKCJE", "SJKCJE");	//实际扣除金额
            entityMap.Add("XM", "XM");	//项目
            // ZJ is the key column that the by-key lookup, the update's where clause and the
            // single-key delete all match against.
            entityMap.Add("ZJ", "ZJ");	//主键
        }

        /// <summary>
        /// 根据查询条件,查询UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2实体
        /// </summary>
        /// <param name="queryGUID">UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2实体主键</param>
        /// <returns>UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2实体对象</returns>
        public UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity QueryUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByGUID(string queryGUID)
        {
            // Failures from the base helpers reach the caller as the same exception object.
            // Nothing is handled or logged here, and every method below follows the same pattern.
            try
            {
                // Exact equality on ZJ, so at most one row is expected; if several rows shared a
                // ZJ, only the first one returned by the database would be kept.
                string sql = "select * from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2] " +
                    "where [ZJ] = @QueryGUID";
                List<OleDbParameter> _params = new List<OleDbParameter>();
                // OleDb with CommandType.Text binds parameters by position, not by name, so the
                // order of a parameter list must match the order of placeholders in the SQL; here
                // there is only one.
                _params.Add(new OleDbParameter("@QueryGUID", queryGUID));
                var entityResult = ExecuteQuery<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>(sql, _params, System.Data.CommandType.Text, entityMap);
                // No match gives null rather than an empty entity, so callers need a null check
                // before reading fields.
                if (entityResult.Count > 0)
                {
                    return entityResult[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2实体
        /// </summary>
        /// <returns>UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2实体对象</returns>
        public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> QueryUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2All()
        {
            try
            {
                // With no where clause, every row of the table is read in one pass.
                string sql = "select * from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2]";
                var entityResult =ExecuteQuery<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>(sql, System.Data.CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must check the result
                // before iterating it; the filter method below behaves the same way.
                if (entityResult.Count > 0)
                {
                    return entityResult;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        ///  根据实体筛选UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2实体
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2实体</returns>
        public List<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                List<OleDbParameter> _params = new List<OleDbParameter>();
                // The constant 1=1 condition lets each filled field append " and ..." without
                // tracking whether it is the first condition. With no fields filled, the query
                // returns the whole table.
                string sql = "select * from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2] where 1=1";
                // String fields use a contains match: the database wraps the value in % wildcards,
                // so a BBXMBM of "01" matches "A01B" as well as "01". Empty strings are skipped
                // just like null.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    _params.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    _params.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql = sql + " and [BY1] like '%'+@BY1+'%'";
                    _params.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    _params.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field compared with equality and tested against null rather
                // than emptiness, because it is not handled as a string here.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    _params.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql = sql + " and [JXSE] like '%'+@JXSE+'%'";
                    _params.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + " and [KCHMSXSE] like '%'+@KCHMSXSE+'%'";
                    _params.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + " and [LC] like '%'+@LC+'%'";
                    _params.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + " and [MSE] like '%'+@MSE+'%'";
                    _params.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql = sql + " and [MZXSE] like '%'+@MZXSE+'%'";
                    _params.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql = sql + " and [SJKCJE] like '%'+@SJKCJE+'%'";
                    _params.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + " and [XM] like '%'+@XM+'%'";
                    _params.Add(new OleDbParameter("@XM", entity.XM));
                }
                // Even the key ZJ uses the contains pattern in this method, so a partial key can
                // return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    _params.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Example: an entity with only CZWDXH = 2 and XM = "ab" set gives "... where 1=1
                // and [CZWDXH] = @CZWDXH and [XM] like '%'+@XM+'%'". The parameters come in that
                // same order, CZWDXH then XM, which matches OleDb's positional binding.
                var entityResult = ExecuteQuery<UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity>(sql, _params, System.Data.CommandType.Text, entityMap);
                // No matching rows gives null, as in the all-rows query.
                if (entityResult.Count > 0)
                {
                    return entityResult;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加实体UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                // The insert is built in two passes over the same fields in the same order: first
                // the column list, then the placeholder list with its parameters. Both passes must
                // test identical conditions, or columns and values would pair up wrongly.
                string sql = "insert into [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2](";
                // A null or empty field is left out of the statement entirely, so its column gets
                // whatever default the table defines rather than an explicit NULL.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql = sql + "[BY1],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql = sql + "[JXSE],";
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + "[KCHMSXSE],";
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + "[LC],";
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + "[MSE],";
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql = sql + "[MZXSE],";
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql = sql + "[SJKCJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "[ZJ],";
                }
                // Each column name was written with a trailing comma, and this strips the last one
                // before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                // Parameters are added only in the second pass, so their order follows the
                // placeholders in the values list.
                List<OleDbParameter> _params = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "@BBXMBM,";
                    _params.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "@BBXMMC,";
                    _params.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql = sql + "@BY1,";
                    _params.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@CZWDBH,";
                    _params.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "@CZWDXH,";
                    _params.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql = sql + "@JXSE,";
                    _params.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + "@KCHMSXSE,";
                    _params.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + "@LC,";
                    _params.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + "@MSE,";
                    _params.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql = sql + "@MZXSE,";
                    _params.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql = sql + "@SJKCJE,";
                    _params.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + "@XM,";
                    _params.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@ZJ,";
                    _params.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The placeholder list gets the same trailing-comma removal. Example: with only
                // BBXMBM and ZJ filled, the final text is "insert into
                // [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two
                // parameters.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";

                // The affected-row count from ExecuteCompilation is returned unchanged.
                int result = ExecuteCompilation(sql, _params, System.Data.CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更改实体UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                // Unlike insert, the update writes every non-key column every time. A filled field
                // sends its value and a null or empty field sends DBNull, so any field the caller
                // left blank is cleared in the stored row.
                string sql = "update [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2] set ";
                List<OleDbParameter> _params = new List<OleDbParameter>();
                // Both branches append the same "[col] = @col," text and differ only in the
                // parameter value. This keeps the placeholder order fixed no matter which fields
                // are filled.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    _params.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    _params.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    _params.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    _params.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql = sql + "[BY1] = @BY1,";
                    _params.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    sql = sql + "[BY1] = @BY1,";
                    _params.Add(new OleDbParameter("@BY1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    _params.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    _params.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is again tested against null only, and a non-null value is sent as is.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    _params.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    _params.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql = sql + "[JXSE] = @JXSE,";
                    _params.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                else
                {
                    sql = sql + "[JXSE] = @JXSE,";
                    _params.Add(new OleDbParameter("@JXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sql = sql + "[KCHMSXSE] = @KCHMSXSE,";
                    _params.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                else
                {
                    sql = sql + "[KCHMSXSE] = @KCHMSXSE,";
                    _params.Add(new OleDbParameter("@KCHMSXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sql = sql + "[LC] = @LC,";
                    _params.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    sql = sql + "[LC] = @LC,";
                    _params.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sql = sql + "[MSE] = @MSE,";
                    _params.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                else
                {
                    sql = sql + "[MSE] = @MSE,";
                    _params.Add(new OleDbParameter("@MSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sql = sql + "[MZXSE] = @MZXSE,";
                    _params.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                else
                {
                    sql = sql + "[MZXSE] = @MZXSE,";
                    _params.Add(new OleDbParameter("@MZXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sql = sql + "[SJKCJE] = @SJKCJE,";
                    _params.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                else
                {
                    sql = sql + "[SJKCJE] = @SJKCJE,";
                    _params.Add(new OleDbParameter("@SJKCJE", DBNull.Value));
                }
                // ZJ is not in the set list, so this method never changes the key itself.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + "[XM] = @XM,";
                    _params.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql = sql + "[XM] = @XM,";
                    _params.Add(new OleDbParameter("@XM", DBNull.Value));
                }

                // Example: an entity with only ZJ and XM filled still yields twelve assignments,
                // eleven of them to DBNull, and thirteen parameters in total.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + " where ZJ = @ZJ";
                // The key parameter goes last because its placeholder is the last one in the text,
                // which positional binding requires.
                _params.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // A result of zero means no row had that ZJ; the update does not insert a row in
                // that case.
                int result = ExecuteCompilation(sql, _params, System.Data.CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除实体UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2
        /// </summary>
        /// <param name="deleteGUID">实体主键</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals the argument exactly, unlike the
                // contains match used by the filter method.
                string sql = "delete from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2] " +
                   "where [ZJ] = @DeleteGUID";

                List<OleDbParameter> _params = new List<OleDbParameter>();
                _params.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns the number of deleted rows, which is zero when no key matched.
                return ExecuteCompilation(sql, _params, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除实体UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2
        /// </summary>
        /// <param name="deleteGUID">操作维度编号</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2ByCZWDBH(string deleteGUID)
        {
            try
            {
                // Despite the parameter name, the argument is a CZWDBH value, and every row with
                // that CZWDBH is deleted, which can be many rows in one call.
                string sql = "delete from [UC_SB_SMALL_ZZSSBJMSBMXB_MSXMMX2] " +
                   "where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> _params = new List<OleDbParameter>();
                _params.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The return value is the number of rows removed, which may be any count from zero
                // upward.
                return ExecuteCompilation(sql, _params, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
