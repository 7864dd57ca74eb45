/*
 * Reads and writes rows of the UC_SB_XFS_QTFB3 table over OleDb, keyed by the ZJ column. Each
 * method builds a SQL string, with an OleDbParameter for every placeholder in the order the
 * placeholder appears, and hands it to the base class. Deletes, inserts and updates go through
 * ExecuteCompilation, and their integer result is returned unchanged. Reads go through
 * ExecuteQuery together with the shared entityMap. Query and screen methods return null rather
 * than an empty list when nothing matches. Insert and update treat a null or empty string field as
 * "no value", but handle it differently: insert leaves the column out, while update writes NULL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no connection or transaction state of its own; the only instance state is entityMap,
    /// which is filled once in the constructor and only read afterwards.
    /// </summary>
    public class UC_SB_XFS_QTFB3DAL : XFSBaseDAL
    {
        /// <summary>
        /// Passed as the mapping argument to every ExecuteQuery call in this class, so a column
        /// added to the table or entity needs an entry here as well as in the screen, insert and
        /// update builders.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        public UC_SB_XFS_QTFB3DAL()
        {
            // Each of the twelve columns maps to a key of the same spelling; Add throws on a
            // duplicate key, so each column can appear only once.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JE", "JE");
            entityMap.Add("KPRQ", "KPRQ");
            entityMap.Add("PZHM", "PZHM");
            entityMap.Add("PZZL", "PZZL");
            entityMap.Add("SLS", "SLS");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XFSE", "XFSE");
            entityMap.Add("ZJ", "ZJ");
        }

        #region UC_SB_XFS_QTFB3按实体删除相关操作
        /// <summary>
        /// 按主键删除UC_SB_XFS_QTFB3
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        public int DeleteUC_SB_XFS_QTFB3(string deleteGUID)
        {
            try
            {
                // Matches on the key column ZJ exactly, so a deleteGUID that matches no row
                // deletes nothing; the count or status comes from ExecuteCompilation.
                string sql = "delete from [UC_SB_XFS_QTFB3] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return base.ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 通过CZWDBH删除UC_SB_XFS_QTFB3
        /// </summary>
        /// <param name="CZWDBH">操作网点编号</param>
        public int DeleteUC_SB_XFS_QTFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the delete by ZJ, this can remove many rows at once: every row whose
                // CZWDBH equals the argument exactly.
                string sql = "delete from [UC_SB_XFS_QTFB3] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return base.ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UC_SB_XFS_QTFB3按实体查询相关操作
        /// <summary>
        /// 通过唯一查询码查询UC_SB_XFS_QTFB3
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>返回实体</returns>
        public UC_SB_XFS_QTFB3Entity QueryUC_SB_XFS_QTFB3ByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_QTFB3] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // Uses the same exact ZJ match as the delete, then keeps only the first mapped
                // entity if more than one row comes back.
                List<UC_SB_XFS_QTFB3Entity> tempList = base.ExecuteQuery<UC_SB_XFS_QTFB3Entity>(sql, paramList, CommandType.Text, entityMap);
                if (tempList.Count > 0)
                {
                    return tempList[0];
                }
                // A missing key gives null, not an exception, so callers must check the result
                // before using it.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_XFS_QTFB3全部数据
        /// </summary>
        public List<UC_SB_XFS_QTFB3Entity> QueryUC_SB_XFS_QTFB3All()
        {
            try
            {
                string sql = "select * from [UC_SB_XFS_QTFB3]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_XFS_QTFB3Entity> tempList = base.ExecuteQuery<UC_SB_XFS_QTFB3Entity>(sql, CommandType.Text, entityMap);
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                // An empty table gives null rather than an empty list, so callers that iterate the
                // result need a null check first.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 筛选UC_SB_XFS_QTFB3数据
        /// </summary>
        public List<UC_SB_XFS_QTFB3Entity> ScreenUC_SB_XFS_QTFB3(UC_SB_XFS_QTFB3Entity entity)
        {
            try
            {
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The constant true condition lets every optional filter below start with " and "
                // whether or not an earlier filter was added; with no filters set, the query
                // returns the whole table ordered by CZWDXH.
                string sql = "select * from [UC_SB_XFS_QTFB3] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each string filter is a substring match: the value is wrapped in % on both
                    // sides by the SQL concatenation, not in C#. For example, BBXMBM = "01"
                    // matches stored values "01", "A01" and "0123".
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than IsNullOrEmpty, and it is the only
                // filter that uses equality instead of LIKE. For example, BBXMMC = "abc" with
                // CZWDXH = 3 yields "where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] =
                // @CZWDXH", with parameters ["abc", 3] in that order.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += " and [JE] like '%'+@JE+'%'";
                    paramList.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    sql += " and [KPRQ] like '%'+@KPRQ+'%'";
                    paramList.Add(new OleDbParameter("@KPRQ", entity.KPRQ));
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    sql += " and [PZHM] like '%'+@PZHM+'%'";
                    paramList.Add(new OleDbParameter("@PZHM", entity.PZHM));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sql += " and [PZZL] like '%'+@PZZL+'%'";
                    paramList.Add(new OleDbParameter("@PZZL", entity.PZZL));
                }
                if (!string.IsNullOrEmpty(entity.SLS))
                {
                    sql += " and [SLS] like '%'+@SLS+'%'";
                    paramList.Add(new OleDbParameter("@SLS", entity.SLS));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += " and [SYSL] like '%'+@SYSL+'%'";
                    paramList.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XFSE))
                {
                    sql += " and [XFSE] like '%'+@XFSE+'%'";
                    paramList.Add(new OleDbParameter("@XFSE", entity.XFSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                //增加排序操作
                sql += " order by CZWDXH";

                // By this point the statement ends with " order by CZWDXH". Each parameter was
                // added right after its own condition, so the list order matches the placeholder
                // order, which OleDb relies on because it binds parameters by position. If entity
                // itself is null, the first property access above throws before any query runs.
                List<UC_SB_XFS_QTFB3Entity> tempList = base.ExecuteQuery<UC_SB_XFS_QTFB3Entity>(sql, paramList, CommandType.Text, entityMap);
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                // As with the full-table query, no match gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 相关数据库操作（插入 更新）
        /// <summary>
        /// 插入UC_SB_XFS_QTFB3
        /// </summary>
        /// <param name="entity">实体</param>
        public int InsertUC_SB_XFS_QTFB3(UC_SB_XFS_QTFB3Entity entity)
        {
            try
            {
                // Builds the column list and the values list in two separate passes that use the
                // same twelve conditions in the same order, so the nth column lines up with the
                // nth placeholder and the nth parameter. Any change to one pass must be mirrored
                // in the other.
                string sql = "insert into [UC_SB_XFS_QTFB3](";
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
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    sql += "[KPRQ],";
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    sql += "[PZHM],";
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sql += "[PZZL],";
                }
                if (!string.IsNullOrEmpty(entity.SLS))
                {
                    sql += "[SLS],";
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "[SYSL],";
                }
                if (!string.IsNullOrEmpty(entity.XFSE))
                {
                    sql += "[XFSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Cuts the trailing comma off the column list. This assumes at least one field was
                // set; with none set, the cut removes the opening parenthesis instead. For
                // example, BBXMBM = "01" with ZJ = "k1" gives "insert into
                // [UC_SB_XFS_QTFB3]([BBXMBM],[ZJ]".
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Null or empty fields are simply left out of the insert, so the statement never
                // writes an empty string into those columns. ZJ is included only when the caller
                // supplies it, since nothing here generates a key.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "@JE,";
                    paramList.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    sql += "@KPRQ,";
                    paramList.Add(new OleDbParameter("@KPRQ", entity.KPRQ));
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    sql += "@PZHM,";
                    paramList.Add(new OleDbParameter("@PZHM", entity.PZHM));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sql += "@PZZL,";
                    paramList.Add(new OleDbParameter("@PZZL", entity.PZZL));
                }
                if (!string.IsNullOrEmpty(entity.SLS))
                {
                    sql += "@SLS,";
                    paramList.Add(new OleDbParameter("@SLS", entity.SLS));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "@SYSL,";
                    paramList.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.XFSE))
                {
                    sql += "@XFSE,";
                    paramList.Add(new OleDbParameter("@XFSE", entity.XFSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim as for the column list, removing the comma after the last placeholder.
                // Continuing the example, this gives "values (@BBXMBM,@ZJ" before the closing
                // parenthesis is appended.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // The parameter list holds exactly the parameters added in the second pass, in
                // placeholder order.
                return base.ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新UC_SB_XFS_QTFB3
        /// </summary>
        /// <param name="entity">实体</param>
        public int UpdateUC_SB_XFS_QTFB3(UC_SB_XFS_QTFB3Entity entity)
        {
            try
            {
                // Every non-key column is always assigned, so this is a full overwrite rather than
                // a partial patch. A caller that passes an entity with some fields unset clears
                // those columns in the row.
                string sql = "update [UC_SB_XFS_QTFB3] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "BBXMBM = @BBXMBM,";
                    // An empty or null field is sent as DBNull.Value, so the column becomes NULL.
                    // An empty string is therefore never stored by an update, just as it is never
                    // stored by an insert.
                    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "BBXMMC = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // As in the other builders, CZWDXH is checked against null only; any non-null
                // value is sent as it is.
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "JE = @JE,";
                    paramList.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sql += "JE = @JE,";
                    paramList.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KPRQ))
                {
                    sql += "KPRQ = @KPRQ,";
                    paramList.Add(new OleDbParameter("@KPRQ", entity.KPRQ));
                }
                else
                {
                    sql += "KPRQ = @KPRQ,";
                    paramList.Add(new OleDbParameter("@KPRQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZHM))
                {
                    sql += "PZHM = @PZHM,";
                    paramList.Add(new OleDbParameter("@PZHM", entity.PZHM));
                }
                else
                {
                    sql += "PZHM = @PZHM,";
                    paramList.Add(new OleDbParameter("@PZHM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.PZZL))
                {
                    sql += "PZZL = @PZZL,";
                    paramList.Add(new OleDbParameter("@PZZL", entity.PZZL));
                }
                else
                {
                    sql += "PZZL = @PZZL,";
                    paramList.Add(new OleDbParameter("@PZZL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SLS))
                {
                    sql += "SLS = @SLS,";
                    paramList.Add(new OleDbParameter("@SLS", entity.SLS));
                }
                else
                {
                    sql += "SLS = @SLS,";
                    paramList.Add(new OleDbParameter("@SLS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sql += "SYSL = @SYSL,";
                    paramList.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    sql += "SYSL = @SYSL,";
                    paramList.Add(new OleDbParameter("@SYSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XFSE))
                {
                    sql += "XFSE = @XFSE,";
                    paramList.Add(new OleDbParameter("@XFSE", entity.XFSE));
                }
                else
                {
                    sql += "XFSE = @XFSE,";
                    paramList.Add(new OleDbParameter("@XFSE", DBNull.Value));
                }
                // The trim is always valid here, because all eleven assignments from BBXMBM to
                // XFSE are appended on every call, so the last character is always a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = @ZJ";
                // ZJ is added last to match its placeholder's position after the SET list. It is
                // used only to pick the row and is never changed by an update; if no row has this
                // ZJ, nothing is updated.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // The statement and parameters are passed on as built, and the result of
                // ExecuteCompilation is returned to the caller unchanged.
                return base.ExecuteCompilation(sql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
