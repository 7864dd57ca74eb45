/*
 * Reads and writes rows of the SB_SDSNBABT table through OLE DB, one row per entity, keyed by the
 * ZJ column. Each method builds SQL text with `?` placeholders and a matching list of
 * OleDbParameter objects, then passes both to the inherited ExecuteQuery or ExecuteCompilation;
 * reads also pass entityMap. OLE DB binds placeholders by position, so each method appends an SQL
 * fragment and its parameter in the same step to keep the two in lockstep. Filtering, inserting
 * and updating walk the entity's fields in one fixed order and decide per field whether it counts
 * as set: non-empty for fields tested with IsNullOrEmpty, non-null for the others, and for dates
 * also not DateTime.MinValue. Reads return null instead of an empty list when nothing matches, and
 * every method rethrows any exception to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Data access for the table, built on BaseDAL, whose ExecuteQuery and ExecuteCompilation run
    /// the statements. The entityMap field below pairs every listed column name with an identical
    /// string and is handed to every ExecuteQuery call. A new table column needs its pair added
    /// there and a branch added in the filter, insert and update builders; without a branch, those
    /// builders leave the column out.
    /// </summary>
    public class SB_SDSNBABTDAL : BaseDAL
    {
        // 实体Map映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>()
        {
            {"ZJ","ZJ"},    {"CZWDBH","CZWDBH"},    {"CZWDXH","CZWDXH"},    {"BBXMBM","BBXMBM"},
        {"BBXMMC","BBXMMC"},    {"SBLX","SBLX"},    {"HZNSQY101","HZNSQY101"},    {"ZCZB102","ZCZB102"},
        {"SSHYMXDM103","SSHYMXDM103"},    {"CYRS104","CYRS104"},    {"ZCZE105","ZCZE105"},    {"JWZZKGJMQY106","JWZZKGJMQY106"},
        {"CSGJFXZHJZHY107","CSGJFXZHJZHY107"},    {"JWGLJY108","JWGLJY108"},    {"SSGS109","SSGS109"},    {"SYDKJZZHKJZD201","SYDKJZZHKJZD201"},
        {"KJDACFD202","KJDACFD202"},    {"KJHSRJ203","KJHSRJ203"},    {"JZBWB204","JZBWB204"},    {"KJZCHGJSFSSBH205","KJZCHGJSFSSBH205"},
        {"GDZCZJFF206","GDZCZJFF206"},    {"CHCBJSFF207","CHCBJSFF207"},    {"HZSSHSFF208","HZSSHSFF208"},    {"SDSKJHSFF209","SDSKJHSFF209"},
        {"GXR","GXR"},    {"GXSJ","GXSJ"},    {"A000000","A000000"},    {"A100000","A100000"},
        {"A101010","A101010"},    {"A101020","A101020"},    {"A102010","A102010"},    {"A102020","A102020"},
        {"A103000","A103000"},    {"A104000","A104000"},    {"A105000","A105000"},    {"A105010","A105010"},
        {"A105020","A105020"},    {"A105030","A105030"},    {"A105040","A105040"},    {"A105050","A105050"},
        {"A105060","A105060"},    {"A105070","A105070"},    {"A105080","A105080"},    {"A105081","A105081"},
        {"A105090","A105090"},    {"A105091","A105091"},    {"A105100","A105100"},    {"A105110","A105110"},
        {"A105120","A105120"},    {"A106000","A106000"},    {"A107010","A107010"},    {"A107011","A107011"},
        {"A107012","A107012"},    {"A107013","A107013"},    {"A107014","A107014"},    {"A107020","A107020"},
        {"A107030","A107030"},    {"A107040","A107040"},    {"A107041","A107041"},    {"A107042","A107042"},
        {"A107050","A107050"},    {"A108000","A108000"},    {"A108010","A108010"},    {"A108020","A108020"},
        {"A108030","A108030"},    {"A109000","A109000"},    {"A109010","A109010"},    {"YFXMKJJKCYJKFFYQKGJB","YFXMKJJKCYJKFFYQKGJB"},
        {"HZNSQYFZJGYBAYHSXQD","HZNSQYFZJGYBAYHSXQD"},    {"QYSH","QYSH"},    {"QYMC","QYMC"},    {"SSKSSJ","SSKSSJ"},
        {"SSJSRQ","SSJSRQ"},    {"TBZT","TBZT"},    {"GXJSQYZSBH","GXJSQYZSBH"},    {"GXJSQYZSQDSJ","GXJSQYZSQDSJ"},
        {"CPFWSYGDDFW","CPFWSYGDDFW"},    {"SFFSZDAQZLSG","SFFSZDAQZLSG"},    {"SDYHJDWFWGXW","SDYHJDWFWGXW"},    {"SFFSTPSXW","SFFSTPSXW"},
        {"QYCLRQ","QYCLRQ"},    {"RJQYZSQDRQ","RJQYZSQDRQ"},    {"RJQYRDZSBH","RJQYRDZSBH"},    {"RJCPDJZSBH","RJCPDJZSBH"},
        {"JSJXXXTJCZZDJRDZSBH","JSJXXXTJCZZDJRDZSBH"},    {"JCDLSCQYRDWH","JCDLSCQYRDWH"},    {"JCDLSJQYRDZSBH","JCDLSJQYRDZSBH"},    {"ZJGMC","ZJGMC"},
        {"KJZGXM","KJZGXM"},    {"BY1","BY1"},    {"BY2","BY2"},    {"BY3","BY3"},
            {"BY4","BY4"} 
        };

        #region 查询
        // 根据查询GUID查询对应的实体
        public SB_SDSNBABTEntity QuerySB_SDSNBABTByGUID(string queryGUID)
        {
            // Looks up one row by its key in ZJ. The statement text is fixed and only the bound
            // parameter varies, so the key value never becomes part of the SQL string.
            try
        {
            // 定义as查询语句
            string selectSql = @"select * from ""SB_SDSNBABT"" where ""ZJ"" = ?";

            // 创建OleDbParameter列表
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            // OLE DB matches this parameter to the single `?` by position, so the name "QueryGUID"
            // is only a label and does not have to match the column name ZJ.
            paramList.Add(new OleDbParameter("QueryGUID", queryGUID));

            // 执行查询语句
            List<SB_SDSNBABTEntity> list = ExecuteQuery<SB_SDSNBABTEntity>(selectSql, paramList, CommandType.Text, entityMap);

            // If more than one row shares the same ZJ value, only the first row in the returned
            // list is used. The statement has no ORDER BY, so which row comes first depends on the
            // database.
            if (list.Count > 0)
            {
                return list[0];
            }

            // No matching row gives null, not an empty entity, so callers must check for null
            // before they read any field of the result.
            return null;
            }
            catch (Exception ex)
            {
                // Any failure, from the database or from mapping rows to entities, reaches the
                // caller as the same exception object. Nothing is logged or recovered here.
                throw ex;
            }
        }

        // 查询SB_SDSNBABT的全部实体
        public List<SB_SDSNBABTEntity> QuerySB_SDSNBABTAll()
        {
            // Loads every row of the table with no filter and no ordering. This overload of
            // ExecuteQuery takes no parameter list because the statement has no placeholders.
            try
        {
            // 定义sql查询语句
            string selectSql = @"select * from ""SB_SDSNBABT""";

            // 执行查询语句
            List<SB_SDSNBABTEntity> list = ExecuteQuery<SB_SDSNBABTEntity>(selectSql, CommandType.Text, entityMap);

            // An empty table gives null here instead of an empty list. A caller that loops over
            // the result without a null check fails when the table has no rows.
            if (list.Count > 0)
            {
                return list;
            }

            return null;
            }
            catch (Exception ex)
            {
                // Errors are passed up unchanged, as in the other methods. A caller cannot tell an
                // empty table from a failure except through this exception, because both other
                // outcomes return without throwing.
                throw ex;
            }
        }
        #endregion

        #region 筛选
        /// <summary>
        /// 根据传入实体的属性筛选实体SB_SDSNBABT, 其中字符串字段用模糊查询
        /// </summary>
        public List<SB_SDSNBABTEntity> ScreenSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            // Builds an AND-only filter from whichever fields of the entity are set. Starting from
            // "where 1=1" lets every condition be appended with a leading " and ", whichever field
            // happens to come first. An entity with nothing set gives just the base statement,
            // which returns the same rows as QuerySB_SDSNBABTAll. A null entity throws on the
            // first field access, and that exception is rethrown below.
            try
        {
            // 创建OleDbParameter列表
            List<OleDbParameter> paramList = new List<OleDbParameter>();

            // 判断条件是否成立,以此确定sql语句
            string selectSql = @"select * from ""SB_SDSNBABT"" where 1=1";

            // For example, with only ZJ and QYMC set the text becomes select * from "SB_SDSNBABT"
            // where 1=1 and "ZJ" = ? and "QYMC" like '%'||?||'%', and paramList holds the ZJ value
            // and then the QYMC value, matching the two placeholders from left to right.
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                selectSql += @" and ""ZJ"" = ?";
                paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
            }
            // CZWDBH is tested with IsNullOrEmpty but, like ZJ, compared with exact equality
            // rather than the substring match most such fields below use. The summary's
            // fuzzy-match rule therefore does not cover these two. The extra space before = has no
            // effect on the SQL.
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                selectSql += @" and ""CZWDBH""  = ?";
                paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
            }
            // Fields tested only against null are compared with exact equality whenever they hold
            // a value. Adding such a field makes the filter narrower, never wider, because every
            // condition is joined with AND.
            if (entity.CZWDXH != null)
            {
                selectSql += @" and ""CZWDXH"" = ?";
                paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
            }
            // Substring match: the SQL concatenates '%' onto both ends of the bound value with ||,
            // so a value of "abc" matches any BBXMBM that contains abc anywhere. The value is
            // bound, not inserted into the text, but any % or _ inside it still act as LIKE
            // wildcards.
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                selectSql += @" and ""BBXMBM"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
            }
            if (!string.IsNullOrEmpty(entity.BBXMMC))
            {
                selectSql += @" and ""BBXMMC"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
            }
            // SBLX is checked only for null, so it becomes an exact-match condition. Setting it
            // together with any other field requires a row to satisfy both.
            if (entity.SBLX != null)
            {
                selectSql += @" and ""SBLX"" = ?";
                paramList.Add(new OleDbParameter("SBLX", entity.SBLX));
            }
            if (entity.HZNSQY101 != null)
            {
                selectSql += @" and ""HZNSQY101"" = ?";
                paramList.Add(new OleDbParameter("HZNSQY101", entity.HZNSQY101));
            }
            // From here the fields tested with IsNullOrEmpty use the '%'||?||'%' form, so an empty
            // string behaves like an unset field and adds no condition at all.
            if (!string.IsNullOrEmpty(entity.ZCZB102))
            {
                selectSql += @" and ""ZCZB102"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("ZCZB102", entity.ZCZB102));
            }
            if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
            {
                selectSql += @" and ""SSHYMXDM103"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("SSHYMXDM103", entity.SSHYMXDM103));
            }
            if (!string.IsNullOrEmpty(entity.CYRS104))
            {
                selectSql += @" and ""CYRS104"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("CYRS104", entity.CYRS104));
            }
            if (!string.IsNullOrEmpty(entity.ZCZE105))
            {
                selectSql += @" and ""ZCZE105"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("ZCZE105", entity.ZCZE105));
            }
            // JWZZKGJMQY106 through SSGS109 follow the null test with equality. Their position in
            // this sequence decides where their placeholders fall in the statement and in
            // paramList.
            if (entity.JWZZKGJMQY106 != null)
            {
                selectSql += @" and ""JWZZKGJMQY106"" = ?";
                paramList.Add(new OleDbParameter("JWZZKGJMQY106", entity.JWZZKGJMQY106));
            }
            if (entity.CSGJFXZHJZHY107 != null)
            {
                selectSql += @" and ""CSGJFXZHJZHY107"" = ?";
                paramList.Add(new OleDbParameter("CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
            }
            if (entity.JWGLJY108 != null)
            {
                selectSql += @" and ""JWGLJY108"" = ?";
                paramList.Add(new OleDbParameter("JWGLJY108", entity.JWGLJY108));
            }
            if (entity.SSGS109 != null)
            {
                selectSql += @" and ""SSGS109"" = ?";
                paramList.Add(new OleDbParameter("SSGS109", entity.SSGS109));
            }
            // Substring conditions and exact conditions can be mixed freely. Each appends its own
            // text and parameter, so the order of blocks only has to be the same for the SQL and
            // the list, which it is because both happen inside the same block.
            if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
            {
                selectSql += @" and ""SYDKJZZHKJZD201"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
            }
            if (!string.IsNullOrEmpty(entity.KJDACFD202))
            {
                selectSql += @" and ""KJDACFD202"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("KJDACFD202", entity.KJDACFD202));
            }
            if (!string.IsNullOrEmpty(entity.KJHSRJ203))
            {
                selectSql += @" and ""KJHSRJ203"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("KJHSRJ203", entity.KJHSRJ203));
            }
            // JZBWB204 and KJZCHGJSFSSBH205 are exact-match fields, placed between
            // substring-matched fields. The switch between styles depends only on how each field
            // is tested, not on its position.
            if (entity.JZBWB204 != null)
            {
                selectSql += @" and ""JZBWB204"" = ?";
                paramList.Add(new OleDbParameter("JZBWB204", entity.JZBWB204));
            }
            if (entity.KJZCHGJSFSSBH205 != null)
            {
                selectSql += @" and ""KJZCHGJSFSSBH205"" = ?";
                paramList.Add(new OleDbParameter("KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
            }
            if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
            {
                selectSql += @" and ""GDZCZJFF206"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("GDZCZJFF206", entity.GDZCZJFF206));
            }
            if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
            {
                selectSql += @" and ""CHCBJSFF207"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("CHCBJSFF207", entity.CHCBJSFF207));
            }
            // HZSSHSFF208 and SDSKJHSFF209 are compared exactly, while the neighbouring
            // GDZCZJFF206 and CHCBJSFF207 use substring matching, even though all four sit in the
            // same numbered group.
            if (entity.HZSSHSFF208 != null)
            {
                selectSql += @" and ""HZSSHSFF208"" = ?";
                paramList.Add(new OleDbParameter("HZSSHSFF208", entity.HZSSHSFF208));
            }
            if (entity.SDSKJHSFF209 != null)
            {
                selectSql += @" and ""SDSKJHSFF209"" = ?";
                paramList.Add(new OleDbParameter("SDSKJHSFF209", entity.SDSKJHSFF209));
            }
            // GXR uses substring matching, so a partial value finds every row whose GXR contains
            // it.
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                selectSql += @" and ""GXR"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("GXR", entity.GXR));
            }
            // Date filters are skipped when the value is null or DateTime.MinValue, so a date that
            // was never assigned does not narrow the results. The condition is equality, so a row
            // matches only when its GXSJ equals the given moment. No range is applied.
            if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
            {
                selectSql += @" and ""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                // The value is formatted in .NET as year-month-day hour:minute:second on a 24-hour
                // clock, lined up field by field with the 'yyyy-mm-dd hh24:mi:ss' pattern given to
                // to_date. The two patterns must change together. In a .NET custom format the ':'
                // is the current culture's time separator. Convert.ToDateTime turns the property
                // value into a plain DateTime before formatting.
                paramList.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
            }
            // The A-prefixed fields from here through A109010 all use the null test and equality.
            // A row must equal every one that is set, so filling many of them quickly narrows the
            // result to exact copies.
            if (entity.A000000 != null)
            {
                selectSql += @" and ""A000000"" = ?";
                paramList.Add(new OleDbParameter("A000000", entity.A000000));
            }
            if (entity.A100000 != null)
            {
                selectSql += @" and ""A100000"" = ?";
                paramList.Add(new OleDbParameter("A100000", entity.A100000));
            }
            if (entity.A101010 != null)
            {
                selectSql += @" and ""A101010"" = ?";
                paramList.Add(new OleDbParameter("A101010", entity.A101010));
            }
            if (entity.A101020 != null)
            {
                selectSql += @" and ""A101020"" = ?";
                paramList.Add(new OleDbParameter("A101020", entity.A101020));
            }
            if (entity.A102010 != null)
            {
                selectSql += @" and ""A102010"" = ?";
                paramList.Add(new OleDbParameter("A102010", entity.A102010));
            }
            if (entity.A102020 != null)
            {
                selectSql += @" and ""A102020"" = ?";
                paramList.Add(new OleDbParameter("A102020", entity.A102020));
            }
            if (entity.A103000 != null)
            {
                selectSql += @" and ""A103000"" = ?";
                paramList.Add(new OleDbParameter("A103000", entity.A103000));
            }
            if (entity.A104000 != null)
            {
                selectSql += @" and ""A104000"" = ?";
                paramList.Add(new OleDbParameter("A104000", entity.A104000));
            }
            if (entity.A105000 != null)
            {
                selectSql += @" and ""A105000"" = ?";
                paramList.Add(new OleDbParameter("A105000", entity.A105000));
            }
            if (entity.A105010 != null)
            {
                selectSql += @" and ""A105010"" = ?";
                paramList.Add(new OleDbParameter("A105010", entity.A105010));
            }
            if (entity.A105020 != null)
            {
                selectSql += @" and ""A105020"" = ?";
                paramList.Add(new OleDbParameter("A105020", entity.A105020));
            }
            if (entity.A105030 != null)
            {
                selectSql += @" and ""A105030"" = ?";
                paramList.Add(new OleDbParameter("A105030", entity.A105030));
            }
            if (entity.A105040 != null)
            {
                selectSql += @" and ""A105040"" = ?";
                paramList.Add(new OleDbParameter("A105040", entity.A105040));
            }
            if (entity.A105050 != null)
            {
                selectSql += @" and ""A105050"" = ?";
                paramList.Add(new OleDbParameter("A105050", entity.A105050));
            }
            if (entity.A105060 != null)
            {
                selectSql += @" and ""A105060"" = ?";
                paramList.Add(new OleDbParameter("A105060", entity.A105060));
            }
            if (entity.A105070 != null)
            {
                selectSql += @" and ""A105070"" = ?";
                paramList.Add(new OleDbParameter("A105070", entity.A105070));
            }
            if (entity.A105080 != null)
            {
                selectSql += @" and ""A105080"" = ?";
                paramList.Add(new OleDbParameter("A105080", entity.A105080));
            }
            if (entity.A105081 != null)
            {
                selectSql += @" and ""A105081"" = ?";
                paramList.Add(new OleDbParameter("A105081", entity.A105081));
            }
            if (entity.A105090 != null)
            {
                selectSql += @" and ""A105090"" = ?";
                paramList.Add(new OleDbParameter("A105090", entity.A105090));
            }
            if (entity.A105091 != null)
            {
                selectSql += @" and ""A105091"" = ?";
                paramList.Add(new OleDbParameter("A105091", entity.A105091));
            }
            if (entity.A105100 != null)
            {
                selectSql += @" and ""A105100"" = ?";
                paramList.Add(new OleDbParameter("A105100", entity.A105100));
            }
            if (entity.A105110 != null)
            {
                selectSql += @" and ""A105110"" = ?";
                paramList.Add(new OleDbParameter("A105110", entity.A105110));
            }
            if (entity.A105120 != null)
            {
                selectSql += @" and ""A105120"" = ?";
                paramList.Add(new OleDbParameter("A105120", entity.A105120));
            }
            if (entity.A106000 != null)
            {
                selectSql += @" and ""A106000"" = ?";
                paramList.Add(new OleDbParameter("A106000", entity.A106000));
            }
            if (entity.A107010 != null)
            {
                selectSql += @" and ""A107010"" = ?";
                paramList.Add(new OleDbParameter("A107010", entity.A107010));
            }
            if (entity.A107011 != null)
            {
                selectSql += @" and ""A107011"" = ?";
                paramList.Add(new OleDbParameter("A107011", entity.A107011));
            }
            if (entity.A107012 != null)
            {
                selectSql += @" and ""A107012"" = ?";
                paramList.Add(new OleDbParameter("A107012", entity.A107012));
            }
            if (entity.A107013 != null)
            {
                selectSql += @" and ""A107013"" = ?";
                paramList.Add(new OleDbParameter("A107013", entity.A107013));
            }
            if (entity.A107014 != null)
            {
                selectSql += @" and ""A107014"" = ?";
                paramList.Add(new OleDbParameter("A107014", entity.A107014));
            }
            if (entity.A107020 != null)
            {
                selectSql += @" and ""A107020"" = ?";
                paramList.Add(new OleDbParameter("A107020", entity.A107020));
            }
            if (entity.A107030 != null)
            {
                selectSql += @" and ""A107030"" = ?";
                paramList.Add(new OleDbParameter("A107030", entity.A107030));
            }
            if (entity.A107040 != null)
            {
                selectSql += @" and ""A107040"" = ?";
                paramList.Add(new OleDbParameter("A107040", entity.A107040));
            }
            if (entity.A107041 != null)
            {
                selectSql += @" and ""A107041"" = ?";
                paramList.Add(new OleDbParameter("A107041", entity.A107041));
            }
            if (entity.A107042 != null)
            {
                selectSql += @" and ""A107042"" = ?";
                paramList.Add(new OleDbParameter("A107042", entity.A107042));
            }
            if (entity.A107050 != null)
            {
                selectSql += @" and ""A107050"" = ?";
                paramList.Add(new OleDbParameter("A107050", entity.A107050));
            }
            if (entity.A108000 != null)
            {
                selectSql += @" and ""A108000"" = ?";
                paramList.Add(new OleDbParameter("A108000", entity.A108000));
            }
            if (entity.A108010 != null)
            {
                selectSql += @" and ""A108010"" = ?";
                paramList.Add(new OleDbParameter("A108010", entity.A108010));
            }
            if (entity.A108020 != null)
            {
                selectSql += @" and ""A108020"" = ?";
                paramList.Add(new OleDbParameter("A108020", entity.A108020));
            }
            if (entity.A108030 != null)
            {
                selectSql += @" and ""A108030"" = ?";
                paramList.Add(new OleDbParameter("A108030", entity.A108030));
            }
            if (entity.A109000 != null)
            {
                selectSql += @" and ""A109000"" = ?";
                paramList.Add(new OleDbParameter("A109000", entity.A109000));
            }
            if (entity.A109010 != null)
            {
                selectSql += @" and ""A109010"" = ?";
                paramList.Add(new OleDbParameter("A109010", entity.A109010));
            }
            // YFXMKJJKCYJKFFYQKGJB and HZNSQYFZJGYBAYHSXQD, like the A-series, are compared
            // exactly whenever they are non-null.
            if (entity.YFXMKJJKCYJKFFYQKGJB != null)
            {
                selectSql += @" and ""YFXMKJJKCYJKFFYQKGJB"" = ?";
                paramList.Add(new OleDbParameter("YFXMKJJKCYJKFFYQKGJB", entity.YFXMKJJKCYJKFFYQKGJB));
            }
            if (entity.HZNSQYFZJGYBAYHSXQD != null)
            {
                selectSql += @" and ""HZNSQYFZJGYBAYHSXQD"" = ?";
                paramList.Add(new OleDbParameter("HZNSQYFZJGYBAYHSXQD", entity.HZNSQYFZJGYBAYHSXQD));
            }
            // QYSH and QYMC switch back to substring matching. A QYMC of "ab" matches rows whose
            // QYMC is "ab", "xab" or "aby" alike.
            if (!string.IsNullOrEmpty(entity.QYSH))
            {
                selectSql += @" and ""QYSH"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("QYSH", entity.QYSH));
            }
            if (!string.IsNullOrEmpty(entity.QYMC))
            {
                selectSql += @" and ""QYMC"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("QYMC", entity.QYMC));
            }
            // SSKSSJ and SSJSRQ each get their own exact-date condition. Giving both does not
            // search the span between them; it requires each column to equal its own value.
            if (entity.SSKSSJ != null && entity.SSKSSJ != DateTime.MinValue)
            {
                selectSql += @" and ""SSKSSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                paramList.Add(new OleDbParameter("SSKSSJ", Convert.ToDateTime(entity.SSKSSJ).ToString("yyyy-MM-dd HH:mm:ss")));
            }
            if (entity.SSJSRQ != null && entity.SSJSRQ != DateTime.MinValue)
            {
                selectSql += @" and ""SSJSRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                paramList.Add(new OleDbParameter("SSJSRQ", Convert.ToDateTime(entity.SSJSRQ).ToString("yyyy-MM-dd HH:mm:ss")));
            }
            // TBZT is compared exactly when set, so filtering by it alone returns only rows
            // carrying that exact value.
            if (entity.TBZT != null)
            {
                selectSql += @" and ""TBZT"" = ?";
                paramList.Add(new OleDbParameter("TBZT", entity.TBZT));
            }
            // GXJSQYZSBH is substring-matched, while its companion date GXJSQYZSQDSJ below must
            // match exactly to the second given by the format.
            if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
            {
                selectSql += @" and ""GXJSQYZSBH"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("GXJSQYZSBH", entity.GXJSQYZSBH));
            }
            if (entity.GXJSQYZSQDSJ != null && entity.GXJSQYZSQDSJ != DateTime.MinValue)
            {
                selectSql += @" and ""GXJSQYZSQDSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                paramList.Add(new OleDbParameter("GXJSQYZSQDSJ", Convert.ToDateTime(entity.GXJSQYZSQDSJ).ToString("yyyy-MM-dd HH:mm:ss")));
            }
            if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
            {
                selectSql += @" and ""CPFWSYGDDFW"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("CPFWSYGDDFW", entity.CPFWSYGDDFW));
            }
            // SFFSZDAQZLSG, SDYHJDWFWGXW and SFFSTPSXW are exact-match fields, each added only
            // when not null.
            if (entity.SFFSZDAQZLSG != null)
            {
                selectSql += @" and ""SFFSZDAQZLSG"" = ?";
                paramList.Add(new OleDbParameter("SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
            }
            if (entity.SDYHJDWFWGXW != null)
            {
                selectSql += @" and ""SDYHJDWFWGXW"" = ?";
                paramList.Add(new OleDbParameter("SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
            }
            if (entity.SFFSTPSXW != null)
            {
                selectSql += @" and ""SFFSTPSXW"" = ?";
                paramList.Add(new OleDbParameter("SFFSTPSXW", entity.SFFSTPSXW));
            }
            // QYCLRQ and RJQYZSQDRQ use the same date handling as GXSJ: skipped when null or
            // DateTime.MinValue, otherwise formatted to text and converted back by to_date for an
            // equality test.
            if (entity.QYCLRQ != null && entity.QYCLRQ != DateTime.MinValue)
            {
                selectSql += @" and ""QYCLRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                paramList.Add(new OleDbParameter("QYCLRQ", Convert.ToDateTime(entity.QYCLRQ).ToString("yyyy-MM-dd HH:mm:ss")));
            }
            if (entity.RJQYZSQDRQ != null && entity.RJQYZSQDRQ != DateTime.MinValue)
            {
                selectSql += @" and ""RJQYZSQDRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                paramList.Add(new OleDbParameter("RJQYZSQDRQ", Convert.ToDateTime(entity.RJQYZSQDRQ).ToString("yyyy-MM-dd HH:mm:ss")));
            }
            // The certificate-number and name-like fields from RJQYRDZSBH through KJZGXM all use
            // substring matching.
            if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
            {
                selectSql += @" and ""RJQYRDZSBH"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("RJQYRDZSBH", entity.RJQYRDZSBH));
            }
            if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
            {
                selectSql += @" and ""RJCPDJZSBH"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("RJCPDJZSBH", entity.RJCPDJZSBH));
            }
            if (!string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH))
            {
                selectSql += @" and ""JSJXXXTJCZZDJRDZSBH"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("JSJXXXTJCZZDJRDZSBH", entity.JSJXXXTJCZZDJRDZSBH));
            }
            if (!string.IsNullOrEmpty(entity.JCDLSCQYRDWH))
            {
                selectSql += @" and ""JCDLSCQYRDWH"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("JCDLSCQYRDWH", entity.JCDLSCQYRDWH));
            }
            if (!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH))
            {
                selectSql += @" and ""JCDLSJQYRDZSBH"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("JCDLSJQYRDZSBH", entity.JCDLSJQYRDZSBH));
            }
            if (!string.IsNullOrEmpty(entity.ZJGMC))
            {
                selectSql += @" and ""ZJGMC"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("ZJGMC", entity.ZJGMC));
            }
            if (!string.IsNullOrEmpty(entity.KJZGXM))
            {
                selectSql += @" and ""KJZGXM"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("KJZGXM", entity.KJZGXM));
            }
            // BY1 and BY2 are substring-matched, BY3 is compared exactly, and BY4 is handled as a
            // date. The four share a prefix but are filtered three different ways, following how
            // each one is tested.
            if (!string.IsNullOrEmpty(entity.BY1))
            {
                selectSql += @" and ""BY1"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("BY1", entity.BY1));
            }
            if (!string.IsNullOrEmpty(entity.BY2))
            {
                selectSql += @" and ""BY2"" like '%'||?||'%'";
                paramList.Add(new OleDbParameter("BY2", entity.BY2));
            }
            if (entity.BY3 != null)
            {
                selectSql += @" and ""BY3"" = ?";
                paramList.Add(new OleDbParameter("BY3", entity.BY3));
            }
            // BY4 is the last condition, so its parameter, when present, is the last entry in
            // paramList and matches the last `?` in the statement.
            if (entity.BY4 != null && entity.BY4 != DateTime.MinValue)
            {
                selectSql += @" and ""BY4"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                paramList.Add(new OleDbParameter("BY4", Convert.ToDateTime(entity.BY4).ToString("yyyy-MM-dd HH:mm:ss")));
            }
            
            // 执行sql语句
            List<SB_SDSNBABTEntity> list = ExecuteQuery<SB_SDSNBABTEntity>(selectSql, paramList, CommandType.Text, entityMap);

            // The finished statement and parameters go to ExecuteQuery together with entityMap. A
            // filter that matches no rows gives null here, the same as the other read methods.
            if (list.Count > 0)
            {
                return list;
            }

            return null;
            }
            catch (Exception ex)
            {
                // Errors from building or running the filter are rethrown as is. A null entity
                // shows up here as the exception from the first field access.
                throw ex;
            }
        }
        #endregion
        
        #region 增加
        // 增加新的数据至SB_SDSNBABT表中
        public int InsertSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            // Builds the statement in two passes over the same field tests. The first pass lists
            // column names; the second adds one placeholder and one parameter per listed column.
            // Both passes must use the same tests in the same order, because the nth column pairs
            // with the nth `?`, and OLE DB binds the nth parameter to that `?`. Unset fields are
            // left out of the column list, so those columns get the table's default or NULL.
            try
        {
            // 定义as插入语句
            string insertSql = @"insert into ""SB_SDSNBABT""(";
            // ZJ is treated like any other field: if it is empty the column is left out, and this
            // method supplies no key value of its own.
            if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += @"""ZJ"",";
                }
            // Each column name is appended with a trailing comma. The single trim after the last
            // test relies on every fragment ending the same way.
            if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += @"""CZWDBH"",";
                }
            // Fields tested only for null go into the column list whenever they hold a value. The
            // matching test in the values pass must stay identical.
            if(entity.CZWDXH != null)
                {
                    insertSql += @"""CZWDXH"",";
                }
            if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += @"""BBXMBM"",";
                }
            if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += @"""BBXMMC"",";
                }
            // The order of columns here is the order in which values must appear in the second
            // pass. Moving a block in one pass but not the other shifts every later value into the
            // wrong column.
            if(entity.SBLX != null)
                {
                    insertSql += @"""SBLX"",";
                }
            if(entity.HZNSQY101 != null)
                {
                    insertSql += @"""HZNSQY101"",";
                }
            if(!string.IsNullOrEmpty(entity.ZCZB102))
                {
                    insertSql += @"""ZCZB102"",";
                }
            if(!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    insertSql += @"""SSHYMXDM103"",";
                }
            if(!string.IsNullOrEmpty(entity.CYRS104))
                {
                    insertSql += @"""CYRS104"",";
                }
            if(!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    insertSql += @"""ZCZE105"",";
                }
            if(entity.JWZZKGJMQY106 != null)
                {
                    insertSql += @"""JWZZKGJMQY106"",";
                }
            if(entity.CSGJFXZHJZHY107 != null)
                {
                    insertSql += @"""CSGJFXZHJZHY107"",";
                }
            if(entity.JWGLJY108 != null)
                {
                    insertSql += @"""JWGLJY108"",";
                }
            if(entity.SSGS109 != null)
                {
                    insertSql += @"""SSGS109"",";
                }
            if(!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    insertSql += @"""SYDKJZZHKJZD201"",";
                }
            if(!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    insertSql += @"""KJDACFD202"",";
                }
            if(!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    insertSql += @"""KJHSRJ203"",";
                }
            if(entity.JZBWB204 != null)
                {
                    insertSql += @"""JZBWB204"",";
                }
            if(entity.KJZCHGJSFSSBH205 != null)
                {
                    insertSql += @"""KJZCHGJSFSSBH205"",";
                }
            if(!string.IsNullOrEmpty(entity.GDZCZJFF206))
                {
                    insertSql += @"""GDZCZJFF206"",";
                }
            if(!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    insertSql += @"""CHCBJSFF207"",";
                }
            if(entity.HZSSHSFF208 != null)
                {
                    insertSql += @"""HZSSHSFF208"",";
                }
            if(entity.SDSKJHSFF209 != null)
                {
                    insertSql += @"""SDSKJHSFF209"",";
                }
            if(!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += @"""GXR"",";
                }
            // A date column is listed only when set and not DateTime.MinValue, the same test the
            // values pass applies at the matching branch, which keeps the number of columns and
            // values equal.
            if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    insertSql += @"""GXSJ"",";
                }
            // The A-series columns follow, each listed whenever its field is non-null, in the same
            // order used by the filter and update builders.
            if(entity.A000000 != null)
                {
                    insertSql += @"""A000000"",";
                }
            if(entity.A100000 != null)
                {
                    insertSql += @"""A100000"",";
                }
            if(entity.A101010 != null)
                {
                    insertSql += @"""A101010"",";
                }
            if(entity.A101020 != null)
                {
                    insertSql += @"""A101020"",";
                }
            if(entity.A102010 != null)
                {
                    insertSql += @"""A102010"",";
                }
            if(entity.A102020 != null)
                {
                    insertSql += @"""A102020"",";
                }
            if(entity.A103000 != null)
                {
                    insertSql += @"""A103000"",";
                }
            if(entity.A104000 != null)
                {
                    insertSql += @"""A104000"",";
                }
            if(entity.A105000 != null)
                {
                    insertSql += @"""A105000"",";
                }
            if(entity.A105010 != null)
                {
                    insertSql += @"""A105010"",";
                }
            if(entity.A105020 != null)
                {
                    insertSql += @"""A105020"",";
                }
            if(entity.A105030 != null)
                {
                    insertSql += @"""A105030"",";
                }
            if(entity.A105040 != null)
                {
                    insertSql += @"""A105040"",";
                }
            if(entity.A105050 != null)
                {
                    insertSql += @"""A105050"",";
                }
            if(entity.A105060 != null)
                {
                    insertSql += @"""A105060"",";
                }
            if(entity.A105070 != null)
                {
                    insertSql += @"""A105070"",";
                }
            if(entity.A105080 != null)
                {
                    insertSql += @"""A105080"",";
                }
            if(entity.A105081 != null)
                {
                    insertSql += @"""A105081"",";
                }
            if(entity.A105090 != null)
                {
                    insertSql += @"""A105090"",";
                }
            if(entity.A105091 != null)
                {
                    insertSql += @"""A105091"",";
                }
            if(entity.A105100 != null)
                {
                    insertSql += @"""A105100"",";
                }
            if(entity.A105110 != null)
                {
                    insertSql += @"""A105110"",";
                }
            if(entity.A105120 != null)
                {
                    insertSql += @"""A105120"",";
                }
            if(entity.A106000 != null)
                {
                    insertSql += @"""A106000"",";
                }
            if(entity.A107010 != null)
                {
                    insertSql += @"""A107010"",";
                }
            if(entity.A107011 != null)
                {
                    insertSql += @"""A107011"",";
                }
            if(entity.A107012 != null)
                {
                    insertSql += @"""A107012"",";
                }
            if(entity.A107013 != null)
                {
                    insertSql += @"""A107013"",";
                }
            if(entity.A107014 != null)
                {
                    insertSql += @"""A107014"",";
                }
            if(entity.A107020 != null)
                {
                    insertSql += @"""A107020"",";
                }
            if(entity.A107030 != null)
                {
                    insertSql += @"""A107030"",";
                }
            if(entity.A107040 != null)
                {
                    insertSql += @"""A107040"",";
                }
            if(entity.A107041 != null)
                {
                    insertSql += @"""A107041"",";
                }
            if(entity.A107042 != null)
                {
                    insertSql += @"""A107042"",";
                }
            if(entity.A107050 != null)
                {
                    insertSql += @"""A107050"",";
                }
            if(entity.A108000 != null)
                {
                    insertSql += @"""A108000"",";
                }
            if(entity.A108010 != null)
                {
                    insertSql += @"""A108010"",";
                }
            if(entity.A108020 != null)
                {
                    insertSql += @"""A108020"",";
                }
            if(entity.A108030 != null)
                {
                    insertSql += @"""A108030"",";
                }
            if(entity.A109000 != null)
                {
                    insertSql += @"""A109000"",";
                }
            if(entity.A109010 != null)
                {
                    insertSql += @"""A109010"",";
                }
            // YFXMKJJKCYJKFFYQKGJB and HZNSQYFZJGYBAYHSXQD are listed whenever non-null.
            if(entity.YFXMKJJKCYJKFFYQKGJB != null)
                {
                    insertSql += @"""YFXMKJJKCYJKFFYQKGJB"",";
                }
            if(entity.HZNSQYFZJGYBAYHSXQD != null)
                {
                    insertSql += @"""HZNSQYFZJGYBAYHSXQD"",";
                }
            // QYSH and QYMC are listed only when non-empty, so an empty string leaves the column
            // to its default rather than storing an empty value.
            if(!string.IsNullOrEmpty(entity.QYSH))
                {
                    insertSql += @"""QYSH"",";
                }
            if(!string.IsNullOrEmpty(entity.QYMC))
                {
                    insertSql += @"""QYMC"",";
                }
            // SSKSSJ and SSJSRQ are listed only when set and not DateTime.MinValue. An unset date
            // is never stored as that minimum value through this method.
            if(entity.SSKSSJ != null && entity.SSKSSJ != DateTime.MinValue)
                {
                    insertSql += @"""SSKSSJ"",";
                }
            if(entity.SSJSRQ != null && entity.SSJSRQ != DateTime.MinValue)
                {
                    insertSql += @"""SSJSRQ"",";
                }
            if(entity.TBZT != null)
                {
                    insertSql += @"""TBZT"",";
                }
            if(!string.IsNullOrEmpty(entity.GXJSQYZSBH))
                {
                    insertSql += @"""GXJSQYZSBH"",";
                }
            if(entity.GXJSQYZSQDSJ != null && entity.GXJSQYZSQDSJ != DateTime.MinValue)
                {
                    insertSql += @"""GXJSQYZSQDSJ"",";
                }
            if(!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
                {
                    insertSql += @"""CPFWSYGDDFW"",";
                }
            if(entity.SFFSZDAQZLSG != null)
                {
                    insertSql += @"""SFFSZDAQZLSG"",";
                }
            if(entity.SDYHJDWFWGXW != null)
                {
                    insertSql += @"""SDYHJDWFWGXW"",";
                }
            if(entity.SFFSTPSXW != null)
                {
                    insertSql += @"""SFFSTPSXW"",";
                }
            if(entity.QYCLRQ != null && entity.QYCLRQ != DateTime.MinValue)
                {
                    insertSql += @"""QYCLRQ"",";
                }
            if(entity.RJQYZSQDRQ != null && entity.RJQYZSQDRQ != DateTime.MinValue)
                {
                    insertSql += @"""RJQYZSQDRQ"",";
                }
            if(!string.IsNullOrEmpty(entity.RJQYRDZSBH))
                {
                    insertSql += @"""RJQYRDZSBH"",";
                }
            if(!string.IsNullOrEmpty(entity.RJCPDJZSBH))
                {
                    insertSql += @"""RJCPDJZSBH"",";
                }
            if(!string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH))
                {
                    insertSql += @"""JSJXXXTJCZZDJRDZSBH"",";
                }
            if(!string.IsNullOrEmpty(entity.JCDLSCQYRDWH))
                {
                    insertSql += @"""JCDLSCQYRDWH"",";
                }
            if(!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH))
                {
                    insertSql += @"""JCDLSJQYRDZSBH"",";
                }
            if(!string.IsNullOrEmpty(entity.ZJGMC))
                {
                    insertSql += @"""ZJGMC"",";
                }
            if(!string.IsNullOrEmpty(entity.KJZGXM))
                {
                    insertSql += @"""KJZGXM"",";
                }
            if(!string.IsNullOrEmpty(entity.BY1))
                {
                    insertSql += @"""BY1"",";
                }
            if(!string.IsNullOrEmpty(entity.BY2))
                {
                    insertSql += @"""BY2"",";
                }
            // BY3 is listed whenever non-null; BY4 below needs the extra DateTime.MinValue check
            // like the other dates.
            if(entity.BY3 != null)
                {
                    insertSql += @"""BY3"",";
                }
            // BY4 is the last possible column, so with BY4 set its trailing comma is the one the
            // next step removes.
            if(entity.BY4 != null && entity.BY4 != DateTime.MinValue)
                {
                    insertSql += @"""BY4"",";
                }
            // Every appended column name ends in a comma, so cutting one character drops the last
            // comma before the list is closed. With ZJ and QYMC set, insert into
            // "SB_SDSNBABT"("ZJ","QYMC", becomes insert into "SB_SDSNBABT"("ZJ","QYMC") values (.
            // With no field set, the character cut is the opening parenthesis itself, so at least
            // one field must be set for a statement the database can parse.
            insertSql = insertSql.Substring(0, insertSql.Length - 1) + ") values (";
            
            // 创建OleDbParameter列表
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            // The second pass mirrors the first branch by branch. Parameters are created only
            // here, so paramList order follows this block, and it must follow the column list
            // above.
            if(!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "?,";
                    // The parameter name is only a label; OLE DB matches it to the `?` appended on
                    // the line above by position.
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
            if(!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
            if(entity.CZWDXH != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
            if(!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
            if(!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
            if(entity.SBLX != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SBLX", entity.SBLX));
                }
            if(entity.HZNSQY101 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("HZNSQY101", entity.HZNSQY101));
                }
            if(!string.IsNullOrEmpty(entity.ZCZB102))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("ZCZB102", entity.ZCZB102));
                }
            if(!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SSHYMXDM103", entity.SSHYMXDM103));
                }
            if(!string.IsNullOrEmpty(entity.CYRS104))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("CYRS104", entity.CYRS104));
                }
            if(!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("ZCZE105", entity.ZCZE105));
                }
            if(entity.JWZZKGJMQY106 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("JWZZKGJMQY106", entity.JWZZKGJMQY106));
                }
            if(entity.CSGJFXZHJZHY107 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
                }
            if(entity.JWGLJY108 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("JWGLJY108", entity.JWGLJY108));
                }
            if(entity.SSGS109 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SSGS109", entity.SSGS109));
                }
            if(!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
                }
            if(!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("KJDACFD202", entity.KJDACFD202));
                }
            if(!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("KJHSRJ203", entity.KJHSRJ203));
                }
            if(entity.JZBWB204 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("JZBWB204", entity.JZBWB204));
                }
            if(entity.KJZCHGJSFSSBH205 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
                }
            if(!string.IsNullOrEmpty(entity.GDZCZJFF206))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("GDZCZJFF206", entity.GDZCZJFF206));
                }
            if(!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("CHCBJSFF207", entity.CHCBJSFF207));
                }
            if(entity.HZSSHSFF208 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("HZSSHSFF208", entity.HZSSHSFF208));
                }
            if(entity.SDSKJHSFF209 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SDSKJHSFF209", entity.SDSKJHSFF209));
                }
            if(!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
            // Date placeholders are wrapped in to_date with the same 'yyyy-mm-dd hh24:mi:ss'
            // pattern used by the filter. The value bound in the next line is the entity property
            // itself rather than a preformatted string.
            if(entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
            // The A-series placeholders follow in the same order as their column names in the
            // first pass, one `?` and one parameter per non-null field.
            if(entity.A000000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A000000", entity.A000000));
                }
            if(entity.A100000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A100000", entity.A100000));
                }
            if(entity.A101010 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A101010", entity.A101010));
                }
            if(entity.A101020 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A101020", entity.A101020));
                }
            if(entity.A102010 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A102010", entity.A102010));
                }
            if(entity.A102020 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A102020", entity.A102020));
                }
            if(entity.A103000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A103000", entity.A103000));
                }
            if(entity.A104000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A104000", entity.A104000));
                }
            if(entity.A105000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105000", entity.A105000));
                }
            if(entity.A105010 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105010", entity.A105010));
                }
            if(entity.A105020 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105020", entity.A105020));
                }
            if(entity.A105030 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105030", entity.A105030));
                }
            if(entity.A105040 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105040", entity.A105040));
                }
            if(entity.A105050 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105050", entity.A105050));
                }
            if(entity.A105060 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105060", entity.A105060));
                }
            if(entity.A105070 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105070", entity.A105070));
                }
            if(entity.A105080 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105080", entity.A105080));
                }
            if(entity.A105081 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105081", entity.A105081));
                }
            if(entity.A105090 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105090", entity.A105090));
                }
            if(entity.A105091 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105091", entity.A105091));
                }
            if(entity.A105100 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105100", entity.A105100));
                }
            if(entity.A105110 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105110", entity.A105110));
                }
            if(entity.A105120 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A105120", entity.A105120));
                }
            if(entity.A106000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A106000", entity.A106000));
                }
            if(entity.A107010 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107010", entity.A107010));
                }
            if(entity.A107011 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107011", entity.A107011));
                }
            if(entity.A107012 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107012", entity.A107012));
                }
            if(entity.A107013 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107013", entity.A107013));
                }
            if(entity.A107014 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107014", entity.A107014));
                }
            if(entity.A107020 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107020", entity.A107020));
                }
            if(entity.A107030 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107030", entity.A107030));
                }
            if(entity.A107040 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107040", entity.A107040));
                }
            if(entity.A107041 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107041", entity.A107041));
                }
            if(entity.A107042 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107042", entity.A107042));
                }
            if(entity.A107050 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A107050", entity.A107050));
                }
            if(entity.A108000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A108000", entity.A108000));
                }
            if(entity.A108010 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A108010", entity.A108010));
                }
            if(entity.A108020 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A108020", entity.A108020));
                }
            if(entity.A108030 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A108030", entity.A108030));
                }
            if(entity.A109000 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A109000", entity.A109000));
                }
            if(entity.A109010 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("A109010", entity.A109010));
                }
            // These two fields take plain placeholders, matching their plain column entries above.
            if(entity.YFXMKJJKCYJKFFYQKGJB != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("YFXMKJJKCYJKFFYQKGJB", entity.YFXMKJJKCYJKFFYQKGJB));
                }
            if(entity.HZNSQYFZJGYBAYHSXQD != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("HZNSQYFZJGYBAYHSXQD", entity.HZNSQYFZJGYBAYHSXQD));
                }
            // QYSH and QYMC add a placeholder only when non-empty, exactly as their column names
            // were added.
            if(!string.IsNullOrEmpty(entity.QYSH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("QYSH", entity.QYSH));
                }
            if(!string.IsNullOrEmpty(entity.QYMC))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("QYMC", entity.QYMC));
                }
            // SSKSSJ and SSJSRQ each get a to_date placeholder under the same test as their column
            // entries, so a date left at DateTime.MinValue adds neither a column nor a value.
            if(entity.SSKSSJ != null && entity.SSKSSJ != DateTime.MinValue)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("SSKSSJ", entity.SSKSSJ));
                }
            if(entity.SSJSRQ != null && entity.SSJSRQ != DateTime.MinValue)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("SSJSRQ", entity.SSJSRQ));
                }
            if(entity.TBZT != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("TBZT", entity.TBZT));
                }
            if(!string.IsNullOrEmpty(entity.GXJSQYZSBH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("GXJSQYZSBH", entity.GXJSQYZSBH));
                }
            if(entity.GXJSQYZSQDSJ != null && entity.GXJSQYZSQDSJ != DateTime.MinValue)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
                }
            if(!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("CPFWSYGDDFW", entity.CPFWSYGDDFW));
                }
            if(entity.SFFSZDAQZLSG != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
                }
            if(entity.SDYHJDWFWGXW != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
                }
            if(entity.SFFSTPSXW != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("SFFSTPSXW", entity.SFFSTPSXW));
                }
            // QYCLRQ and RJQYZSQDRQ get to_date placeholders too, bound from the entity's values
            // directly.
            if(entity.QYCLRQ != null && entity.QYCLRQ != DateTime.MinValue)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("QYCLRQ", entity.QYCLRQ));
                }
            if(entity.RJQYZSQDRQ != null && entity.RJQYZSQDRQ != DateTime.MinValue)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("RJQYZSQDRQ", entity.RJQYZSQDRQ));
                }
            if(!string.IsNullOrEmpty(entity.RJQYRDZSBH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("RJQYRDZSBH", entity.RJQYRDZSBH));
                }
            if(!string.IsNullOrEmpty(entity.RJCPDJZSBH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("RJCPDJZSBH", entity.RJCPDJZSBH));
                }
            if(!string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("JSJXXXTJCZZDJRDZSBH", entity.JSJXXXTJCZZDJRDZSBH));
                }
            if(!string.IsNullOrEmpty(entity.JCDLSCQYRDWH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("JCDLSCQYRDWH", entity.JCDLSCQYRDWH));
                }
            if(!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("JCDLSJQYRDZSBH", entity.JCDLSJQYRDZSBH));
                }
            if(!string.IsNullOrEmpty(entity.ZJGMC))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("ZJGMC", entity.ZJGMC));
                }
            if(!string.IsNullOrEmpty(entity.KJZGXM))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("KJZGXM", entity.KJZGXM));
                }
            // BY1 and BY2 add a placeholder only when non-empty; BY3 whenever non-null.
            if(!string.IsNullOrEmpty(entity.BY1))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("BY1", entity.BY1));
                }
            if(!string.IsNullOrEmpty(entity.BY2))
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("BY2", entity.BY2));
                }
            if(entity.BY3 != null)
                {
                    insertSql += "?,";
                    paramList.Add(new OleDbParameter("BY3", entity.BY3));
                }
            // BY4 is the last possible value. Its placeholder wraps the bound value in to_date
            // like the other dates.
            if(entity.BY4 != null && entity.BY4 != DateTime.MinValue)
                {
                    insertSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("BY4", entity.BY4));
                }
            
            // The same one-character trim closes the values list: with ZJ and QYMC set, values
            // (?,?, becomes values (?,?). The number of `?` then equals both the number of listed
            // columns and paramList.Count.
            insertSql = insertSql.Substring(0, insertSql.Length - 1) + ")";
            // The statement and its parameters go to ExecuteCompilation, and its int result is
            // returned to the caller unchanged.
            return ExecuteCompilation(insertSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Failures are rethrown rather than turned into a return value, so a caller sees
                // either ExecuteCompilation's result or an exception.
                throw ex;
            }
        }
        #endregion
        
        #region 更新
        // 更新数据至SB_SDSNBABT表中
        public int UpdateSB_SDSNBABT(SB_SDSNBABTEntity entity)
        {
            // Rewrites every column except ZJ on the row whose ZJ equals the entity's ZJ. Unlike
            // insert and filtering, no field is skipped: an unset field is written as DBNull, so
            // the entity must carry the whole intended state of the row. A partly filled entity
            // clears the columns it leaves unset. Each branch appends the same SQL either way;
            // only the bound value differs.
            try
        {
            // 定义as更新语句
            string updateSql = @"update ""SB_SDSNBABT"" set ";

            // 创建OleDbParameter列表
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            // An empty CZWDBH is stored as NULL, not as an empty string, because IsNullOrEmpty
            // sends it to the DBNull branch.
            if (!string.IsNullOrEmpty(entity.CZWDBH))
            {
                updateSql += @"""CZWDBH"" = ?,";
                paramList.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
            }
            else
            {
                // The SQL fragment in the else branch is the same as above, so the placeholder
                // count never depends on which fields are set. Only the bound value switches to
                // DBNull.Value.
                updateSql += @"""CZWDBH"" = ?,";
                paramList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
            }
            // Fields tested only for null are written as NULL when null. Any value they hold is
            // written as it is.
            if (entity.CZWDXH != null)
            {
                updateSql += @"""CZWDXH"" = ?,";
                paramList.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
            }
            else
            {
                updateSql += @"""CZWDXH"" = ?,";
                paramList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
            }
            // String fields from here on follow the same rule: a non-empty value is written, and
            // an empty or null one clears the column.
            if (!string.IsNullOrEmpty(entity.BBXMBM))
            {
                updateSql += @"""BBXMBM"" = ?,";
                paramList.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
            }
            else
            {
                updateSql += @"""BBXMBM"" = ?,";
                paramList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.BBXMMC))
            {
                updateSql += @"""BBXMMC"" = ?,";
                paramList.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
            }
            else
            {
                updateSql += @"""BBXMMC"" = ?,";
                paramList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
            }
            if (entity.SBLX != null)
            {
                updateSql += @"""SBLX"" = ?,";
                paramList.Add(new OleDbParameter("SBLX", entity.SBLX));
            }
            else
            {
                updateSql += @"""SBLX"" = ?,";
                paramList.Add(new OleDbParameter("SBLX", DBNull.Value));
            }
            if (entity.HZNSQY101 != null)
            {
                updateSql += @"""HZNSQY101"" = ?,";
                paramList.Add(new OleDbParameter("HZNSQY101", entity.HZNSQY101));
            }
            else
            {
                updateSql += @"""HZNSQY101"" = ?,";
                paramList.Add(new OleDbParameter("HZNSQY101", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.ZCZB102))
            {
                updateSql += @"""ZCZB102"" = ?,";
                paramList.Add(new OleDbParameter("ZCZB102", entity.ZCZB102));
            }
            else
            {
                updateSql += @"""ZCZB102"" = ?,";
                paramList.Add(new OleDbParameter("ZCZB102", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
            {
                updateSql += @"""SSHYMXDM103"" = ?,";
                paramList.Add(new OleDbParameter("SSHYMXDM103", entity.SSHYMXDM103));
            }
            else
            {
                updateSql += @"""SSHYMXDM103"" = ?,";
                paramList.Add(new OleDbParameter("SSHYMXDM103", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.CYRS104))
            {
                updateSql += @"""CYRS104"" = ?,";
                paramList.Add(new OleDbParameter("CYRS104", entity.CYRS104));
            }
            else
            {
                updateSql += @"""CYRS104"" = ?,";
                paramList.Add(new OleDbParameter("CYRS104", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.ZCZE105))
            {
                updateSql += @"""ZCZE105"" = ?,";
                paramList.Add(new OleDbParameter("ZCZE105", entity.ZCZE105));
            }
            else
            {
                updateSql += @"""ZCZE105"" = ?,";
                paramList.Add(new OleDbParameter("ZCZE105", DBNull.Value));
            }
            if (entity.JWZZKGJMQY106 != null)
            {
                updateSql += @"""JWZZKGJMQY106"" = ?,";
                paramList.Add(new OleDbParameter("JWZZKGJMQY106", entity.JWZZKGJMQY106));
            }
            else
            {
                updateSql += @"""JWZZKGJMQY106"" = ?,";
                paramList.Add(new OleDbParameter("JWZZKGJMQY106", DBNull.Value));
            }
            if (entity.CSGJFXZHJZHY107 != null)
            {
                updateSql += @"""CSGJFXZHJZHY107"" = ?,";
                paramList.Add(new OleDbParameter("CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
            }
            else
            {
                updateSql += @"""CSGJFXZHJZHY107"" = ?,";
                paramList.Add(new OleDbParameter("CSGJFXZHJZHY107", DBNull.Value));
            }
            if (entity.JWGLJY108 != null)
            {
                updateSql += @"""JWGLJY108"" = ?,";
                paramList.Add(new OleDbParameter("JWGLJY108", entity.JWGLJY108));
            }
            else
            {
                updateSql += @"""JWGLJY108"" = ?,";
                paramList.Add(new OleDbParameter("JWGLJY108", DBNull.Value));
            }
            if (entity.SSGS109 != null)
            {
                updateSql += @"""SSGS109"" = ?,";
                paramList.Add(new OleDbParameter("SSGS109", entity.SSGS109));
            }
            else
            {
                updateSql += @"""SSGS109"" = ?,";
                paramList.Add(new OleDbParameter("SSGS109", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
            {
                updateSql += @"""SYDKJZZHKJZD201"" = ?,";
                paramList.Add(new OleDbParameter("SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
            }
            else
            {
                updateSql += @"""SYDKJZZHKJZD201"" = ?,";
                paramList.Add(new OleDbParameter("SYDKJZZHKJZD201", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.KJDACFD202))
            {
                updateSql += @"""KJDACFD202"" = ?,";
                paramList.Add(new OleDbParameter("KJDACFD202", entity.KJDACFD202));
            }
            else
            {
                updateSql += @"""KJDACFD202"" = ?,";
                paramList.Add(new OleDbParameter("KJDACFD202", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.KJHSRJ203))
            {
                updateSql += @"""KJHSRJ203"" = ?,";
                paramList.Add(new OleDbParameter("KJHSRJ203", entity.KJHSRJ203));
            }
            else
            {
                updateSql += @"""KJHSRJ203"" = ?,";
                paramList.Add(new OleDbParameter("KJHSRJ203", DBNull.Value));
            }
            if (entity.JZBWB204 != null)
            {
                updateSql += @"""JZBWB204"" = ?,";
                paramList.Add(new OleDbParameter("JZBWB204", entity.JZBWB204));
            }
            else
            {
                updateSql += @"""JZBWB204"" = ?,";
                paramList.Add(new OleDbParameter("JZBWB204", DBNull.Value));
            }
            if (entity.KJZCHGJSFSSBH205 != null)
            {
                updateSql += @"""KJZCHGJSFSSBH205"" = ?,";
                paramList.Add(new OleDbParameter("KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
            }
            else
            {
                updateSql += @"""KJZCHGJSFSSBH205"" = ?,";
                paramList.Add(new OleDbParameter("KJZCHGJSFSSBH205", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
            {
                updateSql += @"""GDZCZJFF206"" = ?,";
                paramList.Add(new OleDbParameter("GDZCZJFF206", entity.GDZCZJFF206));
            }
            else
            {
                updateSql += @"""GDZCZJFF206"" = ?,";
                paramList.Add(new OleDbParameter("GDZCZJFF206", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
            {
                updateSql += @"""CHCBJSFF207"" = ?,";
                paramList.Add(new OleDbParameter("CHCBJSFF207", entity.CHCBJSFF207));
            }
            else
            {
                updateSql += @"""CHCBJSFF207"" = ?,";
                paramList.Add(new OleDbParameter("CHCBJSFF207", DBNull.Value));
            }
            if (entity.HZSSHSFF208 != null)
            {
                updateSql += @"""HZSSHSFF208"" = ?,";
                paramList.Add(new OleDbParameter("HZSSHSFF208", entity.HZSSHSFF208));
            }
            else
            {
                updateSql += @"""HZSSHSFF208"" = ?,";
                paramList.Add(new OleDbParameter("HZSSHSFF208", DBNull.Value));
            }
            if (entity.SDSKJHSFF209 != null)
            {
                updateSql += @"""SDSKJHSFF209"" = ?,";
                paramList.Add(new OleDbParameter("SDSKJHSFF209", entity.SDSKJHSFF209));
            }
            else
            {
                updateSql += @"""SDSKJHSFF209"" = ?,";
                paramList.Add(new OleDbParameter("SDSKJHSFF209", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.GXR))
            {
                updateSql += @"""GXR"" = ?,";
                paramList.Add(new OleDbParameter("GXR", entity.GXR));
            }
            else
            {
                updateSql += @"""GXR"" = ?,";
                paramList.Add(new OleDbParameter("GXR", DBNull.Value));
            }
            // A date at DateTime.MinValue is written as NULL just like a null one, so that minimum
            // value cannot be stored through this method.
            if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
            {
                updateSql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
            }
            else
            {
                // In the DBNull case the placeholder still sits inside to_date, so the database
                // receives to_date applied to a NULL parameter for this column.
                updateSql += @"""GXSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("GXSJ", DBNull.Value));
            }
            // The A-series assignments follow in the same order as in the other builders. Each is
            // always present in the SET list, with either the field's value or DBNull.
            if (entity.A000000 != null)
            {
                updateSql += @"""A000000"" = ?,";
                paramList.Add(new OleDbParameter("A000000", entity.A000000));
            }
            else
            {
                updateSql += @"""A000000"" = ?,";
                paramList.Add(new OleDbParameter("A000000", DBNull.Value));
            }
            if (entity.A100000 != null)
            {
                updateSql += @"""A100000"" = ?,";
                paramList.Add(new OleDbParameter("A100000", entity.A100000));
            }
            else
            {
                updateSql += @"""A100000"" = ?,";
                paramList.Add(new OleDbParameter("A100000", DBNull.Value));
            }
            if (entity.A101010 != null)
            {
                updateSql += @"""A101010"" = ?,";
                paramList.Add(new OleDbParameter("A101010", entity.A101010));
            }
            else
            {
                updateSql += @"""A101010"" = ?,";
                paramList.Add(new OleDbParameter("A101010", DBNull.Value));
            }
            if (entity.A101020 != null)
            {
                updateSql += @"""A101020"" = ?,";
                paramList.Add(new OleDbParameter("A101020", entity.A101020));
            }
            else
            {
                updateSql += @"""A101020"" = ?,";
                paramList.Add(new OleDbParameter("A101020", DBNull.Value));
            }
            if (entity.A102010 != null)
            {
                updateSql += @"""A102010"" = ?,";
                paramList.Add(new OleDbParameter("A102010", entity.A102010));
            }
            else
            {
                updateSql += @"""A102010"" = ?,";
                paramList.Add(new OleDbParameter("A102010", DBNull.Value));
            }
            if (entity.A102020 != null)
            {
                updateSql += @"""A102020"" = ?,";
                paramList.Add(new OleDbParameter("A102020", entity.A102020));
            }
            else
            {
                updateSql += @"""A102020"" = ?,";
                paramList.Add(new OleDbParameter("A102020", DBNull.Value));
            }
            if (entity.A103000 != null)
            {
                updateSql += @"""A103000"" = ?,";
                paramList.Add(new OleDbParameter("A103000", entity.A103000));
            }
            else
            {
                updateSql += @"""A103000"" = ?,";
                paramList.Add(new OleDbParameter("A103000", DBNull.Value));
            }
            if (entity.A104000 != null)
            {
                updateSql += @"""A104000"" = ?,";
                paramList.Add(new OleDbParameter("A104000", entity.A104000));
            }
            else
            {
                updateSql += @"""A104000"" = ?,";
                paramList.Add(new OleDbParameter("A104000", DBNull.Value));
            }
            if (entity.A105000 != null)
            {
                updateSql += @"""A105000"" = ?,";
                paramList.Add(new OleDbParameter("A105000", entity.A105000));
            }
            else
            {
                updateSql += @"""A105000"" = ?,";
                paramList.Add(new OleDbParameter("A105000", DBNull.Value));
            }
            if (entity.A105010 != null)
            {
                updateSql += @"""A105010"" = ?,";
                paramList.Add(new OleDbParameter("A105010", entity.A105010));
            }
            else
            {
                updateSql += @"""A105010"" = ?,";
                paramList.Add(new OleDbParameter("A105010", DBNull.Value));
            }
            if (entity.A105020 != null)
            {
                updateSql += @"""A105020"" = ?,";
                paramList.Add(new OleDbParameter("A105020", entity.A105020));
            }
            else
            {
                updateSql += @"""A105020"" = ?,";
                paramList.Add(new OleDbParameter("A105020", DBNull.Value));
            }
            if (entity.A105030 != null)
            {
                updateSql += @"""A105030"" = ?,";
                paramList.Add(new OleDbParameter("A105030", entity.A105030));
            }
            else
            {
                updateSql += @"""A105030"" = ?,";
                paramList.Add(new OleDbParameter("A105030", DBNull.Value));
            }
            if (entity.A105040 != null)
            {
                updateSql += @"""A105040"" = ?,";
                paramList.Add(new OleDbParameter("A105040", entity.A105040));
            }
            else
            {
                updateSql += @"""A105040"" = ?,";
                paramList.Add(new OleDbParameter("A105040", DBNull.Value));
            }
            if (entity.A105050 != null)
            {
                updateSql += @"""A105050"" = ?,";
                paramList.Add(new OleDbParameter("A105050", entity.A105050));
            }
            else
            {
                updateSql += @"""A105050"" = ?,";
                paramList.Add(new OleDbParameter("A105050", DBNull.Value));
            }
            if (entity.A105060 != null)
            {
                updateSql += @"""A105060"" = ?,";
                paramList.Add(new OleDbParameter("A105060", entity.A105060));
            }
            else
            {
                updateSql += @"""A105060"" = ?,";
                paramList.Add(new OleDbParameter("A105060", DBNull.Value));
            }
            if (entity.A105070 != null)
            {
                updateSql += @"""A105070"" = ?,";
                paramList.Add(new OleDbParameter("A105070", entity.A105070));
            }
            else
            {
                updateSql += @"""A105070"" = ?,";
                paramList.Add(new OleDbParameter("A105070", DBNull.Value));
            }
            if (entity.A105080 != null)
            {
                updateSql += @"""A105080"" = ?,";
                paramList.Add(new OleDbParameter("A105080", entity.A105080));
            }
            else
            {
                updateSql += @"""A105080"" = ?,";
                paramList.Add(new OleDbParameter("A105080", DBNull.Value));
            }
            if (entity.A105081 != null)
            {
                updateSql += @"""A105081"" = ?,";
                paramList.Add(new OleDbParameter("A105081", entity.A105081));
            }
            else
            {
                updateSql += @"""A105081"" = ?,";
                paramList.Add(new OleDbParameter("A105081", DBNull.Value));
            }
            if (entity.A105090 != null)
            {
                updateSql += @"""A105090"" = ?,";
                paramList.Add(new OleDbParameter("A105090", entity.A105090));
            }
            else
            {
                updateSql += @"""A105090"" = ?,";
                paramList.Add(new OleDbParameter("A105090", DBNull.Value));
            }
            if (entity.A105091 != null)
            {
                updateSql += @"""A105091"" = ?,";
                paramList.Add(new OleDbParameter("A105091", entity.A105091));
            }
            else
            {
                updateSql += @"""A105091"" = ?,";
                paramList.Add(new OleDbParameter("A105091", DBNull.Value));
            }
            if (entity.A105100 != null)
            {
                updateSql += @"""A105100"" = ?,";
                paramList.Add(new OleDbParameter("A105100", entity.A105100));
            }
            else
            {
                updateSql += @"""A105100"" = ?,";
                paramList.Add(new OleDbParameter("A105100", DBNull.Value));
            }
            if (entity.A105110 != null)
            {
                updateSql += @"""A105110"" = ?,";
                paramList.Add(new OleDbParameter("A105110", entity.A105110));
            }
            else
            {
                updateSql += @"""A105110"" = ?,";
                paramList.Add(new OleDbParameter("A105110", DBNull.Value));
            }
            if (entity.A105120 != null)
            {
                updateSql += @"""A105120"" = ?,";
                paramList.Add(new OleDbParameter("A105120", entity.A105120));
            }
            else
            {
                updateSql += @"""A105120"" = ?,";
                paramList.Add(new OleDbParameter("A105120", DBNull.Value));
            }
            if (entity.A106000 != null)
            {
                updateSql += @"""A106000"" = ?,";
                paramList.Add(new OleDbParameter("A106000", entity.A106000));
            }
            else
            {
                updateSql += @"""A106000"" = ?,";
                paramList.Add(new OleDbParameter("A106000", DBNull.Value));
            }
            if (entity.A107010 != null)
            {
                updateSql += @"""A107010"" = ?,";
                paramList.Add(new OleDbParameter("A107010", entity.A107010));
            }
            else
            {
                updateSql += @"""A107010"" = ?,";
                paramList.Add(new OleDbParameter("A107010", DBNull.Value));
            }
            if (entity.A107011 != null)
            {
                updateSql += @"""A107011"" = ?,";
                paramList.Add(new OleDbParameter("A107011", entity.A107011));
            }
            else
            {
                updateSql += @"""A107011"" = ?,";
                paramList.Add(new OleDbParameter("A107011", DBNull.Value));
            }
            if (entity.A107012 != null)
            {
                updateSql += @"""A107012"" = ?,";
                paramList.Add(new OleDbParameter("A107012", entity.A107012));
            }
            else
            {
                updateSql += @"""A107012"" = ?,";
                paramList.Add(new OleDbParameter("A107012", DBNull.Value));
            }
            if (entity.A107013 != null)
            {
                updateSql += @"""A107013"" = ?,";
                paramList.Add(new OleDbParameter("A107013", entity.A107013));
            }
            else
            {
                updateSql += @"""A107013"" = ?,";
                paramList.Add(new OleDbParameter("A107013", DBNull.Value));
            }
            if (entity.A107014 != null)
            {
                updateSql += @"""A107014"" = ?,";
                paramList.Add(new OleDbParameter("A107014", entity.A107014));
            }
            else
            {
                updateSql += @"""A107014"" = ?,";
                paramList.Add(new OleDbParameter("A107014", DBNull.Value));
            }
            if (entity.A107020 != null)
            {
                updateSql += @"""A107020"" = ?,";
                paramList.Add(new OleDbParameter("A107020", entity.A107020));
            }
            else
            {
                updateSql += @"""A107020"" = ?,";
                paramList.Add(new OleDbParameter("A107020", DBNull.Value));
            }
            if (entity.A107030 != null)
            {
                updateSql += @"""A107030"" = ?,";
                paramList.Add(new OleDbParameter("A107030", entity.A107030));
            }
            else
            {
                updateSql += @"""A107030"" = ?,";
                paramList.Add(new OleDbParameter("A107030", DBNull.Value));
            }
            if (entity.A107040 != null)
            {
                updateSql += @"""A107040"" = ?,";
                paramList.Add(new OleDbParameter("A107040", entity.A107040));
            }
            else
            {
                updateSql += @"""A107040"" = ?,";
                paramList.Add(new OleDbParameter("A107040", DBNull.Value));
            }
            if (entity.A107041 != null)
            {
                updateSql += @"""A107041"" = ?,";
                paramList.Add(new OleDbParameter("A107041", entity.A107041));
            }
            else
            {
                updateSql += @"""A107041"" = ?,";
                paramList.Add(new OleDbParameter("A107041", DBNull.Value));
            }
            if (entity.A107042 != null)
            {
                updateSql += @"""A107042"" = ?,";
                paramList.Add(new OleDbParameter("A107042", entity.A107042));
            }
            else
            {
                updateSql += @"""A107042"" = ?,";
                paramList.Add(new OleDbParameter("A107042", DBNull.Value));
            }
            if (entity.A107050 != null)
            {
                updateSql += @"""A107050"" = ?,";
                paramList.Add(new OleDbParameter("A107050", entity.A107050));
            }
            else
            {
                updateSql += @"""A107050"" = ?,";
                paramList.Add(new OleDbParameter("A107050", DBNull.Value));
            }
            if (entity.A108000 != null)
            {
                updateSql += @"""A108000"" = ?,";
                paramList.Add(new OleDbParameter("A108000", entity.A108000));
            }
            else
            {
                updateSql += @"""A108000"" = ?,";
                paramList.Add(new OleDbParameter("A108000", DBNull.Value));
            }
            if (entity.A108010 != null)
            {
                updateSql += @"""A108010"" = ?,";
                paramList.Add(new OleDbParameter("A108010", entity.A108010));
            }
            else
            {
                updateSql += @"""A108010"" = ?,";
                paramList.Add(new OleDbParameter("A108010", DBNull.Value));
            }
            if (entity.A108020 != null)
            {
                updateSql += @"""A108020"" = ?,";
                paramList.Add(new OleDbParameter("A108020", entity.A108020));
            }
            else
            {
                updateSql += @"""A108020"" = ?,";
                paramList.Add(new OleDbParameter("A108020", DBNull.Value));
            }
            if (entity.A108030 != null)
            {
                updateSql += @"""A108030"" = ?,";
                paramList.Add(new OleDbParameter("A108030", entity.A108030));
            }
            else
            {
                updateSql += @"""A108030"" = ?,";
                paramList.Add(new OleDbParameter("A108030", DBNull.Value));
            }
            if (entity.A109000 != null)
            {
                updateSql += @"""A109000"" = ?,";
                paramList.Add(new OleDbParameter("A109000", entity.A109000));
            }
            else
            {
                updateSql += @"""A109000"" = ?,";
                paramList.Add(new OleDbParameter("A109000", DBNull.Value));
            }
            if (entity.A109010 != null)
            {
                updateSql += @"""A109010"" = ?,";
                paramList.Add(new OleDbParameter("A109010", entity.A109010));
            }
            else
            {
                updateSql += @"""A109010"" = ?,";
                paramList.Add(new OleDbParameter("A109010", DBNull.Value));
            }
            // These two fields are likewise always assigned, with their value or NULL.
            if (entity.YFXMKJJKCYJKFFYQKGJB != null)
            {
                updateSql += @"""YFXMKJJKCYJKFFYQKGJB"" = ?,";
                paramList.Add(new OleDbParameter("YFXMKJJKCYJKFFYQKGJB", entity.YFXMKJJKCYJKFFYQKGJB));
            }
            else
            {
                updateSql += @"""YFXMKJJKCYJKFFYQKGJB"" = ?,";
                paramList.Add(new OleDbParameter("YFXMKJJKCYJKFFYQKGJB", DBNull.Value));
            }
            if (entity.HZNSQYFZJGYBAYHSXQD != null)
            {
                updateSql += @"""HZNSQYFZJGYBAYHSXQD"" = ?,";
                paramList.Add(new OleDbParameter("HZNSQYFZJGYBAYHSXQD", entity.HZNSQYFZJGYBAYHSXQD));
            }
            else
            {
                updateSql += @"""HZNSQYFZJGYBAYHSXQD"" = ?,";
                paramList.Add(new OleDbParameter("HZNSQYFZJGYBAYHSXQD", DBNull.Value));
            }
            // QYSH and QYMC are cleared to NULL when empty, so an update from an entity without
            // these names blanks them on the stored row.
            if (!string.IsNullOrEmpty(entity.QYSH))
            {
                updateSql += @"""QYSH"" = ?,";
                paramList.Add(new OleDbParameter("QYSH", entity.QYSH));
            }
            else
            {
                updateSql += @"""QYSH"" = ?,";
                paramList.Add(new OleDbParameter("QYSH", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.QYMC))
            {
                updateSql += @"""QYMC"" = ?,";
                paramList.Add(new OleDbParameter("QYMC", entity.QYMC));
            }
            else
            {
                updateSql += @"""QYMC"" = ?,";
                paramList.Add(new OleDbParameter("QYMC", DBNull.Value));
            }
            // SSKSSJ and SSJSRQ are always assigned through to_date, with the entity value or
            // DBNull.
            if (entity.SSKSSJ != null && entity.SSKSSJ != DateTime.MinValue)
            {
                updateSql += @"""SSKSSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("SSKSSJ", entity.SSKSSJ));
            }
            else
            {
                updateSql += @"""SSKSSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("SSKSSJ", DBNull.Value));
            }
            if (entity.SSJSRQ != null && entity.SSJSRQ != DateTime.MinValue)
            {
                updateSql += @"""SSJSRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("SSJSRQ", entity.SSJSRQ));
            }
            else
            {
                updateSql += @"""SSJSRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("SSJSRQ", DBNull.Value));
            }
            // TBZT is always written. Updating a row from an entity with TBZT unset stores NULL in
            // that column.
            if (entity.TBZT != null)
            {
                updateSql += @"""TBZT"" = ?,";
                paramList.Add(new OleDbParameter("TBZT", entity.TBZT));
            }
            else
            {
                updateSql += @"""TBZT"" = ?,";
                paramList.Add(new OleDbParameter("TBZT", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.GXJSQYZSBH))
            {
                updateSql += @"""GXJSQYZSBH"" = ?,";
                paramList.Add(new OleDbParameter("GXJSQYZSBH", entity.GXJSQYZSBH));
            }
            else
            {
                updateSql += @"""GXJSQYZSBH"" = ?,";
                paramList.Add(new OleDbParameter("GXJSQYZSBH", DBNull.Value));
            }
            // GXJSQYZSQDSJ follows the date rule: a value other than DateTime.MinValue is written,
            // otherwise DBNull is bound into to_date.
            if (entity.GXJSQYZSQDSJ != null && entity.GXJSQYZSQDSJ != DateTime.MinValue)
            {
                updateSql += @"""GXJSQYZSQDSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("GXJSQYZSQDSJ", entity.GXJSQYZSQDSJ));
            }
            else
            {
                updateSql += @"""GXJSQYZSQDSJ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("GXJSQYZSQDSJ", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.CPFWSYGDDFW))
            {
                updateSql += @"""CPFWSYGDDFW"" = ?,";
                paramList.Add(new OleDbParameter("CPFWSYGDDFW", entity.CPFWSYGDDFW));
            }
            else
            {
                updateSql += @"""CPFWSYGDDFW"" = ?,";
                paramList.Add(new OleDbParameter("CPFWSYGDDFW", DBNull.Value));
            }
            if (entity.SFFSZDAQZLSG != null)
            {
                updateSql += @"""SFFSZDAQZLSG"" = ?,";
                paramList.Add(new OleDbParameter("SFFSZDAQZLSG", entity.SFFSZDAQZLSG));
            }
            else
            {
                updateSql += @"""SFFSZDAQZLSG"" = ?,";
                paramList.Add(new OleDbParameter("SFFSZDAQZLSG", DBNull.Value));
            }
            if (entity.SDYHJDWFWGXW != null)
            {
                updateSql += @"""SDYHJDWFWGXW"" = ?,";
                paramList.Add(new OleDbParameter("SDYHJDWFWGXW", entity.SDYHJDWFWGXW));
            }
            else
            {
                updateSql += @"""SDYHJDWFWGXW"" = ?,";
                paramList.Add(new OleDbParameter("SDYHJDWFWGXW", DBNull.Value));
            }
            if (entity.SFFSTPSXW != null)
            {
                updateSql += @"""SFFSTPSXW"" = ?,";
                paramList.Add(new OleDbParameter("SFFSTPSXW", entity.SFFSTPSXW));
            }
            else
            {
                updateSql += @"""SFFSTPSXW"" = ?,";
                paramList.Add(new OleDbParameter("SFFSTPSXW", DBNull.Value));
            }
            // QYCLRQ and RJQYZSQDRQ are handled the same way as the other date columns.
            if (entity.QYCLRQ != null && entity.QYCLRQ != DateTime.MinValue)
            {
                updateSql += @"""QYCLRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("QYCLRQ", entity.QYCLRQ));
            }
            else
            {
                updateSql += @"""QYCLRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("QYCLRQ", DBNull.Value));
            }
            if (entity.RJQYZSQDRQ != null && entity.RJQYZSQDRQ != DateTime.MinValue)
            {
                updateSql += @"""RJQYZSQDRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("RJQYZSQDRQ", entity.RJQYZSQDRQ));
            }
            else
            {
                updateSql += @"""RJQYZSQDRQ"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("RJQYZSQDRQ", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.RJQYRDZSBH))
            {
                updateSql += @"""RJQYRDZSBH"" = ?,";
                paramList.Add(new OleDbParameter("RJQYRDZSBH", entity.RJQYRDZSBH));
            }
            else
            {
                updateSql += @"""RJQYRDZSBH"" = ?,";
                paramList.Add(new OleDbParameter("RJQYRDZSBH", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.RJCPDJZSBH))
            {
                updateSql += @"""RJCPDJZSBH"" = ?,";
                paramList.Add(new OleDbParameter("RJCPDJZSBH", entity.RJCPDJZSBH));
            }
            else
            {
                updateSql += @"""RJCPDJZSBH"" = ?,";
                paramList.Add(new OleDbParameter("RJCPDJZSBH", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.JSJXXXTJCZZDJRDZSBH))
            {
                updateSql += @"""JSJXXXTJCZZDJRDZSBH"" = ?,";
                paramList.Add(new OleDbParameter("JSJXXXTJCZZDJRDZSBH", entity.JSJXXXTJCZZDJRDZSBH));
            }
            else
            {
                updateSql += @"""JSJXXXTJCZZDJRDZSBH"" = ?,";
                paramList.Add(new OleDbParameter("JSJXXXTJCZZDJRDZSBH", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.JCDLSCQYRDWH))
            {
                updateSql += @"""JCDLSCQYRDWH"" = ?,";
                paramList.Add(new OleDbParameter("JCDLSCQYRDWH", entity.JCDLSCQYRDWH));
            }
            else
            {
                updateSql += @"""JCDLSCQYRDWH"" = ?,";
                paramList.Add(new OleDbParameter("JCDLSCQYRDWH", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.JCDLSJQYRDZSBH))
            {
                updateSql += @"""JCDLSJQYRDZSBH"" = ?,";
                paramList.Add(new OleDbParameter("JCDLSJQYRDZSBH", entity.JCDLSJQYRDZSBH));
            }
            else
            {
                updateSql += @"""JCDLSJQYRDZSBH"" = ?,";
                paramList.Add(new OleDbParameter("JCDLSJQYRDZSBH", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.ZJGMC))
            {
                updateSql += @"""ZJGMC"" = ?,";
                paramList.Add(new OleDbParameter("ZJGMC", entity.ZJGMC));
            }
            else
            {
                updateSql += @"""ZJGMC"" = ?,";
                paramList.Add(new OleDbParameter("ZJGMC", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.KJZGXM))
            {
                updateSql += @"""KJZGXM"" = ?,";
                paramList.Add(new OleDbParameter("KJZGXM", entity.KJZGXM));
            }
            else
            {
                updateSql += @"""KJZGXM"" = ?,";
                paramList.Add(new OleDbParameter("KJZGXM", DBNull.Value));
            }
            // BY1 and BY2 become NULL when empty; BY3 when null.
            if (!string.IsNullOrEmpty(entity.BY1))
            {
                updateSql += @"""BY1"" = ?,";
                paramList.Add(new OleDbParameter("BY1", entity.BY1));
            }
            else
            {
                updateSql += @"""BY1"" = ?,";
                paramList.Add(new OleDbParameter("BY1", DBNull.Value));
            }
            if (!string.IsNullOrEmpty(entity.BY2))
            {
                updateSql += @"""BY2"" = ?,";
                paramList.Add(new OleDbParameter("BY2", entity.BY2));
            }
            else
            {
                updateSql += @"""BY2"" = ?,";
                paramList.Add(new OleDbParameter("BY2", DBNull.Value));
            }
            if (entity.BY3 != null)
            {
                updateSql += @"""BY3"" = ?,";
                paramList.Add(new OleDbParameter("BY3", entity.BY3));
            }
            else
            {
                updateSql += @"""BY3"" = ?,";
                paramList.Add(new OleDbParameter("BY3", DBNull.Value));
            }
            // BY4 always appends an assignment, through either branch, so the SET list always ends
            // with BY4 and a trailing comma.
            if (entity.BY4 != null && entity.BY4 != DateTime.MinValue)
            {
                updateSql += @"""BY4"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("BY4", entity.BY4));
            }
            else
            {
                updateSql += @"""BY4"" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                paramList.Add(new OleDbParameter("BY4", DBNull.Value));
            }
            
            // The trim removes the comma after the BY4 assignment. Because some assignment is
            // always appended, there is always a comma to cut here, unlike in the insert. The key
            // condition comes last, so its `?` is the final placeholder in the statement.
            updateSql = updateSql.Substring(0, updateSql.Length - 1) + @" where ""ZJ"" = ?";
            // Added last to match that final `?`. The name contains quote characters, but OLE DB
            // binds by position, so the name has no effect on matching. If no row has this ZJ, the
            // statement changes nothing.
            paramList.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));

            // The int from ExecuteCompilation is returned as it is.
            return ExecuteCompilation(updateSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Errors are rethrown unchanged, as in the other methods.
                throw ex;
            }
        }
        #endregion

        #region 删除
        // 根据删除GUID删除对应的实体
        public int DeleteSB_SDSNBABT(string deleteGUID)
        {
            // Deletes the rows whose ZJ equals the given value. Unlike the update, it takes only
            // the key string, not an entity.
            try
        {
            // 定义as删除语句
            string deleteSql = @"delete from ""SB_SDSNBABT"" where ""ZJ"" = ?";

            // 创建OleDbParameter列表
            List<OleDbParameter> paramList = new List<OleDbParameter>();
            // A single positional parameter fills the only `?`; the name "DeleteGUID" plays no
            // part in binding.
            paramList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

            // A key that matches no row still gives a valid delete statement that removes nothing.
            // The int result comes straight from ExecuteCompilation.
            return ExecuteCompilation(deleteSql, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Any failure from running the delete is rethrown to the caller unchanged.
                throw ex;
            }
        }
        #endregion
    }
}
