/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_HZTYCDD_MX2 table by building SQL text at run time
 * and passing it, with OleDb parameters, to the ExecuteQuery and ExecuteCompilation helpers
 * inherited from VATBaseDAL. ZJ is the key column for exact lookup, update and delete, and a
 * second delete removes rows by CZWDBH instead. Reads pass the column map built in the constructor
 * and return null, not an empty list, when no row matches. Writes decide per column whether to
 * include it, or to store DBNull, by checking whether each entity string is empty and whether
 * CZWDXH is null. The only state kept between calls is that map, which is filled once per
 * instance.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;

using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 功能说明：一般纳税人增值税-工交建汇总纳税统一申报表单户使用清单-其他发证及管理体系费数据访问层对象，完成SQLite数据库的CRUD操作。
    /// </summary>
    public class UC_SB_YBNSR_ZZS_HZTYCDD_MX2DAL : VATBaseDAL
    {
        /// <summary>
        /// 一般纳税人增值税单户清单-其他发证及管理体系费数据访问层对象，实体映射字典。
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 创建UC_SB_YBNSR_ZZS_HZTYCDD_MX2数据访问层对象实例。
        /// </summary>
        public UC_SB_YBNSR_ZZS_HZTYCDD_MX2DAL()
        {
            // Each of the eleven table columns maps to an entity property of the same name. The
            // map is filled once here and passed unchanged to every ExecuteQuery call below. A new
            // column therefore needs an entry here as well as a clause in each SQL builder.
            // Dictionary.Add throws on a duplicate key, so each name may appear only once.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQFSJX", "BQFSJX");
            entityMap.Add("BQSJDKE", "BQSJDKE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FZCSS", "FZCSS");
            entityMap.Add("MSHWY", "MSHWY");
            entityMap.Add("QT", "QT");
            entityMap.Add("XJ", "XJ");
            entityMap.Add("ZJ", "ZJ");

        }

        /// <summary>
        /// 根据GUID查询UC_SB_YBNSR_ZZS_HZTYCDD_MX2，返回UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象。
        /// </summary>
        /// <param name="queryGUID">主键标识</param>
        /// <returns>UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象</returns>
        public UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity QueryUC_SB_YBNSR_ZZS_HZTYCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // This is an exact match on ZJ, the same key column that update and delete use. If
                // several rows share the value, only the first row in the returned list is used.
                string queryString = "select * from [UC_SB_YBNSR_ZZS_HZTYCDD_MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity>(queryString, parameters, CommandType.Text, entityMap);
                // When no row matches, the method returns null rather than throwing, so callers
                // must null-check the result.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The catch rethrows, so a database error reaches the caller instead of being
                // turned into a null result.
                throw ex;
            }
        }

        /// <summary>
        /// 获取所有UC_SB_YBNSR_ZZS_HZTYCDD_MX2，返回UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象集合。
        /// </summary>
        /// <returns>UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象集合</returns>
        public List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity> QueryUC_SB_YBNSR_ZZS_HZTYCDD_MX2All()
        {
            try
            {
                // There is no filter and no ORDER BY, so the rows come back in whatever order the
                // database returns them.
                string queryString = "select * from [UC_SB_YBNSR_ZZS_HZTYCDD_MX2]";
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity>(queryString, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result needs a null check first.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Failures are rethrown to the caller, as in the other methods.
                throw ex;
            }
        }

        /// <summary>
        /// 根据UC_SB_YBNSR_ZZS_HZTYCDD_MX2筛选UC_SB_YBNSR_ZZS_HZTYCDD_MX2，返回UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象集合。
        /// </summary>
        /// <param name="entity">UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象</param>
        /// <returns>UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象集合</returns>
        public List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity> ScreenUC_SB_YBNSR_ZZS_HZTYCDD_MX2(UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The condition "where 1=1" is always true, which lets every optional filter below
                // begin with " and" no matter which filters are present. If the entity has every
                // field empty and CZWDXH null, the query returns all rows, as
                // QueryUC_SB_YBNSR_ZZS_HZTYCDD_MX2All does.
                string queryString = "select * from [UC_SB_YBNSR_ZZS_HZTYCDD_MX2] where 1=1";
                // String fields filter by substring, because the database wraps the parameter
                // value in % wildcards. For example, "AB" matches "xABy". A null or empty string
                // adds no filter. The value goes in as a parameter and is never spliced into the
                // SQL text. Passing a null entity throws here, before any query runs.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                	parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                	parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    queryString += " and [BQFSJX] like '%'+@BQFSJX+'%'";
                	parameters.Add(new OleDbParameter("@BQFSJX", entity.BQFSJX));
                }
                if (!string.IsNullOrEmpty(entity.BQSJDKE))
                {
                    queryString += " and [BQSJDKE] like '%'+@BQSJDKE+'%'";
                	parameters.Add(new OleDbParameter("@BQSJDKE", entity.BQSJDKE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                	parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested for null rather than emptiness and compared with "=", so it
                // filters by exact value and never by substring.
                if (entity.CZWDXH != null)
                {
                    queryString += " and [CZWDXH] = @CZWDXH";
                	parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    queryString += " and [FZCSS] like '%'+@FZCSS+'%'";
                	parameters.Add(new OleDbParameter("@FZCSS", entity.FZCSS));
                }
                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    queryString += " and [MSHWY] like '%'+@MSHWY+'%'";
                	parameters.Add(new OleDbParameter("@MSHWY", entity.MSHWY));
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    queryString += " and [QT] like '%'+@QT+'%'";
                	parameters.Add(new OleDbParameter("@QT", entity.QT));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    queryString += " and [XJ] like '%'+@XJ+'%'";
                	parameters.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                // The key column ZJ is matched by substring here, unlike the exact lookup in
                // QueryUC_SB_YBNSR_ZZS_HZTYCDD_MX2ByGUID. A partial key can therefore return
                // several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                	parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Worked example: with BBXMMC set to "AB", CZWDXH non-null and everything else
                // empty, the text becomes "... where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and
                // [CZWDXH] = @CZWDXH". The two parameters are in that same order, so they line up
                // with the placeholders whether the provider binds by name or by position.
                List<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity>(queryString, parameters, CommandType.Text, entityMap);
                // No match returns null, just as the other query methods do.
                if (list.Count > 0)
                {
                    return list;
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
        /// 根据UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象新增UC_SB_YBNSR_ZZS_HZTYCDD_MX2，返回新增行数。
        /// </summary>
        /// <param name="entity">UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象</param>
        /// <returns>新增行数</returns>
        public int InsertUC_SB_YBNSR_ZZS_HZTYCDD_MX2(UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use the same
                // eleven conditions in the same order, so the nth column always pairs with the nth
                // placeholder. Changing a condition in one pass without the other would misalign
                // them. Columns left out of the statement get whatever value the table supplies.
                string sqlString = "insert into [UC_SB_YBNSR_ZZS_HZTYCDD_MX2](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    sqlString += "[BQFSJX],";
                }
                if (!string.IsNullOrEmpty(entity.BQSJDKE))
                {
                    sqlString += "[BQSJDKE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, even if its value is zero or empty.
                // This differs from the string columns, which are skipped when empty.
                if (entity.CZWDXH != null)
                {
                    sqlString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    sqlString += "[FZCSS],";
                }
                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    sqlString += "[MSHWY],";
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    sqlString += "[QT],";
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sqlString += "[XJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "[ZJ],";
                }
                // This removes the trailing comma left by the last column appended. For example,
                // "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]".
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";
                // Parameters are collected only in this second pass, in the same order as the
                // placeholders appended next to them.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    sqlString += "@BQFSJX,";
                    parameters.Add(new OleDbParameter("@BQFSJX", entity.BQFSJX));
                }
                if (!string.IsNullOrEmpty(entity.BQSJDKE))
                {
                    sqlString += "@BQSJDKE,";
                    parameters.Add(new OleDbParameter("@BQSJDKE", entity.BQSJDKE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlString += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    sqlString += "@FZCSS,";
                    parameters.Add(new OleDbParameter("@FZCSS", entity.FZCSS));
                }
                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    sqlString += "@MSHWY,";
                    parameters.Add(new OleDbParameter("@MSHWY", entity.MSHWY));
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    sqlString += "@QT,";
                    parameters.Add(new OleDbParameter("@QT", entity.QT));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sqlString += "@XJ,";
                    parameters.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This trims the final comma from the values list. With only BBXMBM and ZJ set,
                // the finished text is "insert into [UC_SB_YBNSR_ZZS_HZTYCDD_MX2]([BBXMBM],[ZJ])
                // values (@BBXMBM,@ZJ)", with two parameters.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";
                // The count from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(sqlString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象修改UC_SB_YBNSR_ZZS_HZTYCDD_MX2，返回修改行数。
        /// </summary>
        /// <param name="entity">UC_SB_YBNSR_ZZS_HZTYCDD_MX2对象</param>
        /// <returns>修改行数</returns>
        public int UpdateUC_SB_YBNSR_ZZS_HZTYCDD_MX2(UC_SB_YBNSR_ZZS_HZTYCDD_MX2Entity entity)
        {
            try
            {
                // Unlike insert, update always writes every non-key column. An empty or null
                // entity value is stored as DBNull, so a field left blank on the entity clears the
                // stored value instead of keeping the old one.
                string sqlString = "update [UC_SB_YBNSR_ZZS_HZTYCDD_MX2] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQFSJX))
                {
                    sqlString += "[BQFSJX] = @BQFSJX,";
                    parameters.Add(new OleDbParameter("@BQFSJX", entity.BQFSJX));
                }
                else
                {
                    sqlString += "[BQFSJX] = @BQFSJX,";
                    parameters.Add(new OleDbParameter("@BQFSJX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQSJDKE))
                {
                    sqlString += "[BQSJDKE] = @BQSJDKE,";
                    parameters.Add(new OleDbParameter("@BQSJDKE", entity.BQSJDKE));
                }
                else
                {
                    sqlString += "[BQSJDKE] = @BQSJDKE,";
                    parameters.Add(new OleDbParameter("@BQSJDKE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH is written as DBNull. Any non-null value, including zero, is
                // written as it is.
                if (entity.CZWDXH != null)
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FZCSS))
                {
                    sqlString += "[FZCSS] = @FZCSS,";
                    parameters.Add(new OleDbParameter("@FZCSS", entity.FZCSS));
                }
                else
                {
                    sqlString += "[FZCSS] = @FZCSS,";
                    parameters.Add(new OleDbParameter("@FZCSS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSHWY))
                {
                    sqlString += "[MSHWY] = @MSHWY,";
                    parameters.Add(new OleDbParameter("@MSHWY", entity.MSHWY));
                }
                else
                {
                    sqlString += "[MSHWY] = @MSHWY,";
                    parameters.Add(new OleDbParameter("@MSHWY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    sqlString += "[QT] = @QT,";
                    parameters.Add(new OleDbParameter("@QT", entity.QT));
                }
                else
                {
                    sqlString += "[QT] = @QT,";
                    parameters.Add(new OleDbParameter("@QT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sqlString += "[XJ] = @XJ,";
                    parameters.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                else
                {
                    sqlString += "[XJ] = @XJ,";
                    parameters.Add(new OleDbParameter("@XJ", DBNull.Value));
                }
                // Ten set clauses always come before this line, so there is always a trailing
                // comma to remove.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // ZJ is not in the set list and only selects the row to change. Its parameter is
                // added last so that it matches the position of its placeholder at the end of the
                // text. If no row has that ZJ, nothing changes and the returned count reflects
                // that.
                sqlString += " where ZJ = @ZJ";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sqlString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures are rethrown, so a caller cannot mistake an error for zero changed
                // rows.
                throw ex;
            }
        }

        /// <summary>
        /// 根据删除GUID删除UC_SB_YBNSR_ZZS_HZTYCDD_MX2，返回删除行数。
        /// </summary>
        /// <param name="deleteGUID">主键标示</param>
        /// <returns>删除行数</returns>
        public int DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX2(string deleteGUID)
        {
            try
            {
                // The row is matched by exact ZJ, the same key that lookup and update use.
                string sqlString = "delete from [UC_SB_YBNSR_ZZS_HZTYCDD_MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // ExecuteCompilation's count is returned directly, so a value of zero means no row
                // had that key.
                return ExecuteCompilation(sqlString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //根据CZWDBH删除UC_SB_YBNSR_ZZS_HZTYCDD_MX2
        public int DeleteUC_SB_YBNSR_ZZS_HZTYCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // This removes every row whose CZWDBH equals the argument, so several rows may be
                // deleted in one call. The match is exact, unlike the substring filter on CZWDBH
                // in ScreenUC_SB_YBNSR_ZZS_HZTYCDD_MX2.
                string sqlString = "delete from [UC_SB_YBNSR_ZZS_HZTYCDD_MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The result is the count reported by ExecuteCompilation for all rows removed
                // together.
                return ExecuteCompilation(sqlString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from the delete are rethrown to the caller.
                throw ex;
            }
        }
    }
}
