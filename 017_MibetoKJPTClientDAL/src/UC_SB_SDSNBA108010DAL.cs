/*
 * Reads and writes rows of the UC_SB_SDSNBA108010 table through OLE DB by turning an entity's
 * fields into parameterized SQL text, which it hands to ExecuteQuery and ExecuteCompilation from
 * SDSNBBaseDAL. The exact lookup by ZJ, the full read and the LIKE-based filter all map result
 * rows back to entities through the shared entityMap. The insert, the update and the two deletes
 * return whatever integer ExecuteCompilation yields. Every statement is built by appending one
 * fragment per field in a fixed alphabetical column order, and each placeholder's parameter is
 * added at the same moment, so both stay in step. An empty string counts the same as null
 * throughout: the filter ignores it, the insert leaves that column out and the update writes
 * DBNull.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Holds no state apart from the column map, which is filled once in the constructor and then
    /// passed to every ExecuteQuery call, so one instance can serve any number of queries in a row.
    /// </summary>
    public class UC_SB_SDSNBA108010DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs the 27 result columns with entity member names. Every key equals its value, so
        /// each column name is the same identifier on both sides of the pair.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SDSNBA108010DAL()
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so listing a column twice
            // here makes the constructor itself fail. The entries follow the same alphabetical
            // order as the statement builders below, which makes it easy to check this list
            // against them when a column is added or removed.
            this.entityMap.Add("BBXMBM", "BBXMBM");
            this.entityMap.Add("BBXMMC", "BBXMMC");
            this.entityMap.Add("CCZRSD", "CCZRSD");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("FZJGYNSD", "FZJGYNSD");
            this.entityMap.Add("GJDQ", "GJDQ");
            this.entityMap.Add("GXHLDQYXTZSD", "GXHLDQYXTZSD");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("HC", "HC");
            this.entityMap.Add("JJFDDSDSE", "JJFDDSDSE");
            this.entityMap.Add("JWFZJGTZFTKCDYGCBFY", "JWFZJGTZFTKCDYGCBFY");
            this.entityMap.Add("JWFZJGYZCNSTZE", "JWFZJGYZCNSTZE");
            this.entityMap.Add("JWSDKDMDSDSEXJ", "JWSDKDMDSDSEXJ");
            this.entityMap.Add("JWSDTZDXGCPFYZC", "JWSDTZDXGCPFYZC");
            this.entityMap.Add("JWSHSDXJ", "JWSHSDXJ");
            this.entityMap.Add("JWSQSD", "JWSQSD");
            this.entityMap.Add("JWTZNSSD", "JWTZNSSD");
            this.entityMap.Add("LXSD", "LXSD");
            this.entityMap.Add("QTSD", "QTSD");
            this.entityMap.Add("TXQSYHSD", "TXQSYHSD");
            this.entityMap.Add("XM", "XM");
            this.entityMap.Add("XSSSRRDMSE", "XSSSRRDMSE");
            // ZJ is mapped like every other column even though the update uses it only to pick
            // rows, so query results still carry its value back to the entity.
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("ZJJNDSDSE", "ZJJNDSDSE");
            this.entityMap.Add("ZJSD", "ZJSD");
        }
        #endregion

        #region 查询
        /// <summary>
        /// 根据GUID查询省国税UC_SB_SDSNBA108010
        /// </summary>
        public UC_SB_SDSNBA108010Entity QueryUC_SB_SDSNBA108010ByGUID(string queryGUID)
        {
            try
            {
                // Compares ZJ for exact equality. No order by is given, so if several rows share
                // the value, the one returned is simply the first that ExecuteQuery yields.
                string sql = "select * from [UC_SB_SDSNBA108010] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // This is the only placeholder, so its single parameter lines up with it whether
                // the provider binds by name or by position.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // ExecuteQuery runs the text and builds entities through entityMap. Its list is
                // read for Count with no null test, so this method expects a list back even when
                // no row matches.
                List<UC_SB_SDSNBA108010Entity> resultList = base.ExecuteQuery<UC_SB_SDSNBA108010Entity>(sql, parameters, CommandType.Text, entityMap);
                // A miss gives null rather than an empty entity, so callers must test for null
                // before reading any field of the result.
                if (resultList.Count > 0) { return resultList[0]; }
                else { return null; }
            }
            catch (Exception ex)
            {
                // Failures from building or running the query are not handled here; the exception
                // is thrown on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 查询省国税UC_SB_SDSNBA108010所有数据
        /// </summary>
        public List<UC_SB_SDSNBA108010Entity> QueryUC_SB_SDSNBA108010All()
        {
            try
            {
                // Has no where clause and no order by, so every row comes back in whatever order
                // the database returns it.
                string sql = "select * from [UC_SB_SDSNBA108010]";
                // Uses the ExecuteQuery overload without a parameter list because the text has no
                // placeholders to bind.
                List<UC_SB_SDSNBA108010Entity> resultList = base.ExecuteQuery<UC_SB_SDSNBA108010Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so a caller that loops over the
                // result must check for null first or it will fail on the first access.
                if (resultList.Count > 0) { return resultList; }
                else { return null; }
            }
            catch (Exception ex)
            {
                // Any exception from the base query goes on to the caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体类筛选省国税UC_SB_SDSNBA108010
        /// </summary>
        public List<UC_SB_SDSNBA108010Entity> ScreenUC_SB_SDSNBA108010(UC_SB_SDSNBA108010Entity entity)
        {
            try
            {
                // Each condition and its parameter are appended together, so the list order always
                // matches the order of placeholders in the text. This matters because the OLE DB
                // provider binds parameters by position for text commands. The entity must not be
                // null, because the first field read below would throw and that exception reaches
                // the caller.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The always-true 1=1 lets every optional condition begin with " and" without
                // tracking whether it is the first one. With no field set, the text stays as is
                // and every row matches.
                string sql = "select * from [UC_SB_SDSNBA108010] where 1=1";
            
                // Each non-empty text field adds a substring match: the SQL puts '%' on both sides
                // of the bound value, so BBXMBM "A1" matches "A1", "XA1" and "A1Z". A '%' or '_'
                // typed into the value itself still acts as a wildcard. Null and empty strings add
                // no condition, so this filter cannot search for empty columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
            
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
            
                if (!string.IsNullOrEmpty(entity.CCZRSD))
                {
                    sql += " and [CCZRSD] like '%'+@CCZRSD+'%'";
                    parameters.Add(new OleDbParameter("@CCZRSD", entity.CCZRSD));
                }
            
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
            
                // CZWDXH is nullable and compared with "=", not LIKE, so only the exact number
                // matches. Zero is a real value here and does add a condition. Boxing a nullable
                // that has a value gives the parameter the plain number.
                if(entity.CZWDXH.HasValue)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
            
                if (!string.IsNullOrEmpty(entity.FZJGYNSD))
                {
                    sql += " and [FZJGYNSD] like '%'+@FZJGYNSD+'%'";
                    parameters.Add(new OleDbParameter("@FZJGYNSD", entity.FZJGYNSD));
                }
            
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
            
                if (!string.IsNullOrEmpty(entity.GXHLDQYXTZSD))
                {
                    sql += " and [GXHLDQYXTZSD] like '%'+@GXHLDQYXTZSD+'%'";
                    parameters.Add(new OleDbParameter("@GXHLDQYXTZSD", entity.GXHLDQYXTZSD));
                }
            
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
            
                // GXSJ is matched as text like the other string fields, so the same substring rule
                // applies to whatever form its values take in the table.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
            
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
            
                if (!string.IsNullOrEmpty(entity.JJFDDSDSE))
                {
                    sql += " and [JJFDDSDSE] like '%'+@JJFDDSDSE+'%'";
                    parameters.Add(new OleDbParameter("@JJFDDSDSE", entity.JJFDDSDSE));
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGTZFTKCDYGCBFY))
                {
                    sql += " and [JWFZJGTZFTKCDYGCBFY] like '%'+@JWFZJGTZFTKCDYGCBFY+'%'";
                    parameters.Add(new OleDbParameter("@JWFZJGTZFTKCDYGCBFY", entity.JWFZJGTZFTKCDYGCBFY));
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGYZCNSTZE))
                {
                    sql += " and [JWFZJGYZCNSTZE] like '%'+@JWFZJGYZCNSTZE+'%'";
                    parameters.Add(new OleDbParameter("@JWFZJGYZCNSTZE", entity.JWFZJGYZCNSTZE));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDKDMDSDSEXJ))
                {
                    sql += " and [JWSDKDMDSDSEXJ] like '%'+@JWSDKDMDSDSEXJ+'%'";
                    parameters.Add(new OleDbParameter("@JWSDKDMDSDSEXJ", entity.JWSDKDMDSDSEXJ));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDTZDXGCPFYZC))
                {
                    sql += " and [JWSDTZDXGCPFYZC] like '%'+@JWSDTZDXGCPFYZC+'%'";
                    parameters.Add(new OleDbParameter("@JWSDTZDXGCPFYZC", entity.JWSDTZDXGCPFYZC));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSHSDXJ))
                {
                    sql += " and [JWSHSDXJ] like '%'+@JWSHSDXJ+'%'";
                    parameters.Add(new OleDbParameter("@JWSHSDXJ", entity.JWSHSDXJ));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSQSD))
                {
                    sql += " and [JWSQSD] like '%'+@JWSQSD+'%'";
                    parameters.Add(new OleDbParameter("@JWSQSD", entity.JWSQSD));
                }
            
                if (!string.IsNullOrEmpty(entity.JWTZNSSD))
                {
                    sql += " and [JWTZNSSD] like '%'+@JWTZNSSD+'%'";
                    parameters.Add(new OleDbParameter("@JWTZNSSD", entity.JWTZNSSD));
                }
            
                if (!string.IsNullOrEmpty(entity.LXSD))
                {
                    sql += " and [LXSD] like '%'+@LXSD+'%'";
                    parameters.Add(new OleDbParameter("@LXSD", entity.LXSD));
                }
            
                if (!string.IsNullOrEmpty(entity.QTSD))
                {
                    sql += " and [QTSD] like '%'+@QTSD+'%'";
                    parameters.Add(new OleDbParameter("@QTSD", entity.QTSD));
                }
            
                if (!string.IsNullOrEmpty(entity.TXQSYHSD))
                {
                    sql += " and [TXQSYHSD] like '%'+@TXQSYHSD+'%'";
                    parameters.Add(new OleDbParameter("@TXQSYHSD", entity.TXQSYHSD));
                }
            
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
            
                if (!string.IsNullOrEmpty(entity.XSSSRRDMSE))
                {
                    sql += " and [XSSSRRDMSE] like '%'+@XSSSRRDMSE+'%'";
                    parameters.Add(new OleDbParameter("@XSSSRRDMSE", entity.XSSSRRDMSE));
                }
            
                // ZJ is matched here as a substring like any other text field. This differs from
                // the exact equality used by the GUID lookup, the update and the delete by ZJ.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
            
                if (!string.IsNullOrEmpty(entity.ZJJNDSDSE))
                {
                    sql += " and [ZJJNDSDSE] like '%'+@ZJJNDSDSE+'%'";
                    parameters.Add(new OleDbParameter("@ZJJNDSDSE", entity.ZJJNDSDSE));
                }
            
                if (!string.IsNullOrEmpty(entity.ZJSD))
                {
                    sql += " and [ZJSD] like '%'+@ZJSD+'%'";
                    parameters.Add(new OleDbParameter("@ZJSD", entity.ZJSD));
                }

                // Results are sorted by CZWDXH. Example: with BBXMMC = "ab" and CZWDXH = 3 and all
                // other fields empty, the text becomes select * from [UC_SB_SDSNBA108010] where
                // 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH],
                // with two parameters in that order.
                sql += " order by [CZWDXH]";
                // The same entityMap used by the other queries turns the filtered rows into
                // entities.
                List<UC_SB_SDSNBA108010Entity> resultList = base.ExecuteQuery<UC_SB_SDSNBA108010Entity>(sql, parameters, CommandType.Text, entityMap);
                // No match gives null, the same as the two other queries, so every caller of the
                // filter needs the same null check.
                if (resultList.Count > 0) { return resultList; }
                else { return null; }
            }
            catch (Exception ex)
            {
                // Exceptions, including the one a null entity causes, are thrown on to the caller.
                throw ex;
            }
            
        }
        #endregion

        #region 插入
        /// <summary>
        /// 插入省国税UC_SB_SDSNBA108010
        /// </summary>
        public int InsertUC_SB_SDSNBA108010(UC_SB_SDSNBA108010Entity entity)
        {
            // The insert is built in two passes over the same fields: first the column list, then
            // the value placeholders with their parameters. Both passes must test the same
            // condition in the same order, or a value would land in the wrong column.
            try
            {
                // The opening parenthesis is written now and the column names follow it. Each of
                // them ends with a comma that is trimmed later.
                string sql = "insert into [UC_SB_SDSNBA108010](";
            
                // Null and empty strings both leave the column out of the statement, so the
                // table's own default applies for that column instead of an empty string being
                // stored.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                     sql += "[BBXMBM],";
                }
            
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                     sql += "[BBXMMC],";
                }
            
                if (!string.IsNullOrEmpty(entity.CCZRSD))
                {
                     sql += "[CCZRSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                     sql += "[CZWDBH],";
                }
            
                // CZWDXH is written whenever it has a value, zero included; only a nullable
                // without a value is left out.
                if (entity.CZWDXH.HasValue)
                {
                     sql += "[CZWDXH],";
                }
            
                if (!string.IsNullOrEmpty(entity.FZJGYNSD))
                {
                     sql += "[FZJGYNSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                     sql += "[GJDQ],";
                }
            
                if (!string.IsNullOrEmpty(entity.GXHLDQYXTZSD))
                {
                     sql += "[GXHLDQYXTZSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                     sql += "[GXR],";
                }
            
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                     sql += "[GXSJ],";
                }
            
                if (!string.IsNullOrEmpty(entity.HC))
                {
                     sql += "[HC],";
                }
            
                if (!string.IsNullOrEmpty(entity.JJFDDSDSE))
                {
                     sql += "[JJFDDSDSE],";
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGTZFTKCDYGCBFY))
                {
                     sql += "[JWFZJGTZFTKCDYGCBFY],";
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGYZCNSTZE))
                {
                     sql += "[JWFZJGYZCNSTZE],";
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDKDMDSDSEXJ))
                {
                     sql += "[JWSDKDMDSDSEXJ],";
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDTZDXGCPFYZC))
                {
                     sql += "[JWSDTZDXGCPFYZC],";
                }
            
                if (!string.IsNullOrEmpty(entity.JWSHSDXJ))
                {
                     sql += "[JWSHSDXJ],";
                }
            
                if (!string.IsNullOrEmpty(entity.JWSQSD))
                {
                     sql += "[JWSQSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.JWTZNSSD))
                {
                     sql += "[JWTZNSSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.LXSD))
                {
                     sql += "[LXSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.QTSD))
                {
                     sql += "[QTSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.TXQSYHSD))
                {
                     sql += "[TXQSYHSD],";
                }
            
                if (!string.IsNullOrEmpty(entity.XM))
                {
                     sql += "[XM],";
                }
            
                if (!string.IsNullOrEmpty(entity.XSSSRRDMSE))
                {
                     sql += "[XSSSRRDMSE],";
                }
            
                // ZJ is inserted only when the caller has filled it in. This method creates no
                // value for it, so a caller that needs a key must set one before calling.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                     sql += "[ZJ],";
                }
            
                if (!string.IsNullOrEmpty(entity.ZJJNDSDSE))
                {
                     sql += "[ZJJNDSDSE],";
                }
            
                if (!string.IsNullOrEmpty(entity.ZJSD))
                {
                     sql += "[ZJSD],";
                }
            
                // Drops the comma after the last column name. At least one field must be set: the
                // cut removes the last character, which is a comma only when some column was
                // appended. With none set, it removes the opening parenthesis instead.
                sql = sql.Substring(0, sql.Length - 1);
                // Closes the column list and opens the values list, whose placeholders follow in
                // the same order as the columns.
                sql += ") values (";
                // Parameters are created only in this second pass, one per placeholder and in the
                // order the placeholders are written.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Each test below repeats the matching column test above, so the nth column
                // written gets the nth placeholder and the nth parameter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                     sql += "@BBXMBM,";
                     parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
            
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                     sql += "@BBXMMC,";
                     parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
            
                if (!string.IsNullOrEmpty(entity.CCZRSD))
                {
                     sql += "@CCZRSD,";
                     parameters.Add(new OleDbParameter("@CCZRSD", entity.CCZRSD));
                }
            
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                     sql += "@CZWDBH,";
                     parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
            
                // The nullable is boxed with its value, so the parameter holds the number itself
                // and zero is stored as zero.
                if (entity.CZWDXH.HasValue)
                {
                     sql += "@CZWDXH,";
                     parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
            
                if (!string.IsNullOrEmpty(entity.FZJGYNSD))
                {
                     sql += "@FZJGYNSD,";
                     parameters.Add(new OleDbParameter("@FZJGYNSD", entity.FZJGYNSD));
                }
            
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                     sql += "@GJDQ,";
                     parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
            
                if (!string.IsNullOrEmpty(entity.GXHLDQYXTZSD))
                {
                     sql += "@GXHLDQYXTZSD,";
                     parameters.Add(new OleDbParameter("@GXHLDQYXTZSD", entity.GXHLDQYXTZSD));
                }
            
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                     sql += "@GXR,";
                     parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
            
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                     sql += "@GXSJ,";
                     parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
            
                if (!string.IsNullOrEmpty(entity.HC))
                {
                     sql += "@HC,";
                     parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
            
                if (!string.IsNullOrEmpty(entity.JJFDDSDSE))
                {
                     sql += "@JJFDDSDSE,";
                     parameters.Add(new OleDbParameter("@JJFDDSDSE", entity.JJFDDSDSE));
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGTZFTKCDYGCBFY))
                {
                     sql += "@JWFZJGTZFTKCDYGCBFY,";
                     parameters.Add(new OleDbParameter("@JWFZJGTZFTKCDYGCBFY", entity.JWFZJGTZFTKCDYGCBFY));
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGYZCNSTZE))
                {
                     sql += "@JWFZJGYZCNSTZE,";
                     parameters.Add(new OleDbParameter("@JWFZJGYZCNSTZE", entity.JWFZJGYZCNSTZE));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDKDMDSDSEXJ))
                {
                     sql += "@JWSDKDMDSDSEXJ,";
                     parameters.Add(new OleDbParameter("@JWSDKDMDSDSEXJ", entity.JWSDKDMDSDSEXJ));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDTZDXGCPFYZC))
                {
                     sql += "@JWSDTZDXGCPFYZC,";
                     parameters.Add(new OleDbParameter("@JWSDTZDXGCPFYZC", entity.JWSDTZDXGCPFYZC));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSHSDXJ))
                {
                     sql += "@JWSHSDXJ,";
                     parameters.Add(new OleDbParameter("@JWSHSDXJ", entity.JWSHSDXJ));
                }
            
                if (!string.IsNullOrEmpty(entity.JWSQSD))
                {
                     sql += "@JWSQSD,";
                     parameters.Add(new OleDbParameter("@JWSQSD", entity.JWSQSD));
                }
            
                if (!string.IsNullOrEmpty(entity.JWTZNSSD))
                {
                     sql += "@JWTZNSSD,";
                     parameters.Add(new OleDbParameter("@JWTZNSSD", entity.JWTZNSSD));
                }
            
                if (!string.IsNullOrEmpty(entity.LXSD))
                {
                     sql += "@LXSD,";
                     parameters.Add(new OleDbParameter("@LXSD", entity.LXSD));
                }
            
                if (!string.IsNullOrEmpty(entity.QTSD))
                {
                     sql += "@QTSD,";
                     parameters.Add(new OleDbParameter("@QTSD", entity.QTSD));
                }
            
                if (!string.IsNullOrEmpty(entity.TXQSYHSD))
                {
                     sql += "@TXQSYHSD,";
                     parameters.Add(new OleDbParameter("@TXQSYHSD", entity.TXQSYHSD));
                }
            
                if (!string.IsNullOrEmpty(entity.XM))
                {
                     sql += "@XM,";
                     parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
            
                if (!string.IsNullOrEmpty(entity.XSSSRRDMSE))
                {
                     sql += "@XSSSRRDMSE,";
                     parameters.Add(new OleDbParameter("@XSSSRRDMSE", entity.XSSSRRDMSE));
                }
            
                // The ZJ value goes in the same relative position here as its column name took in
                // the first pass.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                     sql += "@ZJ,";
                     parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
            
                if (!string.IsNullOrEmpty(entity.ZJJNDSDSE))
                {
                     sql += "@ZJJNDSDSE,";
                     parameters.Add(new OleDbParameter("@ZJJNDSDSE", entity.ZJJNDSDSE));
                }
            
                if (!string.IsNullOrEmpty(entity.ZJSD))
                {
                     sql += "@ZJSD,";
                     parameters.Add(new OleDbParameter("@ZJSD", entity.ZJSD));
                }

                // Drops the comma after the last placeholder. Example: with only BBXMBM and ZJ
                // set, the finished text is insert into [UC_SB_SDSNBA108010]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ), with two parameters, BBXMBM first.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Returns the integer from ExecuteCompilation unchanged, with nothing checked or
                // adjusted here.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures from building or running the insert are thrown on to the caller.
                throw ex;
            }
        }
        #endregion

        #region 修改
        /// <summary>
        /// 修改省国税UC_SB_SDSNBA108010
        /// </summary>
        public int UpdateUC_SB_SDSNBA108010(UC_SB_SDSNBA108010Entity entity)
        {
            // Unlike the insert, the update always writes every column except ZJ, so it replaces
            // the whole row. An entity that was read, partly changed and passed back keeps its
            // other values. A fresh entity with only some fields set clears all the rest to NULL.
            try
            {
                // The set list starts empty here and receives one assignment per column below,
                // each ending in a comma.
                string sql = "update [UC_SB_SDSNBA108010] set ";
                // Assignments and parameters are appended in step. The ZJ parameter for the where
                // clause is added last because its placeholder comes last in the text.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Both branches append the same assignment and differ only in the bound value. A
                // null or empty string becomes DBNull, so an empty string is stored as NULL, not
                // as ''.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.CCZRSD))
                {
                    sql += "[CCZRSD] = @CCZRSD,";
                    parameters.Add(new OleDbParameter("@CCZRSD", entity.CCZRSD));
                }
                else
                {
                    sql += "[CCZRSD] = @CCZRSD,";
                    parameters.Add(new OleDbParameter("@CCZRSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));                
                }
            
                // A CZWDXH without a value is written as NULL, while zero is written as zero; the
                // nullable check tells the two apart.
                if (entity.CZWDXH.HasValue)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.FZJGYNSD))
                {
                    sql += "[FZJGYNSD] = @FZJGYNSD,";
                    parameters.Add(new OleDbParameter("@FZJGYNSD", entity.FZJGYNSD));
                }
                else
                {
                    sql += "[FZJGYNSD] = @FZJGYNSD,";
                    parameters.Add(new OleDbParameter("@FZJGYNSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.GXHLDQYXTZSD))
                {
                    sql += "[GXHLDQYXTZSD] = @GXHLDQYXTZSD,";
                    parameters.Add(new OleDbParameter("@GXHLDQYXTZSD", entity.GXHLDQYXTZSD));
                }
                else
                {
                    sql += "[GXHLDQYXTZSD] = @GXHLDQYXTZSD,";
                    parameters.Add(new OleDbParameter("@GXHLDQYXTZSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JJFDDSDSE))
                {
                    sql += "[JJFDDSDSE] = @JJFDDSDSE,";
                    parameters.Add(new OleDbParameter("@JJFDDSDSE", entity.JJFDDSDSE));
                }
                else
                {
                    sql += "[JJFDDSDSE] = @JJFDDSDSE,";
                    parameters.Add(new OleDbParameter("@JJFDDSDSE", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGTZFTKCDYGCBFY))
                {
                    sql += "[JWFZJGTZFTKCDYGCBFY] = @JWFZJGTZFTKCDYGCBFY,";
                    parameters.Add(new OleDbParameter("@JWFZJGTZFTKCDYGCBFY", entity.JWFZJGTZFTKCDYGCBFY));
                }
                else
                {
                    sql += "[JWFZJGTZFTKCDYGCBFY] = @JWFZJGTZFTKCDYGCBFY,";
                    parameters.Add(new OleDbParameter("@JWFZJGTZFTKCDYGCBFY", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JWFZJGYZCNSTZE))
                {
                    sql += "[JWFZJGYZCNSTZE] = @JWFZJGYZCNSTZE,";
                    parameters.Add(new OleDbParameter("@JWFZJGYZCNSTZE", entity.JWFZJGYZCNSTZE));
                }
                else
                {
                    sql += "[JWFZJGYZCNSTZE] = @JWFZJGYZCNSTZE,";
                    parameters.Add(new OleDbParameter("@JWFZJGYZCNSTZE", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDKDMDSDSEXJ))
                {
                    sql += "[JWSDKDMDSDSEXJ] = @JWSDKDMDSDSEXJ,";
                    parameters.Add(new OleDbParameter("@JWSDKDMDSDSEXJ", entity.JWSDKDMDSDSEXJ));
                }
                else
                {
                    sql += "[JWSDKDMDSDSEXJ] = @JWSDKDMDSDSEXJ,";
                    parameters.Add(new OleDbParameter("@JWSDKDMDSDSEXJ", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JWSDTZDXGCPFYZC))
                {
                    sql += "[JWSDTZDXGCPFYZC] = @JWSDTZDXGCPFYZC,";
                    parameters.Add(new OleDbParameter("@JWSDTZDXGCPFYZC", entity.JWSDTZDXGCPFYZC));
                }
                else
                {
                    sql += "[JWSDTZDXGCPFYZC] = @JWSDTZDXGCPFYZC,";
                    parameters.Add(new OleDbParameter("@JWSDTZDXGCPFYZC", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JWSHSDXJ))
                {
                    sql += "[JWSHSDXJ] = @JWSHSDXJ,";
                    parameters.Add(new OleDbParameter("@JWSHSDXJ", entity.JWSHSDXJ));
                }
                else
                {
                    sql += "[JWSHSDXJ] = @JWSHSDXJ,";
                    parameters.Add(new OleDbParameter("@JWSHSDXJ", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JWSQSD))
                {
                    sql += "[JWSQSD] = @JWSQSD,";
                    parameters.Add(new OleDbParameter("@JWSQSD", entity.JWSQSD));
                }
                else
                {
                    sql += "[JWSQSD] = @JWSQSD,";
                    parameters.Add(new OleDbParameter("@JWSQSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.JWTZNSSD))
                {
                    sql += "[JWTZNSSD] = @JWTZNSSD,";
                    parameters.Add(new OleDbParameter("@JWTZNSSD", entity.JWTZNSSD));
                }
                else
                {
                    sql += "[JWTZNSSD] = @JWTZNSSD,";
                    parameters.Add(new OleDbParameter("@JWTZNSSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.LXSD))
                {
                    sql += "[LXSD] = @LXSD,";
                    parameters.Add(new OleDbParameter("@LXSD", entity.LXSD));
                }
                else
                {
                    sql += "[LXSD] = @LXSD,";
                    parameters.Add(new OleDbParameter("@LXSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.QTSD))
                {
                    sql += "[QTSD] = @QTSD,";
                    parameters.Add(new OleDbParameter("@QTSD", entity.QTSD));
                }
                else
                {
                    sql += "[QTSD] = @QTSD,";
                    parameters.Add(new OleDbParameter("@QTSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.TXQSYHSD))
                {
                    sql += "[TXQSYHSD] = @TXQSYHSD,";
                    parameters.Add(new OleDbParameter("@TXQSYHSD", entity.TXQSYHSD));
                }
                else
                {
                    sql += "[TXQSYHSD] = @TXQSYHSD,";
                    parameters.Add(new OleDbParameter("@TXQSYHSD", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parameters.Add(new OleDbParameter("@XM", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.XSSSRRDMSE))
                {
                    sql += "[XSSSRRDMSE] = @XSSSRRDMSE,";
                    parameters.Add(new OleDbParameter("@XSSSRRDMSE", entity.XSSSRRDMSE));
                }
                else
                {
                    sql += "[XSSSRRDMSE] = @XSSSRRDMSE,";
                    parameters.Add(new OleDbParameter("@XSSSRRDMSE", DBNull.Value));                
                }
            
                // ZJ has no assignment in this list; it is used only in the where clause below, so
                // this method never changes it.
                if (!string.IsNullOrEmpty(entity.ZJJNDSDSE))
                {
                    sql += "[ZJJNDSDSE] = @ZJJNDSDSE,";
                    parameters.Add(new OleDbParameter("@ZJJNDSDSE", entity.ZJJNDSDSE));
                }
                else
                {
                    sql += "[ZJJNDSDSE] = @ZJJNDSDSE,";
                    parameters.Add(new OleDbParameter("@ZJJNDSDSE", DBNull.Value));                
                }
            
                if (!string.IsNullOrEmpty(entity.ZJSD))
                {
                    sql += "[ZJSD] = @ZJSD,";
                    parameters.Add(new OleDbParameter("@ZJSD", entity.ZJSD));
                }
                else
                {
                    sql += "[ZJSD] = @ZJSD,";
                    parameters.Add(new OleDbParameter("@ZJSD", DBNull.Value));                
                }
            
                // Removes the comma after the last assignment. The set list is never empty,
                // because all 26 assignments are always appended whatever the entity holds.
                sql = sql.Substring(0, sql.Length - 1);
                // Rows are picked by exact ZJ, and every row with that ZJ receives the same
                // values.
                sql += " where ZJ = @ZJ";
                // Added after all the set parameters so that its position matches the where
                // placeholder at the end of the text.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's integer as it is.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Any exception from the update, including one a null entity causes, reaches the
                // caller.
                throw ex;
            }
        }
        #endregion

        #region 删除
        /// <summary>
        /// 按照GUID删除
        /// </summary>
        public int DeleteUC_SB_SDSNBA108010(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID exactly. No LIKE is used, so a
                // partial value removes nothing.
                string sql = "delete from [UC_SB_SDSNBA108010] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The single parameter matches the single placeholder, so the name and the
                // position agree.
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The integer from ExecuteCompilation is passed back unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors from the delete are thrown on to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 按照申报唯一序列删除
        /// </summary>
        public int DeleteUC_SB_SDSNBA108010ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes every row whose CZWDBH equals the argument, so one call removes all rows
                // sharing that value, not just one.
                string sql = "delete from [UC_SB_SDSNBA108010] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The parameter takes its name from the method argument, and it is the only one
                // the text needs.
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns whatever ExecuteCompilation reports for the delete, unchanged.
                return ExecuteCompilation(sql, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures from this delete are thrown on to the caller.
                throw ex;
            }
        }
        #endregion
    }
}
