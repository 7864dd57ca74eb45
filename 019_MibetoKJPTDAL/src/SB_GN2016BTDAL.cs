/*
 * Reads and writes rows of the "SB_GN2016BT" table over OLE DB, turning entity objects into
 * parameterized SQL and back. Each method builds a SQL string together with an ordered list of
 * OleDbParameter values and hands both to ExecuteQuery or ExecuteCompilation from BaseDAL; the
 * reads also pass entityMap. The key column ZJ drives lookup, update and delete. Filtering and
 * insert include only fields that carry a value, while update rewrites every non-key column.
 * Because OLE DB binds "?" marks by position, each appended SQL fragment and its parameter must
 * stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;
using System.Data;
namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 高企申报表-dal
    /// </summary>
    public class SB_GN2016BTDAL : BaseDAL
    {
        /// <summary>
        /// Pairs each entity property name with a column name, and every pair added in the
        /// constructor uses the same text on both sides. It covers the key ZJ plus the 43 other
        /// columns that UpdateSB_GN2016BT writes. The map belongs to each instance and is filled
        /// once when the object is built. Only the three query methods use it, passing it to
        /// ExecuteQuery; the insert and update builders never read it and list their columns by
        /// hand.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        //构造函数
        public SB_GN2016BTDAL()
        {
            //属性映射
            entityMap.Add("ZJ", "ZJ");
            // Dictionary.Add throws ArgumentException when the key is already present, so adding a
            // column here a second time would make every construction of this class throw. A new
            // column has to be added here and, separately, to each hand-written block in the
            // filter, insert and update builders, since none of them take their column lists from
            // this map.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("SBLX", "SBLX");
            entityMap.Add("NSRMC101", "NSRMC101");
            entityMap.Add("NSRSBH102", "NSRSBH102");
            entityMap.Add("SSHYMXDM103", "SSHYMXDM103");
            entityMap.Add("CYRS104", "CYRS104");
            entityMap.Add("ZCZE105", "ZCZE105");
            entityMap.Add("JWZZKGJMQY106", "JWZZKGJMQY106");
            entityMap.Add("CSGJFXZHJZHY107", "CSGJFXZHJZHY107");
            entityMap.Add("JWGLJY108", "JWGLJY108");
            entityMap.Add("SSGS109", "SSGS109");
            entityMap.Add("SYDKJZZHKJZD201", "SYDKJZZHKJZD201");
            entityMap.Add("KJDACFD202", "KJDACFD202");
            entityMap.Add("KJHSRJ203", "KJHSRJ203");
            entityMap.Add("JZBWB204", "JZBWB204");
            entityMap.Add("KJZCHGJSFSSBH205", "KJZCHGJSFSSBH205");
            entityMap.Add("GDZCZJFF206", "GDZCZJFF206");
            entityMap.Add("CHCBJSFF207", "CHCBJSFF207");
            entityMap.Add("HZSSHSFF208", "HZSSHSFF208");
            entityMap.Add("SDSKJHSFF209", "SDSKJHSFF209");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("SSKSSJ", "SSKSSJ");
            entityMap.Add("SSJZRQ", "SSJZRQ");
            entityMap.Add("GXJSQYZSBH", "GXJSQYZSBH");
            entityMap.Add("GXJSQYZSQDSJ", "GXJSQYZSQDSJ");
            entityMap.Add("CPFWSYGDDFW", "CPFWSYGDDFW");
            entityMap.Add("SFFSZDAQZLSG", "SFFSZDAQZLSG");
            entityMap.Add("SDYHJDWFWGXW", "SDYHJDWFWGXW");
            entityMap.Add("SFFSTPSXW", "SFFSTPSXW");
            entityMap.Add("QYCLRQ", "QYCLRQ");
            entityMap.Add("RJQYZSQDRQ", "RJQYZSQDRQ");
            entityMap.Add("RJQYRDZSBH", "RJQYRDZSBH");
            entityMap.Add("RJCPDJZSBH", "RJCPDJZSBH");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("TBZT", "TBZT");
            // The two G113 entries come last in this map but right after ZJ in the filter and
            // insert builders. That difference in order does no harm, because the builders never
            // read the map and dictionary order plays no part in parameter binding.
            entityMap.Add("G113010_HFSM", "G113010_HFSM");
            entityMap.Add("G113020_HFSM", "G113020_HFSM");
        }



        #region 业务方法

        /// <summary>
        /// 根据guid查询记录
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>
        /// 查询记录实体
        /// </returns>
        public SB_GN2016BTEntity QuerySB_GN2016BTByGUID(string queryGUID)
        {
            try
            {
                // The key value never becomes part of the SQL text; it is bound to the single "?"
                // mark. Identifiers are written in double quotes, and quoted identifiers are
                // case-sensitive in standard SQL, so the table and column names here must match
                // the stored names exactly, including case.
                string querySql = "select * from \"SB_GN2016BT\" where \"ZJ\" = ?";
                List<OleDbParameter> inputParamList = new List<OleDbParameter>();
                // The parameter name "QueryGUID" has no tie to any column. OLE DB text commands
                // fill "?" marks strictly in the order parameters are added, so only the position
                // of this one entry matters.
                inputParamList.Add(new OleDbParameter("QueryGUID", queryGUID));
                // Every matching row is read into a list and only the first one is kept. No ORDER
                // BY is given, so if ZJ ever held duplicates, the database would decide which row
                // comes first.
                List<SB_GN2016BTEntity> outputEntityList = ExecuteQuery<SB_GN2016BTEntity>(querySql, inputParamList, CommandType.Text, entityMap);
                // No match gives null rather than an empty entity, so callers must test the result
                // for null before reading any of its fields.
                if (outputEntityList.Count > 0)
                    return outputEntityList[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Every method in this class ends with this same catch, which hands the exception
                // straight back to the caller. Nothing is logged, wrapped or recovered, so
                // database and mapping errors reach whoever called the DAL.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部记录
        /// </summary>
        /// <returns>
        /// 记录实体集合
        /// </returns>
        public List<SB_GN2016BTEntity> QuerySB_GN2016BTAll()
        {
            try
            {
                // There is no WHERE clause and no ORDER BY, so the whole table is read into one
                // in-memory list, in whatever order the database returns the rows.
                // ScreenSB_GN2016BT, given an entity whose fields all count as unset, builds the
                // same statement with only an always-true "where 1=1" added.
                string querySql = "select * from \"SB_GN2016BT\"";
                List<SB_GN2016BTEntity> outputEntityList = ExecuteQuery<SB_GN2016BTEntity>(querySql, CommandType.Text, entityMap);
                // An empty table produces null, not an empty list, so calling foreach or Count on
                // the result without a null check throws NullReferenceException.
                if (outputEntityList.Count > 0)
                    return outputEntityList;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选记录( 字段为空时，过滤条件不起作用)
        /// </summary>
        /// <param name="entity">查询实体</param>
        /// <returns>
        /// 记录实体集合
        /// </returns>
        public List<SB_GN2016BTEntity> ScreenSB_GN2016BT(SB_GN2016BTEntity entity)
        {
            try
            {
                // Parameters are appended in exactly the order their "?" marks are appended to
                // querySql, which positional OLE DB binding requires. Each block below adds
                // exactly one mark and one parameter, so the counts stay equal.
                List<OleDbParameter> inputParamList = new List<OleDbParameter>();
                // "where 1=1" is always true, so every optional condition can start with " and"
                // without tracking whether it is the first one. When no condition is added, the
                // query returns the whole table.
                string querySql = "select * from \"SB_GN2016BT\" where 1=1";

                // A null entity throws NullReferenceException on this first property read, and the
                // catch passes it on. Fields tested with IsNullOrEmpty treat "" as unset, so an
                // empty string never means "match an empty column". Example: with ZJ = "A",
                // NSRMC101 = "" and everything else unset, the result is select * from
                // "SB_GN2016BT" where 1=1 and "ZJ" = ? with one parameter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    querySql += " and \"ZJ\" = ?";
                    // Every filter is an exact equality test joined by AND. There is no LIKE,
                    // range or OR, so a partial value matches nothing and each extra field set on
                    // the entity can only narrow the result.
                    inputParamList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                // The two G113 filters come right after ZJ, the same position they hold in the
                // insert builder. Binding in each method depends only on that method's own order,
                // so the builders do not need to agree with one another.
                if (!string.IsNullOrEmpty(entity.G113010_HFSM))
                {
                    querySql += " and \"G113010_HFSM\" = ?";
                    inputParamList.Add(new OleDbParameter("G113010_HFSM", entity.G113010_HFSM));
                }

                if (!string.IsNullOrEmpty(entity.G113020_HFSM))
                {
                    querySql += " and \"G113020_HFSM\" = ?";
                    inputParamList.Add(new OleDbParameter("G113020_HFSM", entity.G113020_HFSM));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    querySql += " and \"CZWDBH\" = ?";
                    inputParamList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                // CZWDXH, like the other fields below that are tested only against null, adds a
                // condition for any non-null value. Where such a field is a string, "" is not
                // skipped and produces "= ?" bound to an empty string.
                if (entity.CZWDXH != null)
                {
                    querySql += " and \"CZWDXH\" = ?";
                    inputParamList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    querySql += " and \"BBXMBM\" = ?";
                    inputParamList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    querySql += " and \"BBXMMC\" = ?";
                    inputParamList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.SBLX != null)
                {
                    querySql += " and \"SBLX\" = ?";
                    inputParamList.Add(new OleDbParameter("SBLX", entity.SBLX));
                }

                if (!string.IsNullOrEmpty(entity.NSRMC101))
                {
                    querySql += " and \"NSRMC101\" = ?";
                    inputParamList.Add(new OleDbParameter("NSRMC101", entity.NSRMC101));
                }

                if (!string.IsNullOrEmpty(entity.NSRSBH102))
                {
                    querySql += " and \"NSRSBH102\" = ?";
                    inputParamList.Add(new OleDbParameter("NSRSBH102", entity.NSRSBH102));
                }

                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    querySql += " and \"SSHYMXDM103\" = ?";
                    inputParamList.Add(new OleDbParameter("SSHYMXDM103", entity.SSHYMXDM103));
                }

                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    querySql += " and \"CYRS104\" = ?";
                    inputParamList.Add(new OleDbParameter("CYRS104", entity.CYRS104));
                }

                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    querySql += " and \"ZCZE105\" = ?";
                    inputParamList.Add(new OleDbParameter("ZCZE105", entity.ZCZE105));
                }

                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    querySql += " and \"JWZZKGJMQY106\" = ?";
                    inputParamList.Add(new OleDbParameter("JWZZKGJMQY106", entity.JWZZKGJMQY106));
                }

                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    querySql += " and \"CSGJFXZHJZHY107\" = ?";
                    inputParamList.Add(new OleDbParameter("CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
                }

                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    querySql += " and \"JWGLJY108\" = ?";
                    inputParamList.Add(new OleDbParameter("JWGLJY108", entity.JWGLJY108));
                }

                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    querySql += " and \"SSGS109\" = ?";
                    inputParamList.Add(new OleDbParameter("SSGS109", entity.SSGS109));
                }

                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    querySql += " and \"SYDKJZZHKJZD201\" = ?";
                    inputParamList.Add(new OleDbParameter("SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
                }

                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    querySql += " and \"KJDACFD202\" = ?";
                    inputParamList.Add(new OleDbParameter("KJDACFD202", entity.KJDACFD202));
                }

                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    querySql += " and \"KJHSRJ203\" = ?";
                    inputParamList.Add(new OleDbParameter("KJHSRJ203", entity.KJHSRJ203));
                }

                // JZBWB204 and GDZCZJFF206 use a bare null check while most fields around them use
                // IsNullOrEmpty. Each field's check is repeated exactly in the insert and update
                // builders, so changing it here alone would make filtering, inserting and updating
                // disagree on what counts as unset.
                if (entity.JZBWB204 != null)
                {
                    querySql += " and \"JZBWB204\" = ?";
                    inputParamList.Add(new OleDbParameter("JZBWB204", entity.JZBWB204));
                }

                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    querySql += " and \"KJZCHGJSFSSBH205\" = ?";
                    inputParamList.Add(new OleDbParameter("KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
                }

                if (entity.GDZCZJFF206 != null)
                {
                    querySql += " and \"GDZCZJFF206\" = ?";
                    inputParamList.Add(new OleDbParameter("GDZCZJFF206", entity.GDZCZJFF206));
                }

                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    querySql += " and \"CHCBJSFF207\" = ?";
                    inputParamList.Add(new OleDbParameter("CHCBJSFF207", entity.CHCBJSFF207));
                }

                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    querySql += " and \"HZSSHSFF208\" = ?";
                    inputParamList.Add(new OleDbParameter("HZSSHSFF208", entity.HZSSHSFF208));
                }

                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    querySql += " and \"SDSKJHSFF209\" = ?";
                    inputParamList.Add(new OleDbParameter("SDSKJHSFF209", entity.SDSKJHSFF209));
                }

                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    querySql += " and \"QYSH\" = ?";
                    inputParamList.Add(new OleDbParameter("QYSH", entity.QYSH));
                }

                // QYMC is checked only against null, unlike QYSH just above. If it is a string, an
                // empty value still becomes a filter here, and the insert builder still writes it
                // as a column.
                if (entity.QYMC != null)
                {
                    querySql += " and \"QYMC\" = ?";
                    inputParamList.Add(new OleDbParameter("QYMC", entity.QYMC));
                }

                // SSKSSJ, like GXJSQYZSQDSJ further down, goes through IsNullOrEmpty, so it is a
                // string on the entity and is bound as plain text with no to_date wrapper. GXSJ is
                // the only field that gets a date conversion in any builder.
                if (!string.IsNullOrEmpty(entity.SSKSSJ))
                {
                    querySql += " and \"SSKSSJ\" = ?";
                    inputParamList.Add(new OleDbParameter("SSKSSJ", entity.SSKSSJ));
                }

                if (entity.SSJZRQ != null)
                {
                    querySql += " and \"SSJZRQ\" = ?";
                    inputParamList.Add(new OleDbParameter("SSJZRQ", entity.SSJZRQ));
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
                {
                    querySql += " and \"GXJSQYZSBH\" = ?";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSBH", entity.GXJSQYZSBH));
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
                {
                    querySql += " and \"GXJSQYZSQDSJ\" = ?";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
                }

                if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
                {
                    querySql += " and \"CPFWSYGDDFW\" = ?";
                    inputParamList.Add(new OleDbParameter("CPFWSYGDDFW", entity.CPFWSYGDDFW));
                }

                if (entity.SFFSZDAQZLSG != null)
                {
                    querySql += " and \"SFFSZDAQZLSG\" = ?";
                    inputParamList.Add(new OleDbParameter("SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
                }

                if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
                {
                    querySql += " and \"SDYHJDWFWGXW\" = ?";
                    inputParamList.Add(new OleDbParameter("SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
                }

                if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
                {
                    querySql += " and \"SFFSTPSXW\" = ?";
                    inputParamList.Add(new OleDbParameter("SFFSTPSXW", entity.SFFSTPSXW));
                }

                if (entity.QYCLRQ != null)
                {
                    querySql += " and \"QYCLRQ\" = ?";
                    inputParamList.Add(new OleDbParameter("QYCLRQ", entity.QYCLRQ));
                }

                if (entity.RJQYZSQDRQ != null)
                {
                    querySql += " and \"RJQYZSQDRQ\" = ?";
                    inputParamList.Add(new OleDbParameter("RJQYZSQDRQ", entity.RJQYZSQDRQ));
                }

                if (entity.RJQYRDZSBH != null)
                {
                    querySql += " and \"RJQYRDZSBH\" = ?";
                    inputParamList.Add(new OleDbParameter("RJQYRDZSBH", entity.RJQYRDZSBH));
                }

                if (entity.RJCPDJZSBH != null)
                {
                    querySql += " and \"RJCPDJZSBH\" = ?";
                    inputParamList.Add(new OleDbParameter("RJCPDJZSBH", entity.RJCPDJZSBH));
                }

                if (entity.BZ != null)
                {
                    querySql += " and \"BZ\" = ?";
                    inputParamList.Add(new OleDbParameter("BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    querySql += " and \"GXR\" = ?";
                    inputParamList.Add(new OleDbParameter("GXR", entity.GXR));
                }

                // GXSJ counts as unset when it is null or DateTime.MinValue, the default value of
                // DateTime, so an entity whose timestamp was never assigned adds no time
                // condition. The insert and update builders guard GXSJ with the same two-part
                // test.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // The timestamp is sent as text and turned back into a date by to_date. The
                    // .NET pattern "yyyy-MM-dd HH:mm:ss" and the mask 'yyyy-mm-dd hh24:mi:ss'
                    // describe the same layout field by field, with HH and hh24 both meaning a
                    // 24-hour clock. For example, 2:05:09 PM is written as "14:05:09" and parsed
                    // back as 14:05:09. Since the text stops at seconds, the match is to the whole
                    // second.
                    querySql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // Convert.ToDateTime turns the value into a plain DateTime before formatting.
                    // In the .NET pattern, uppercase MM is the month and lowercase mm is minutes,
                    // the same split the Oracle-style mask makes with mm and mi.
                    inputParamList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                if (entity.TBZT != null)
                {
                    querySql += " and \"TBZT\" = ?";
                    inputParamList.Add(new OleDbParameter("TBZT", entity.TBZT));
                }

                // The final SQL and the parameters collected above go in together. Every added
                // condition contributed one "?" and one parameter, so the mark count and the
                // parameter count match.
                List<SB_GN2016BTEntity> outputEntityList = ExecuteQuery<SB_GN2016BTEntity>(querySql, inputParamList, CommandType.Text, entityMap);
                // No match yields null rather than an empty list, as in QuerySB_GN2016BTAll, so
                // callers must check for null before iterating.
                if (outputEntityList.Count > 0)
                    return outputEntityList;
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新记录(实体字段为空的数据库字段将自动从insert的字段列表中去掉。)
        /// </summary>
        /// <param name="entity">插入的记录实体</param>
        /// <returns>
        /// 操作影响的行数
        /// <para>Note:影响行数小于0表示插入失败。</para>
        /// </returns>
        public int InsertSB_GN2016BT(SB_GN2016BTEntity entity)
        {
            try
            {
                List<OleDbParameter> inputParamList;
                // The statement is built in two passes: first the column list, then the VALUES
                // list with its parameters. Both passes test the same fields with the same
                // conditions in the same order, so the n-th column, the n-th "?" and the n-th
                // parameter belong together. Changing a condition or the order in only one pass
                // would shift every later value into a neighbouring column.
                string insertSql = "insert into \"SB_GN2016BT\"(";

                // ZJ is written only when it is non-empty. With an empty key the column is left
                // out of the statement altogether, so this method supplies no key value for the
                // new row.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.G113010_HFSM))
                {
                    insertSql += "\"G113010_HFSM\",";
                }

                if (!string.IsNullOrEmpty(entity.G113020_HFSM))
                {
                    insertSql += "\"G113020_HFSM\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "\"CZWDBH\",";
                }

                // For fields tested only against null, such as CZWDXH, a string "" still puts the
                // column in the list. The value pass uses the same test, so the empty value is
                // then bound to that column.
                if (entity.CZWDXH != null)
                {
                    insertSql += "\"CZWDXH\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += "\"BBXMBM\",";
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "\"BBXMMC\",";
                }

                if (entity.SBLX != null)
                {
                    insertSql += "\"SBLX\",";
                }

                if (!string.IsNullOrEmpty(entity.NSRMC101))
                {
                    insertSql += "\"NSRMC101\",";
                }

                if (!string.IsNullOrEmpty(entity.NSRSBH102))
                {
                    insertSql += "\"NSRSBH102\",";
                }

                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    insertSql += "\"SSHYMXDM103\",";
                }

                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    insertSql += "\"CYRS104\",";
                }

                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    insertSql += "\"ZCZE105\",";
                }

                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    insertSql += "\"JWZZKGJMQY106\",";
                }

                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    insertSql += "\"CSGJFXZHJZHY107\",";
                }

                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    insertSql += "\"JWGLJY108\",";
                }

                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    insertSql += "\"SSGS109\",";
                }

                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    insertSql += "\"SYDKJZZHKJZD201\",";
                }

                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    insertSql += "\"KJDACFD202\",";
                }

                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    insertSql += "\"KJHSRJ203\",";
                }

                if (entity.JZBWB204 != null)
                {
                    insertSql += "\"JZBWB204\",";
                }

                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    insertSql += "\"KJZCHGJSFSSBH205\",";
                }

                if (entity.GDZCZJFF206 != null)
                {
                    insertSql += "\"GDZCZJFF206\",";
                }

                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    insertSql += "\"CHCBJSFF207\",";
                }

                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    insertSql += "\"HZSSHSFF208\",";
                }

                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    insertSql += "\"SDSKJHSFF209\",";
                }

                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    insertSql += "\"QYSH\",";
                }

                if (entity.QYMC != null)
                {
                    insertSql += "\"QYMC\",";
                }

                if (!string.IsNullOrEmpty(entity.SSKSSJ))
                {
                    insertSql += "\"SSKSSJ\",";
                }

                if (entity.SSJZRQ != null)
                {
                    insertSql += "\"SSJZRQ\",";
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
                {
                    insertSql += "\"GXJSQYZSBH\",";
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
                {
                    insertSql += "\"GXJSQYZSQDSJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
                {
                    insertSql += "\"CPFWSYGDDFW\",";
                }

                if (entity.SFFSZDAQZLSG != null)
                {
                    insertSql += "\"SFFSZDAQZLSG\",";
                }

                if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
                {
                    insertSql += "\"SDYHJDWFWGXW\",";
                }

                if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
                {
                    insertSql += "\"SFFSTPSXW\",";
                }

                if (entity.QYCLRQ != null)
                {
                    insertSql += "\"QYCLRQ\",";
                }

                if (entity.RJQYZSQDRQ != null)
                {
                    insertSql += "\"RJQYZSQDRQ\",";
                }

                if (entity.RJQYRDZSBH != null)
                {
                    insertSql += "\"RJQYRDZSBH\",";
                }

                if (entity.RJCPDJZSBH != null)
                {
                    insertSql += "\"RJCPDJZSBH\",";
                }

                if (entity.BZ != null)
                {
                    insertSql += "\"BZ\",";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "\"GXR\",";
                }

                // A GXSJ equal to DateTime.MinValue is treated like null, so an entity whose
                // timestamp was never set leaves the column out of the insert.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    insertSql += "\"GXSJ\",";
                }

                if (entity.TBZT != null)
                {
                    insertSql += "\"TBZT\",";
                }

                // Removes the comma after the last column name. This relies on at least one field
                // carrying a value, because the last character is removed whatever it is. Example:
                // with only ZJ and QYSH set, the text becomes insert into
                // "SB_GN2016BT"("ZJ","QYSH" and the next line appends ") values (".
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ") values (";
                // The parameter list starts only now because the column pass binds nothing. Every
                // parameter comes from the value pass below, one for each column kept above.
                inputParamList = new List<OleDbParameter>();
                // In this second pass each condition matches the column pass exactly and in the
                // same order, and each adds one "?" and one parameter.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "?,";
                    // Parameter names such as "ZJ" only help a reader. Binding goes by position,
                    // so a name that differed from the column would have no effect.
                    inputParamList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.G113010_HFSM))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("G113010_HFSM", entity.G113010_HFSM));
                }

                if (!string.IsNullOrEmpty(entity.G113020_HFSM))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("G113020_HFSM", entity.G113020_HFSM));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }

                if (entity.SBLX != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SBLX", entity.SBLX));
                }

                if (!string.IsNullOrEmpty(entity.NSRMC101))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("NSRMC101", entity.NSRMC101));
                }

                if (!string.IsNullOrEmpty(entity.NSRSBH102))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("NSRSBH102", entity.NSRSBH102));
                }

                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SSHYMXDM103", entity.SSHYMXDM103));
                }

                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("CYRS104", entity.CYRS104));
                }

                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("ZCZE105", entity.ZCZE105));
                }

                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("JWZZKGJMQY106", entity.JWZZKGJMQY106));
                }

                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
                }

                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("JWGLJY108", entity.JWGLJY108));
                }

                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SSGS109", entity.SSGS109));
                }

                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
                }

                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("KJDACFD202", entity.KJDACFD202));
                }

                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("KJHSRJ203", entity.KJHSRJ203));
                }

                if (entity.JZBWB204 != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("JZBWB204", entity.JZBWB204));
                }

                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
                }

                if (entity.GDZCZJFF206 != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("GDZCZJFF206", entity.GDZCZJFF206));
                }

                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("CHCBJSFF207", entity.CHCBJSFF207));
                }

                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("HZSSHSFF208", entity.HZSSHSFF208));
                }

                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SDSKJHSFF209", entity.SDSKJHSFF209));
                }

                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("QYSH", entity.QYSH));
                }

                if (entity.QYMC != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("QYMC", entity.QYMC));
                }

                if (!string.IsNullOrEmpty(entity.SSKSSJ))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SSKSSJ", entity.SSKSSJ));
                }

                if (entity.SSJZRQ != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SSJZRQ", entity.SSJZRQ));
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSBH", entity.GXJSQYZSBH));
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
                }

                if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("CPFWSYGDDFW", entity.CPFWSYGDDFW));
                }

                if (entity.SFFSZDAQZLSG != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
                }

                if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
                }

                if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("SFFSTPSXW", entity.SFFSTPSXW));
                }

                if (entity.QYCLRQ != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("QYCLRQ", entity.QYCLRQ));
                }

                if (entity.RJQYZSQDRQ != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("RJQYZSQDRQ", entity.RJQYZSQDRQ));
                }

                if (entity.RJQYRDZSBH != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("RJQYRDZSBH", entity.RJQYRDZSBH));
                }

                if (entity.RJCPDJZSBH != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("RJCPDJZSBH", entity.RJCPDJZSBH));
                }

                if (entity.BZ != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // GXSJ's placeholder sits inside to_date with the same mask the filter uses,
                    // so the database converts this value instead of storing a direct bind. It
                    // still counts as one "?" and one parameter, so both lists keep the same
                    // length.
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    inputParamList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (entity.TBZT != null)
                {
                    insertSql += "?,";
                    inputParamList.Add(new OleDbParameter("TBZT", entity.TBZT));
                }

                // Drops the comma after the last "?" and closes the list. Continuing the example
                // with only ZJ and QYSH set, the final text is insert into
                // "SB_GN2016BT"("ZJ","QYSH") values (?,?), with the parameters ZJ and then QYSH in
                // that order.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ")";
                // Whatever ExecuteCompilation reports is returned as it is; this method does no
                // check of its own on the count.
                return ExecuteCompilation(insertSql, inputParamList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新记录(实体字段为空的数据库字段将自动置为null。非空值为最新值)
        /// </summary>
        /// <param name="entity">更新的记录实体</param>
        /// <returns>
        /// 操作影响的行数
        /// <para>Note:影响行数小于0表示更新失败。 影响行数等于0表示未更新记录。</para>
        /// </returns>
        public int UpdateSB_GN2016BT(SB_GN2016BTEntity entity)
        {
            try
            {
                List<OleDbParameter> inputParamList;
                // Unlike insert, every non-key column is written on every call, so a partly filled
                // entity clears the columns it leaves unset. To change one field, a caller should
                // start from the full row, for example one returned by QuerySB_GN2016BTByGUID, and
                // change only that property.
                string updateSql = "update \"SB_GN2016BT\" set ";
                inputParamList = new List<OleDbParameter>();
                //增加更新某个字段
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // Both branches append the same "= ?," text and differ only in the bound
                    // value, so the SQL is identical for every entity. It always has 43 SET
                    // columns plus one key mark, which makes 44 parameters in all.
                    updateSql += "\"CZWDBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // DBNull.Value is the ADO.NET marker for SQL NULL, so an empty CZWDBH clears
                    // the stored value instead of leaving it as it was.
                    updateSql += "\"CZWDBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }

                // The G113 columns come after CZWDBH here, while the insert builder lists them
                // before it. Order inside SET has no effect as long as each "?" is appended
                // together with its own parameter.
                if (!string.IsNullOrEmpty(entity.G113010_HFSM))
                {
                    updateSql += "\"G113010_HFSM\" = ?,";
                    inputParamList.Add(new OleDbParameter("G113010_HFSM", entity.G113010_HFSM));
                }
                else
                {
                    updateSql += "\"G113010_HFSM\" = ?,";
                    inputParamList.Add(new OleDbParameter("G113010_HFSM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.G113020_HFSM))
                {
                    updateSql += "\"G113020_HFSM\" = ?,";
                    inputParamList.Add(new OleDbParameter("G113020_HFSM", entity.G113020_HFSM));
                }
                else
                {
                    updateSql += "\"G113020_HFSM\" = ?,";
                    inputParamList.Add(new OleDbParameter("G113020_HFSM", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    updateSql += "\"CZWDXH\" = ?,";
                    inputParamList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateSql += "\"CZWDXH\" = ?,";
                    inputParamList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateSql += "\"BBXMBM\" = ?,";
                    inputParamList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateSql += "\"BBXMBM\" = ?,";
                    inputParamList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateSql += "\"BBXMMC\" = ?,";
                    inputParamList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateSql += "\"BBXMMC\" = ?,";
                    inputParamList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }

                if (entity.SBLX != null)
                {
                    updateSql += "\"SBLX\" = ?,";
                    inputParamList.Add(new OleDbParameter("SBLX", entity.SBLX));
                }
                else
                {
                    updateSql += "\"SBLX\" = ?,";
                    inputParamList.Add(new OleDbParameter("SBLX", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.NSRMC101))
                {
                    updateSql += "\"NSRMC101\" = ?,";
                    inputParamList.Add(new OleDbParameter("NSRMC101", entity.NSRMC101));
                }
                else
                {
                    updateSql += "\"NSRMC101\" = ?,";
                    inputParamList.Add(new OleDbParameter("NSRMC101", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.NSRSBH102))
                {
                    updateSql += "\"NSRSBH102\" = ?,";
                    inputParamList.Add(new OleDbParameter("NSRSBH102", entity.NSRSBH102));
                }
                else
                {
                    updateSql += "\"NSRSBH102\" = ?,";
                    inputParamList.Add(new OleDbParameter("NSRSBH102", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    updateSql += "\"SSHYMXDM103\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSHYMXDM103", entity.SSHYMXDM103));
                }
                else
                {
                    updateSql += "\"SSHYMXDM103\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSHYMXDM103", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    updateSql += "\"CYRS104\" = ?,";
                    inputParamList.Add(new OleDbParameter("CYRS104", entity.CYRS104));
                }
                else
                {
                    updateSql += "\"CYRS104\" = ?,";
                    inputParamList.Add(new OleDbParameter("CYRS104", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    updateSql += "\"ZCZE105\" = ?,";
                    inputParamList.Add(new OleDbParameter("ZCZE105", entity.ZCZE105));
                }
                else
                {
                    updateSql += "\"ZCZE105\" = ?,";
                    inputParamList.Add(new OleDbParameter("ZCZE105", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    updateSql += "\"JWZZKGJMQY106\" = ?,";
                    inputParamList.Add(new OleDbParameter("JWZZKGJMQY106", entity.JWZZKGJMQY106));
                }
                else
                {
                    updateSql += "\"JWZZKGJMQY106\" = ?,";
                    inputParamList.Add(new OleDbParameter("JWZZKGJMQY106", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    updateSql += "\"CSGJFXZHJZHY107\" = ?,";
                    inputParamList.Add(new OleDbParameter("CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
                }
                else
                {
                    updateSql += "\"CSGJFXZHJZHY107\" = ?,";
                    inputParamList.Add(new OleDbParameter("CSGJFXZHJZHY107", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    updateSql += "\"JWGLJY108\" = ?,";
                    inputParamList.Add(new OleDbParameter("JWGLJY108", entity.JWGLJY108));
                }
                else
                {
                    updateSql += "\"JWGLJY108\" = ?,";
                    inputParamList.Add(new OleDbParameter("JWGLJY108", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    updateSql += "\"SSGS109\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSGS109", entity.SSGS109));
                }
                else
                {
                    updateSql += "\"SSGS109\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSGS109", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    updateSql += "\"SYDKJZZHKJZD201\" = ?,";
                    inputParamList.Add(new OleDbParameter("SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
                }
                else
                {
                    updateSql += "\"SYDKJZZHKJZD201\" = ?,";
                    inputParamList.Add(new OleDbParameter("SYDKJZZHKJZD201", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    updateSql += "\"KJDACFD202\" = ?,";
                    inputParamList.Add(new OleDbParameter("KJDACFD202", entity.KJDACFD202));
                }
                else
                {
                    updateSql += "\"KJDACFD202\" = ?,";
                    inputParamList.Add(new OleDbParameter("KJDACFD202", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    updateSql += "\"KJHSRJ203\" = ?,";
                    inputParamList.Add(new OleDbParameter("KJHSRJ203", entity.KJHSRJ203));
                }
                else
                {
                    updateSql += "\"KJHSRJ203\" = ?,";
                    inputParamList.Add(new OleDbParameter("KJHSRJ203", DBNull.Value));
                }

                if (entity.JZBWB204 != null)
                {
                    updateSql += "\"JZBWB204\" = ?,";
                    inputParamList.Add(new OleDbParameter("JZBWB204", entity.JZBWB204));
                }
                else
                {
                    updateSql += "\"JZBWB204\" = ?,";
                    inputParamList.Add(new OleDbParameter("JZBWB204", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    updateSql += "\"KJZCHGJSFSSBH205\" = ?,";
                    inputParamList.Add(new OleDbParameter("KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
                }
                else
                {
                    updateSql += "\"KJZCHGJSFSSBH205\" = ?,";
                    inputParamList.Add(new OleDbParameter("KJZCHGJSFSSBH205", DBNull.Value));
                }

                if (entity.GDZCZJFF206 != null)
                {
                    updateSql += "\"GDZCZJFF206\" = ?,";
                    inputParamList.Add(new OleDbParameter("GDZCZJFF206", entity.GDZCZJFF206));
                }
                else
                {
                    updateSql += "\"GDZCZJFF206\" = ?,";
                    inputParamList.Add(new OleDbParameter("GDZCZJFF206", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    updateSql += "\"CHCBJSFF207\" = ?,";
                    inputParamList.Add(new OleDbParameter("CHCBJSFF207", entity.CHCBJSFF207));
                }
                else
                {
                    updateSql += "\"CHCBJSFF207\" = ?,";
                    inputParamList.Add(new OleDbParameter("CHCBJSFF207", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    updateSql += "\"HZSSHSFF208\" = ?,";
                    inputParamList.Add(new OleDbParameter("HZSSHSFF208", entity.HZSSHSFF208));
                }
                else
                {
                    updateSql += "\"HZSSHSFF208\" = ?,";
                    inputParamList.Add(new OleDbParameter("HZSSHSFF208", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    updateSql += "\"SDSKJHSFF209\" = ?,";
                    inputParamList.Add(new OleDbParameter("SDSKJHSFF209", entity.SDSKJHSFF209));
                }
                else
                {
                    updateSql += "\"SDSKJHSFF209\" = ?,";
                    inputParamList.Add(new OleDbParameter("SDSKJHSFF209", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    updateSql += "\"QYSH\" = ?,";
                    inputParamList.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
                else
                {
                    updateSql += "\"QYSH\" = ?,";
                    inputParamList.Add(new OleDbParameter("QYSH", DBNull.Value));
                }

                // QYMC keeps its null-only test here too. If it is a string, an empty value is
                // written as an empty string rather than NULL, whereas an empty QYSH just above
                // becomes NULL.
                if (entity.QYMC != null)
                {
                    updateSql += "\"QYMC\" = ?,";
                    inputParamList.Add(new OleDbParameter("QYMC", entity.QYMC));
                }
                else
                {
                    updateSql += "\"QYMC\" = ?,";
                    inputParamList.Add(new OleDbParameter("QYMC", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SSKSSJ))
                {
                    updateSql += "\"SSKSSJ\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSKSSJ", entity.SSKSSJ));
                }
                else
                {
                    updateSql += "\"SSKSSJ\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSKSSJ", DBNull.Value));
                }

                if (entity.SSJZRQ != null)
                {
                    updateSql += "\"SSJZRQ\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSJZRQ", entity.SSJZRQ));
                }
                else
                {
                    updateSql += "\"SSJZRQ\" = ?,";
                    inputParamList.Add(new OleDbParameter("SSJZRQ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
                {
                    updateSql += "\"GXJSQYZSBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSBH", entity.GXJSQYZSBH));
                }
                else
                {
                    updateSql += "\"GXJSQYZSBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSBH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXJSQYZSQDSJ))
                {
                    updateSql += "\"GXJSQYZSQDSJ\" = ?,";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
                }
                else
                {
                    updateSql += "\"GXJSQYZSQDSJ\" = ?,";
                    inputParamList.Add(new OleDbParameter("GXJSQYZSQDSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
                {
                    updateSql += "\"CPFWSYGDDFW\" = ?,";
                    inputParamList.Add(new OleDbParameter("CPFWSYGDDFW", entity.CPFWSYGDDFW));
                }
                else
                {
                    updateSql += "\"CPFWSYGDDFW\" = ?,";
                    inputParamList.Add(new OleDbParameter("CPFWSYGDDFW", DBNull.Value));
                }

                if (entity.SFFSZDAQZLSG != null)
                {
                    updateSql += "\"SFFSZDAQZLSG\" = ?,";
                    inputParamList.Add(new OleDbParameter("SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
                }
                else
                {
                    updateSql += "\"SFFSZDAQZLSG\" = ?,";
                    inputParamList.Add(new OleDbParameter("SFFSZDAQZLSG", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SDYHJDWFWGXW))
                {
                    updateSql += "\"SDYHJDWFWGXW\" = ?,";
                    inputParamList.Add(new OleDbParameter("SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
                }
                else
                {
                    updateSql += "\"SDYHJDWFWGXW\" = ?,";
                    inputParamList.Add(new OleDbParameter("SDYHJDWFWGXW", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SFFSTPSXW))
                {
                    updateSql += "\"SFFSTPSXW\" = ?,";
                    inputParamList.Add(new OleDbParameter("SFFSTPSXW", entity.SFFSTPSXW));
                }
                else
                {
                    updateSql += "\"SFFSTPSXW\" = ?,";
                    inputParamList.Add(new OleDbParameter("SFFSTPSXW", DBNull.Value));
                }

                if (entity.QYCLRQ != null)
                {
                    updateSql += "\"QYCLRQ\" = ?,";
                    inputParamList.Add(new OleDbParameter("QYCLRQ", entity.QYCLRQ));
                }
                else
                {
                    updateSql += "\"QYCLRQ\" = ?,";
                    inputParamList.Add(new OleDbParameter("QYCLRQ", DBNull.Value));
                }

                if (entity.RJQYZSQDRQ != null)
                {
                    updateSql += "\"RJQYZSQDRQ\" = ?,";
                    inputParamList.Add(new OleDbParameter("RJQYZSQDRQ", entity.RJQYZSQDRQ));
                }
                else
                {
                    updateSql += "\"RJQYZSQDRQ\" = ?,";
                    inputParamList.Add(new OleDbParameter("RJQYZSQDRQ", DBNull.Value));
                }

                if (entity.RJQYRDZSBH != null)
                {
                    updateSql += "\"RJQYRDZSBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("RJQYRDZSBH", entity.RJQYRDZSBH));
                }
                else
                {
                    updateSql += "\"RJQYRDZSBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("RJQYRDZSBH", DBNull.Value));
                }

                if (entity.RJCPDJZSBH != null)
                {
                    updateSql += "\"RJCPDJZSBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("RJCPDJZSBH", entity.RJCPDJZSBH));
                }
                else
                {
                    updateSql += "\"RJCPDJZSBH\" = ?,";
                    inputParamList.Add(new OleDbParameter("RJCPDJZSBH", DBNull.Value));
                }

                if (entity.BZ != null)
                {
                    updateSql += "\"BZ\" = ?,";
                    inputParamList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    updateSql += "\"BZ\" = ?,";
                    inputParamList.Add(new OleDbParameter("BZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSql += "\"GXR\" = ?,";
                    inputParamList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    updateSql += "\"GXR\" = ?,";
                    inputParamList.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                // A null or DateTime.MinValue GXSJ is also written as NULL. to_date returns NULL
                // for a NULL input, so keeping the wrapper in both branches leaves the SQL text
                // the same without failing on the empty case.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    inputParamList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    updateSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    inputParamList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // TBZT is the last SET column, so the comma trimmed below always follows its mark.
                if (entity.TBZT != null)
                {
                    updateSql += "\"TBZT\" = ?,";
                    inputParamList.Add(new OleDbParameter("TBZT", entity.TBZT));
                }
                else
                {
                    updateSql += "\"TBZT\" = ?,";
                    inputParamList.Add(new OleDbParameter("TBZT", DBNull.Value));
                }

                // Removes the comma after TBZT's mark. Every column is always appended, so the SET
                // list can never be empty here, unlike the column list in the insert builder.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                // ZJ appears only in WHERE and never in SET, so this method cannot change a row's
                // key. The entity's ZJ picks which row is overwritten, and a key that matches no
                // row changes nothing.
                updateSql += " where \"ZJ\" = ?";
                // The parameter name carries literal double quotes around ZJ, which does not
                // matter for binding. This parameter fills the WHERE mark only because it is added
                // last, as the 44th after the 43 SET parameters.
                inputParamList.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));
                return ExecuteCompilation(updateSql, inputParamList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="deleteGUID">删除记录的主键</param>
        /// <returns>
        /// 操作影响的行数
        /// <para>Note:影响行数小于0表示删除失败。影响行数等于0表示没有删除记录。</para>
        /// </returns>
        public int DeleteSB_GN2016BT(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals the given value: one row when keys are unique,
                // none when nothing matches.
                string deleteSql = "delete from \"SB_GN2016BT\" where \"ZJ\" = ?";
                List<OleDbParameter> inputParamList = new List<OleDbParameter>();
                // As in the other methods, "DeleteGUID" is only a label; this single positional
                // parameter fills the single "?".
                inputParamList.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // The value from ExecuteCompilation is returned unchanged, with no check here that
                // exactly one row was removed.
                return ExecuteCompilation(deleteSql, inputParamList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
