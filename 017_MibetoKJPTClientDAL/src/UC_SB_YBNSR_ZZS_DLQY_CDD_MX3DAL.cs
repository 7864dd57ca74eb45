/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3] table through OleDb. Each method
 * builds its SQL as text with named parameters and passes it to a VATBaseDAL helper: ExecuteQuery
 * for reads, which also receives entityMap, and ExecuteCompilation for inserts, updates and
 * deletes. The ZJ column is what the single-row lookup, the update and the GUID delete match on,
 * while CZWDBH is used to delete a whole group of rows. The query methods return null instead of
 * an empty list when nothing matches, so callers must check for null. Each method catches any
 * exception only to throw it again, so failures reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table, inheriting its query and execution helpers from VATBaseDAL; its
    /// only state is entityMap, which is filled once in the constructor.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_DLQY_CDD_MX3DAL : VATBaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call. The constructor pairs each of
        /// the nine column names with an identical name, so a new column needs an entry here as
        /// well as in every method that builds SQL.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 电力企业明细表数据访问类构造函数
        /// </summary>
        public UC_SB_YBNSR_ZZS_DLQY_CDD_MX3DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNLJJNZZS", "BNLJJNZZS");
            entityMap.Add("BQQJZZS", "BQQJZZS");
            entityMap.Add("BQYJZZS", "BQYJZZS");
            entityMap.Add("BQYJZZSHBCSK", "BQYJZZSHBCSK");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据guid查询出一条数据
        /// </summary>
        public UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity QueryUC_SB_YBNSR_ZZS_DLQY_CDD_MX3ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ; if several rows share the value, only the first one returned
                // by ExecuteQuery is kept below.
                string strSql = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3] where [ZJ] = @QueryGUID";
                
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> entitys = base.ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>(strSql, parameters, CommandType.Text, entityMap);
                // No match yields null rather than an empty entity.
                if (entitys.Count > 0)
                {
                    return entitys[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部数据
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> QueryUC_SB_YBNSR_ZZS_DLQY_CDD_MX3All()
        {
            try
            {
                // Reads every row, with no filter and no parameters.
                string strSql = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3]";

                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> entitys = base.ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>(strSql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list.
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据传入的对象查询出符合属性条件的集合
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> ScreenUC_SB_YBNSR_ZZS_DLQY_CDD_MX3(UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional filter below begin with " and", whichever
                // filters are present.
                string strSql = "select * from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3] where 1=1";

                // Each non-empty string property adds a substring filter. The value is wrapped in
                // % wildcards, so BBXMBM = "12" matches stored values such as "0123". Null and
                // empty strings add no filter, so an entity with everything empty returns the
                // whole table.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNLJJNZZS))
                {
                    strSql += " and [BNLJJNZZS] like '%'+@BNLJJNZZS+'%'";
                    parameters.Add(new OleDbParameter("@BNLJJNZZS", entity.BNLJJNZZS));
                }
                if (!string.IsNullOrEmpty(entity.BQQJZZS))
                {
                    strSql += " and [BQQJZZS] like '%'+@BQQJZZS+'%'";
                    parameters.Add(new OleDbParameter("@BQQJZZS", entity.BQQJZZS));
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZS))
                {
                    strSql += " and [BQYJZZS] like '%'+@BQYJZZS+'%'";
                    parameters.Add(new OleDbParameter("@BQYJZZS", entity.BQYJZZS));
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZSHBCSK))
                {
                    strSql += " and [BQYJZZSHBCSK] like '%'+@BQYJZZSHBCSK+'%'";
                    parameters.Add(new OleDbParameter("@BQYJZZSHBCSK", entity.BQYJZZSHBCSK));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than emptiness and compared with =, so it
                // must match exactly.
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Parameters were added in the same order as their placeholders. This matters
                // because OleDb binds text-command parameters by position. All filters are joined
                // with and, so a row must satisfy every one given.
                List<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> entitys = base.ExecuteQuery<UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity>(strSql, parameters, CommandType.Text, entityMap);
                if (entitys.Count > 0)
                {
                    return entitys;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入方法
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZS_DLQY_CDD_MX3(UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with the same tests
                // in the same order, so the nth column lines up with the nth placeholder and
                // parameter. Changing one pass without the other misaligns them.
                string strSql = "insert into [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3](";
                // Null or empty strings leave the column out of the statement entirely, so the
                // insert writes nothing for it.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BNLJJNZZS))
                {
                    strSql += "[BNLJJNZZS],";
                }
                if (!string.IsNullOrEmpty(entity.BQQJZZS))
                {
                    strSql += "[BQQJZZS],";
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZS))
                {
                    strSql += "[BQYJZZS],";
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZSHBCSK))
                {
                    strSql += "[BQYJZZSHBCSK],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended. Example: with only
                // CZWDXH and ZJ set, the text ends in "([CZWDXH],[ZJ]," and becomes
                // "([CZWDXH],[ZJ]" before ") values (" is added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                
                strSql += ") values (";
                // Parameters are collected only in this second pass, next to their placeholders.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNLJJNZZS))
                {
                    strSql += "@BNLJJNZZS,";
                    parameters.Add(new OleDbParameter("@BNLJJNZZS", entity.BNLJJNZZS));
                }
                if (!string.IsNullOrEmpty(entity.BQQJZZS))
                {
                    strSql += "@BQQJZZS,";
                    parameters.Add(new OleDbParameter("@BQQJZZS", entity.BQQJZZS));
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZS))
                {
                    strSql += "@BQYJZZS,";
                    parameters.Add(new OleDbParameter("@BQYJZZS", entity.BQYJZZS));
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZSHBCSK))
                {
                    strSql += "@BQYJZZSHBCSK,";
                    parameters.Add(new OleDbParameter("@BQYJZZSHBCSK", entity.BQYJZZSHBCSK));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the placeholders; the example above gives "values (@CZWDXH,@ZJ"
                // before the closing parenthesis.
                strSql = strSql.Substring(0, strSql.Length - 1);

                strSql += ")";

                // Runs the finished insert with the parameters in placeholder order.
                return base.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过GUID更新方法
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZS_DLQY_CDD_MX3(UC_SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
        {
            try
            {
                // Unlike insert, every column other than ZJ is always written. A non-empty value
                // is bound as given, and a null or empty one as DBNull.Value, so any property left
                // empty clears that column in the stored row.
                string strSql = "update [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNLJJNZZS))
                {
                    strSql += "[BNLJJNZZS] = @BNLJJNZZS,";
                    parameters.Add(new OleDbParameter("@BNLJJNZZS", entity.BNLJJNZZS));
                }
                else
                {
                    strSql += "[BNLJJNZZS] = @BNLJJNZZS,";
                    parameters.Add(new OleDbParameter("@BNLJJNZZS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQQJZZS))
                {
                    strSql += "[BQQJZZS] = @BQQJZZS,";
                    parameters.Add(new OleDbParameter("@BQQJZZS", entity.BQQJZZS));
                }
                else
                {
                    strSql += "[BQQJZZS] = @BQQJZZS,";
                    parameters.Add(new OleDbParameter("@BQQJZZS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZS))
                {
                    strSql += "[BQYJZZS] = @BQYJZZS,";
                    parameters.Add(new OleDbParameter("@BQYJZZS", entity.BQYJZZS));
                }
                else
                {
                    strSql += "[BQYJZZS] = @BQYJZZS,";
                    parameters.Add(new OleDbParameter("@BQYJZZS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQYJZZSHBCSK))
                {
                    strSql += "[BQYJZZSHBCSK] = @BQYJZZSHBCSK,";
                    parameters.Add(new OleDbParameter("@BQYJZZSHBCSK", entity.BQYJZZSHBCSK));
                }
                else
                {
                    strSql += "[BQYJZZSHBCSK] = @BQYJZZSHBCSK,";
                    parameters.Add(new OleDbParameter("@BQYJZZSHBCSK", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is the only column tested against null instead of emptiness.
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
                // The last assignment appended is always the CZWDXH one, so this removes its
                // trailing comma before the where clause.
                strSql = strSql.Substring(0, strSql.Length - 1);

                // The where clause comes after all set assignments, and its parameter is added
                // last to keep positional binding in step. ZJ itself is never changed by this
                // method.
                strSql += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns whatever ExecuteCompilation reports for the statement.
                return base.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除数据
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX3(string deleteGUID)
        {
            try
            {
                // Removes rows whose ZJ equals the given value exactly.
                string strSql = "delete from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return base.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除数据
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_DLQY_CDD_MX3CZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row sharing this CZWDBH value, not just one. It uses an exact
                // match rather than the substring match used when screening.
                string strSql = "delete from [UC_SB_YBNSR_ZZS_DLQY_CDD_MX3] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return base.ExecuteCompilation(strSql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
