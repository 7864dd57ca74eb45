/*
 * Reads and writes rows of the UC_SB_SDSNBA108000 table through the inherited ExecuteQuery and
 * ExecuteCompilation helpers. SQL text is built at run time, and every value goes in as an
 * OleDbParameter rather than being spliced into the string. Rows come back as
 * UC_SB_SDSNBA108000Entity objects, filled through the property-to-column map that the constructor
 * builds before any method can run. The key column ZJ picks single rows for lookup, update and
 * delete, CZWDBH selects a group for bulk delete, and CZWDXH orders filtered results. Insert and
 * filter skip null or empty string properties, whereas update writes them as database NULL.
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
    /// UC_SB_SDSNBA108000 的摘要说明
    /// </summary>
    public class UC_SB_SDSNBA108000DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// 对象属性字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_SDSNBA108000DAL()
        {
            // Each entity property maps to the column that holds it, of the same name except
            // ADY12D5DSJSLJSDDME, stored in ADO54S8BCMSQYPTCDQ. ExecuteQuery uses this map when it
            // fills entities, so a new column needs an entry here before it can be read.
            entityMap.Add("A12D5JSDDME", "A12D5JSDDME");
            // Dictionary.Add throws on a duplicate key, so adding an entry for a property name
            // that is already present makes the constructor, and so every use of this class, fail.
            entityMap.Add("A25JSDDME", "A25JSDDME");
            entityMap.Add("ADY12D5DSJSLJSDDME", "ADF59Q8DYLBKOTDDUR");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BNKDMQWSDSE", "BNKDMQWSDSE");
            entityMap.Add("BNKDMYQNDWDMJWSDSE", "BNKDMYQNDWDMJWSDSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJQLKS", "DJQLKS");
            entityMap.Add("DJQLKSDJWYNSSDE", "DJQLKSDJWYNSSDE");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWSDDMSDSEDHJ", "JWSDDMSDSEDHJ");
            entityMap.Add("JWYNSSDE", "JWYNSSDE");
            entityMap.Add("MBQWQYNDKS", "MBQWQYNDKS");
            entityMap.Add("QWNSTZHSD", "QWNSTZHSD");
            entityMap.Add("QWSDDMXE", "QWSDDMXE");
            entityMap.Add("QWSDKDMSE", "QWSDKDMSE");
            entityMap.Add("QWSDYNSE", "QWSDYNSE");
            entityMap.Add("QWSQSD", "QWSQSD");
            entityMap.Add("SL", "SL");
            entityMap.Add("WCGJWSDSDMXEDYE", "WCGJWSDSDMXEDYE");
            entityMap.Add("XJ", "XJ");
            entityMap.Add("XM", "XM");
            // ZJ is mapped like any other column, so an entity read by the query methods carries
            // the key value that UpdateUC_SB_SDSNBA108000 and DeleteUC_SB_SDSNBA108000 use to
            // address the same row again.
            entityMap.Add("ZJ", "ZJ");
        }

        #region 基础方法

        /// <summary>
        /// 查询UC_SB_SDSNBA108000（根据ZJ）
        /// </summary>
        /// <param name="queryGUID">ZJ</param>
        /// <returns>UC_SB_SDSNBA108000实体</returns>
        public UC_SB_SDSNBA108000Entity QueryUC_SB_SDSNBA108000ByGUID(string queryGUID)
        {
            try
            {
                // The key is compared with = rather than LIKE, unlike the ZJ filter in
                // ScreenUC_SB_SDSNBA108000, so only an exact key matches and a partial key finds
                // nothing.
                string sql = "select * from [UC_SB_SDSNBA108000] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The parameter name matches the placeholder in the text, and the value is passed
                // as given, so the key needs no quoting or escaping before it reaches the
                // database.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBA108000Entity> UC_SB_SDSNBA108000EntityList = this.ExecuteQuery<UC_SB_SDSNBA108000Entity>(sql, parameterList, CommandType.Text, entityMap);
                // If several rows share the key, only the first row the query returns is used; the
                // SQL has no order by, so which row that is depends on the database.
                if (UC_SB_SDSNBA108000EntityList.Count > 0)
                {
                    return UC_SB_SDSNBA108000EntityList[0];
                }

                // A key with no matching row is reported by this null result, not by an exception,
                // so callers must test for null before reading the entity.
                return null;
            }
            catch (Exception err)
            {
                // Any failure from building the command or from the database layer reaches the
                // caller as the same exception object; nothing is logged, wrapped or retried here,
                // and every other method in this class does the same.
                throw err;
            }
        }

        /// <summary>
        /// 查询UC_SB_SDSNBA108000（所有）
        /// </summary>
        /// <returns>UC_SB_SDSNBA108000集合</returns>
        public List<UC_SB_SDSNBA108000Entity> QueryUC_SB_SDSNBA108000All()
        {
            try
            {
                // No parameters are needed, so the ExecuteQuery overload without a parameter list
                // is used; rows come back in whatever order the database returns them, since there
                // is no order by.
                string sql = "select * from [UC_SB_SDSNBA108000]";

                List<UC_SB_SDSNBA108000Entity> UC_SB_SDSNBA108000EntityList = this.ExecuteQuery<UC_SB_SDSNBA108000Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so a caller that loops over
                // the result must test for null first.
                if (UC_SB_SDSNBA108000EntityList.Count > 0)
                {
                    return UC_SB_SDSNBA108000EntityList;
                }

                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据属性筛选UC_SB_SDSNBA108000
        /// </summary>
        /// <returns>UC_SB_SDSNBA108000集合</returns>
        public List<UC_SB_SDSNBA108000Entity> ScreenUC_SB_SDSNBA108000(UC_SB_SDSNBA108000Entity entity)
        {
            try
            {
                // The entity must not be null: the first property read below would throw, and the
                // catch passes that exception on before any query runs.
                List<OleDbParameter> parameterList = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
                // The always-true 1=1 lets every optional filter below begin with " and " without
                // tracking whether it is the first condition; with no property set the query
                // returns the whole table, ordered by CZWDXH.
                string sql = "select * from [UC_SB_SDSNBA108000] where 1=1";
                // A null or empty property adds no condition, so this method can't search for
                // empty column values. Each set string property becomes a substring match, because
                // the value is wrapped in % on both sides inside the SQL: a search for "12" also
                // matches "4123". Any % or _ inside the value still acts as a LIKE wildcard.
                if (!string.IsNullOrEmpty(entity.A12D5JSDDME))
                {
                    sql += " and [A12D5JSDDME] like '%'+@A12D5JSDDME+'%'";
                    // Each parameter is added right after its placeholder, so the list keeps the
                    // same order as the placeholders in the text; keep that pairing when adding a
                    // column.
                    parameterList.Add(new OleDbParameter("@A12D5JSDDME", entity.A12D5JSDDME));
                }
                if (!string.IsNullOrEmpty(entity.A25JSDDME))
                {
                    sql += " and [A25JSDDME] like '%'+@A25JSDDME+'%'";
                    parameterList.Add(new OleDbParameter("@A25JSDDME", entity.A25JSDDME));
                }
                if (!string.IsNullOrEmpty(entity.ADY12D5DSJSLJSDDME))
                {
                    // The entity property ADY12D5DSJSLJSDDME filters the column
                    // ADO54S8BCMSQYPTCDQ, and the parameter takes the column's name, in line with
                    // the map built in the constructor.
                    sql += " and [ADF59Q8DYLBKOTDDUR] like '%'+@ADF59Q8DYLBKOTDDUR+'%'";
                    parameterList.Add(new OleDbParameter("@ADF59Q8DYLBKOTDDUR", entity.ADY12D5DSJSLJSDDME));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMQWSDSE))
                {
                    sql += " and [BNKDMQWSDSE] like '%'+@BNKDMQWSDSE+'%'";
                    parameterList.Add(new OleDbParameter("@BNKDMQWSDSE", entity.BNKDMQWSDSE));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMYQNDWDMJWSDSE))
                {
                    sql += " and [BNKDMYQNDWDMJWSDSE] like '%'+@BNKDMYQNDWDMJWSDSE+'%'";
                    parameterList.Add(new OleDbParameter("@BNKDMYQNDWDMJWSDSE", entity.BNKDMYQNDWDMJWSDSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only property tested just against null rather than with
                // IsNullOrEmpty, and it is matched with = instead of LIKE, so it filters for one
                // exact value.
                if (entity.CZWDXH!=null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DJQLKS))
                {
                    sql += " and [DJQLKS] like '%'+@DJQLKS+'%'";
                    parameterList.Add(new OleDbParameter("@DJQLKS", entity.DJQLKS));
                }
                if (!string.IsNullOrEmpty(entity.DJQLKSDJWYNSSDE))
                {
                    sql += " and [DJQLKSDJWYNSSDE] like '%'+@DJQLKSDJWYNSSDE+'%'";
                    parameterList.Add(new OleDbParameter("@DJQLKSDJWYNSSDE", entity.DJQLKSDJWYNSSDE));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] like '%'+@GXR+'%'";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is a string property like the others and is matched as text with LIKE, so a
                // fragment of the stored text narrows the search by substring, not by any range.
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] like '%'+@HC+'%'";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWSDDMSDSEDHJ))
                {
                    sql += " and [JWSDDMSDSEDHJ] like '%'+@JWSDDMSDSEDHJ+'%'";
                    parameterList.Add(new OleDbParameter("@JWSDDMSDSEDHJ", entity.JWSDDMSDSEDHJ));
                }
                if (!string.IsNullOrEmpty(entity.JWYNSSDE))
                {
                    sql += " and [JWYNSSDE] like '%'+@JWYNSSDE+'%'";
                    parameterList.Add(new OleDbParameter("@JWYNSSDE", entity.JWYNSSDE));
                }
                if (!string.IsNullOrEmpty(entity.MBQWQYNDKS))
                {
                    sql += " and [MBQWQYNDKS] like '%'+@MBQWQYNDKS+'%'";
                    parameterList.Add(new OleDbParameter("@MBQWQYNDKS", entity.MBQWQYNDKS));
                }
                if (!string.IsNullOrEmpty(entity.QWNSTZHSD))
                {
                    sql += " and [QWNSTZHSD] like '%'+@QWNSTZHSD+'%'";
                    parameterList.Add(new OleDbParameter("@QWNSTZHSD", entity.QWNSTZHSD));
                }
                if (!string.IsNullOrEmpty(entity.QWSDDMXE))
                {
                    sql += " and [QWSDDMXE] like '%'+@QWSDDMXE+'%'";
                    parameterList.Add(new OleDbParameter("@QWSDDMXE", entity.QWSDDMXE));
                }
                if (!string.IsNullOrEmpty(entity.QWSDKDMSE))
                {
                    sql += " and [QWSDKDMSE] like '%'+@QWSDKDMSE+'%'";
                    parameterList.Add(new OleDbParameter("@QWSDKDMSE", entity.QWSDKDMSE));
                }
                if (!string.IsNullOrEmpty(entity.QWSDYNSE))
                {
                    sql += " and [QWSDYNSE] like '%'+@QWSDYNSE+'%'";
                    parameterList.Add(new OleDbParameter("@QWSDYNSE", entity.QWSDYNSE));
                }
                if (!string.IsNullOrEmpty(entity.QWSQSD))
                {
                    sql += " and [QWSQSD] like '%'+@QWSQSD+'%'";
                    parameterList.Add(new OleDbParameter("@QWSQSD", entity.QWSQSD));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += " and [SL] like '%'+@SL+'%'";
                    parameterList.Add(new OleDbParameter("@SL", entity.SL));
                }
                if (!string.IsNullOrEmpty(entity.WCGJWSDSDMXEDYE))
                {
                    sql += " and [WCGJWSDSDMXEDYE] like '%'+@WCGJWSDSDMXEDYE+'%'";
                    parameterList.Add(new OleDbParameter("@WCGJWSDSDMXEDYE", entity.WCGJWSDSDMXEDYE));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql += " and [XJ] like '%'+@XJ+'%'";
                    parameterList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += " and [XM] like '%'+@XM+'%'";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                // The key is filtered with LIKE here, so a partial key can match several rows;
                // QueryUC_SB_SDSNBA108000ByGUID is the exact lookup.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are ordered by CZWDXH whatever filters were applied. Example: with only
                // BBXMBM = "01" and CZWDXH = 3 set, the text ends " where 1=1 and [BBXMBM] like
                // '%'+@BBXMBM+'%' and [CZWDXH] = @CZWDXH order by [CZWDXH]", with the two
                // parameters added in that same order.
                sql += " order by [CZWDXH]";

                List<UC_SB_SDSNBA108000Entity> UC_SB_SDSNBA108000EntityList = this.ExecuteQuery<UC_SB_SDSNBA108000Entity>(sql, parameterList, CommandType.Text, entityMap);
                if (UC_SB_SDSNBA108000EntityList.Count > 0)
                {
                    return UC_SB_SDSNBA108000EntityList;
                }
                // No matching row gives null, not an empty list, just as in
                // QueryUC_SB_SDSNBA108000All.
                return null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 插入UC_SB_SDSNBA108000数据
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA108000实体</param>
        /// <returns>操作行数</returns>
        public int InsertUC_SB_SDSNBA108000(UC_SB_SDSNBA108000Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same sequence of conditions: first
                // the column list, then the placeholder list. This way the nth column always lines
                // up with the nth value.
                string sql = "insert into [UC_SB_SDSNBA108000](";
                // Only properties that are non-null and non-empty get a column. Omitted columns
                // take whatever the table supplies on insert, so this method never stores an empty
                // string.
                if (!string.IsNullOrEmpty(entity.A12D5JSDDME))
                {
                    sql += "[A12D5JSDDME],";
                }
                if (!string.IsNullOrEmpty(entity.A25JSDDME))
                {
                    sql += "[A25JSDDME],";
                }
                if (!string.IsNullOrEmpty(entity.ADY12D5DSJSLJSDDME))
                {
                    // The property ADY12D5DSJSLJSDDME is written to the column ADO54S8BCMSQYPTCDQ,
                    // here and again in the values pass below.
                    sql += "[ADF59Q8DYLBKOTDDUR],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BNKDMQWSDSE))
                {
                    sql += "[BNKDMQWSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.BNKDMYQNDWDMJWSDSE))
                {
                    sql += "[BNKDMYQNDWDMJWSDSE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH uses a null test instead of IsNullOrEmpty; the values pass repeats that
                // exact test, so both lists gain or skip it together.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DJQLKS))
                {
                    sql += "[DJQLKS],";
                }
                if (!string.IsNullOrEmpty(entity.DJQLKSDJWYNSSDE))
                {
                    sql += "[DJQLKSDJWYNSSDE],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ],";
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
                if (!string.IsNullOrEmpty(entity.JWSDDMSDSEDHJ))
                {
                    sql += "[JWSDDMSDSEDHJ],";
                }
                if (!string.IsNullOrEmpty(entity.JWYNSSDE))
                {
                    sql += "[JWYNSSDE],";
                }
                if (!string.IsNullOrEmpty(entity.MBQWQYNDKS))
                {
                    sql += "[MBQWQYNDKS],";
                }
                if (!string.IsNullOrEmpty(entity.QWNSTZHSD))
                {
                    sql += "[QWNSTZHSD],";
                }
                if (!string.IsNullOrEmpty(entity.QWSDDMXE))
                {
                    sql += "[QWSDDMXE],";
                }
                if (!string.IsNullOrEmpty(entity.QWSDKDMSE))
                {
                    sql += "[QWSDKDMSE],";
                }
                if (!string.IsNullOrEmpty(entity.QWSDYNSE))
                {
                    sql += "[QWSDYNSE],";
                }
                if (!string.IsNullOrEmpty(entity.QWSQSD))
                {
                    sql += "[QWSQSD],";
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += "[SL],";
                }
                if (!string.IsNullOrEmpty(entity.WCGJWSDSDMXEDYE))
                {
                    sql += "[WCGJWSDSDMXEDYE],";
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql += "[XJ],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM],";
                }
                // ZJ is written only when the caller has set it. No key is generated here, so the
                // row's key comes either from the entity or from whatever the table supplies.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Each column was appended with a trailing comma, so dropping the last character
                // removes the final one. Example: with only BBXMBM and ZJ set,
                // "...108000]([BBXMBM],[ZJ]," becomes "...108000]([BBXMBM],[ZJ]". This relies on
                // at least one property being set.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are created only in this second pass, in the same order as the
                // placeholders they fill.
                List<OleDbParameter> parameterList = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
                // These conditions must stay identical to, and in the same order as, those in the
                // column pass above. If one differs, the columns and values shift against each
                // other or their counts disagree.
                if (!string.IsNullOrEmpty(entity.A12D5JSDDME))
                {
                    sql += "@A12D5JSDDME,";
                    parameterList.Add(new OleDbParameter("@A12D5JSDDME", entity.A12D5JSDDME));
                }
                if (!string.IsNullOrEmpty(entity.A25JSDDME))
                {
                    sql += "@A25JSDDME,";
                    parameterList.Add(new OleDbParameter("@A25JSDDME", entity.A25JSDDME));
                }
                if (!string.IsNullOrEmpty(entity.ADY12D5DSJSLJSDDME))
                {
                    sql += "@ADF59Q8DYLBKOTDDUR,";
                    parameterList.Add(new OleDbParameter("@ADF59Q8DYLBKOTDDUR", entity.ADY12D5DSJSLJSDDME));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMQWSDSE))
                {
                    sql += "@BNKDMQWSDSE,";
                    parameterList.Add(new OleDbParameter("@BNKDMQWSDSE", entity.BNKDMQWSDSE));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMYQNDWDMJWSDSE))
                {
                    sql += "@BNKDMYQNDWDMJWSDSE,";
                    parameterList.Add(new OleDbParameter("@BNKDMYQNDWDMJWSDSE", entity.BNKDMYQNDWDMJWSDSE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    // The same null test as in the column pass, so a non-null CZWDXH gets both a
                    // column and a value.
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DJQLKS))
                {
                    sql += "@DJQLKS,";
                    parameterList.Add(new OleDbParameter("@DJQLKS", entity.DJQLKS));
                }
                if (!string.IsNullOrEmpty(entity.DJQLKSDJWYNSSDE))
                {
                    sql += "@DJQLKSDJWYNSSDE,";
                    parameterList.Add(new OleDbParameter("@DJQLKSDJWYNSSDE", entity.DJQLKSDJWYNSSDE));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWSDDMSDSEDHJ))
                {
                    sql += "@JWSDDMSDSEDHJ,";
                    parameterList.Add(new OleDbParameter("@JWSDDMSDSEDHJ", entity.JWSDDMSDSEDHJ));
                }
                if (!string.IsNullOrEmpty(entity.JWYNSSDE))
                {
                    sql += "@JWYNSSDE,";
                    parameterList.Add(new OleDbParameter("@JWYNSSDE", entity.JWYNSSDE));
                }
                if (!string.IsNullOrEmpty(entity.MBQWQYNDKS))
                {
                    sql += "@MBQWQYNDKS,";
                    parameterList.Add(new OleDbParameter("@MBQWQYNDKS", entity.MBQWQYNDKS));
                }
                if (!string.IsNullOrEmpty(entity.QWNSTZHSD))
                {
                    sql += "@QWNSTZHSD,";
                    parameterList.Add(new OleDbParameter("@QWNSTZHSD", entity.QWNSTZHSD));
                }
                if (!string.IsNullOrEmpty(entity.QWSDDMXE))
                {
                    sql += "@QWSDDMXE,";
                    parameterList.Add(new OleDbParameter("@QWSDDMXE", entity.QWSDDMXE));
                }
                if (!string.IsNullOrEmpty(entity.QWSDKDMSE))
                {
                    sql += "@QWSDKDMSE,";
                    parameterList.Add(new OleDbParameter("@QWSDKDMSE", entity.QWSDKDMSE));
                }
                if (!string.IsNullOrEmpty(entity.QWSDYNSE))
                {
                    sql += "@QWSDYNSE,";
                    parameterList.Add(new OleDbParameter("@QWSDYNSE", entity.QWSDYNSE));
                }
                if (!string.IsNullOrEmpty(entity.QWSQSD))
                {
                    sql += "@QWSQSD,";
                    parameterList.Add(new OleDbParameter("@QWSQSD", entity.QWSQSD));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += "@SL,";
                    parameterList.Add(new OleDbParameter("@SL", entity.SL));
                }
                if (!string.IsNullOrEmpty(entity.WCGJWSDSDMXEDYE))
                {
                    sql += "@WCGJWSDSDMXEDYE,";
                    parameterList.Add(new OleDbParameter("@WCGJWSDSDMXEDYE", entity.WCGJWSDSDMXEDYE));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql += "@XJ,";
                    parameterList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "@XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                // The ZJ placeholder closes the list when it is set, matching its place as the
                // last column in the first pass.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This is the same trim as for the column list: it removes the comma after the
                // last placeholder before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The int from ExecuteCompilation is passed straight back to the caller without
                // being checked here.
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                // Errors from building or running the insert, including those from a null entity,
                // reach the caller unchanged.
                throw err;
            }
        }

        /// <summary>
        /// 更新UC_SB_SDSNBA108000数据
        /// </summary>
        /// <param name="entity">UC_SB_SDSNBA108000实体</param>
        /// <returns>操作行数</returns>
        public int UpdateUC_SB_SDSNBA108000(UC_SB_SDSNBA108000Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written, and a null or empty
                // property sets its column to NULL. To change one field, callers must pass an
                // entity whose other fields are filled, for example one read by
                // QueryUC_SB_SDSNBA108000ByGUID; otherwise those columns are cleared.
                string sql = "update [UC_SB_SDSNBA108000] set ";
                List<OleDbParameter> parameterList = new System.Collections.Generic.List<System.Data.OleDb.OleDbParameter>();
                // Both branches append the same assignment text, so the set list is fixed; only
                // the parameter value differs, being either the property's value or DBNull.Value.
                if (!string.IsNullOrEmpty(entity.A12D5JSDDME))
                {
                    sql += "[A12D5JSDDME] = @A12D5JSDDME,";
                    parameterList.Add(new OleDbParameter("@A12D5JSDDME", entity.A12D5JSDDME));
                }
                else
                {
                    sql += "[A12D5JSDDME] = @A12D5JSDDME,";
                    // DBNull.Value is the ADO.NET value for a database NULL, so an empty property
                    // clears the column instead of leaving its stored value in place.
                    parameterList.Add(new OleDbParameter("@A12D5JSDDME", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.A25JSDDME))
                {
                    sql += "[A25JSDDME] = @A25JSDDME,";
                    parameterList.Add(new OleDbParameter("@A25JSDDME", entity.A25JSDDME));
                }
                else
                {
                    sql += "[A25JSDDME] = @A25JSDDME,";
                    parameterList.Add(new OleDbParameter("@A25JSDDME", DBNull.Value));
                }
                // The property ADY12D5DSJSLJSDDME is again stored in the column
                // ADO54S8BCMSQYPTCDQ, under the parameter name of the column.
                if (!string.IsNullOrEmpty(entity.ADY12D5DSJSLJSDDME))
                {
                    sql += "[ADF59Q8DYLBKOTDDUR] = @ADF59Q8DYLBKOTDDUR,";
                    parameterList.Add(new OleDbParameter("@ADF59Q8DYLBKOTDDUR", entity.ADY12D5DSJSLJSDDME));
                }
                else
                {
                    sql += "[ADF59Q8DYLBKOTDDUR] = @ADF59Q8DYLBKOTDDUR,";
                    parameterList.Add(new OleDbParameter("@ADF59Q8DYLBKOTDDUR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameterList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameterList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMQWSDSE))
                {
                    sql += "[BNKDMQWSDSE] = @BNKDMQWSDSE,";
                    parameterList.Add(new OleDbParameter("@BNKDMQWSDSE", entity.BNKDMQWSDSE));
                }
                else
                {
                    sql += "[BNKDMQWSDSE] = @BNKDMQWSDSE,";
                    parameterList.Add(new OleDbParameter("@BNKDMQWSDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BNKDMYQNDWDMJWSDSE))
                {
                    sql += "[BNKDMYQNDWDMJWSDSE] = @BNKDMYQNDWDMJWSDSE,";
                    parameterList.Add(new OleDbParameter("@BNKDMYQNDWDMJWSDSE", entity.BNKDMYQNDWDMJWSDSE));
                }
                else
                {
                    sql += "[BNKDMYQNDWDMJWSDSE] = @BNKDMYQNDWDMJWSDSE,";
                    parameterList.Add(new OleDbParameter("@BNKDMYQNDWDMJWSDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested only for null; when null, it is set to NULL just like the
                // string columns.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DJQLKS))
                {
                    sql += "[DJQLKS] = @DJQLKS,";
                    parameterList.Add(new OleDbParameter("@DJQLKS", entity.DJQLKS));
                }
                else
                {
                    sql += "[DJQLKS] = @DJQLKS,";
                    parameterList.Add(new OleDbParameter("@DJQLKS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DJQLKSDJWYNSSDE))
                {
                    sql += "[DJQLKSDJWYNSSDE] = @DJQLKSDJWYNSSDE,";
                    parameterList.Add(new OleDbParameter("@DJQLKSDJWYNSSDE", entity.DJQLKSDJWYNSSDE));
                }
                else
                {
                    sql += "[DJQLKSDJWYNSSDE] = @DJQLKSDJWYNSSDE,";
                    parameterList.Add(new OleDbParameter("@DJQLKSDJWYNSSDE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    parameterList.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    parameterList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWSDDMSDSEDHJ))
                {
                    sql += "[JWSDDMSDSEDHJ] = @JWSDDMSDSEDHJ,";
                    parameterList.Add(new OleDbParameter("@JWSDDMSDSEDHJ", entity.JWSDDMSDSEDHJ));
                }
                else
                {
                    sql += "[JWSDDMSDSEDHJ] = @JWSDDMSDSEDHJ,";
                    parameterList.Add(new OleDbParameter("@JWSDDMSDSEDHJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWYNSSDE))
                {
                    sql += "[JWYNSSDE] = @JWYNSSDE,";
                    parameterList.Add(new OleDbParameter("@JWYNSSDE", entity.JWYNSSDE));
                }
                else
                {
                    sql += "[JWYNSSDE] = @JWYNSSDE,";
                    parameterList.Add(new OleDbParameter("@JWYNSSDE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBQWQYNDKS))
                {
                    sql += "[MBQWQYNDKS] = @MBQWQYNDKS,";
                    parameterList.Add(new OleDbParameter("@MBQWQYNDKS", entity.MBQWQYNDKS));
                }
                else
                {
                    sql += "[MBQWQYNDKS] = @MBQWQYNDKS,";
                    parameterList.Add(new OleDbParameter("@MBQWQYNDKS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QWNSTZHSD))
                {
                    sql += "[QWNSTZHSD] = @QWNSTZHSD,";
                    parameterList.Add(new OleDbParameter("@QWNSTZHSD", entity.QWNSTZHSD));
                }
                else
                {
                    sql += "[QWNSTZHSD] = @QWNSTZHSD,";
                    parameterList.Add(new OleDbParameter("@QWNSTZHSD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QWSDDMXE))
                {
                    sql += "[QWSDDMXE] = @QWSDDMXE,";
                    parameterList.Add(new OleDbParameter("@QWSDDMXE", entity.QWSDDMXE));
                }
                else
                {
                    sql += "[QWSDDMXE] = @QWSDDMXE,";
                    parameterList.Add(new OleDbParameter("@QWSDDMXE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QWSDKDMSE))
                {
                    sql += "[QWSDKDMSE] = @QWSDKDMSE,";
                    parameterList.Add(new OleDbParameter("@QWSDKDMSE", entity.QWSDKDMSE));
                }
                else
                {
                    sql += "[QWSDKDMSE] = @QWSDKDMSE,";
                    parameterList.Add(new OleDbParameter("@QWSDKDMSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QWSDYNSE))
                {
                    sql += "[QWSDYNSE] = @QWSDYNSE,";
                    parameterList.Add(new OleDbParameter("@QWSDYNSE", entity.QWSDYNSE));
                }
                else
                {
                    sql += "[QWSDYNSE] = @QWSDYNSE,";
                    parameterList.Add(new OleDbParameter("@QWSDYNSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QWSQSD))
                {
                    sql += "[QWSQSD] = @QWSQSD,";
                    parameterList.Add(new OleDbParameter("@QWSQSD", entity.QWSQSD));
                }
                else
                {
                    sql += "[QWSQSD] = @QWSQSD,";
                    parameterList.Add(new OleDbParameter("@QWSQSD", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SL))
                {
                    sql += "[SL] = @SL,";
                    parameterList.Add(new OleDbParameter("@SL", entity.SL));
                }
                else
                {
                    sql += "[SL] = @SL,";
                    parameterList.Add(new OleDbParameter("@SL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.WCGJWSDSDMXEDYE))
                {
                    sql += "[WCGJWSDSDMXEDYE] = @WCGJWSDSDMXEDYE,";
                    parameterList.Add(new OleDbParameter("@WCGJWSDSDMXEDYE", entity.WCGJWSDSDMXEDYE));
                }
                else
                {
                    sql += "[WCGJWSDSDMXEDYE] = @WCGJWSDSDMXEDYE,";
                    parameterList.Add(new OleDbParameter("@WCGJWSDSDMXEDYE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XJ))
                {
                    sql += "[XJ] = @XJ,";
                    parameterList.Add(new OleDbParameter("@XJ", entity.XJ));
                }
                else
                {
                    sql += "[XJ] = @XJ,";
                    parameterList.Add(new OleDbParameter("@XJ", DBNull.Value));
                }
                // XM is the last column assigned. ZJ is left out of the set list, so this method
                // never changes the key itself.
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    sql += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    sql += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Every column branch appends a trailing comma, so the last character here is
                // always the comma after the XM assignment, and the trim removes exactly that,
                // whatever the entity holds.
                sql = sql.Substring(0, sql.Length - 1);
                // The key condition follows the set list, and its parameter is added last to match
                // its place in the text. Only rows whose ZJ equals the entity's ZJ change; if none
                // does, nothing is updated.
                sql += " where ZJ = @ZJ";
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The result of ExecuteCompilation is handed back unchanged; whether any row
                // matched is left for the caller to judge.
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 删除UC_SB_SDSNBA108000数据
        /// </summary>
        /// <param name="deleteGUID">主键GUID</param>
        /// <returns>操作行数</returns>
        public int DeleteUC_SB_SDSNBA108000(string deleteGUID)
        {
            try
            {
                // The key is matched exactly, so only rows whose ZJ equals the given value are
                // removed.
                string sql = "delete from [UC_SB_SDSNBA108000] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The name @DeleteGUID only labels the parameter; its value is compared against
                // the ZJ column.
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result of ExecuteCompilation is returned as is; the method does not check
                // whether any row was found.
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除UC_SB_SDSNBA108000数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>操作行数</returns>
        public int DeleteUC_SB_SDSNBA108000ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Every row sharing the given CZWDBH is removed, not a single row, so one call
                // clears the whole group that ScreenUC_SB_SDSNBA108000 would list for that value.
                string sql = "delete from [UC_SB_SDSNBA108000] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The result of ExecuteCompilation is returned unchanged; a CZWDBH with no rows
                // simply deletes nothing.
                return this.ExecuteCompilation(sql, parameterList, CommandType.Text);
            }
            catch (Exception err)
            {
                throw err;
            }
        }
        #endregion
    }
}
