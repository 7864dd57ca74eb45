/*
 * Reads and writes rows of the UC_SB_XFS_CPYFB2 table through helpers inherited from XFSBaseDAL.
 * Each method builds SQL text and a matching OleDbParameter list, then passes them to ExecuteQuery
 * for reads or ExecuteCompilation for writes, and read calls also pass entityMap. ZJ serves as the
 * row key for the single-row lookup, the update and one delete, while a second delete removes
 * every row with a given CZWDBH. Insert and the filtered query use only the fields that are set,
 * whereas update rewrites every non-key column and stores unset values as database nulls. Every
 * method rethrows any exception raised while building or running its command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    ///<summary>
    ///UC_SB_XFS_CPYFB2表操作类。
    ///</summary>
    public class UC_SB_XFS_CPYFB2DAL : XFSBaseDAL
    {
        //实体与表的字段映射关系
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        //构造函数
        public UC_SB_XFS_CPYFB2DAL()
        {
            // Each of the 26 entries maps a name to identical text, so entity names and column
            // names are the same here. Dictionary.Add throws ArgumentException on a duplicate key,
            // so repeating a line would make the constructor, and with it every use of this class,
            // fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("ZJ", "ZJ");
            // The ZSPM entries follow text order (ZSPM1, ZSPM10 … ZSPM19, ZSPM2, ZSPM20, ZSPM3 …),
            // the same order the query builders below walk the fields in.
            entityMap.Add("ZSPM1", "ZSPM1");
            entityMap.Add("ZSPM10", "ZSPM10");
            entityMap.Add("ZSPM11", "ZSPM11");
            entityMap.Add("ZSPM12", "ZSPM12");
            entityMap.Add("ZSPM13", "ZSPM13");
            entityMap.Add("ZSPM14", "ZSPM14");
            entityMap.Add("ZSPM15", "ZSPM15");
            entityMap.Add("ZSPM16", "ZSPM16");
            entityMap.Add("ZSPM17", "ZSPM17");
            entityMap.Add("ZSPM18", "ZSPM18");
            entityMap.Add("ZSPM19", "ZSPM19");
            entityMap.Add("ZSPM2", "ZSPM2");
            entityMap.Add("ZSPM20", "ZSPM20");
            entityMap.Add("ZSPM3", "ZSPM3");
            entityMap.Add("ZSPM4", "ZSPM4");
            entityMap.Add("ZSPM5", "ZSPM5");
            entityMap.Add("ZSPM6", "ZSPM6");
            entityMap.Add("ZSPM7", "ZSPM7");
            entityMap.Add("ZSPM8", "ZSPM8");
            entityMap.Add("ZSPM9", "ZSPM9");
        }

        #region 基本方法

        /// <summary>
        /// 根据GUID查询对象
        /// </summary>
        /// <param name="queryGUID">查询的GUID条件</param>
        /// <returns>返回单个UC_SB_XFS_CPYFB2Entity实体，查询不到时返回null</returns>
        public UC_SB_XFS_CPYFB2Entity QueryUC_SB_XFS_CPYFB2ByGUID(string queryGUID)
        {
            // The catch only rethrows, so a failure from the command reaches the caller; nothing
            // is logged or swallowed.
            try
            {
                // ZJ is matched by exact equality here, unlike the contains match
                // ScreenUC_SB_XFS_CPYFB2 uses on the same column.
                string queryString = @"select * from [UC_SB_XFS_CPYFB2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The given value is bound as a parameter rather than pasted into the text, so
                // quotes in it cannot change the statement.
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_CPYFB2Entity> collection = this.ExecuteQuery<UC_SB_XFS_CPYFB2Entity>(queryString, paraList, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first row ExecuteQuery returns is
                // kept. No match gives null rather than an exception, so callers must check for
                // null.
                if (collection.Count > 0) { return collection[0]; } else { return null; }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 查询所有对象
        /// </summary>
        /// <returns>返回UC_SB_XFS_CPYFB2Entity实体集合，查询不到时返回null</returns>
        public List<UC_SB_XFS_CPYFB2Entity> QueryUC_SB_XFS_CPYFB2All()
        {
            try
            {
                string queryString = @"select * from [UC_SB_XFS_CPYFB2]";
                // This overload takes no parameter list because the statement has no placeholders;
                // entityMap is still passed for the result rows.
                List<UC_SB_XFS_CPYFB2Entity> collection = this.ExecuteQuery<UC_SB_XFS_CPYFB2Entity>(queryString, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so a caller that iterates the
                // result without a null check will fail.
                if (collection.Count > 0) { return collection; } else { return null; }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 按条件查询对象
        /// </summary>
        /// <param name="entity">查询的条件</param>
        /// <returns>返回UC_SB_XFS_CPYFB2Entity实体集合，查询不到时返回null</returns>
        public List<UC_SB_XFS_CPYFB2Entity> ScreenUC_SB_XFS_CPYFB2(UC_SB_XFS_CPYFB2Entity entity)
        {
            try
            {
                // Parameters are added in the same order their placeholders are appended to the
                // text. OleDb binds parameters by position, so each text append must stay paired
                // with its paraList.Add. A null entity throws NullReferenceException at the first
                // property read, and the catch rethrows it.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional condition be appended as " and …"
                // without tracking whether it is the first condition.
                string queryString = @"select * from [UC_SB_XFS_CPYFB2] where 1=1";
                // A text field becomes a filter only when it is neither null nor empty. The
                // percent signs are joined to the parameter inside SQL, so the value stays a
                // parameter and the match is a substring match. A % or _ inside the value still
                // acts as a LIKE wildcard. Example: only BBXMBM = "A1" gives "select * from
                // [UC_SB_XFS_CPYFB2] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' order by
                // [CZWDXH]" with one parameter.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'"; paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'"; paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'"; paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                // CZWDXH is tested only against null and compared with =, so it filters by exact
                // value, not by substring.
                if (entity.CZWDXH != null) { queryString += " and [CZWDXH] = @CZWDXH"; paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                if (!string.IsNullOrEmpty(entity.HJ)) { queryString += " and [HJ] like '%'+@HJ+'%'"; paraList.Add(new OleDbParameter("@HJ", entity.HJ)); }
                // ZJ is a substring match here, so a partial key can return several rows, unlike
                // the exact match in QueryUC_SB_XFS_CPYFB2ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ)) { queryString += " and [ZJ] like '%'+@ZJ+'%'"; paraList.Add(new OleDbParameter("@ZJ", entity.ZJ)); }
                if (!string.IsNullOrEmpty(entity.ZSPM1)) { queryString += " and [ZSPM1] like '%'+@ZSPM1+'%'"; paraList.Add(new OleDbParameter("@ZSPM1", entity.ZSPM1)); }
                if (!string.IsNullOrEmpty(entity.ZSPM10)) { queryString += " and [ZSPM10] like '%'+@ZSPM10+'%'"; paraList.Add(new OleDbParameter("@ZSPM10", entity.ZSPM10)); }
                if (!string.IsNullOrEmpty(entity.ZSPM11)) { queryString += " and [ZSPM11] like '%'+@ZSPM11+'%'"; paraList.Add(new OleDbParameter("@ZSPM11", entity.ZSPM11)); }
                if (!string.IsNullOrEmpty(entity.ZSPM12)) { queryString += " and [ZSPM12] like '%'+@ZSPM12+'%'"; paraList.Add(new OleDbParameter("@ZSPM12", entity.ZSPM12)); }
                if (!string.IsNullOrEmpty(entity.ZSPM13)) { queryString += " and [ZSPM13] like '%'+@ZSPM13+'%'"; paraList.Add(new OleDbParameter("@ZSPM13", entity.ZSPM13)); }
                if (!string.IsNullOrEmpty(entity.ZSPM14)) { queryString += " and [ZSPM14] like '%'+@ZSPM14+'%'"; paraList.Add(new OleDbParameter("@ZSPM14", entity.ZSPM14)); }
                if (!string.IsNullOrEmpty(entity.ZSPM15)) { queryString += " and [ZSPM15] like '%'+@ZSPM15+'%'"; paraList.Add(new OleDbParameter("@ZSPM15", entity.ZSPM15)); }
                if (!string.IsNullOrEmpty(entity.ZSPM16)) { queryString += " and [ZSPM16] like '%'+@ZSPM16+'%'"; paraList.Add(new OleDbParameter("@ZSPM16", entity.ZSPM16)); }
                if (!string.IsNullOrEmpty(entity.ZSPM17)) { queryString += " and [ZSPM17] like '%'+@ZSPM17+'%'"; paraList.Add(new OleDbParameter("@ZSPM17", entity.ZSPM17)); }
                if (!string.IsNullOrEmpty(entity.ZSPM18)) { queryString += " and [ZSPM18] like '%'+@ZSPM18+'%'"; paraList.Add(new OleDbParameter("@ZSPM18", entity.ZSPM18)); }
                if (!string.IsNullOrEmpty(entity.ZSPM19)) { queryString += " and [ZSPM19] like '%'+@ZSPM19+'%'"; paraList.Add(new OleDbParameter("@ZSPM19", entity.ZSPM19)); }
                if (!string.IsNullOrEmpty(entity.ZSPM2)) { queryString += " and [ZSPM2] like '%'+@ZSPM2+'%'"; paraList.Add(new OleDbParameter("@ZSPM2", entity.ZSPM2)); }
                if (!string.IsNullOrEmpty(entity.ZSPM20)) { queryString += " and [ZSPM20] like '%'+@ZSPM20+'%'"; paraList.Add(new OleDbParameter("@ZSPM20", entity.ZSPM20)); }
                if (!string.IsNullOrEmpty(entity.ZSPM3)) { queryString += " and [ZSPM3] like '%'+@ZSPM3+'%'"; paraList.Add(new OleDbParameter("@ZSPM3", entity.ZSPM3)); }
                if (!string.IsNullOrEmpty(entity.ZSPM4)) { queryString += " and [ZSPM4] like '%'+@ZSPM4+'%'"; paraList.Add(new OleDbParameter("@ZSPM4", entity.ZSPM4)); }
                if (!string.IsNullOrEmpty(entity.ZSPM5)) { queryString += " and [ZSPM5] like '%'+@ZSPM5+'%'"; paraList.Add(new OleDbParameter("@ZSPM5", entity.ZSPM5)); }
                if (!string.IsNullOrEmpty(entity.ZSPM6)) { queryString += " and [ZSPM6] like '%'+@ZSPM6+'%'"; paraList.Add(new OleDbParameter("@ZSPM6", entity.ZSPM6)); }
                if (!string.IsNullOrEmpty(entity.ZSPM7)) { queryString += " and [ZSPM7] like '%'+@ZSPM7+'%'"; paraList.Add(new OleDbParameter("@ZSPM7", entity.ZSPM7)); }
                if (!string.IsNullOrEmpty(entity.ZSPM8)) { queryString += " and [ZSPM8] like '%'+@ZSPM8+'%'"; paraList.Add(new OleDbParameter("@ZSPM8", entity.ZSPM8)); }
                if (!string.IsNullOrEmpty(entity.ZSPM9)) { queryString += " and [ZSPM9] like '%'+@ZSPM9+'%'"; paraList.Add(new OleDbParameter("@ZSPM9", entity.ZSPM9)); }
                // Sorting is appended after all conditions because ORDER BY must follow the WHERE
                // clause.
                queryString += " order by [CZWDXH]";
                // An entity with no field set adds no conditions, so the call returns the whole
                // table ordered by CZWDXH.
                List<UC_SB_XFS_CPYFB2Entity> collection = this.ExecuteQuery<UC_SB_XFS_CPYFB2Entity>(queryString, paraList, CommandType.Text, entityMap);
                // No matching rows gives null, the same as QueryUC_SB_XFS_CPYFB2All.
                if (collection.Count > 0) { return collection; } else { return null; }
            }
            catch (Exception exp)
            {
                // Exceptions from building the text or from ExecuteQuery go to the caller.
                throw exp;
            }
        }

        /// <summary>
        /// 插入对象
        /// </summary>
        /// <param name="entity">UC_SB_XFS_CPYFB2Entity实体</param>
        /// <returns>返回0失败，1成功</returns>
        public int InsertUC_SB_XFS_CPYFB2(UC_SB_XFS_CPYFB2Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields in the same order:
                // first the column list, then the values list. The nth column then pairs with the
                // nth placeholder.
                string queryString = "insert into [UC_SB_XFS_CPYFB2](";
                // Null or empty text fields are left out of the statement entirely, so those
                // columns get whatever the table gives an omitted column, not an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { queryString += "[BBXMBM],"; }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { queryString += "[BBXMMC],"; }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { queryString += "[CZWDBH],"; }
                // CZWDXH is included whenever it is not null, with no emptiness test.
                if (entity.CZWDXH != null) { queryString += "[CZWDXH],"; }
                if (!string.IsNullOrEmpty(entity.HJ)) { queryString += "[HJ],"; }
                // ZJ is written only when the caller has set it; this method does not create a key
                // value.
                if (!string.IsNullOrEmpty(entity.ZJ)) { queryString += "[ZJ],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM1)) { queryString += "[ZSPM1],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM10)) { queryString += "[ZSPM10],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM11)) { queryString += "[ZSPM11],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM12)) { queryString += "[ZSPM12],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM13)) { queryString += "[ZSPM13],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM14)) { queryString += "[ZSPM14],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM15)) { queryString += "[ZSPM15],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM16)) { queryString += "[ZSPM16],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM17)) { queryString += "[ZSPM17],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM18)) { queryString += "[ZSPM18],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM19)) { queryString += "[ZSPM19],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM2)) { queryString += "[ZSPM2],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM20)) { queryString += "[ZSPM20],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM3)) { queryString += "[ZSPM3],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM4)) { queryString += "[ZSPM4],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM5)) { queryString += "[ZSPM5],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM6)) { queryString += "[ZSPM6],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM7)) { queryString += "[ZSPM7],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM8)) { queryString += "[ZSPM8],"; }
                if (!string.IsNullOrEmpty(entity.ZSPM9)) { queryString += "[ZSPM9],"; }
                // Drops the comma after the last column name, e.g. "insert into
                // [UC_SB_XFS_CPYFB2]([BBXMBM],[ZJ]," becomes "…([BBXMBM],[ZJ]".
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += ") values (";
                // The parameter list is created only for the values pass, since column names need
                // no parameters.
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The tests in this pass must match the column pass exactly. If one pass includes
                // a field that the other skips, columns and values shift out of line.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { queryString += "@BBXMBM,"; paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { queryString += "@BBXMMC,"; paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { queryString += "@CZWDBH,"; paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); }
                if (entity.CZWDXH != null) { queryString += "@CZWDXH,"; paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); }
                if (!string.IsNullOrEmpty(entity.HJ)) { queryString += "@HJ,"; paraList.Add(new OleDbParameter("@HJ", entity.HJ)); }
                if (!string.IsNullOrEmpty(entity.ZJ)) { queryString += "@ZJ,"; paraList.Add(new OleDbParameter("@ZJ", entity.ZJ)); }
                if (!string.IsNullOrEmpty(entity.ZSPM1)) { queryString += "@ZSPM1,"; paraList.Add(new OleDbParameter("@ZSPM1", entity.ZSPM1)); }
                if (!string.IsNullOrEmpty(entity.ZSPM10)) { queryString += "@ZSPM10,"; paraList.Add(new OleDbParameter("@ZSPM10", entity.ZSPM10)); }
                if (!string.IsNullOrEmpty(entity.ZSPM11)) { queryString += "@ZSPM11,"; paraList.Add(new OleDbParameter("@ZSPM11", entity.ZSPM11)); }
                if (!string.IsNullOrEmpty(entity.ZSPM12)) { queryString += "@ZSPM12,"; paraList.Add(new OleDbParameter("@ZSPM12", entity.ZSPM12)); }
                if (!string.IsNullOrEmpty(entity.ZSPM13)) { queryString += "@ZSPM13,"; paraList.Add(new OleDbParameter("@ZSPM13", entity.ZSPM13)); }
                if (!string.IsNullOrEmpty(entity.ZSPM14)) { queryString += "@ZSPM14,"; paraList.Add(new OleDbParameter("@ZSPM14", entity.ZSPM14)); }
                if (!string.IsNullOrEmpty(entity.ZSPM15)) { queryString += "@ZSPM15,"; paraList.Add(new OleDbParameter("@ZSPM15", entity.ZSPM15)); }
                if (!string.IsNullOrEmpty(entity.ZSPM16)) { queryString += "@ZSPM16,"; paraList.Add(new OleDbParameter("@ZSPM16", entity.ZSPM16)); }
                if (!string.IsNullOrEmpty(entity.ZSPM17)) { queryString += "@ZSPM17,"; paraList.Add(new OleDbParameter("@ZSPM17", entity.ZSPM17)); }
                if (!string.IsNullOrEmpty(entity.ZSPM18)) { queryString += "@ZSPM18,"; paraList.Add(new OleDbParameter("@ZSPM18", entity.ZSPM18)); }
                if (!string.IsNullOrEmpty(entity.ZSPM19)) { queryString += "@ZSPM19,"; paraList.Add(new OleDbParameter("@ZSPM19", entity.ZSPM19)); }
                if (!string.IsNullOrEmpty(entity.ZSPM2)) { queryString += "@ZSPM2,"; paraList.Add(new OleDbParameter("@ZSPM2", entity.ZSPM2)); }
                if (!string.IsNullOrEmpty(entity.ZSPM20)) { queryString += "@ZSPM20,"; paraList.Add(new OleDbParameter("@ZSPM20", entity.ZSPM20)); }
                if (!string.IsNullOrEmpty(entity.ZSPM3)) { queryString += "@ZSPM3,"; paraList.Add(new OleDbParameter("@ZSPM3", entity.ZSPM3)); }
                if (!string.IsNullOrEmpty(entity.ZSPM4)) { queryString += "@ZSPM4,"; paraList.Add(new OleDbParameter("@ZSPM4", entity.ZSPM4)); }
                if (!string.IsNullOrEmpty(entity.ZSPM5)) { queryString += "@ZSPM5,"; paraList.Add(new OleDbParameter("@ZSPM5", entity.ZSPM5)); }
                if (!string.IsNullOrEmpty(entity.ZSPM6)) { queryString += "@ZSPM6,"; paraList.Add(new OleDbParameter("@ZSPM6", entity.ZSPM6)); }
                if (!string.IsNullOrEmpty(entity.ZSPM7)) { queryString += "@ZSPM7,"; paraList.Add(new OleDbParameter("@ZSPM7", entity.ZSPM7)); }
                if (!string.IsNullOrEmpty(entity.ZSPM8)) { queryString += "@ZSPM8,"; paraList.Add(new OleDbParameter("@ZSPM8", entity.ZSPM8)); }
                if (!string.IsNullOrEmpty(entity.ZSPM9)) { queryString += "@ZSPM9,"; paraList.Add(new OleDbParameter("@ZSPM9", entity.ZSPM9)); }
                // Same comma trim as for the column list. Example result for BBXMBM and ZJ set:
                // "insert into [UC_SB_XFS_CPYFB2]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with
                // parameters in that order.
                queryString = queryString.Substring(0, queryString.Length - 1);
                queryString += ")";
                // ExecuteCompilation's return value is handed back unchanged; the summary above
                // gives 1 for success and 0 for failure.
                return ExecuteCompilation(queryString, paraList, CommandType.Text);
            }
            catch (Exception exp)
            {
                // Errors from building the statement or running it reach the caller.
                throw exp;
            }
        }

        /// <summary>
        /// 根据GUID修改对象
        /// </summary>
        /// <param name="entity">要修改实体</param>
        /// <returns>返回0失败，1成功</returns>
        public int UpdateUC_SB_XFS_CPYFB2(UC_SB_XFS_CPYFB2Entity entity)
        {
            try
            {
                // Every non-key column is always written, so this replaces the whole row rather
                // than updating only the fields that are set.
                string queryString = "update [UC_SB_XFS_CPYFB2] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // A null or empty value is bound as DBNull.Value, so an empty string clears the
                // column to NULL rather than storing ''. Example: BBXMMC = "" appends "[BBXMMC] =
                // @BBXMMC," and binds DBNull.
                if (!string.IsNullOrEmpty(entity.BBXMBM)) { queryString += "[BBXMBM] = @BBXMBM,"; paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM)); } else { queryString += "[BBXMBM] = @BBXMBM,"; paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) { queryString += "[BBXMMC] = @BBXMMC,"; paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC)); } else { queryString += "[BBXMMC] = @BBXMMC,"; paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) { queryString += "[CZWDBH] = @CZWDBH,"; paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH)); } else { queryString += "[CZWDBH] = @CZWDBH,"; paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value)); }
                // CZWDXH follows the same rule but tests only for null.
                if (entity.CZWDXH != null) { queryString += "[CZWDXH] = @CZWDXH,"; paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH)); } else { queryString += "[CZWDXH] = @CZWDXH,"; paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.HJ)) { queryString += "[HJ] = @HJ,"; paraList.Add(new OleDbParameter("@HJ", entity.HJ)); } else { queryString += "[HJ] = @HJ,"; paraList.Add(new OleDbParameter("@HJ", DBNull.Value)); }
                // ZJ is not in the SET list because it selects the row in the WHERE clause, so
                // this method cannot change a row's key.
                if (!string.IsNullOrEmpty(entity.ZSPM1)) { queryString += "[ZSPM1] = @ZSPM1,"; paraList.Add(new OleDbParameter("@ZSPM1", entity.ZSPM1)); } else { queryString += "[ZSPM1] = @ZSPM1,"; paraList.Add(new OleDbParameter("@ZSPM1", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM10)) { queryString += "[ZSPM10] = @ZSPM10,"; paraList.Add(new OleDbParameter("@ZSPM10", entity.ZSPM10)); } else { queryString += "[ZSPM10] = @ZSPM10,"; paraList.Add(new OleDbParameter("@ZSPM10", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM11)) { queryString += "[ZSPM11] = @ZSPM11,"; paraList.Add(new OleDbParameter("@ZSPM11", entity.ZSPM11)); } else { queryString += "[ZSPM11] = @ZSPM11,"; paraList.Add(new OleDbParameter("@ZSPM11", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM12)) { queryString += "[ZSPM12] = @ZSPM12,"; paraList.Add(new OleDbParameter("@ZSPM12", entity.ZSPM12)); } else { queryString += "[ZSPM12] = @ZSPM12,"; paraList.Add(new OleDbParameter("@ZSPM12", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM13)) { queryString += "[ZSPM13] = @ZSPM13,"; paraList.Add(new OleDbParameter("@ZSPM13", entity.ZSPM13)); } else { queryString += "[ZSPM13] = @ZSPM13,"; paraList.Add(new OleDbParameter("@ZSPM13", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM14)) { queryString += "[ZSPM14] = @ZSPM14,"; paraList.Add(new OleDbParameter("@ZSPM14", entity.ZSPM14)); } else { queryString += "[ZSPM14] = @ZSPM14,"; paraList.Add(new OleDbParameter("@ZSPM14", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM15)) { queryString += "[ZSPM15] = @ZSPM15,"; paraList.Add(new OleDbParameter("@ZSPM15", entity.ZSPM15)); } else { queryString += "[ZSPM15] = @ZSPM15,"; paraList.Add(new OleDbParameter("@ZSPM15", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM16)) { queryString += "[ZSPM16] = @ZSPM16,"; paraList.Add(new OleDbParameter("@ZSPM16", entity.ZSPM16)); } else { queryString += "[ZSPM16] = @ZSPM16,"; paraList.Add(new OleDbParameter("@ZSPM16", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM17)) { queryString += "[ZSPM17] = @ZSPM17,"; paraList.Add(new OleDbParameter("@ZSPM17", entity.ZSPM17)); } else { queryString += "[ZSPM17] = @ZSPM17,"; paraList.Add(new OleDbParameter("@ZSPM17", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM18)) { queryString += "[ZSPM18] = @ZSPM18,"; paraList.Add(new OleDbParameter("@ZSPM18", entity.ZSPM18)); } else { queryString += "[ZSPM18] = @ZSPM18,"; paraList.Add(new OleDbParameter("@ZSPM18", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM19)) { queryString += "[ZSPM19] = @ZSPM19,"; paraList.Add(new OleDbParameter("@ZSPM19", entity.ZSPM19)); } else { queryString += "[ZSPM19] = @ZSPM19,"; paraList.Add(new OleDbParameter("@ZSPM19", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM2)) { queryString += "[ZSPM2] = @ZSPM2,"; paraList.Add(new OleDbParameter("@ZSPM2", entity.ZSPM2)); } else { queryString += "[ZSPM2] = @ZSPM2,"; paraList.Add(new OleDbParameter("@ZSPM2", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM20)) { queryString += "[ZSPM20] = @ZSPM20,"; paraList.Add(new OleDbParameter("@ZSPM20", entity.ZSPM20)); } else { queryString += "[ZSPM20] = @ZSPM20,"; paraList.Add(new OleDbParameter("@ZSPM20", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM3)) { queryString += "[ZSPM3] = @ZSPM3,"; paraList.Add(new OleDbParameter("@ZSPM3", entity.ZSPM3)); } else { queryString += "[ZSPM3] = @ZSPM3,"; paraList.Add(new OleDbParameter("@ZSPM3", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM4)) { queryString += "[ZSPM4] = @ZSPM4,"; paraList.Add(new OleDbParameter("@ZSPM4", entity.ZSPM4)); } else { queryString += "[ZSPM4] = @ZSPM4,"; paraList.Add(new OleDbParameter("@ZSPM4", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM5)) { queryString += "[ZSPM5] = @ZSPM5,"; paraList.Add(new OleDbParameter("@ZSPM5", entity.ZSPM5)); } else { queryString += "[ZSPM5] = @ZSPM5,"; paraList.Add(new OleDbParameter("@ZSPM5", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM6)) { queryString += "[ZSPM6] = @ZSPM6,"; paraList.Add(new OleDbParameter("@ZSPM6", entity.ZSPM6)); } else { queryString += "[ZSPM6] = @ZSPM6,"; paraList.Add(new OleDbParameter("@ZSPM6", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM7)) { queryString += "[ZSPM7] = @ZSPM7,"; paraList.Add(new OleDbParameter("@ZSPM7", entity.ZSPM7)); } else { queryString += "[ZSPM7] = @ZSPM7,"; paraList.Add(new OleDbParameter("@ZSPM7", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM8)) { queryString += "[ZSPM8] = @ZSPM8,"; paraList.Add(new OleDbParameter("@ZSPM8", entity.ZSPM8)); } else { queryString += "[ZSPM8] = @ZSPM8,"; paraList.Add(new OleDbParameter("@ZSPM8", DBNull.Value)); }
                if (!string.IsNullOrEmpty(entity.ZSPM9)) { queryString += "[ZSPM9] = @ZSPM9,"; paraList.Add(new OleDbParameter("@ZSPM9", entity.ZSPM9)); } else { queryString += "[ZSPM9] = @ZSPM9,"; paraList.Add(new OleDbParameter("@ZSPM9", DBNull.Value)); }
                // Every column always appends "…," in this method, so there is always exactly one
                // trailing comma to remove before the WHERE clause.
                queryString = queryString.Substring(0, queryString.Length - 1);
                // The key placeholder comes last in the text, so its parameter is added last below
                // to keep positional binding aligned.
                queryString += " where ZJ = @ZJ";
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // If no row has this ZJ, the statement changes nothing; the result is whatever
                // ExecuteCompilation returns for that case.
                return ExecuteCompilation(queryString, paraList, CommandType.Text);
            }
            catch (Exception exp)
            {
                // Exceptions, including a null entity's NullReferenceException from the first
                // property read, go to the caller.
                throw exp;
            }
        }

        /// <summary>
        /// 根据GUID删除对象
        /// </summary>
        /// <param name="deleteGUID">删除的条件</param>
        /// <returns>返回0失败，1成功</returns>
        public int DeleteUC_SB_XFS_CPYFB2(string deleteGUID)
        {
            try
            {
                // This is an exact match on ZJ, so every row carrying that value is removed.
                string queryString = @"delete from [UC_SB_XFS_CPYFB2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result comes straight from ExecuteCompilation.
                return ExecuteCompilation(queryString, paraList, CommandType.Text);
            }
            catch (Exception exp)
            {
                // Failures are rethrown to the caller.
                throw exp;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除对象
        /// </summary>
        /// <param name="CZWDBH">删除的条件</param>
        /// <returns>返回0失败，1成功</returns>
        public int DeleteUC_SB_XFS_CPYFB2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // This is an exact match on CZWDBH, unlike the substring match
                // ScreenUC_SB_XFS_CPYFB2 uses for that column, and it can remove many rows at
                // once.
                string queryString = @"delete from [UC_SB_XFS_CPYFB2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The value is bound exactly as given; the method does not check it for null or
                // empty text.
                paraList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(queryString, paraList, CommandType.Text);
            }
            catch (Exception exp)
            {
                // Failures are rethrown to the caller, like the other methods in this class.
                throw exp;
            }
        }
        #endregion 基本方法
    }
}
