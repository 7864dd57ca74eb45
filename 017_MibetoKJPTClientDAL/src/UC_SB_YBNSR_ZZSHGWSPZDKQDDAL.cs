/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSHGWSPZDKQD table through OleDb. Each method builds
 * SQL text with bracketed column names and OleDbParameter values, then passes it to ExecuteQuery
 * or ExecuteCompilation from VATBaseDAL. Reads hand over the shared entityMap so result rows come
 * back as entities. Filter, insert and update append one clause per column in a fixed order, and
 * skip string columns that are null or empty. The key column ZJ picks rows for the single-row
 * lookup, the update and one of the deletes, and the other delete selects rows by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state besides entityMap, which is filled once in the constructor and only read
    /// after that, so one instance can serve many calls in a row.
    /// </summary>
    public class UC_SB_YBNSR_ZZSHGWSPZDKQDDAL : VATBaseDAL
    {
        /// <summary>
        /// Lists the thirteen table columns, each under the same name as key and value, and is
        /// passed to every ExecuteQuery call in this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so listing a column twice here makes the
        /// constructor fail. A new column must be added here as well as to the SQL builders below.
        /// </summary>
        public UC_SB_YBNSR_ZZSHGWSPZDKQDDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDZCBJ", "GDZCBJ");
            entityMap.Add("JKKADM", "JKKADM");
            entityMap.Add("JKKAMC", "JKKAMC");
            entityMap.Add("JZJTBJ", "JZJTBJ");
            entityMap.Add("SKJE", "SKJE");
            entityMap.Add("TFRQ", "TFRQ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZYSKSHM", "ZYSKSHM");
        }

        /// <summary>
        /// 根据GUID查找单条记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_YBNSR_ZZSHGWSPZDKQDEntity QueryUC_SB_YBNSR_ZZSHGWSPZDKQDByGUID(String queryGUID)
        {
            try
            {
                // ZJ is matched exactly here, unlike the LIKE match that
                // ScreenUC_SB_YBNSR_ZZSHGWSPZDKQD uses for the same column.
                string SQLString = @"select * from [UC_SB_YBNSR_ZZSHGWSPZDKQD] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // Uses the ExecuteQuery overload with a parameter list. The parameter name in the
                // list is the same as the placeholder in the SQL.
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listResult = ExecuteQuery<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>(SQLString, parameters, CommandType.Text, entityMap);

                // There is no ORDER BY, so if several rows shared one ZJ, the row returned is
                // whichever the database lists first.
                if (listResult.Count > 0)
                {
                    return listResult[0];
                }
                else
                {
                    // A missing key gives null rather than an exception, so callers must check for
                    // null before using the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 没有参数,返回全部数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> QueryUC_SB_YBNSR_ZZSHGWSPZDKQDAll()
        {
            try
            {
                // Reads the whole table in the database's own order, because this query has no
                // ORDER BY, unlike the filter method.
                string SQLString = @"select * from [UC_SB_YBNSR_ZZSHGWSPZDKQD]";

                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listResult = ExecuteQuery<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>(SQLString, CommandType.Text, entityMap);

                // An empty table returns null, not an empty list. Callers that loop over the
                // result must test for null first.
                if (listResult.Count > 0)
                {
                    return listResult;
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
        /// 按传入参数做字段筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> ScreenUC_SB_YBNSR_ZZSHGWSPZDKQD(UC_SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Starting from "where 1=1" lets each filter below add itself with " and ..."
                // without checking whether it is the first condition. With no filters set, every
                // row is returned.
                string SQLString = @"select * from [UC_SB_YBNSR_ZZSHGWSPZDKQD] where 1=1";

                // The string filters are substring matches. For example, a BBXMBM of "12" becomes
                // the pattern %12% and matches "0123". A null or empty value adds no condition for
                // that column.
                if (!(string.IsNullOrEmpty(entity.BBXMBM)))
                {
                    SQLString = SQLString + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!(string.IsNullOrEmpty(entity.BBXMMC)))
                {
                    SQLString = SQLString + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!(string.IsNullOrEmpty(entity.BZ)))
                {
                    SQLString = SQLString + " and [BZ] like '%'+@BZ+'%'";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!(string.IsNullOrEmpty(entity.CZWDBH)))
                {
                    SQLString = SQLString + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is compared with != null instead of IsNullOrEmpty and uses an exact "="
                // match, not LIKE.
                if (entity.CZWDXH != null)
                {
                    SQLString = SQLString + " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!(string.IsNullOrEmpty(entity.GDZCBJ)))
                {
                    SQLString = SQLString + " and [GDZCBJ] like '%'+@GDZCBJ+'%'";
                    parameters.Add(new OleDbParameter("@GDZCBJ", entity.GDZCBJ));
                }
                if (!(string.IsNullOrEmpty(entity.JKKADM)))
                {
                    SQLString = SQLString + " and [JKKADM] like '%'+@JKKADM+'%'";
                    parameters.Add(new OleDbParameter("@JKKADM", entity.JKKADM));
                }
                if (!(string.IsNullOrEmpty(entity.JKKAMC)))
                {
                    SQLString = SQLString + " and [JKKAMC] like '%'+@JKKAMC+'%'";
                    parameters.Add(new OleDbParameter("@JKKAMC", entity.JKKAMC));
                }
                if (!(string.IsNullOrEmpty(entity.JZJTBJ)))
                {
                    SQLString = SQLString + " and [JZJTBJ] like '%'+@JZJTBJ+'%'";
                    parameters.Add(new OleDbParameter("@JZJTBJ", entity.JZJTBJ));
                }
                if (!(string.IsNullOrEmpty(entity.SKJE)))
                {
                    SQLString = SQLString + " and [SKJE] like '%'+@SKJE+'%'";
                    parameters.Add(new OleDbParameter("@SKJE", entity.SKJE));
                }
                // DateTime.MinValue counts as "no date filter". Any other value must match the
                // stored TFRQ exactly, down to the second, so a date with no time part only finds
                // rows stored at midnight.
                if (entity.TFRQ != DateTime.MinValue)
                {
                    SQLString = SQLString + " and [TFRQ] = @TFRQ";
                    // The date goes in as text, not as a DateTime parameter. In a .NET custom
                    // format, "/" is replaced by the current culture's date separator.
                    parameters.Add(new OleDbParameter("@TFRQ", entity.TFRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                // ZJ is a substring match here, so a short fragment can match many keys. Use
                // QueryUC_SB_YBNSR_ZZSHGWSPZDKQDByGUID for an exact key lookup.
                if (!(string.IsNullOrEmpty(entity.ZJ)))
                {
                    SQLString = SQLString + " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!(string.IsNullOrEmpty(entity.ZYSKSHM)))
                {
                    SQLString = SQLString + " and [ZYSKSHM] like '%'+@ZYSKSHM+'%'";
                    parameters.Add(new OleDbParameter("@ZYSKSHM", entity.ZYSKSHM));
                }
                // ORDER BY is appended after all the conditions. Adding a new filter after this
                // line would put its "and" clause after ORDER BY.
                SQLString += " order by CZWDXH";
                
                List<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity> listResult = ExecuteQuery<UC_SB_YBNSR_ZZSHGWSPZDKQDEntity>(SQLString, parameters, CommandType.Text, entityMap);

                // If no row matches, the result is null, the same as in the other list queries.
                if (listResult.Count > 0)
                {
                    return listResult;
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
        /// 一般不用于UC_SB_YBNSR_ZZSHGWSPZDKQD表全字段插入数据，所以，参数只用到实体中不为空的字段
        /// </summary>
        /// <param name="entity"></param>
        public int InsertUC_SB_YBNSR_ZZSHGWSPZDKQD(UC_SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            try
            {
                // Builds the column list and the values list in two separate passes. Both passes
                // must test the same conditions in the same column order, because OleDb binds
                // parameters by position, not by name. If the two passes differ, values land in
                // the wrong columns or the counts no longer match.
                string SQLCommandHeadString = @"insert into [UC_SB_YBNSR_ZZSHGWSPZDKQD](";
                if (!(string.IsNullOrEmpty(entity.BBXMBM)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[BBXMBM],";
                }
                if (!(string.IsNullOrEmpty(entity.BBXMMC)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[BBXMMC],";
                }
                if (!(string.IsNullOrEmpty(entity.BZ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[BZ],";
                }
                if (!(string.IsNullOrEmpty(entity.CZWDBH)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[CZWDXH],";
                }
                if (!(string.IsNullOrEmpty(entity.GDZCBJ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[GDZCBJ],";
                }
                if (!(string.IsNullOrEmpty(entity.JKKADM)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[JKKADM],";
                }
                if (!(string.IsNullOrEmpty(entity.JKKAMC)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[JKKAMC],";
                }
                if (!(string.IsNullOrEmpty(entity.JZJTBJ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[JZJTBJ],";
                }
                if (!(string.IsNullOrEmpty(entity.SKJE)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[SKJE],";
                }
                // TFRQ is a DateTime, so an unset date is DateTime.MinValue and leaves the column
                // out.
                if (entity.TFRQ != DateTime.MinValue)
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[TFRQ],";
                }
                if (!(string.IsNullOrEmpty(entity.ZJ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[ZJ],";
                }
                if (!(string.IsNullOrEmpty(entity.ZYSKSHM)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "[ZYSKSHM],";
                }
                // Drops the comma after the last column name, which is appended with every column.
                SQLCommandHeadString = SQLCommandHeadString.Substring(0, SQLCommandHeadString.Length - 1);
                // The text now reads insert into [table]([A],[B]) values (, and the second pass
                // adds one placeholder for each column listed.
                SQLCommandHeadString = SQLCommandHeadString + ") values (";
                // Parameters are created only in the second pass. Their order therefore follows
                // the placeholders, which follow the column list.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // This condition must match the first-pass condition exactly. A column listed in
                // one pass and not the other makes the column count and the value count differ.
                if (!(string.IsNullOrEmpty(entity.BBXMBM)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!(string.IsNullOrEmpty(entity.BBXMMC)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!(string.IsNullOrEmpty(entity.BZ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!(string.IsNullOrEmpty(entity.CZWDBH)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!(string.IsNullOrEmpty(entity.GDZCBJ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@GDZCBJ,";
                    parameters.Add(new OleDbParameter("@GDZCBJ", entity.GDZCBJ));
                }
                if (!(string.IsNullOrEmpty(entity.JKKADM)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@JKKADM,";
                    parameters.Add(new OleDbParameter("@JKKADM", entity.JKKADM));
                }
                if (!(string.IsNullOrEmpty(entity.JKKAMC)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@JKKAMC,";
                    parameters.Add(new OleDbParameter("@JKKAMC", entity.JKKAMC));
                }
                if (!(string.IsNullOrEmpty(entity.JZJTBJ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@JZJTBJ,";
                    parameters.Add(new OleDbParameter("@JZJTBJ", entity.JZJTBJ));
                }
                if (!(string.IsNullOrEmpty(entity.SKJE)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@SKJE,";
                    parameters.Add(new OleDbParameter("@SKJE", entity.SKJE));
                }
                if (entity.TFRQ != DateTime.MinValue)
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@TFRQ,";
                    // Sends the date as text in the same format as the filter method, so the
                    // database has to convert that text to the column's type.
                    parameters.Add(new OleDbParameter("@TFRQ", entity.TFRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!(string.IsNullOrEmpty(entity.ZJ)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!(string.IsNullOrEmpty(entity.ZYSKSHM)))
                {
                    SQLCommandHeadString = SQLCommandHeadString + "@ZYSKSHM,";
                    parameters.Add(new OleDbParameter("@ZYSKSHM", entity.ZYSKSHM));
                }
                // Same trailing-comma trim as in the header, and after it the VALUES list is
                // closed.
                SQLCommandHeadString = SQLCommandHeadString.Substring(0, SQLCommandHeadString.Length - 1);
                SQLCommandHeadString = SQLCommandHeadString + ")";
                // Returns whatever integer ExecuteCompilation gives back for the insert. Columns
                // left out of the statement get whatever the table supplies for them.
                return ExecuteCompilation(SQLCommandHeadString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据传入对象进行单条数据修改
        /// </summary>
        /// <param name="entity"></param>
        public int UpdateUC_SB_YBNSR_ZZSHGWSPZDKQD(UC_SB_YBNSR_ZZSHGWSPZDKQDEntity entity)
        {
            try
            {
                // Unlike insert, the update writes every column except TFRQ and ZJ every time. A
                // null or empty value is written as DBNull, which clears the stored value, so
                // callers must pass a fully loaded entity, not just the changed fields.
                string SQLCommandString = @"update [UC_SB_YBNSR_ZZSHGWSPZDKQD] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Each branch appends the same SET text and changes only the parameter value. The
                // order of the Add calls must follow the order of the SET clauses, because OleDb
                // binds parameters by position.
                if (!(string.IsNullOrEmpty(entity.BBXMBM)))
                {
                    SQLCommandString = SQLCommandString + "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty string is stored as NULL here, not as an empty string. A later read
                    // therefore returns the mapped null value, not "".
                    SQLCommandString = SQLCommandString + "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.BBXMMC)))
                {
                    SQLCommandString = SQLCommandString + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.BZ)))
                {
                    SQLCommandString = SQLCommandString + "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.CZWDBH)))
                {
                    SQLCommandString = SQLCommandString + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is cleared when it is null. Unlike the string columns, it is not tested
                // for being empty.
                if (entity.CZWDXH != null)
                {
                    SQLCommandString = SQLCommandString + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.GDZCBJ)))
                {
                    SQLCommandString = SQLCommandString + "[GDZCBJ] = @GDZCBJ,";
                    parameters.Add(new OleDbParameter("@GDZCBJ", entity.GDZCBJ));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[GDZCBJ] = @GDZCBJ,";
                    parameters.Add(new OleDbParameter("@GDZCBJ", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.JKKADM)))
                {
                    SQLCommandString = SQLCommandString + "[JKKADM] = @JKKADM,";
                    parameters.Add(new OleDbParameter("@JKKADM", entity.JKKADM));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[JKKADM] = @JKKADM,";
                    parameters.Add(new OleDbParameter("@JKKADM", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.JKKAMC)))
                {
                    SQLCommandString = SQLCommandString + "[JKKAMC] = @JKKAMC,";
                    parameters.Add(new OleDbParameter("@JKKAMC", entity.JKKAMC));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[JKKAMC] = @JKKAMC,";
                    parameters.Add(new OleDbParameter("@JKKAMC", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.JZJTBJ)))
                {
                    SQLCommandString = SQLCommandString + "[JZJTBJ] = @JZJTBJ,";
                    parameters.Add(new OleDbParameter("@JZJTBJ", entity.JZJTBJ));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[JZJTBJ] = @JZJTBJ,";
                    parameters.Add(new OleDbParameter("@JZJTBJ", DBNull.Value));
                }
                if (!(string.IsNullOrEmpty(entity.SKJE)))
                {
                    SQLCommandString = SQLCommandString + "[SKJE] = @SKJE,";
                    parameters.Add(new OleDbParameter("@SKJE", entity.SKJE));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[SKJE] = @SKJE,";
                    parameters.Add(new OleDbParameter("@SKJE", DBNull.Value));
                }
                // An unset TFRQ (DateTime.MinValue) leaves the stored date unchanged. It has no
                // DBNull branch, unlike the other columns.
                if (entity.TFRQ != DateTime.MinValue)
                {
                    SQLCommandString = SQLCommandString + "[TFRQ] = @TFRQ,";
                    parameters.Add(new OleDbParameter("@TFRQ", entity.TFRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                // ZJ is skipped in the SET list because it is the key that identifies the row in
                // the WHERE clause, so a key cannot be changed through this method.
                if (!(string.IsNullOrEmpty(entity.ZYSKSHM)))
                {
                    SQLCommandString = SQLCommandString + "[ZYSKSHM] = @ZYSKSHM,";
                    parameters.Add(new OleDbParameter("@ZYSKSHM", entity.ZYSKSHM));
                }
                else
                {
                    SQLCommandString = SQLCommandString + "[ZYSKSHM] = @ZYSKSHM,";
                    parameters.Add(new OleDbParameter("@ZYSKSHM", DBNull.Value));
                }
                // Removes the trailing comma after the last SET clause. At least one clause is
                // always present, because the other columns are always included.
                SQLCommandString = SQLCommandString.Substring(0, SQLCommandString.Length - 1);
                // The WHERE parameter is added last, after all the SET parameters, to match its
                // position in the SQL for positional binding.
                SQLCommandString = SQLCommandString + " where ZJ = @ZJ";
                // ZJ is passed as it is, without the empty check used elsewhere. An entity with no
                // key matches no row, or only rows whose key equals that value.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(SQLCommandString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除单条数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteUC_SB_YBNSR_ZZSHGWSPZDKQD(String deleteGUID)
        {
            try
            {
                // Exact match on ZJ, so this removes the row or rows with that exact key.
                string SQLString = @"delete from [UC_SB_YBNSR_ZZSHGWSPZDKQD] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(SQLString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteUC_SB_YBNSR_ZZSHGWSPZDKQDByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, which can be many rows. This
                // differs from the key-based delete above.
                string SQLString = @"delete from [UC_SB_YBNSR_ZZSHGWSPZDKQD] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns the integer from ExecuteCompilation. If no row has that CZWDBH, the
                // delete simply removes nothing.
                return ExecuteCompilation(SQLString, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
