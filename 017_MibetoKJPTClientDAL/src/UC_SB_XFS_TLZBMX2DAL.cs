/*
 * Reads and writes rows of the UC_SB_XFS_TLZBMX2 table by building SQL text with OleDb parameters
 * and passing it to the inherited ExecuteQuery (reads) and ExecuteCompilation (writes). ZJ acts as
 * the row key for single-row lookup, update and delete, while CZWDBH groups rows that can be
 * deleted together and CZWDXH gives the sort order for filtered reads. Every read passes the
 * shared entityMap so the base class can match result columns to entity properties. Read methods
 * return null rather than an empty list when nothing matches, so callers must test for null before
 * iterating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    // //==========================================
    // 档案名称：UC_SB_XFS_TLZBMX2DAL.cs
    // 操作数据表：UC_SB_XFS_TLZBMX2
    // 功能描述：处理[UC_SB_XFS_TLZBMX2][纳税申报随附：土地增值税填（更）报单（二）]数据操作和扩展操作（自定义）
    // //==========================================
    public class UC_SB_XFS_TLZBMX2DAL : XFSBaseDAL
    {
        // 字段映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance, with each property name mapped to a database column
        /// of the same name. Every read method passes this map, so a column added to the table and
        /// entity also needs an entry here.
        /// </summary>
        public UC_SB_XFS_TLZBMX2DAL()
        {
            // 对应数据库字段
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("NR", "NR");
            entityMap.Add("XM", "XM");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

        #region 拓展方法（自定义）
        #endregion

        #region 查询方法（自定义）

        /// <summary>
        /// 获取单体信息
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_XFS_TLZBMX2Entity QueryUC_SB_XFS_TLZBMX2ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, so the caller must pass the full key value; a partial value
                // finds nothing here, unlike the LIKE filter in ScreenUC_SB_XFS_TLZBMX2.
                string sql = "select * from [UC_SB_XFS_TLZBMX2] where [ZJ] = @QueryGUID";

                List<OleDbParameter> prams = new List<OleDbParameter>();
                // The OLE DB provider binds parameters by position, not by name, so each parameter
                // list in this class must be built in the same order as the placeholders appear in
                // its SQL text.
                prams.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_TLZBMX2Entity> queryList = this.ExecuteQuery<UC_SB_XFS_TLZBMX2Entity>(sql, prams, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned by the query is
                // used. If none match, the method returns null.
                if (queryList.Count > 0)
                {
                    return queryList[0];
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
        /// 获取全部信息
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_XFS_TLZBMX2Entity> QueryUC_SB_XFS_TLZBMX2All()
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_TLZBMX2]";

                // Uses the ExecuteQuery overload that takes no parameter list, because this
                // statement has no placeholders.
                List<UC_SB_XFS_TLZBMX2Entity> queryList = this.ExecuteQuery<UC_SB_XFS_TLZBMX2Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list.
                if (queryList.Count > 0)
                {
                    return queryList;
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
        /// 查询全部信息
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_XFS_TLZBMX2Entity> ScreenUC_SB_XFS_TLZBMX2(UC_SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                List<OleDbParameter> prams = new List<OleDbParameter>();

                // The always-true condition lets every optional filter below start with " and "
                // without tracking whether it is the first one.
                string sql = "select * from [UC_SB_XFS_TLZBMX2] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text filters match substrings: '%' is concatenated around the value inside
                    // the SQL. For example, BBXMBM "01" matches stored values "01", "A01" and
                    // "0102". Null or empty properties add no filter, so an entity with nothing
                    // set returns every row.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    prams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    prams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += " and [BY1] like '%'+@BY1+'%'";
                    prams.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += " and [BY2] like '%'+@BY2+'%'";
                    prams.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    prams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than for emptiness, and it is compared with
                // '=' instead of LIKE, so a set value must match the stored value exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    prams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    prams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    prams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += " and [NR] like '%'+@NR+'%'";
                    prams.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    prams.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += " and [YNSE] like '%'+@YNSE+'%'";
                    prams.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    prams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Results come back sorted by CZWDXH, giving rows within the same document their
                // stored sequence.
                sql += " order by [CZWDXH]";

                List<UC_SB_XFS_TLZBMX2Entity> queryList = this.ExecuteQuery<UC_SB_XFS_TLZBMX2Entity>(sql, prams, CommandType.Text, entityMap);
                // As in the other reads, no match gives null. The entity argument itself must not
                // be null, because its properties are read at the start without a check.
                if (queryList.Count > 0)
                {
                    return queryList;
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


        #endregion

        #region 增删改相关方法（系统生成）

        /// <summary>
        /// 插入操作
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_XFS_TLZBMX2(UC_SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                // Builds the column list and the values list in two separate passes over the same
                // conditions. A field is included only when it has content, so empty strings and
                // nulls are left out of the statement entirely and the database supplies those
                // columns.
                string sql = "insert into [UC_SB_XFS_TLZBMX2](";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "[BY1],";
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "[BY2],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += "[NR],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "[YNSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }

                // Drops the trailing comma left by the last added column. For example, with only
                // BBXMBM and ZJ set, the text becomes "insert into
                // [UC_SB_XFS_TLZBMX2]([BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                List<OleDbParameter> prams = new List<OleDbParameter>();

                // This pass must test the same fields, in the same order, as the column pass
                // above. Otherwise the values line up with the wrong columns, given positional
                // parameter binding.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    prams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    prams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "@BY1,";
                    prams.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "@BY2,";
                    prams.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    prams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    prams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    prams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    prams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += "@NR,";
                    prams.Add(new OleDbParameter("@NR", entity.NR));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    prams.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "@YNSE,";
                    prams.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    prams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the last comma and closes the values list. The example above ends as
                // "values (@BBXMBM,@ZJ)".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Returns whatever ExecuteCompilation reports for the executed statement.
                return this.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新操作
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_XFS_TLZBMX2(UC_SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                // Unlike the insert, the update writes every non-key column on each call. A caller
                // that changes one field must first load the full row, or the other columns are
                // overwritten.
                string sql = "update [UC_SB_XFS_TLZBMX2] set ";

                List<OleDbParameter> prams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    prams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // Null or empty values are written as DBNull, so an empty string on the entity
                    // clears the stored column instead of leaving it unchanged.
                    prams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    prams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    prams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "[BY1] = @BY1,";
                    prams.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    sql += "[BY1] = @BY1,";
                    prams.Add(new OleDbParameter("@BY1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "[BY2] = @BY2,";
                    prams.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                else
                {
                    sql += "[BY2] = @BY2,";
                    prams.Add(new OleDbParameter("@BY2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    prams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    prams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows the same pattern but tests only for null, because it is not
                // compared as a string.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    prams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    prams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    prams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    prams.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    prams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    prams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NR))
                {
                    sql += "[NR] = @NR,";
                    prams.Add(new OleDbParameter("@NR", entity.NR));
                }
                else
                {
                    sql += "[NR] = @NR,";
                    prams.Add(new OleDbParameter("@NR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    prams.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    prams.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sql += "[YNSE] = @YNSE,";
                    prams.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sql += "[YNSE] = @YNSE,";
                    prams.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }

                // Strips the comma after the YNSE assignment. YNSE is always the last column set,
                // so the text always ends with a comma here.
                sql = sql.Substring(0, sql.Length - 1);

                // ZJ identifies the row and is not itself updated. Its parameter is added after
                // all SET parameters to match its position as the final placeholder.
                sql += " where ZJ = @ZJ";
                prams.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除操作
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_TLZBMX2(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ exactly equals deleteGUID. A value that matches no row
                // executes without deleting anything.
                string sql = "delete from [UC_SB_XFS_TLZBMX2] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> prams = new List<OleDbParameter>();
                prams.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// 删除操作-根据CZWDBH（3）
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_TLZBMX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row sharing the given CZWDBH, which can be many rows at once, not
                // a single record. This differs from DeleteUC_SB_XFS_TLZBMX2, which targets one
                // key.
                string sql = "delete from [UC_SB_XFS_TLZBMX2] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> prams = new List<OleDbParameter>();
                prams.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return this.ExecuteCompilation(sql, prams, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
