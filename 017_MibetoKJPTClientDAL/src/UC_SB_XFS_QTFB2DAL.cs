/*
 * Reads and writes rows of the UC_SB_XFS_QTFB2 table over OLE DB, converting between table rows
 * and UC_SB_XFS_QTFB2Entity objects. Each method builds a SQL string, and most also build a list
 * of OleDbParameter values in step with it. Both are then handed to a method inherited from
 * XFSBaseDAL: ExecuteQuery, which also receives entityMap, for the selects, and
 * ExecuteCompilation, which returns an int, for inserts, updates and deletes. Single rows are
 * located by the ZJ column, and the bulk delete uses CZWDBH. The only shared state is entityMap,
 * which is filled in the constructor and only read afterwards, so the public methods can be called
 * in any order once the object exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// (表:UC_SB_XFS_QTFB2)数据层操作实现
    /// </summary>
	public class UC_SB_XFS_QTFB2DAL : XFSBaseDAL
	{
        /// <summary>
        /// Pairs each property name with a column name for the reads; all 28 entries added in the
        /// constructor use the same text for key and value. It is an instance field, so every new
        /// DAL object builds its own copy, and nothing in this class changes it after construction.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 初始化方法
        /// </summary>
        public UC_SB_XFS_QTFB2DAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a name twice
            // here would make the constructor itself fail. These 28 names are the same set that
            // Insert and Update write, ZJ included, so a new column would be added here as well as
            // in every SQL builder below.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BPYH", "BPYH");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDHFHFP", "GDHFHFP");
            entityMap.Add("GDSB", "GDSB");
            entityMap.Add("GRFQJQJ", "GRFQJQJ");
            entityMap.Add("GZSS10", "GZSS10");
            entityMap.Add("GZSS5", "GZSS5");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("HZP", "HZP");
            entityMap.Add("JYHBJSS", "JYHBJSS");
            entityMap.Add("JYSS", "JYSS");
            entityMap.Add("MTC250YS", "MTC250YS");
            entityMap.Add("MTC250YX", "MTC250YX");
            entityMap.Add("MZYCXKZ", "MZYCXKZ");
            entityMap.Add("NT", "NT");
            entityMap.Add("QCLT", "QCLT");
            entityMap.Add("SMDB", "SMDB");
            entityMap.Add("XJT", "XJT");
            entityMap.Add("XQSSJZBYS", "XQSSJZBYS");
            entityMap.Add("YT", "YT");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZWXLT", "ZWXLT");
            // Dictionary lookups do not depend on insertion order, so the order of these entries
            // does not have to match the order in which the SQL builders handle the fields.
            entityMap.Add("CHFXQC", "CHFXQC");
            entityMap.Add("CHFSYC", "CHFSYC");
            entityMap.Add("CHFZQXSYKC", "CHFZQXSYKC");
        }

        /// <summary>
        /// 实现根据GUID查询(表:UC_SB_XFS_QTFB2)数据记录的功能
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_XFS_QTFB2Entity实体类型数据对象</returns>
        public UC_SB_XFS_QTFB2Entity QueryUC_SB_XFS_QTFB2ByGUID(string queryGUID)
        {
            // Each method wraps its work in a try/catch that rethrows the same exception object.
            // Callers therefore get the original exception type and message, whether the failure
            // comes from the database call or from a null argument.
            try
            {
                // With OLE DB the @QueryGUID name is only a marker, and the value binds by
                // position, so this single parameter fills the single placeholder.
                string sqlStr = "select * from [UC_SB_XFS_QTFB2] where [ZJ] = @QueryGUID";
                // Exactly one parameter is needed, because the statement has exactly one
                // placeholder.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // CommandType.Text marks sqlStr as a plain SQL statement rather than a stored
                // procedure name. The returned list is used directly with Count, so a null result
                // here would surface as a NullReferenceException through the catch below.
                List<UC_SB_XFS_QTFB2Entity> entityList = ExecuteQuery<UC_SB_XFS_QTFB2Entity>(sqlStr, paramList, 
                    CommandType.Text, entityMap);
                // If several rows share this key, only the first row returned is used and the
                // others are ignored.
                if (entityList.Count > 0)
                {
                    // The statement has no ORDER BY, so when duplicates exist, SQL does not fix
                    // which of them comes back first.
                    return entityList[0];
                }
                else
                {
                    // A missing key gives null rather than an exception, so callers must check for
                    // null before using the entity.
                    return null;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 实现查询(表:UC_SB_XFS_QTFB2)所有数据记录的功能
        /// </summary>
        /// <returns>UC_SB_XFS_QTFB2Entity实体类型数据对象</returns>
        public List<UC_SB_XFS_QTFB2Entity> QueryUC_SB_XFS_QTFB2All()
        {
            // Returns the whole table without filtering or sorting, so the row order is whatever
            // the database returns. Screen, by contrast, always sorts by CZWDXH.
            try
            {
                string sqlStr = "select * from [UC_SB_XFS_QTFB2]";

                // This overload of ExecuteQuery receives no parameter list, because the statement
                // contains no placeholders to bind.
                List<UC_SB_XFS_QTFB2Entity> entityList = ExecuteQuery<UC_SB_XFS_QTFB2Entity>(sqlStr,
                    CommandType.Text, entityMap);
                // Uses the same empty-result rule as the lookup by key: zero rows gives null, one
                // or more gives the whole list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                else
                {
                    // An empty table returns null, not an empty list, so callers must check for
                    // null before iterating or counting.
                    return null;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 实现根据条件查询(表:UC_SB_XFS_QTFB2)的功能
        /// </summary>
        /// <param name="entity">UC_SB_XFS_QTFB2Entity</param>
        /// <returns>UC_SB_XFS_QTFB2Entity实体类型数据对象</returns>
        public List<UC_SB_XFS_QTFB2Entity> ScreenUC_SB_XFS_QTFB2(UC_SB_XFS_QTFB2Entity entity)
        {
            try
            {
                // Each field below is checked once, and in the same branch it either adds both its
                // condition and its parameter or adds neither. That keeps the placeholder count
                // equal to paramList.Count for any mix of filled and empty fields.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // "1=1" lets every optional filter below start with " and " without tracking
                // whether it is the first condition.
                string sqlStr = "select * from [UC_SB_XFS_QTFB2] where 1=1";
                // The entity is dereferenced here with no prior null check, so a null argument
                // fails with a NullReferenceException. That exception is rethrown by the catch at
                // the end of the method.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The value is concatenated inside the SQL between '%' wildcards, so this is a
                    // substring match, and any % or _ in the input also acts as a wildcard.
                    sqlStr += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // OLE DB binds parameters by position, not by name, so each Add must follow
                    // the same order as the placeholders appended to sqlStr.
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                // string.IsNullOrEmpty does not trim, so a value made only of spaces still counts
                // as set. It adds a filter that looks for that run of spaces inside the column.
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sqlStr += " and [BPYH] like '%'+@BPYH+'%'";
                    paramList.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only field checked against null instead of empty and filtered by
                // equality, so it needs an exact row number, not a partial match.
                if (entity.CZWDXH != null)
                {
                    sqlStr += " and [CZWDXH] = @CZWDXH";
                    // The OleDbParameter(string, object) constructor infers the parameter type
                    // from the value it is given, so the CZWDXH value is bound as its own type
                    // rather than as text.
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sqlStr += " and [GDHFHFP] like '%'+@GDHFHFP+'%'";
                    paramList.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sqlStr += " and [GDSB] like '%'+@GDSB+'%'";
                    paramList.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sqlStr += " and [GRFQJQJ] like '%'+@GRFQJQJ+'%'";
                    paramList.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                // GZSS10 and GZSS5 are separate columns, each with its own filter. A substring
                // filter of "5" on GZSS5 also matches stored values such as "15" or "50".
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sqlStr += " and [GZSS10] like '%'+@GZSS10+'%'";
                    paramList.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sqlStr += " and [GZSS5] like '%'+@GZSS5+'%'";
                    paramList.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sqlStr += " and [HJ] like '%'+@HJ+'%'";
                    paramList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sqlStr += " and [HZP] like '%'+@HZP+'%'";
                    paramList.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sqlStr += " and [JYHBJSS] like '%'+@JYHBJSS+'%'";
                    paramList.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sqlStr += " and [JYSS] like '%'+@JYSS+'%'";
                    paramList.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sqlStr += " and [MTC250YS] like '%'+@MTC250YS+'%'";
                    paramList.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sqlStr += " and [MTC250YX] like '%'+@MTC250YX+'%'";
                    paramList.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sqlStr += " and [MZYCXKZ] like '%'+@MZYCXKZ+'%'";
                    paramList.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sqlStr += " and [NT] like '%'+@NT+'%'";
                    paramList.Add(new OleDbParameter("@NT", entity.NT));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sqlStr += " and [QCLT] like '%'+@QCLT+'%'";
                    paramList.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sqlStr += " and [SMDB] like '%'+@SMDB+'%'";
                    paramList.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sqlStr += " and [XJT] like '%'+@XJT+'%'";
                    paramList.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sqlStr += " and [XQSSJZBYS] like '%'+@XQSSJZBYS+'%'";
                    paramList.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sqlStr += " and [YT] like '%'+@YT+'%'";
                    paramList.Add(new OleDbParameter("@YT", entity.YT));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // The key is matched with like here, so a partial key can return many rows. An
                    // exact single-row lookup goes through QueryUC_SB_XFS_QTFB2ByGUID instead. For
                    // example, a ZJ of "AB" matches every key containing "AB".
                    sqlStr += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sqlStr += " and [ZWXLT] like '%'+@ZWXLT+'%'";
                    paramList.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                // CHFSYC comes before CHFXQC here, unlike in entityMap; the condition and its
                // parameter must stay together so the positional binding still lines up.
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sqlStr += " and [CHFSYC] like '%'+@CHFSYC+'%'";
                    paramList.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sqlStr += " and [CHFXQC] like '%'+@CHFXQC+'%'";
                    paramList.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                // This is the last filter, and the ORDER BY is appended right after it. Any new
                // filter must be added above this point, because a condition placed after ORDER BY
                // would not form valid SQL.
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sqlStr += " and [CHFZQXSYKC] like '%'+@CHFZQXSYKC+'%'";
                    paramList.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                // 排序
                sqlStr += " order by CZWDXH";

                // An entity with every field empty or null adds no filter, so this returns every
                // row ordered by CZWDXH.
                List<UC_SB_XFS_QTFB2Entity> entityList = ExecuteQuery<UC_SB_XFS_QTFB2Entity>(sqlStr, paramList, CommandType.Text, entityMap);
                // Example: an entity with only BPYH = "7" and CZWDXH = 3 produces "select * from
                // [UC_SB_XFS_QTFB2] where 1=1 and [BPYH] like '%'+@BPYH+'%' and [CZWDXH] = @CZWDXH
                // order by CZWDXH". Its parameter list is @BPYH then @CZWDXH.
                if (entityList.Count > 0)
                {
                    // The list is returned as ExecuteQuery built it, already sorted by CZWDXH.
                    // Rows that share a CZWDXH value have no fixed order among themselves.
                    return entityList;
                }
                else
                {
                    // No match returns null, not an empty list, the same as
                    // QueryUC_SB_XFS_QTFB2All.
                    return null;
                }
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 实现插入(表:UC_SB_XFS_QTFB2)数据记录的功能
        /// </summary>
        /// <param name="entity">UC_SB_XFS_QTFB2Entity</param>
        /// <returns>返回1成功，其他失败</returns>
        public int InsertUC_SB_XFS_QTFB2(UC_SB_XFS_QTFB2Entity entity)
        {
            // The insert is built in two passes, first the column list and then the values list,
            // using the same field checks in the same order. A null entity fails at the first
            // property access and is rethrown.
            try
            {
                // 动态构造不为空的SQL语句和参数
                string sqlStr = "insert into [UC_SB_XFS_QTFB2](";
                // Only non-empty fields are inserted, so an empty string is never stored and those
                // columns get whatever the table supplies when a column is left out.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Every column name is followed by a comma, and a single trim after the last
                    // check removes only the final one.
                    sqlStr += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sqlStr += "[BPYH],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "[CZWDBH],";
                }
                // CZWDXH is tested for null instead of empty, so a value of 0 is still inserted.
                if (entity.CZWDXH != null)
                {
                    sqlStr += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sqlStr += "[GDHFHFP],";
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sqlStr += "[GDSB],";
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sqlStr += "[GRFQJQJ],";
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sqlStr += "[GZSS10],";
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sqlStr += "[GZSS5],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sqlStr += "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sqlStr += "[HZP],";
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sqlStr += "[JYHBJSS],";
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sqlStr += "[JYSS],";
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sqlStr += "[MTC250YS],";
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sqlStr += "[MTC250YX],";
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sqlStr += "[MZYCXKZ],";
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sqlStr += "[NT],";
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sqlStr += "[QCLT],";
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sqlStr += "[SMDB],";
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sqlStr += "[XJT],";
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sqlStr += "[XQSSJZBYS],";
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sqlStr += "[YT],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sqlStr += "[ZWXLT],";
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sqlStr += "[CHFSYC],";
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sqlStr += "[CHFXQC],";
                }
                // The trim that follows always cuts exactly one character, so at least one field
                // must be set. If none is, the text still ends in "(" and that character is cut
                // instead, which leaves a statement that is not valid SQL.
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sqlStr += "[CHFZQXSYKC],";
                }
                // 去除最后的","
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                // The column list is trimmed before this line, so its trailing comma is removed
                // and the list is closed by the ")" added here.
                sqlStr += ") values (";
                // The parameter list is created only for the second pass, because parameters are
                // added next to their value placeholders and not next to their column names.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // These checks must match the column checks above one for one and in the same
                // order, so the Nth column gets the Nth value and the Nth positional parameter.
                // Example: if only ZJ and CZWDBH are set, the SQL is "([CZWDBH],[ZJ]) values
                // (@CZWDBH,@ZJ)".
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sqlStr += "@BPYH,";
                    paramList.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sqlStr += "@GDHFHFP,";
                    paramList.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sqlStr += "@GDSB,";
                    paramList.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sqlStr += "@GRFQJQJ,";
                    paramList.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sqlStr += "@GZSS10,";
                    paramList.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sqlStr += "@GZSS5,";
                    paramList.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sqlStr += "@HJ,";
                    paramList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sqlStr += "@HZP,";
                    paramList.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sqlStr += "@JYHBJSS,";
                    paramList.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sqlStr += "@JYSS,";
                    paramList.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sqlStr += "@MTC250YS,";
                    paramList.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sqlStr += "@MTC250YX,";
                    paramList.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sqlStr += "@MZYCXKZ,";
                    paramList.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sqlStr += "@NT,";
                    paramList.Add(new OleDbParameter("@NT", entity.NT));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sqlStr += "@QCLT,";
                    paramList.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sqlStr += "@SMDB,";
                    paramList.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sqlStr += "@XJT,";
                    paramList.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sqlStr += "@XQSSJZBYS,";
                    paramList.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sqlStr += "@YT,";
                    paramList.Add(new OleDbParameter("@YT", entity.YT));
                }
                // ZJ is inserted only when it is non-empty, and this method does not produce a key
                // of its own. A row stored without ZJ cannot later be matched by the ZJ equality
                // used in the lookup, Update and Delete methods, unless the table fills that
                // column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sqlStr += "@ZWXLT,";
                    paramList.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sqlStr += "@CHFSYC,";
                    paramList.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sqlStr += "@CHFXQC,";
                    paramList.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sqlStr += "@CHFZQXSYKC,";
                    paramList.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                // 去除最后的","
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                // Example: with BPYH, CZWDXH and ZJ set, the statement becomes "insert into
                // [UC_SB_XFS_QTFB2]([BPYH],[CZWDXH],[ZJ]) values (@BPYH,@CZWDXH,@ZJ)". It carries
                // three parameters in that same order.
                sqlStr += ")";

                // Returns the count from ExecuteCompilation; per the summary, 1 means one row was
                // inserted.
                int result = ExecuteCompilation(sqlStr, paramList, CommandType.Text);
                // The count is passed back unchanged; this method does not itself check that it
                // equals 1.
                return result;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 实现修改(表:UC_SB_XFS_QTFB2)数据记录的功能
        /// </summary>
        /// <param name="entity">UC_SB_XFS_QTFB2Entity</param>
        /// <returns>返回1成功，其他失败</returns>
        public int UpdateUC_SB_XFS_QTFB2(UC_SB_XFS_QTFB2Entity entity)
        {
            try
            {
                // 动态构造不为空的SQL语句和参数
                string sqlStr = "update [UC_SB_XFS_QTFB2] set ";
                // Every call binds exactly 28 parameters: 27 SET values followed by the ZJ key.
                // The statement text is therefore the same for every entity, and only the bound
                // values change.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Every column is always written: an empty or null field is stored as DBNull, so
                // an update clears any column the entity leaves empty instead of keeping its old
                // value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Both branches append identical SQL text and differ only in the bound value.
                    // Example: an entity with only ZJ set sends 27 DBNull values plus the key,
                    // which blanks every other column of that row.
                    sqlStr += "BBXMBM = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlStr += "BBXMBM = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr += "BBXMMC = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlStr += "BBXMMC = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sqlStr += "BPYH = @BPYH,";
                    paramList.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                else
                {
                    sqlStr += "BPYH = @BPYH,";
                    paramList.Add(new OleDbParameter("@BPYH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr += "CZWDBH = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlStr += "CZWDBH = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH is also written as DBNull, so it clears the stored row number.
                if (entity.CZWDXH != null)
                {
                    // As in Screen and Insert, CZWDXH is bound as an object whose type comes from
                    // the value, while every other SET column is bound from a string.
                    sqlStr += "CZWDXH = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlStr += "CZWDXH = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sqlStr += "GDHFHFP = @GDHFHFP,";
                    paramList.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                else
                {
                    sqlStr += "GDHFHFP = @GDHFHFP,";
                    paramList.Add(new OleDbParameter("@GDHFHFP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sqlStr += "GDSB = @GDSB,";
                    paramList.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                else
                {
                    sqlStr += "GDSB = @GDSB,";
                    paramList.Add(new OleDbParameter("@GDSB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sqlStr += "GRFQJQJ = @GRFQJQJ,";
                    paramList.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                else
                {
                    sqlStr += "GRFQJQJ = @GRFQJQJ,";
                    paramList.Add(new OleDbParameter("@GRFQJQJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sqlStr += "GZSS10 = @GZSS10,";
                    paramList.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                else
                {
                    sqlStr += "GZSS10 = @GZSS10,";
                    paramList.Add(new OleDbParameter("@GZSS10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sqlStr += "GZSS5 = @GZSS5,";
                    paramList.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                else
                {
                    sqlStr += "GZSS5 = @GZSS5,";
                    paramList.Add(new OleDbParameter("@GZSS5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sqlStr += "HJ = @HJ,";
                    paramList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    sqlStr += "HJ = @HJ,";
                    paramList.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sqlStr += "HZP = @HZP,";
                    paramList.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                else
                {
                    sqlStr += "HZP = @HZP,";
                    paramList.Add(new OleDbParameter("@HZP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sqlStr += "JYHBJSS = @JYHBJSS,";
                    paramList.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                else
                {
                    sqlStr += "JYHBJSS = @JYHBJSS,";
                    paramList.Add(new OleDbParameter("@JYHBJSS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sqlStr += "JYSS = @JYSS,";
                    paramList.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                else
                {
                    sqlStr += "JYSS = @JYSS,";
                    paramList.Add(new OleDbParameter("@JYSS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sqlStr += "MTC250YS = @MTC250YS,";
                    paramList.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                else
                {
                    sqlStr += "MTC250YS = @MTC250YS,";
                    paramList.Add(new OleDbParameter("@MTC250YS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sqlStr += "MTC250YX = @MTC250YX,";
                    paramList.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                else
                {
                    sqlStr += "MTC250YX = @MTC250YX,";
                    paramList.Add(new OleDbParameter("@MTC250YX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sqlStr += "MZYCXKZ = @MZYCXKZ,";
                    paramList.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                else
                {
                    sqlStr += "MZYCXKZ = @MZYCXKZ,";
                    paramList.Add(new OleDbParameter("@MZYCXKZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sqlStr += "NT = @NT,";
                    paramList.Add(new OleDbParameter("@NT", entity.NT));
                }
                else
                {
                    sqlStr += "NT = @NT,";
                    paramList.Add(new OleDbParameter("@NT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sqlStr += "QCLT = @QCLT,";
                    paramList.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                else
                {
                    sqlStr += "QCLT = @QCLT,";
                    paramList.Add(new OleDbParameter("@QCLT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sqlStr += "SMDB = @SMDB,";
                    paramList.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                else
                {
                    sqlStr += "SMDB = @SMDB,";
                    paramList.Add(new OleDbParameter("@SMDB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sqlStr += "XJT = @XJT,";
                    paramList.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                else
                {
                    sqlStr += "XJT = @XJT,";
                    paramList.Add(new OleDbParameter("@XJT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sqlStr += "XQSSJZBYS = @XQSSJZBYS,";
                    paramList.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                else
                {
                    sqlStr += "XQSSJZBYS = @XQSSJZBYS,";
                    paramList.Add(new OleDbParameter("@XQSSJZBYS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sqlStr += "YT = @YT,";
                    paramList.Add(new OleDbParameter("@YT", entity.YT));
                }
                else
                {
                    sqlStr += "YT = @YT,";
                    paramList.Add(new OleDbParameter("@YT", DBNull.Value));
                }
                // ZJ is left out of the SET list because it is the key in the WHERE clause, so an
                // update can never change a row's key.
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sqlStr += "ZWXLT = @ZWXLT,";
                    paramList.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                else
                {
                    sqlStr += "ZWXLT = @ZWXLT,";
                    paramList.Add(new OleDbParameter("@ZWXLT", DBNull.Value));
                }
                // CHFSYC comes before CHFXQC here, matching Screen and Insert. Each SET fragment
                // and its parameter must stay in the same branch so that positional binding lines
                // up.
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sqlStr += "CHFSYC = @CHFSYC,";
                    paramList.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                else
                {
                    sqlStr += "CHFSYC = @CHFSYC,";
                    paramList.Add(new OleDbParameter("@CHFSYC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sqlStr += "CHFXQC = @CHFXQC,";
                    paramList.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                else
                {
                    sqlStr += "CHFXQC = @CHFXQC,";
                    paramList.Add(new OleDbParameter("@CHFXQC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sqlStr += "CHFZQXSYKC = @CHFZQXSYKC,";
                    paramList.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                else
                {
                    sqlStr += "CHFZQXSYKC = @CHFZQXSYKC,";
                    paramList.Add(new OleDbParameter("@CHFZQXSYKC", DBNull.Value));
                }
                // 去除最后的","
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                // @ZJ is added to paramList last because it is the last placeholder in the SQL;
                // with positional binding, moving it would bind the key to a SET column.
                sqlStr += " where ZJ = @ZJ";
                // Unlike every other field, entity.ZJ is not checked here for null or empty; it is
                // bound exactly as given.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // If no row has this ZJ, nothing changes; the returned count then reports no row
                // updated instead of throwing.
                int result = ExecuteCompilation(sqlStr, paramList, CommandType.Text);
                // Every row whose ZJ equals the key is updated, so if the key is not unique, the
                // returned count can be greater than 1.
                return result;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 实现根据GUID删除(表:UC_SB_XFS_QTFB2)数据记录的功能
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>返回1成功，其他失败</returns>
        public int DeleteUC_SB_XFS_QTFB2(string deleteGUID)
        {
            try
            {
                // Deletes only the row whose key equals deleteGUID; an unknown key deletes
                // nothing.
                string sqlStr = "delete from [UC_SB_XFS_QTFB2] where [ZJ] = @DeleteGUID";
                // deleteGUID is compared with the ZJ column, the same key used by the lookup
                // method and by Update.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Every row sharing this ZJ value is removed in one statement, and the returned
                // count reflects how many rows were affected.
                int result = ExecuteCompilation(sqlStr, paramList, CommandType.Text);
                return result;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }

        /// <summary>
        /// 实现根据CZWDBH删除(表:UC_SB_XFS_QTFB2)数据记录的功能
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>返回1成功，其他失败</returns>
        public int DeleteUC_SB_XFS_QTFB2ByCZWDBH(string CZWDBH)
        {
            // CZWDBH is compared with "=" here, while Screen matches the same column with like.
            // Only rows whose CZWDBH text is exactly equal are deleted, so "12" does not remove
            // rows stored as "123".
            try
            {
                // Deletes every row that belongs to this document number, which may be many rows,
                // so the return value is a row count and can be greater than 1.
                string sqlStr = "delete from [UC_SB_XFS_QTFB2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // A count of 0 means that no row carried this CZWDBH; nothing is thrown in that
                // case.
                int result = ExecuteCompilation(sqlStr, paramList, CommandType.Text);
                return result;
            }
            catch (Exception exp)
            {
                throw exp;
            }
        }
	}
}
