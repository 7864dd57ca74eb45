/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_NCPFB2 table through OleDb, using methods inherited
 * from VATBaseDAL, and moves them in and out of UC_SB_YBNSR_ZZS_NCPFB2Entity objects. Each query
 * builds SQL text and a parameter list, then passes both to ExecuteQuery together with entityMap
 * to get back a list of entities. Inserts, updates and deletes pass their SQL and parameters to
 * ExecuteCompilation and return its int result. The per-instance entityMap, filled in the
 * constructor, is the only state the methods share, and no call order is needed beyond
 * construction. Insert and filter statements include only the fields that are set, while update
 * writes every field except ZJ, which it uses to select the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 
    /// <para>表名：[UC_SB_YBNSR_ZZS_NCPFB2]</para>
    /// <para>表说明：农产品附表最终修改表信息</para>
    /// <para>DAL生成器代码生成</para>
    /// <para>DAL生成器版本：V 1.0</para>
    /// </summary>
    public class UC_SB_YBNSR_ZZS_NCPFB2DAL : VATBaseDAL
    {
        /// <summary>
        /// Pairs each table column name with the entity member of the same name, and every entry
        /// here is identical on both sides. Every ExecuteQuery call receives this map, so a new
        /// column needs an entry here as well as a branch in each SQL-building method below.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<String, String>();
        /// <summary>
        /// Fills the map once per instance. Dictionary.Add throws ArgumentException on a repeated
        /// key, so each column name may appear only once in this list.
        /// </summary>
        public UC_SB_YBNSR_ZZS_NCPFB2DAL()
        {
            //映射数据表和实体中字段名称
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CPMC", "CPMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HYNCPMC", "HYNCPMC");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("L8", "L8");
            entityMap.Add("L9", "L9");
            entityMap.Add("LC", "LC");
            entityMap.Add("ZJ", "ZJ");
        }
        #region 根据GUID获得UC_SB_YBNSR_ZZS_NCPFB2实体对象
        /// <summary>
        /// 根据GUID返回一个 Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_NCPFB2Entity 实体
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>UC_SB_YBNSR_ZZS_NCPFB2Entity</returns>
        public UC_SB_YBNSR_ZZS_NCPFB2Entity QueryUC_SB_YBNSR_ZZS_NCPFB2ByGUID(string queryGUID)
        {
            try
            {
                // Matches the ZJ column exactly with =, unlike the screening method, which matches
                // ZJ with LIKE.
                string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // OleDb binds parameters by position rather than by name, so this single parameter
                // lines up with the single placeholder whatever its name is.
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZS_NCPFB2Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB2Entity>(sql, parms, CommandType.Text, entityMap);
                // If several rows share the same ZJ value, only the first row ExecuteQuery returns
                // is used. When nothing matches the method returns null rather than throwing, so
                // callers must check for null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Rethrows, so any database or mapping failure reaches the caller; nothing is
                // logged or swallowed here.
                throw ex;
            }
        }
        #endregion

        #region 获得UC_SB_YBNSR_ZZS_NCPFB2所有实体对象
        /// <summary>
        /// 返回 Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_NCPFB2Entity 实体List
        /// </summary>
        /// <returns>List</returns>
        public List<UC_SB_YBNSR_ZZS_NCPFB2Entity> QueryUC_SB_YBNSR_ZZS_NCPFB2All()
        {
            try
            {
                // There is no WHERE and no ORDER BY, so every row comes back in whatever order the
                // database produces.
                string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB2]";
                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<UC_SB_YBNSR_ZZS_NCPFB2Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB2Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers that loop over the
                // result must test for null first.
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
        #endregion

        #region 根据实体筛选UC_SB_YBNSR_ZZS_NCPFB2
        /// <summary>
        /// 返回筛选后的 Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_NCPFB2Entity 实体List
        /// </summary>
        /// <param name="entity">Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_NCPFB2Entity </param>
        /// <returns>Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_NCPFB2Entity 实体List</returns>
        public List<UC_SB_YBNSR_ZZS_NCPFB2Entity> ScreenUC_SB_YBNSR_ZZS_NCPFB2(UC_SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            // A null entity argument fails with a NullReferenceException at the first property
            // read below, and the catch passes that on to the caller.
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional filter below start with " and",
                // whichever filters happen to be present. When no filter is set, the statement
                // returns the whole table.
                string sql = "select * from [UC_SB_YBNSR_ZZS_NCPFB2] where 1=1";
                // Each string field that is neither null nor empty adds a substring match. Empty
                // strings count as "no filter", so this method cannot search for rows whose column
                // is empty. For example, BBXMMC = "ab" adds "and [BBXMMC] like '%'+@BBXMMC+'%'",
                // which matches both "xaby" and "ab". A % or _ inside the value also acts as a
                // wildcard.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The percent signs are joined to the parameter inside the SQL text, so the
                    // search value itself stays a bound parameter and is never spliced into the
                    // statement.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Parameters are appended in the same order as their placeholders are appended
                    // to sql. OleDb binds by position, so reordering one list without the other
                    // would pair values with the wrong columns.
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CPMC))
                {
                    sql += " and [CPMC] like '%'+@CPMC+'%'";
                    parms.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only for null, and it is compared with = rather than LIKE, so
                // it must match exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.HYNCPMC))
                {
                    sql += " and [HYNCPMC] like '%'+@HYNCPMC+'%'";
                    parms.Add(new OleDbParameter("@HYNCPMC", entity.HYNCPMC));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += " and [L1] like '%'+@L1+'%'";
                    parms.Add(new OleDbParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += " and [L2] like '%'+@L2+'%'";
                    parms.Add(new OleDbParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += " and [L3] like '%'+@L3+'%'";
                    parms.Add(new OleDbParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += " and [L4] like '%'+@L4+'%'";
                    parms.Add(new OleDbParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += " and [L5] like '%'+@L5+'%'";
                    parms.Add(new OleDbParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += " and [L6] like '%'+@L6+'%'";
                    parms.Add(new OleDbParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += " and [L7] like '%'+@L7+'%'";
                    parms.Add(new OleDbParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += " and [L8] like '%'+@L8+'%'";
                    parms.Add(new OleDbParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += " and [L9] like '%'+@L9+'%'";
                    parms.Add(new OleDbParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
                    sql += " and [LC] like '%'+@LC+'%'";
                    parms.Add(new OleDbParameter("@LC", entity.LC));
                }
                // ZJ is also matched by substring here, so a partial value can return several
                // rows, unlike the exact lookup in QueryUC_SB_YBNSR_ZZS_NCPFB2ByGUID.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Runs the assembled statement with the same entityMap used by the other queries.
                List<UC_SB_YBNSR_ZZS_NCPFB2Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZS_NCPFB2Entity>(sql, parms, CommandType.Text, entityMap);
                // As with QueryUC_SB_YBNSR_ZZS_NCPFB2All, no matching row gives null rather than
                // an empty list.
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
        #endregion

        #region 增加一条 UC_SB_YBNSR_ZZS_NCPFB2
        /// <summary>
        /// 增加一条 Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_NCPFB2Entity 实体
        /// </summary>
        /// <param name="entity">UC_SB_YBNSR_ZZS_NCPFB2Entity</param>
        /// <returns>int</returns>
        public int InsertUC_SB_YBNSR_ZZS_NCPFB2(UC_SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with identical
                // conditions in identical order, so the nth column always pairs with the nth
                // placeholder and the nth parameter. Changing a condition in one pass but not the
                // other would misalign them.
                string sql = "insert into [UC_SB_YBNSR_ZZS_NCPFB2](";
                // Fields that are null or empty are left out of the statement entirely. Their
                // columns then get whatever the database supplies for an omitted column, not an
                // empty string.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.CPMC))
                {
                    sql += "[CPMC],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.HYNCPMC))
                {
                    sql += "[HYNCPMC],";
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1],";
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2],";
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3],";
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4],";
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5],";
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6],";
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7],";
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8],";
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9],";
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
                    sql += "[LC],";
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column added. For example, with only
                // CPMC and ZJ set, "...([CPMC],[ZJ]," becomes "...([CPMC],[ZJ]". The method needs
                // at least one set field: with none, this cut removes the opening parenthesis
                // instead of a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are created only in this second pass, one per placeholder and in
                // column order.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.CPMC))
                {
                    sql += "@CPMC,";
                    parms.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is again tested only for null, which matches the column pass above so
                // that both lists stay aligned.
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.HYNCPMC))
                {
                    sql += "@HYNCPMC,";
                    parms.Add(new OleDbParameter("@HYNCPMC", entity.HYNCPMC));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "@L1,";
                    parms.Add(new OleDbParameter("@L1", entity.L1));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "@L2,";
                    parms.Add(new OleDbParameter("@L2", entity.L2));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "@L3,";
                    parms.Add(new OleDbParameter("@L3", entity.L3));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "@L4,";
                    parms.Add(new OleDbParameter("@L4", entity.L4));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "@L5,";
                    parms.Add(new OleDbParameter("@L5", entity.L5));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "@L6,";
                    parms.Add(new OleDbParameter("@L6", entity.L6));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "@L7,";
                    parms.Add(new OleDbParameter("@L7", entity.L7));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "@L8,";
                    parms.Add(new OleDbParameter("@L8", entity.L8));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "@L9,";
                    parms.Add(new OleDbParameter("@L9", entity.L9));
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
                    sql += "@LC,";
                    parms.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder, so the example above ends
                // as "values (@CPMC,@ZJ)" once the closing parenthesis is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns whatever int ExecuteCompilation reports for the statement; this method
                // does no further check on it.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新UC_SB_YBNSR_ZZS_NCPFB2
        /// <summary>
        /// 更新一条记录 Mibeto.KJPT.ClientEntity.UC_SB_YBNSR_ZZS_NCPFB2Entity 实体
        /// </summary>
        /// <param name="entity">UC_SB_YBNSR_ZZS_NCPFB2Entity</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_YBNSR_ZZS_NCPFB2(UC_SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                // Unlike the insert, this update writes every column except ZJ each time. It
                // therefore replaces the whole row rather than merging in only the fields that are
                // set.
                string sql = "update [UC_SB_YBNSR_ZZS_NCPFB2] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // A null or empty value is written as DBNull, which clears the stored value.
                    // Callers that want to keep a column must load the row and pass its current
                    // value back. Both branches emit the same SET text and differ only in the
                    // parameter value.
                    sql += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CPMC))
                {
                    sql += "[CPMC] = @CPMC,";
                    parms.Add(new OleDbParameter("@CPMC", entity.CPMC));
                }
                else
                {
                    sql += "[CPMC] = @CPMC,";
                    parms.Add(new OleDbParameter("@CPMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    // For CZWDXH, only null turns into DBNull, which matches the null test used
                    // for it in the other methods.
                    sql += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HYNCPMC))
                {
                    sql += "[HYNCPMC] = @HYNCPMC,";
                    parms.Add(new OleDbParameter("@HYNCPMC", entity.HYNCPMC));
                }
                else
                {
                    sql += "[HYNCPMC] = @HYNCPMC,";
                    parms.Add(new OleDbParameter("@HYNCPMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L1))
                {
                    sql += "[L1] = @L1,";
                    parms.Add(new OleDbParameter("@L1", entity.L1));
                }
                else
                {
                    sql += "[L1] = @L1,";
                    parms.Add(new OleDbParameter("@L1", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L2))
                {
                    sql += "[L2] = @L2,";
                    parms.Add(new OleDbParameter("@L2", entity.L2));
                }
                else
                {
                    sql += "[L2] = @L2,";
                    parms.Add(new OleDbParameter("@L2", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L3))
                {
                    sql += "[L3] = @L3,";
                    parms.Add(new OleDbParameter("@L3", entity.L3));
                }
                else
                {
                    sql += "[L3] = @L3,";
                    parms.Add(new OleDbParameter("@L3", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L4))
                {
                    sql += "[L4] = @L4,";
                    parms.Add(new OleDbParameter("@L4", entity.L4));
                }
                else
                {
                    sql += "[L4] = @L4,";
                    parms.Add(new OleDbParameter("@L4", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L5))
                {
                    sql += "[L5] = @L5,";
                    parms.Add(new OleDbParameter("@L5", entity.L5));
                }
                else
                {
                    sql += "[L5] = @L5,";
                    parms.Add(new OleDbParameter("@L5", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L6))
                {
                    sql += "[L6] = @L6,";
                    parms.Add(new OleDbParameter("@L6", entity.L6));
                }
                else
                {
                    sql += "[L6] = @L6,";
                    parms.Add(new OleDbParameter("@L6", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L7))
                {
                    sql += "[L7] = @L7,";
                    parms.Add(new OleDbParameter("@L7", entity.L7));
                }
                else
                {
                    sql += "[L7] = @L7,";
                    parms.Add(new OleDbParameter("@L7", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L8))
                {
                    sql += "[L8] = @L8,";
                    parms.Add(new OleDbParameter("@L8", entity.L8));
                }
                else
                {
                    sql += "[L8] = @L8,";
                    parms.Add(new OleDbParameter("@L8", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.L9))
                {
                    sql += "[L9] = @L9,";
                    parms.Add(new OleDbParameter("@L9", entity.L9));
                }
                else
                {
                    sql += "[L9] = @L9,";
                    parms.Add(new OleDbParameter("@L9", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.LC))
                {
                    sql += "[LC] = @LC,";
                    parms.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    sql += "[LC] = @LC,";
                    parms.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                // The SET list always has at least one entry, so this cut always removes a comma,
                // here the one after [LC].
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is left out of the SET list and is used only to select the row. If no row has
                // that ZJ value nothing changes, and if several rows do, they are all rewritten.
                sql += " where ZJ = @ZJ";
                // The ZJ parameter is added last because its placeholder is the last one in the
                // statement, which keeps OleDb's positional binding in step.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 删除一条记录 UC_SB_YBNSR_ZZS_NCPFB2
        /// <summary>
        /// 根据 GUID 删除记录
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_YBNSR_ZZS_NCPFB2(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the argument exactly; a value that matches no
                // row removes nothing.
                string sql = "delete from [UC_SB_YBNSR_ZZS_NCPFB2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The int returned is whatever ExecuteCompilation reports for the delete.
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据 CZWDBH 删除记录
        /// </summary>
        /// <param name="deleteGUID">CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_YBNSR_ZZS_NCPFB2ByCZWDBH(string deleteGUID)
        {
            try
            {
                // Same statement shape as the ZJ delete, but it matches CZWDBH with exact
                // equality. Every row carrying that CZWDBH value is removed in one call, even
                // though the parameter is still named deleteGUID.
                string sql = "delete from [UC_SB_YBNSR_ZZS_NCPFB2] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
