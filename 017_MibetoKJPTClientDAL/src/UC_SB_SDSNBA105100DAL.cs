/*
 * Reads and writes rows of the table [UC_SB_SDSNBA105100] through OleDb, using the ExecuteQuery
 * and ExecuteCompilation helpers inherited from SDSNBBaseDAL. Every method builds a SQL text and a
 * matching list of OleDbParameter objects, passes both to one of those helpers, and returns the
 * result. Read methods also pass the instance's column-to-property map. Column ZJ picks the row
 * for lookup, update and delete, CZWDBH selects rows for bulk delete, and CZWDXH orders filter
 * results. Insert and filter use only the fields that hold a value, while update writes every
 * non-key column and turns empty fields into database NULL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each instance builds its own column map in the constructor. This class keeps no other state,
    /// and every call builds fresh SQL text and parameters.
    /// </summary>
    public class UC_SB_SDSNBA105100DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Maps column names to entity property names and is handed to ExecuteQuery on every read.
        /// Every key equals its value here, so columns and properties share names. The map is
        /// filled once in the constructor and not changed afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA105100DAL()
        {
            //实体类映射关系在此添加
            entityMap.Add("BBXMBM", "BBXMBM");
            // Dictionary.Add throws ArgumentException on a repeated key, so a new column must use
            // a name not already listed, or construction fails.
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("NSTZJE", "NSTZJE");
            entityMap.Add("TSXSWCLSSJE", "TSXSWCLSSJE");
            entityMap.Add("TSXSWCLSTZJE", "TSXSWCLSTZJE");
            entityMap.Add("TSXSWCLZZJE", "TSXSWCLZZJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("YBXSWCLNSTZJE", "YBXSWCLNSTZJE");
            entityMap.Add("YBXSWCLSSJE", "YBXSWCLSSJE");
            entityMap.Add("YBXSWCLZZJE", "YBXSWCLZZJE");
            // ZJ is mapped like any other column, so read entities carry their key;
            // UpdateUC_SB_SDSNBA105100 relies on entity.ZJ to find its row.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询单个UC_SB_SDSNBA105100记录
        /// </summary>
        /// <param name="queryGUID">查询GUID</param>
        /// <returns>单个UC_SB_SDSNBA105100实体</returns>
        public UC_SB_SDSNBA105100Entity QueryUC_SB_SDSNBA105100ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ, with the value passed as a parameter rather than joined into
                // the SQL text.
                string sql = @"select * from [UC_SB_SDSNBA105100] where [ZJ] = @QueryGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_SDSNBA105100Entity> result = ExecuteQuery<UC_SB_SDSNBA105100Entity>(sql, param, CommandType.Text, entityMap);
                // Returns only the first entity when several rows share the key. It returns null
                // rather than an empty result when none match, so callers must check for null.
                if (result.Count > 0) return result[0];
                else return null;
            }
            catch (Exception ex)
            {
                // Any exception from the helper reaches the caller unchanged in type; nothing is
                // logged or retried here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_SDSNBA105100全部记录
        /// </summary>
        /// <returns>UC_SB_SDSNBA105100列表</returns>
        public List<UC_SB_SDSNBA105100Entity> QueryUC_SB_SDSNBA105100All()
        {
            try
            {
                string sql = @"select * from [UC_SB_SDSNBA105100]";
                // The query takes no parameters, so the ExecuteQuery overload without a parameter
                // list is used.
                List<UC_SB_SDSNBA105100Entity> result = ExecuteQuery<UC_SB_SDSNBA105100Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers that iterate the
                // result must check for null first.
                if (result.Count > 0) return result;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据传入的UC_SB_SDSNBA105100实体筛选UC_SB_SDSNBA105100
        /// </summary>
        /// <param name="entity">筛选实体</param>
        /// <returns>UC_SB_SDSNBA105100列表</returns>
        public List<UC_SB_SDSNBA105100Entity> ScreenUC_SB_SDSNBA105100(UC_SB_SDSNBA105100Entity entity)
        {
            try
            {
                // entity must not be null, because every property is read from it. Each condition
                // adds its parameter at the same moment it appends the placeholder, so the list
                // stays in placeholder order.
                List<OleDbParameter> param = new List<OleDbParameter>();
                // The constant 1=1 lets every optional condition start with " and", whichever ones
                // are present. With no field set, the query returns all rows ordered by CZWDXH.
                string sql = @"select * from [UC_SB_SDSNBA105100] where 1=1";
                // A text field is skipped when null or empty; otherwise it is matched as a
                // substring, because the parameter sits between '%' wildcards in the SQL. BBXMBM =
                // "01" therefore matches values such as 0102 or 101.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than for empty text, and matched by
                // equality instead of LIKE.
                if (entity.CZWDXH != null)
                {
                    sql = sql + " and [CZWDXH] = @CZWDXH";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + " and [GXR] like '%'+@GXR+'%'";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + " and [GXSJ] like '%'+@GXSJ+'%'";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + " and [HC] like '%'+@HC+'%'";
                    param.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql = sql + " and [NSTZJE] like '%'+@NSTZJE+'%'";
                    param.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLSSJE))
                {
                    sql = sql + " and [TSXSWCLSSJE] like '%'+@TSXSWCLSSJE+'%'";
                    param.Add(new OleDbParameter("@TSXSWCLSSJE", entity.TSXSWCLSSJE));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLSTZJE))
                {
                    sql = sql + " and [TSXSWCLSTZJE] like '%'+@TSXSWCLSTZJE+'%'";
                    param.Add(new OleDbParameter("@TSXSWCLSTZJE", entity.TSXSWCLSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLZZJE))
                {
                    sql = sql + " and [TSXSWCLZZJE] like '%'+@TSXSWCLZZJE+'%'";
                    param.Add(new OleDbParameter("@TSXSWCLZZJE", entity.TSXSWCLZZJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + " and [XM] like '%'+@XM+'%'";
                    param.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLNSTZJE))
                {
                    sql = sql + " and [YBXSWCLNSTZJE] like '%'+@YBXSWCLNSTZJE+'%'";
                    param.Add(new OleDbParameter("@YBXSWCLNSTZJE", entity.YBXSWCLNSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLSSJE))
                {
                    sql = sql + " and [YBXSWCLSSJE] like '%'+@YBXSWCLSSJE+'%'";
                    param.Add(new OleDbParameter("@YBXSWCLSSJE", entity.YBXSWCLSSJE));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLZZJE))
                {
                    sql = sql + " and [YBXSWCLZZJE] like '%'+@YBXSWCLZZJE+'%'";
                    param.Add(new OleDbParameter("@YBXSWCLZZJE", entity.YBXSWCLZZJE));
                }
                // ZJ is matched as a substring here, unlike the exact key match used by lookup and
                // delete.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + " and [ZJ] like '%'+@ZJ+'%'";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Ordering goes after all conditions, as ORDER BY must follow WHERE. With CZWDXH =
                // 3 and XM = "a", the text ends "where 1=1 and [CZWDXH] = @CZWDXH and [XM] like
                // '%'+@XM+'%' order by [CZWDXH]" and the parameters are @CZWDXH, @XM.
                sql = sql + " order by [CZWDXH]";
                List<UC_SB_SDSNBA105100Entity> result = ExecuteQuery<UC_SB_SDSNBA105100Entity>(sql, param, CommandType.Text, entityMap);
                // No matching row gives null rather than an empty list, the same as the other read
                // methods.
                if (result.Count > 0) return result;
                else return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一条UC_SB_SDSNBA105100记录
        /// </summary>
        /// <param name="entity">待插入实体</param>
        /// <returns>int</returns>
        public int InsertUC_SB_SDSNBA105100(UC_SB_SDSNBA105100Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same sixteen conditions. The first
                // pass lists columns; the second lists placeholders and parameters. Both passes
                // must keep the same order and the same tests, or columns and values pair up
                // wrongly.
                string sql = @"insert into [UC_SB_SDSNBA105100](";
                if (!string.IsNullOrEmpty(entity.BBXMBM)) sql = sql + "[BBXMBM],";
                if (!string.IsNullOrEmpty(entity.BBXMMC)) sql = sql + "[BBXMMC],";
                if (!string.IsNullOrEmpty(entity.CZWDBH)) sql = sql + "[CZWDBH],";
                // CZWDXH is included whenever it is not null, while text fields also need to be
                // non-empty.
                if (entity.CZWDXH!=null) sql = sql + "[CZWDXH],";
                if (!string.IsNullOrEmpty(entity.GXR)) sql = sql + "[GXR],";
                if (!string.IsNullOrEmpty(entity.GXSJ)) sql = sql + "[GXSJ],";
                if (!string.IsNullOrEmpty(entity.HC)) sql = sql + "[HC],";
                if (!string.IsNullOrEmpty(entity.NSTZJE)) sql = sql + "[NSTZJE],";
                if (!string.IsNullOrEmpty(entity.TSXSWCLSSJE)) sql = sql + "[TSXSWCLSSJE],";
                if (!string.IsNullOrEmpty(entity.TSXSWCLSTZJE)) sql = sql + "[TSXSWCLSTZJE],";
                if (!string.IsNullOrEmpty(entity.TSXSWCLZZJE)) sql = sql + "[TSXSWCLZZJE],";
                if (!string.IsNullOrEmpty(entity.XM)) sql = sql + "[XM],";
                if (!string.IsNullOrEmpty(entity.YBXSWCLNSTZJE)) sql = sql + "[YBXSWCLNSTZJE],";
                if (!string.IsNullOrEmpty(entity.YBXSWCLSSJE)) sql = sql + "[YBXSWCLSSJE],";
                if (!string.IsNullOrEmpty(entity.YBXSWCLZZJE)) sql = sql + "[YBXSWCLZZJE],";
                // ZJ is written only when the caller supplies it; this method does not create a
                // key.
                if (!string.IsNullOrEmpty(entity.ZJ)) sql = sql + "[ZJ],";
                // Drops the comma after the last column name. At least one field must be set for a
                // comma to be there.
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ") values (";
                // Parameters are gathered only in the second pass, so their order follows the
                // placeholders in the values list.
                List<OleDbParameter> param = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "@BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "@BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "@CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql = sql + "@CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "@GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + "@GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + "@HC,";
                    param.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql = sql + "@NSTZJE,";
                    param.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLSSJE))
                {
                    sql = sql + "@TSXSWCLSSJE,";
                    param.Add(new OleDbParameter("@TSXSWCLSSJE", entity.TSXSWCLSSJE));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLSTZJE))
                {
                    sql = sql + "@TSXSWCLSTZJE,";
                    param.Add(new OleDbParameter("@TSXSWCLSTZJE", entity.TSXSWCLSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLZZJE))
                {
                    sql = sql + "@TSXSWCLZZJE,";
                    param.Add(new OleDbParameter("@TSXSWCLZZJE", entity.TSXSWCLZZJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + "@XM,";
                    param.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLNSTZJE))
                {
                    sql = sql + "@YBXSWCLNSTZJE,";
                    param.Add(new OleDbParameter("@YBXSWCLNSTZJE", entity.YBXSWCLNSTZJE));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLSSJE))
                {
                    sql = sql + "@YBXSWCLSSJE,";
                    param.Add(new OleDbParameter("@YBXSWCLSSJE", entity.YBXSWCLSSJE));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLZZJE))
                {
                    sql = sql + "@YBXSWCLZZJE,";
                    param.Add(new OleDbParameter("@YBXSWCLZZJE", entity.YBXSWCLZZJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql = sql + "@ZJ,";
                    param.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the values list. With only BBXMBM and ZJ set, the final text is
                // insert into [UC_SB_SDSNBA105100]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
                sql = sql.Substring(0, sql.Length - 1);
                sql = sql + ")";
                // Returns whatever integer ExecuteCompilation reports for the statement,
                // unchanged.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条UC_SB_SDSNBA105100记录
        /// </summary>
        /// <param name="entity">待更新实体</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_SDSNBA105100(UC_SB_SDSNBA105100Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is assigned. A set field writes its value,
                // and a null or empty one writes DBNull.Value, so a partly filled entity clears
                // the columns it leaves empty. To keep current values, load the row first, for
                // example with QueryUC_SB_SDSNBA105100ByGUID, and change only the needed
                // properties.
                string sql = @"update [UC_SB_SDSNBA105100] set ";
                List<OleDbParameter> param = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    param.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql = sql + "[BBXMBM] = @BBXMBM,";
                    // Both branches append the same assignment and differ only in the parameter
                    // value, so the SET list always has fifteen entries whatever the entity holds.
                    param.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql = sql + "[BBXMMC] = @BBXMMC,";
                    param.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql = sql + "[CZWDBH] = @CZWDBH,";
                    param.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test, so its value is written whenever the property is not
                // null.
                if (entity.CZWDXH != null)
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql = sql + "[CZWDXH] = @CZWDXH,";
                    param.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql = sql + "[GXR] = @GXR,";
                    param.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql = sql + "[GXR] = @GXR,";
                    param.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql = sql + "[GXSJ] = @GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql = sql + "[GXSJ] = @GXSJ,";
                    param.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql = sql + "[HC] = @HC,";
                    param.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql = sql + "[HC] = @HC,";
                    param.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NSTZJE))
                {
                    sql = sql + "[NSTZJE] = @NSTZJE,";
                    param.Add(new OleDbParameter("@NSTZJE", entity.NSTZJE));
                }
                else
                {
                    sql = sql + "[NSTZJE] = @NSTZJE,";
                    param.Add(new OleDbParameter("@NSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLSSJE))
                {
                    sql = sql + "[TSXSWCLSSJE] = @TSXSWCLSSJE,";
                    param.Add(new OleDbParameter("@TSXSWCLSSJE", entity.TSXSWCLSSJE));
                }
                else
                {
                    sql = sql + "[TSXSWCLSSJE] = @TSXSWCLSSJE,";
                    param.Add(new OleDbParameter("@TSXSWCLSSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLSTZJE))
                {
                    sql = sql + "[TSXSWCLSTZJE] = @TSXSWCLSTZJE,";
                    param.Add(new OleDbParameter("@TSXSWCLSTZJE", entity.TSXSWCLSTZJE));
                }
                else
                {
                    sql = sql + "[TSXSWCLSTZJE] = @TSXSWCLSTZJE,";
                    param.Add(new OleDbParameter("@TSXSWCLSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.TSXSWCLZZJE))
                {
                    sql = sql + "[TSXSWCLZZJE] = @TSXSWCLZZJE,";
                    param.Add(new OleDbParameter("@TSXSWCLZZJE", entity.TSXSWCLZZJE));
                }
                else
                {
                    sql = sql + "[TSXSWCLZZJE] = @TSXSWCLZZJE,";
                    param.Add(new OleDbParameter("@TSXSWCLZZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql = sql + "[XM] = @XM,";
                    param.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql = sql + "[XM] = @XM,";
                    param.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLNSTZJE))
                {
                    sql = sql + "[YBXSWCLNSTZJE] = @YBXSWCLNSTZJE,";
                    param.Add(new OleDbParameter("@YBXSWCLNSTZJE", entity.YBXSWCLNSTZJE));
                }
                else
                {
                    sql = sql + "[YBXSWCLNSTZJE] = @YBXSWCLNSTZJE,";
                    param.Add(new OleDbParameter("@YBXSWCLNSTZJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLSSJE))
                {
                    sql = sql + "[YBXSWCLSSJE] = @YBXSWCLSSJE,";
                    param.Add(new OleDbParameter("@YBXSWCLSSJE", entity.YBXSWCLSSJE));
                }
                else
                {
                    sql = sql + "[YBXSWCLSSJE] = @YBXSWCLSSJE,";
                    param.Add(new OleDbParameter("@YBXSWCLSSJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YBXSWCLZZJE))
                {
                    sql = sql + "[YBXSWCLZZJE] = @YBXSWCLZZJE,";
                    param.Add(new OleDbParameter("@YBXSWCLZZJE", entity.YBXSWCLZZJE));
                }
                else
                {
                    sql = sql + "[YBXSWCLZZJE] = @YBXSWCLZZJE,";
                    param.Add(new OleDbParameter("@YBXSWCLZZJE", DBNull.Value));
                }
                // Fifteen assignments are always appended, so there is always a trailing comma to
                // remove before the WHERE clause.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ stays out of the SET list and is used only to choose the row. If no row has
                // that ZJ, no row changes.
                sql = sql + " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes after all fifteen
                // SET placeholders, keeping list order equal to text order.
                param.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一条UC_SB_SDSNBA105100记录
        /// </summary>
        /// <param name="deleteGUID">删除GUID</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_SDSNBA105100(string deleteGUID)
        {
            try {
                // Deletes rows whose ZJ equals deleteGUID exactly. No match deletes nothing and
                // raises no error in this method.
                string sql = @"delete from [UC_SB_SDSNBA105100] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> param = new List<OleDbParameter>();
                // The parameter name matches the placeholder in the text, and it is the only
                // parameter, so order cannot go wrong.
                param.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row with the given CZWDBH in one statement, instead of choosing rows by
        /// ZJ. This lets a caller clear all rows tied to that value before inserting a new set.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105100ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact equality, unlike the substring LIKE match on CZWDBH in
                // ScreenUC_SB_SDSNBA105100, so a partial value removes nothing.
                string sql = @"delete from [UC_SB_SDSNBA105100] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> param = new List<OleDbParameter>();
                param.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the ExecuteCompilation result as is; this class does not look at it.
                return ExecuteCompilation(sql, param, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
