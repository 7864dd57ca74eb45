/*
 * Reads and writes rows of the UC_SB_XFS_TLFB1 table through the base class's ExecuteQuery and
 * ExecuteCompilation helpers, binding every value as an OleDbParameter. Lookups by the ZJ key and
 * a full-table read return entities built with the shared entityMap. A screen method builds a
 * filter from whichever entity fields are set. Insert writes only the non-empty fields, update
 * overwrites every non-key column of the row whose ZJ matches, and two deletes remove rows by ZJ
 * or by CZWDBH. The only state this class adds is the column map built in the constructor, so its
 * methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_XFS_TLFB1 数据访问层
    /// </summary>
    public class UC_SB_XFS_TLFB1DAL : XFSBaseDAL
    {
        /// <summary>
        /// Column map handed to every ExecuteQuery call in this class. Each of the 14 entries pairs
        /// a column name with the identical name; keep it in step with the fields the SQL builders
        /// below handle.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance. Dictionary.Add throws on a duplicate key, so each
        /// name may appear only once here.
        /// </summary>
        public UC_SB_XFS_TLFB1DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BQJMSE", "BQJMSE");
            entityMap.Add("BQJMSL", "BQJMSL");
            entityMap.Add("BQJMXSE", "BQJMXSE");
            entityMap.Add("BY1", "BY1");
            entityMap.Add("BY2", "BY2");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XM", "XM");
            // ZJ is the key column matched by the by-GUID query, the update and the first delete.
            entityMap.Add("ZJ", "ZJ");

        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public UC_SB_XFS_TLFB1Entity QueryUC_SB_XFS_TLFB1ByGUID(string queryGUID)
        {
            // Fetches the row whose ZJ equals queryGUID, or null when none matches. If several
            // rows share the ZJ value, only the first one returned is kept.
            try
            {
                string sql = @"select * from [UC_SB_XFS_TLFB1] where [ZJ] = @QueryGUID";

                List<OleDbParameter> ps = new List<OleDbParameter>();
                // The GUID is bound as a parameter rather than spliced into the SQL text.
                ps.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_TLFB1Entity> list = this.ExecuteQuery<UC_SB_XFS_TLFB1Entity>(sql, ps, System.Data.CommandType.Text, this.entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                // An unmatched key yields null, not an exception, so callers must check for null.
                return null;
            }
            catch (Exception ex)
            {

                // Any failure in building or running the query reaches the caller as an exception.
                throw ex;
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <returns>实体集合</returns>
        public List<UC_SB_XFS_TLFB1Entity> QueryUC_SB_XFS_TLFB1All()
        {
            // Reads every row with no filter and no ordering clause, so row order is whatever the
            // database returns.
            try
            {
                string sql = @"select * from [UC_SB_XFS_TLFB1]";

                // This overload takes no parameter list because the SQL has no placeholders.
                List<UC_SB_XFS_TLFB1Entity> list = this.ExecuteQuery<UC_SB_XFS_TLFB1Entity>(sql, System.Data.CommandType.Text, this.entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 筛选
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>实体集合</returns>
        public List<UC_SB_XFS_TLFB1Entity> ScreenUC_SB_XFS_TLFB1(UC_SB_XFS_TLFB1Entity entity)
        {
            // Builds a filter from the fields set on entity. Every non-empty string field adds a
            // substring match and a non-null CZWDXH adds an exact match, all joined with AND. A
            // null entity throws before any SQL runs. For example, BBXMBM "01" and CZWDXH 3 with
            // everything else empty gives "where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and
            // [CZWDXH] = @CZWDXH order by [CZWDXH]", with parameters @BBXMBM then @CZWDXH.
            try
            {
                List<OleDbParameter> ps = new List<OleDbParameter>();

                // The always-true 1=1 lets every later condition start with " and ", whatever
                // subset of fields is set. With no fields set, the query returns the whole table.
                string sql = @"select * from [UC_SB_XFS_TLFB1] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are joined around the parameter inside the SQL, so the value
                    // stays bound and matches anywhere in the column. A value that contains % or _
                    // still acts as a LIKE pattern.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is appended in the same order its placeholder enters the SQL,
                    // which keeps them aligned for providers that bind OleDb parameters by
                    // position.
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                    sql += " and [BQJMSE] like '%'+@BQJMSE+'%'";
                    ps.Add(new OleDbParameter("@BQJMSE", entity.BQJMSE));
                }
                if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                    sql += " and [BQJMSL] like '%'+@BQJMSL+'%'";
                    ps.Add(new OleDbParameter("@BQJMSL", entity.BQJMSL));
                }
                if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                    sql += " and [BQJMXSE] like '%'+@BQJMXSE+'%'";
                    ps.Add(new OleDbParameter("@BQJMXSE", entity.BQJMXSE));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += " and [BY1] like '%'+@BY1+'%'";
                    ps.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += " and [BY2] like '%'+@BY2+'%'";
                    ps.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of emptiness and matched with = rather
                // than LIKE, so any non-null value filters exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    ps.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    ps.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += " and [SYSL] like '%'+@SYSL+'%'";
                    ps.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    ps.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort by CZWDXH is appended after all conditions, so every screen result is
                // ordered by it.
                sql += " order by [CZWDXH]";

                // Passes the parameters collected above; the list is empty when no field was set.
                List<UC_SB_XFS_TLFB1Entity> list = this.ExecuteQuery<UC_SB_XFS_TLFB1Entity>(sql, ps, System.Data.CommandType.Text, this.entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // No matching rows gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 新增UC_SB_XFS_TLFB1业务数据
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>受影响行数</returns>
        public int InsertUC_SB_XFS_TLFB1(UC_SB_XFS_TLFB1Entity entity)
        {
            // Inserts one row holding only the fields that are set. Empty strings and a null
            // CZWDXH are left out of the statement, so the database's default or NULL applies to
            // those columns. For example, with only XM "x" and ZJ "a1" set, the statement is
            // "insert into [UC_SB_XFS_TLFB1]([XM],[ZJ]) values (@XM,@ZJ)".
            try
            {
                string sql = "insert into [UC_SB_XFS_TLFB1](";
                // The column list here and the value list below test the same conditions in the
                // same order. Changing one without the other would put values into the wrong
                // columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                    sql += "[BQJMSE],";
                }
                if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                    sql += "[BQJMSL],";
                }
                if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                    sql += "[BQJMXSE],";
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
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "[SYSL],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column added, so the list ends "[ZJ]"
                // rather than "[ZJ],". This relies on at least one field being set.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";

                // Parameters are built alongside their placeholders, so their order matches the
                // column list.
                List<OleDbParameter> ps = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                    sql += "@BQJMSE,";
                    ps.Add(new OleDbParameter("@BQJMSE", entity.BQJMSE));
                }
                if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                    sql += "@BQJMSL,";
                    ps.Add(new OleDbParameter("@BQJMSL", entity.BQJMSL));
                }
                if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                    sql += "@BQJMXSE,";
                    ps.Add(new OleDbParameter("@BQJMXSE", entity.BQJMXSE));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "@BY1,";
                    ps.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "@BY2,";
                    ps.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // As in the column list, CZWDXH is included whenever it is non-null.
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    ps.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    ps.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "@SYSL,";
                    ps.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    ps.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    ps.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Applies the same trailing-comma trim to the placeholder list before the closing
                // parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The ExecuteCompilation result is passed straight back; the summary above
                // documents it as the affected row count.
                return this.ExecuteCompilation(sql, ps, System.Data.CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_XFS_TLFB1业务数据
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>受影响行数</returns>
        public int UpdateUC_SB_XFS_TLFB1(UC_SB_XFS_TLFB1Entity entity)
        {
            // Overwrites all 13 non-key columns of the row whose ZJ equals entity.ZJ. A field that
            // is empty or null is written as DBNull, so saving back a partly filled entity clears
            // every column it does not carry. For example, XM "" on the entity sets [XM] to NULL
            // in the table. ZJ itself is never changed.
            try
            {
                string sql = "update [UC_SB_XFS_TLFB1] set ";
                List<OleDbParameter> ps = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Each field adds its clause in both branches and only the bound value
                    // differs, so the statement text is the same for every entity.
                    sql += "[BBXMBM] = @BBXMBM,";
                    ps.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    ps.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQJMSE))
                {
                    sql += "[BQJMSE] = @BQJMSE,";
                    ps.Add(new OleDbParameter("@BQJMSE", entity.BQJMSE));
                }
                else
                {
                    sql += "[BQJMSE] = @BQJMSE,";
                    ps.Add(new OleDbParameter("@BQJMSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQJMSL))
                {
                    sql += "[BQJMSL] = @BQJMSL,";
                    ps.Add(new OleDbParameter("@BQJMSL", entity.BQJMSL));
                }
                else
                {
                    sql += "[BQJMSL] = @BQJMSL,";
                    ps.Add(new OleDbParameter("@BQJMSL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BQJMXSE))
                {
                    sql += "[BQJMXSE] = @BQJMXSE,";
                    ps.Add(new OleDbParameter("@BQJMXSE", entity.BQJMXSE));
                }
                else
                {
                    sql += "[BQJMXSE] = @BQJMXSE,";
                    ps.Add(new OleDbParameter("@BQJMXSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY1))
                {
                    sql += "[BY1] = @BY1,";
                    ps.Add(new OleDbParameter("@BY1", entity.BY1));
                }
                else
                {
                    sql += "[BY1] = @BY1,";
                    ps.Add(new OleDbParameter("@BY1", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BY2))
                {
                    sql += "[BY2] = @BY2,";
                    ps.Add(new OleDbParameter("@BY2", entity.BY2));
                }
                else
                {
                    sql += "[BY2] = @BY2,";
                    ps.Add(new OleDbParameter("@BY2", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    ps.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    ps.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    ps.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    ps.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    ps.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    ps.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "[SYSL] = @SYSL,";
                    ps.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    sql += "[SYSL] = @SYSL,";
                    ps.Add(new OleDbParameter("@SYSL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    ps.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    ps.Add(new OleDbParameter("@XM", System.DBNull.Value));
                }
                // Every one of the 13 fields always adds a clause, so the last character is always
                // a comma and this trim is always valid.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is the only condition. Its parameter is added last to match its position at
                // the end of the SQL.
                sql += " where ZJ = @ZJ";
                // entity.ZJ is bound as it stands, without the emptiness check the set fields get.
                ps.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return this.ExecuteCompilation(sql, ps, System.Data.CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_XFS_TLFB1业务数据
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>受影响行数</returns>
        public int DeleteUC_SB_XFS_TLFB1(string deleteGUID)
        {
            // Deletes the rows whose ZJ equals deleteGUID and returns ExecuteCompilation's result.
            try
            {
                string sql = @"delete from [UC_SB_XFS_TLFB1] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> ps = new List<OleDbParameter>();
                ps.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return this.ExecuteCompilation(sql, ps, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UC_SB_XFS_TLFB1业务数据
        /// </summary>
        /// <param name="CZWDBH">操作位点编号</param>
        /// <returns>受影响行数</returns>
        public int DeleteUC_SB_XFS_TLFB1ByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument, which may be several rows or
            // none.
            try
            {
                string sql = @"delete from [UC_SB_XFS_TLFB1] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> ps = new List<OleDbParameter>();
                // This is an exact match, not the LIKE match the screen method uses for CZWDBH.
                ps.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return this.ExecuteCompilation(sql, ps, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
