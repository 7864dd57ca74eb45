/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_HZTYCDD_MX1 table as
 * UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity objects, through the ExecuteQuery and ExecuteCompilation
 * helpers inherited from VATBaseDAL. Each statement is built as text with @-named OleDb
 * parameters, and column ZJ is the key for lookup, update and delete. The query methods hand the
 * shared entityMap of column names to the query helper and return null, not an empty list, when
 * nothing matches. Insert and the filter search use only the fields that are set, while update
 * rewrites every non-key column on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no connection state of its own beyond the column map, so one instance can serve any
    /// number of calls; all database access goes through the inherited helpers.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_HZTYCDD_MX1DAL:VATBaseDAL
    {
        /// <summary>
        /// Column-name map passed to every ExecuteQuery call; each key equals its value, pairing
        /// all eleven columns with entity members of the same name. Adding a column to the table or
        /// entity means adding it here as well as to the SQL builders below.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills the map once per instance, so every query method sees the same eleven entries.
        /// </summary>
        public UC_SB_YBNSR_ZZS_HZTYCDD_MX1DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FPSK", "FPSK");
            entityMap.Add("YJSK", "YJSK");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("YSXM", "YSXM");
            entityMap.Add("YSXSSR", "YSXSSR");
            entityMap.Add("YZL", "YZL");
            entityMap.Add("ZJ", "ZJ");
        }
        /// <summary>
        /// 根据Guid查询UC_SB_YBNSR_ZZS_HZTYCDD_MX1数据
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity QueryUC_SB_YBNSR_ZZS_HZTYCDD_MX1ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, unlike the filter search, which matches ZJ as a substring.
                string sql = "select * from [UC_SB_YBNSR_ZZS_HZTYCDD_MX1] where [ZJ] = @QueryGUID";
                List<System.Data.OleDb.OleDbParameter> parma = new List<System.Data.OleDb.OleDbParameter>();
                parma.Add(new System.Data.OleDb.OleDbParameter("@QueryGUID", queryGUID));
                // The helper receives the map so it can pair result columns with entity members; a
                // row with a column missing from the map is not covered by it.
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity>(sql, parma, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is kept and the
                // rest are ignored; no match gives null.
                if (list.Count>0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有的UC_SB_YBNSR_ZZS_HZTYCDD_MX1
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity> QueryUC_SB_YBNSR_ZZS_HZTYCDD_MX1All()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZS_HZTYCDD_MX1]";
                // Uses the overload without parameters, since the statement has no placeholders.
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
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
        /// 筛选UC_SB_YBNSR_ZZS_HZTYCDD_MX1数据
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity> ScreenUC_SB_YBNSR_ZZS_HZTYCDD_MX1(UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> parma = new List<System.Data.OleDb.OleDbParameter>();
                // The constant "where 1=1" lets every optional condition be appended with a
                // leading " and ", whether or not any came before it. With no filter fields set,
                // the query returns the whole table.
                string sql = "select * from [UC_SB_YBNSR_ZZS_HZTYCDD_MX1] where 1=1";
                // Null and empty strings are both treated as "no filter", so there is no way to
                // search for rows whose column is empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match: the value is wrapped in % wildcards on the SQL side, so
                    // BBXMBM "12" matches "A12B". Any % or _ inside the value is also read as a
                    // wildcard.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable and compared with equality rather than LIKE; with CZWDXH 3
                // and YZL "x" set, the text becomes "where 1=1 and [CZWDXH] = @CZWDXH and [YZL]
                // like '%'+@YZL+'%'".
                if (entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    // Parameters are appended in the same order their placeholders appear in the
                    // text, which matters when the OLE DB provider binds by position rather than
                    // by name.
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPSK))
                {
                    sql += " and [FPSK] like '%'+@FPSK+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@FPSK", entity.FPSK));
                }
                if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    sql += " and [YJSK] like '%'+@YJSK+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YJSK", entity.YJSK));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += " and [YNSE] like '%'+@YNSE+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.YSXM))
                {
                    sql += " and [YSXM] like '%'+@YSXM+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXM", entity.YSXM));
                }
                if (!string.IsNullOrEmpty(entity.YSXSSR))
                {
                    sql += " and [YSXSSR] like '%'+@YSXSSR+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXSSR", entity.YSXSSR));
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += " and [YZL] like '%'+@YZL+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YZL", entity.YZL));
                }
                // The key is matched as a substring here too, so a partial ZJ can return several
                // rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity>(sql, parma, CommandType.Text, entityMap);
                // As with the other queries, no match yields null instead of an empty list.
                if (list.Count>0)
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
        ///添加UC_SB_YBNSR_ZZS_HZTYCDD_MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_YBNSR_ZZS_HZTYCDD_MX1(UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
        {
            try
            {
                // The column list and the values list are built by two passes over the same
                // conditions in the same order, so each placeholder lines up with its column. A
                // condition changed in one pass must be changed identically in the other.
                string sql = "insert into [UC_SB_YBNSR_ZZS_HZTYCDD_MX1](";
                // Fields that are null or empty are left out entirely, so the table's default or
                // null applies to them rather than an empty string being stored.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FPSK))
                {
                    sql += "[FPSK],";
                }
                if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    sql += "[YJSK],";
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "[YNSE],";
                }
                if (!string.IsNullOrEmpty(entity.YSXM))
                {
                    sql += "[YSXM],";
                }
                if (!string.IsNullOrEmpty(entity.YSXSSR))
                {
                    sql += "[YSXSSR],";
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += "[YZL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }                
                // Drops the trailing comma left by the last appended column; for an entity with
                // only BBXMBM and ZJ set, "([BBXMBM],[ZJ]," becomes "([BBXMBM],[ZJ]" before ")
                // values (" is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // The parameter list is filled only in this second pass, in the same column order,
                // so the values list and the parameters match one to one.
                List<System.Data.OleDb.OleDbParameter> parma = new List<System.Data.OleDb.OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sql += "@CZWDXH,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPSK))
                {
                    sql += "@FPSK,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@FPSK", entity.FPSK));
                }
                if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    sql += "@YJSK,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YJSK", entity.YJSK));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "@YNSE,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.YSXM))
                {
                    sql += "@YSXM,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXM", entity.YSXM));
                }
                if (!string.IsNullOrEmpty(entity.YSXSSR))
                {
                    sql += "@YSXSSR,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXSSR", entity.YSXSSR));
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += "@YZL,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YZL", entity.YZL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }       
                // Same trim for the values list; the example above ends as "values (@BBXMBM,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(sql, parma, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 编辑UC_SB_YBNSR_ZZS_HZTYCDD_MX1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_YBNSR_ZZS_HZTYCDD_MX1(UC_SB_YBNSR_ZZS_HZTYCDD_MX1Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written on each call, so this is a full
                // overwrite of the row and not a partial update.
                string sql = "update [UC_SB_YBNSR_ZZS_HZTYCDD_MX1] set ";                
                List<System.Data.OleDb.OleDbParameter> parma = new List<System.Data.OleDb.OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty field is written as DBNull, so any field not filled in the
                    // entity is cleared in the stored row. To change one column, load the row
                    // first, modify that field and pass the whole entity back.
                    sql += "[BBXMBM] = @BBXMBM,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // Only CZWDXH is tested with HasValue, because it is a nullable value rather than
                // a string; a missing value is also stored as DBNull.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPSK))
                {
                    sql += "[FPSK] = @FPSK,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@FPSK", entity.FPSK));
                }
                else
                {
                    sql += "[FPSK] = @FPSK,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@FPSK", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJSK))
                {
                    sql += "[YJSK] = @YJSK,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YJSK", entity.YJSK));
                }
                else
                {
                    sql += "[YJSK] = @YJSK,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YJSK", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "[YNSE] = @YNSE,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sql += "[YNSE] = @YNSE,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YNSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSXM))
                {
                    sql += "[YSXM] = @YSXM,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXM", entity.YSXM));
                }
                else
                {
                    sql += "[YSXM] = @YSXM,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YSXSSR))
                {
                    sql += "[YSXSSR] = @YSXSSR,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXSSR", entity.YSXSSR));
                }
                else
                {
                    sql += "[YSXSSR] = @YSXSSR,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YSXSSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    sql += "[YZL] = @YZL,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YZL", entity.YZL));
                }
                else
                {
                    sql += "[YZL] = @YZL,";
                    parma.Add(new System.Data.OleDb.OleDbParameter("@YZL", DBNull.Value));
                }             
                // Removes the comma after the last SET item; the list always ends with YZL,
                // because the earlier checks append a SET item in both branches.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not in the SET list, so the key itself is never changed; it is only used
                // to find the row.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is last in the text,
                // keeping the list in placeholder order. The ZJ value is passed as given, without
                // the null or empty check applied to the other fields.
                parma.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sql, parma, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除UC_SB_YBNSR_ZZS_HZTYCDD_MX1
        /// </summary>
        /// <param name="deleteGUID">删除对象Guid</param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX1(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, the same key used by the lookup and update methods.
                string sql = "delete from [UC_SB_YBNSR_ZZS_HZTYCDD_MX1] where [ZJ] = @DeleteGUID";
                List<System.Data.OleDb.OleDbParameter> parma = new List<System.Data.OleDb.OleDbParameter>();
                parma.Add(new System.Data.OleDb.OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns whatever ExecuteCompilation reports; a ZJ that matches nothing is not
                // treated as an error here.
                return ExecuteCompilation(sql, parma, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_YBNSR_ZZS_HZTYCDD_MX1 根据CZWDBH
        /// </summary>
        /// <param name="CZWDBH">删除对象CZWDBH</param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX1CZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the given value, so all rows sharing that
                // number are removed together rather than a single row.
                string sql = "delete from [UC_SB_YBNSR_ZZS_HZTYCDD_MX1] where [CZWDBH] = @CZWDBH";
                List<System.Data.OleDb.OleDbParameter> parma = new List<System.Data.OleDb.OleDbParameter>();
                parma.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", CZWDBH));
                // Like the delete by key, the helper's result is passed straight back to the
                // caller.
                return ExecuteCompilation(sql, parma, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
