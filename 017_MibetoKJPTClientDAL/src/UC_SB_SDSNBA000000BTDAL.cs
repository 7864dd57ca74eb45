/*
 * Reads and writes rows of the table [UC_SB_SDSNBA000000BT] as UC_SB_SDSNBA000000BTEntity objects,
 * through SQL text and OleDb parameters built here. Reads go to the base class's ExecuteQuery
 * together with entityMap, and inserts, updates and deletes go to ExecuteCompilation. Single-row
 * lookup, update and one of the deletes match rows on the ZJ column, and a second delete removes
 * rows by CZWDBH. The only state is entityMap, which the constructor fills once and no method
 * changes afterwards. A null or empty field means "not set": it drops a filter when screening,
 * leaves a column out of an insert, and is written as NULL by an update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data-access class for one table. It inherits its two execution helpers from SDSNBBaseDAL,
    /// and each instance carries its own copy of entityMap.
    /// </summary>
    public class UC_SB_SDSNBA000000BTDAL:SDSNBBaseDAL
    {
        /// <summary>
        /// Pairs each of the 26 column names with an identical name and is passed unchanged to all
        /// three ExecuteQuery calls. Because both sides of every pair match, it lists the columns
        /// rather than renaming any; how the pairs are applied is decided in the base class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap before any query can run. Dictionary.Add throws ArgumentException on a
        /// repeated key, so listing a column twice here makes construction fail instead of
        /// overwriting the earlier entry.
        /// </summary>
        public UC_SB_SDSNBA000000BTDAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CHCBJSFF207", "CHCBJSFF207");
            entityMap.Add("CSGJFXZHJZHY107", "CSGJFXZHJZHY107");
            entityMap.Add("CYRS104", "CYRS104");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GDZCZJFF206", "GDZCZJFF206");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HZNSQY101", "HZNSQY101");
            entityMap.Add("HZSSHSFF208", "HZSSHSFF208");
            entityMap.Add("JWGLJY108", "JWGLJY108");
            entityMap.Add("JWZZKGJMQY106", "JWZZKGJMQY106");
            entityMap.Add("JZBWB204", "JZBWB204");
            entityMap.Add("KJDACFD202", "KJDACFD202");
            entityMap.Add("KJHSRJ203", "KJHSRJ203");
            entityMap.Add("KJZCHGJSFSSBH205", "KJZCHGJSFSSBH205");
            entityMap.Add("SBLX", "SBLX");
            entityMap.Add("SDSKJHSFF209", "SDSKJHSFF209");
            entityMap.Add("SSGS109", "SSGS109");
            entityMap.Add("SSHYMXDM103", "SSHYMXDM103");
            entityMap.Add("SYDKJZZHKJZD201", "SYDKJZZHKJZD201");
            entityMap.Add("ZCZB102", "ZCZB102");
            entityMap.Add("ZCZE105", "ZCZE105");
            // ZJ is the column that the single-row lookup, the update and the first delete match
            // on.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// Looks up rows whose ZJ equals queryGUID exactly and returns the first, or null when none
        /// match. The statement has no ORDER BY, so if several rows shared a ZJ value, the one
        /// returned would depend on the order in which the database returns rows. queryGUID is used
        /// as given, with no null or empty check.
        /// </summary>
        public UC_SB_SDSNBA000000BTEntity QueryUC_SB_SDSNBA000000BTByGUID(string queryGUID)
        {
            try
            {
                // 组装查询语句
                string queryStr = "select * from [UC_SB_SDSNBA000000BT] where [ZJ] = @QueryGUID";

                // 组装参数
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // The key travels as a parameter rather than being concatenated into the text, so
                // quote characters inside queryGUID cannot change the statement.
                parameters.Add(new System.Data.OleDb.OleDbParameter("@QueryGUID", queryGUID));

                // 执行查询操作
                List<UC_SB_SDSNBA000000BTEntity> result = ExecuteQuery<UC_SB_SDSNBA000000BTEntity>(queryStr, parameters, CommandType.Text, entityMap);

                // 判断查询结果
                if (result.Count > 0)
                {
                    // Only the first row is used; any further matches are dropped.
                    return result[0];
                }
                else
                {
                    // null, not an exception, means "not found", so callers must test for it
                    // before reading fields.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows whatever the query raised, so a connection or SQL error reaches the
                // caller instead of becoming a null result. The same catch pattern closes every
                // method below.
                throw ex;
            }
        }

        /// <summary>
        /// Reads the whole table with no filter and no ordering.
        /// </summary>
        public List<UC_SB_SDSNBA000000BTEntity> QueryUC_SB_SDSNBA000000BTAll()
        {
            try
            {
                // 组装查询语句
                string queryStr = "select * from [UC_SB_SDSNBA000000BT]";

                // 执行查询操作
                List<UC_SB_SDSNBA000000BTEntity> result = ExecuteQuery<UC_SB_SDSNBA000000BTEntity>(queryStr, CommandType.Text, entityMap);

                // 判断查询结果
                if (result.Count > 0)
                {
                    // A non-empty result is returned as the list ExecuteQuery built. An empty
                    // table gives null rather than an empty list, so a caller that loops over the
                    // result must check for null first.
                    return result;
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
        /// Builds a filtered query from whichever fields of entity are set and returns the matching
        /// rows sorted by CZWDXH, or null when nothing matches. String fields filter by substring,
        /// CZWDXH filters by equality, and all conditions are joined with AND. With every field
        /// empty, the statement is "select * ... where 1=1 order by [CZWDXH]" and returns the whole
        /// table. entity itself must not be null: the first field access would throw, and the catch
        /// passes that exception on.
        /// </summary>
        public List<UC_SB_SDSNBA000000BTEntity> ScreenUC_SB_SDSNBA000000BT(UC_SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                // 组装参数
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // 组装查询语句
                string queryStr = "select * from [UC_SB_SDSNBA000000BT] where 1=1";
                // Starting from "where 1=1" lets every filter below append " and ..." the same
                // way, with no check for whether it is the first condition. Example: BBXMBM = "ab"
                // and CZWDXH set to 3 produce "... where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and
                // [CZWDXH] = @CZWDXH order by [CZWDXH]", with parameters @BBXMBM and then @CZWDXH.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The database wraps the parameter in % signs itself, so the value "ab"
                    // matches "xaby" as well as "ab". A % or _ inside the value keeps its LIKE
                    // meaning, because it lands inside the pattern.
                    queryStr += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Parameters are added in the same order as their placeholders appear in
                    // queryStr. OleDb text commands bind parameters by position, so each filter
                    // appends its text and adds its parameter together, as every branch here does.
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryStr += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    queryStr += " and [CHCBJSFF207] like '%'+@CHCBJSFF207+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CHCBJSFF207", entity.CHCBJSFF207));
                }
                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    queryStr += " and [CSGJFXZHJZHY107] like '%'+@CSGJFXZHJZHY107+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
                }
                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    queryStr += " and [CYRS104] like '%'+@CYRS104+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CYRS104", entity.CYRS104));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryStr += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null instead of with IsNullOrEmpty, and compared with
                // "=". Any non-null value, including an empty or zero one, becomes an exact-match
                // filter.
                if (entity.CZWDXH != null)
                {
                    queryStr += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
                {
                    queryStr += " and [GDZCZJFF206] like '%'+@GDZCZJFF206+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GDZCZJFF206", entity.GDZCZJFF206));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    queryStr += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HZNSQY101))
                {
                    queryStr += " and [HZNSQY101] like '%'+@HZNSQY101+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZNSQY101", entity.HZNSQY101));
                }
                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    queryStr += " and [HZSSHSFF208] like '%'+@HZSSHSFF208+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZSSHSFF208", entity.HZSSHSFF208));
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    queryStr += " and [JWGLJY108] like '%'+@JWGLJY108+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLJY108", entity.JWGLJY108));
                }
                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    queryStr += " and [JWZZKGJMQY106] like '%'+@JWZZKGJMQY106+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWZZKGJMQY106", entity.JWZZKGJMQY106));
                }
                if (!string.IsNullOrEmpty(entity.JZBWB204))
                {
                    queryStr += " and [JZBWB204] like '%'+@JZBWB204+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JZBWB204", entity.JZBWB204));
                }
                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    queryStr += " and [KJDACFD202] like '%'+@KJDACFD202+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJDACFD202", entity.KJDACFD202));
                }
                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    queryStr += " and [KJHSRJ203] like '%'+@KJHSRJ203+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJHSRJ203", entity.KJHSRJ203));
                }
                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    queryStr += " and [KJZCHGJSFSSBH205] like '%'+@KJZCHGJSFSSBH205+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    queryStr += " and [SBLX] like '%'+@SBLX+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SBLX", entity.SBLX));
                }
                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    queryStr += " and [SDSKJHSFF209] like '%'+@SDSKJHSFF209+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SDSKJHSFF209", entity.SDSKJHSFF209));
                }
                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    queryStr += " and [SSGS109] like '%'+@SSGS109+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSGS109", entity.SSGS109));
                }
                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    queryStr += " and [SSHYMXDM103] like '%'+@SSHYMXDM103+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSHYMXDM103", entity.SSHYMXDM103));
                }
                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    queryStr += " and [SYDKJZZHKJZD201] like '%'+@SYDKJZZHKJZD201+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
                }
                if (!string.IsNullOrEmpty(entity.ZCZB102))
                {
                    queryStr += " and [ZCZB102] like '%'+@ZCZB102+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZB102", entity.ZCZB102));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    queryStr += " and [ZCZE105] like '%'+@ZCZE105+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZE105", entity.ZCZE105));
                }
                // ZJ is matched by substring here, unlike the exact match in
                // QueryUC_SB_SDSNBA000000BTByGUID, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryStr += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }
                // The sort is appended after all filters because ORDER BY must follow the WHERE
                // clause. Rows with equal CZWDXH come back in no guaranteed order among
                // themselves.
                queryStr += " order by [CZWDXH]";

                // 执行查询操作
                List<UC_SB_SDSNBA000000BTEntity> result = ExecuteQuery<UC_SB_SDSNBA000000BTEntity>(queryStr, parameters, CommandType.Text, entityMap);

                // 判断查询结果
                if (result.Count > 0)
                {
                    // As with the full-table read, no match gives null rather than an empty list.
                    return result;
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

        public int InsertUC_SB_SDSNBA000000BT(UC_SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                // 组装插入语句
                string insertStr = "insert into [UC_SB_SDSNBA000000BT](";
                // This first pass writes only column names, each followed by a comma, and the
                // second pass below writes the matching placeholders. Both passes test the same
                // conditions in the same column order, so the nth column lines up with the nth
                // value and the nth parameter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertStr += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertStr += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    insertStr += "[CHCBJSFF207],";
                }
                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    insertStr += "[CSGJFXZHJZHY107],";
                }
                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    insertStr += "[CYRS104],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStr += "[CZWDBH],";
                }
                // As in screening, CZWDXH counts as set whenever it is not null.
                if (entity.CZWDXH != null)
                {
                    insertStr += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
                {
                    insertStr += "[GDZCZJFF206],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertStr += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HZNSQY101))
                {
                    insertStr += "[HZNSQY101],";
                }
                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    insertStr += "[HZSSHSFF208],";
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    insertStr += "[JWGLJY108],";
                }
                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    insertStr += "[JWZZKGJMQY106],";
                }
                if (!string.IsNullOrEmpty(entity.JZBWB204))
                {
                    insertStr += "[JZBWB204],";
                }
                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    insertStr += "[KJDACFD202],";
                }
                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    insertStr += "[KJHSRJ203],";
                }
                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    insertStr += "[KJZCHGJSFSSBH205],";
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    insertStr += "[SBLX],";
                }
                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    insertStr += "[SDSKJHSFF209],";
                }
                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    insertStr += "[SSGS109],";
                }
                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    insertStr += "[SSHYMXDM103],";
                }
                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    insertStr += "[SYDKJZZHKJZD201],";
                }
                if (!string.IsNullOrEmpty(entity.ZCZB102))
                {
                    insertStr += "[ZCZB102],";
                }
                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    insertStr += "[ZCZE105],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "[ZJ],";
                }
                // Cuts the comma left after the last column name. This requires at least one field
                // of entity to be set.
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                // Parameters are created only in the second pass, so the list holds exactly one
                // entry per placeholder, in placeholder order.
                insertStr += ") values (";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // Any change to the conditions or their order in the first pass must be repeated
                // here; otherwise columns and values would pair up differently.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertStr += "@BBXMBM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertStr += "@BBXMMC,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    insertStr += "@CHCBJSFF207,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CHCBJSFF207", entity.CHCBJSFF207));
                }
                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    insertStr += "@CSGJFXZHJZHY107,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
                }
                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    insertStr += "@CYRS104,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CYRS104", entity.CYRS104));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStr += "@CZWDBH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertStr += "@CZWDXH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
                {
                    insertStr += "@GDZCZJFF206,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GDZCZJFF206", entity.GDZCZJFF206));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStr += "@GXR,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertStr += "@GXSJ,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HZNSQY101))
                {
                    insertStr += "@HZNSQY101,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZNSQY101", entity.HZNSQY101));
                }
                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    insertStr += "@HZSSHSFF208,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZSSHSFF208", entity.HZSSHSFF208));
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    insertStr += "@JWGLJY108,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLJY108", entity.JWGLJY108));
                }
                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    insertStr += "@JWZZKGJMQY106,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWZZKGJMQY106", entity.JWZZKGJMQY106));
                }
                if (!string.IsNullOrEmpty(entity.JZBWB204))
                {
                    insertStr += "@JZBWB204,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JZBWB204", entity.JZBWB204));
                }
                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    insertStr += "@KJDACFD202,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJDACFD202", entity.KJDACFD202));
                }
                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    insertStr += "@KJHSRJ203,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJHSRJ203", entity.KJHSRJ203));
                }
                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    insertStr += "@KJZCHGJSFSSBH205,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    insertStr += "@SBLX,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SBLX", entity.SBLX));
                }
                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    insertStr += "@SDSKJHSFF209,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SDSKJHSFF209", entity.SDSKJHSFF209));
                }
                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    insertStr += "@SSGS109,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSGS109", entity.SSGS109));
                }
                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    insertStr += "@SSHYMXDM103,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSHYMXDM103", entity.SSHYMXDM103));
                }
                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    insertStr += "@SYDKJZZHKJZD201,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
                }
                if (!string.IsNullOrEmpty(entity.ZCZB102))
                {
                    insertStr += "@ZCZB102,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZB102", entity.ZCZB102));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    insertStr += "@ZCZE105,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZE105", entity.ZCZE105));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStr += "@ZJ,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder before the value list is closed.
                insertStr = insertStr.Substring(0, insertStr.Length - 1);
                insertStr += ")";

                // 执行编译操作
                return ExecuteCompilation(insertStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites every column except ZJ in the rows whose ZJ equals entity.ZJ, and returns
        /// whatever ExecuteCompilation reports. Unlike insert, no column is skipped: a null or
        /// empty field is written as NULL, so updating from a partly filled entity clears the
        /// stored values of the missing fields. An empty string is therefore stored as NULL, never
        /// as ''. If no row has that ZJ, the statement changes nothing.
        /// </summary>
        public int UpdateUC_SB_SDSNBA000000BT(UC_SB_SDSNBA000000BTEntity entity)
        {
            try
            {
                // 组装修改语句
                string updateStr = "update [UC_SB_SDSNBA000000BT] set ";
                // The SET list always receives 25 assignments, one per non-key column. Each
                // assignment adds its parameter straight after its text, which keeps placeholders
                // and parameters in the same order.
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // Both branches append the same assignment text; only the parameter value differs.
                // It is the field's value when set, or DBNull.Value otherwise, which OleDb sends
                // as SQL NULL.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateStr += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateStr += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateStr += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateStr += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHCBJSFF207))
                {
                    updateStr += "[CHCBJSFF207] = @CHCBJSFF207,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CHCBJSFF207", entity.CHCBJSFF207));
                }
                else
                {
                    updateStr += "[CHCBJSFF207] = @CHCBJSFF207,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CHCBJSFF207", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CSGJFXZHJZHY107))
                {
                    updateStr += "[CSGJFXZHJZHY107] = @CSGJFXZHJZHY107,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CSGJFXZHJZHY107", entity.CSGJFXZHJZHY107));
                }
                else
                {
                    updateStr += "[CSGJFXZHJZHY107] = @CSGJFXZHJZHY107,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CSGJFXZHJZHY107", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYRS104))
                {
                    updateStr += "[CYRS104] = @CYRS104,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CYRS104", entity.CYRS104));
                }
                else
                {
                    updateStr += "[CYRS104] = @CYRS104,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CYRS104", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateStr += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateStr += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH uses the null test seen elsewhere: any non-null value is written as it
                // is, and only null becomes NULL.
                if (entity.CZWDXH != null)
                {
                    updateStr += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateStr += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDZCZJFF206))
                {
                    updateStr += "[GDZCZJFF206] = @GDZCZJFF206,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GDZCZJFF206", entity.GDZCZJFF206));
                }
                else
                {
                    updateStr += "[GDZCZJFF206] = @GDZCZJFF206,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GDZCZJFF206", System.DBNull.Value));
                }
                // GXR and GXSJ are copied from the entity like any other field. This method does
                // not fill them in itself, so a caller that leaves them empty sets them to NULL.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateStr += "[GXR] = @GXR,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateStr += "[GXR] = @GXR,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateStr += "[GXSJ] = @GXSJ,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateStr += "[GXSJ] = @GXSJ,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HZNSQY101))
                {
                    updateStr += "[HZNSQY101] = @HZNSQY101,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZNSQY101", entity.HZNSQY101));
                }
                else
                {
                    updateStr += "[HZNSQY101] = @HZNSQY101,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZNSQY101", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HZSSHSFF208))
                {
                    updateStr += "[HZSSHSFF208] = @HZSSHSFF208,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZSSHSFF208", entity.HZSSHSFF208));
                }
                else
                {
                    updateStr += "[HZSSHSFF208] = @HZSSHSFF208,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@HZSSHSFF208", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWGLJY108))
                {
                    updateStr += "[JWGLJY108] = @JWGLJY108,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLJY108", entity.JWGLJY108));
                }
                else
                {
                    updateStr += "[JWGLJY108] = @JWGLJY108,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWGLJY108", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWZZKGJMQY106))
                {
                    updateStr += "[JWZZKGJMQY106] = @JWZZKGJMQY106,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWZZKGJMQY106", entity.JWZZKGJMQY106));
                }
                else
                {
                    updateStr += "[JWZZKGJMQY106] = @JWZZKGJMQY106,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JWZZKGJMQY106", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZBWB204))
                {
                    updateStr += "[JZBWB204] = @JZBWB204,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JZBWB204", entity.JZBWB204));
                }
                else
                {
                    updateStr += "[JZBWB204] = @JZBWB204,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@JZBWB204", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KJDACFD202))
                {
                    updateStr += "[KJDACFD202] = @KJDACFD202,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJDACFD202", entity.KJDACFD202));
                }
                else
                {
                    updateStr += "[KJDACFD202] = @KJDACFD202,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJDACFD202", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KJHSRJ203))
                {
                    updateStr += "[KJHSRJ203] = @KJHSRJ203,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJHSRJ203", entity.KJHSRJ203));
                }
                else
                {
                    updateStr += "[KJHSRJ203] = @KJHSRJ203,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJHSRJ203", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KJZCHGJSFSSBH205))
                {
                    updateStr += "[KJZCHGJSFSSBH205] = @KJZCHGJSFSSBH205,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJZCHGJSFSSBH205", entity.KJZCHGJSFSSBH205));
                }
                else
                {
                    updateStr += "[KJZCHGJSFSSBH205] = @KJZCHGJSFSSBH205,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@KJZCHGJSFSSBH205", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SBLX))
                {
                    updateStr += "[SBLX] = @SBLX,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SBLX", entity.SBLX));
                }
                else
                {
                    updateStr += "[SBLX] = @SBLX,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SBLX", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SDSKJHSFF209))
                {
                    updateStr += "[SDSKJHSFF209] = @SDSKJHSFF209,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SDSKJHSFF209", entity.SDSKJHSFF209));
                }
                else
                {
                    updateStr += "[SDSKJHSFF209] = @SDSKJHSFF209,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SDSKJHSFF209", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSGS109))
                {
                    updateStr += "[SSGS109] = @SSGS109,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSGS109", entity.SSGS109));
                }
                else
                {
                    updateStr += "[SSGS109] = @SSGS109,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSGS109", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SSHYMXDM103))
                {
                    updateStr += "[SSHYMXDM103] = @SSHYMXDM103,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSHYMXDM103", entity.SSHYMXDM103));
                }
                else
                {
                    updateStr += "[SSHYMXDM103] = @SSHYMXDM103,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SSHYMXDM103", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYDKJZZHKJZD201))
                {
                    updateStr += "[SYDKJZZHKJZD201] = @SYDKJZZHKJZD201,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SYDKJZZHKJZD201", entity.SYDKJZZHKJZD201));
                }
                else
                {
                    updateStr += "[SYDKJZZHKJZD201] = @SYDKJZZHKJZD201,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@SYDKJZZHKJZD201", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZCZB102))
                {
                    updateStr += "[ZCZB102] = @ZCZB102,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZB102", entity.ZCZB102));
                }
                else
                {
                    updateStr += "[ZCZB102] = @ZCZB102,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZB102", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZCZE105))
                {
                    updateStr += "[ZCZE105] = @ZCZE105,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZE105", entity.ZCZE105));
                }
                else
                {
                    updateStr += "[ZCZE105] = @ZCZE105,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("@ZCZE105", System.DBNull.Value));
                }
                // Drops the comma after the last assignment. Because all 25 assignments are always
                // appended, the character removed is always that comma.
                updateStr = updateStr.Substring(0, updateStr.Length - 1);
                // The key condition comes after the SET list, so its parameter must also be added
                // last.
                updateStr += " where ZJ = @ZJ";
                // entity.ZJ is used as given, so the caller must set it to the key of the row to
                // change.
                parameters.Add(new System.Data.OleDb.OleDbParameter("@ZJ", entity.ZJ));

                // 执行编译操作
                return ExecuteCompilation(updateStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the rows whose ZJ equals deleteGUID exactly and returns whatever
        /// ExecuteCompilation reports. A value that matches no row leaves the table unchanged.
        /// </summary>
        public int DeleteUC_SB_SDSNBA000000BT(string deleteGUID)
        {
            try
            {
                // 组装删除语句
                string deleteStr = "delete from [UC_SB_SDSNBA000000BT] where [ZJ] = @DeleteGUID";

                // 组装参数
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                parameters.Add(new System.Data.OleDb.OleDbParameter("@DeleteGUID", deleteGUID));

                // 执行操作
                return ExecuteCompilation(deleteStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes every row that shares the given CZWDBH, which can be many rows at once, unlike
        /// the key-based delete above. Matching here is exact, not the substring match used for
        /// CZWDBH when screening.
        /// </summary>
        public int DeleteUC_SB_SDSNBA000000BTByCZWDBH(string CZWDBH)
        {
            try
            {
                // 组装删除语句
                string deleteStr = "delete from [UC_SB_SDSNBA000000BT] where [CZWDBH] = @CZWDBH";

                // 组装参数
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // As in the other methods, the value is passed as a parameter, so its content
                // cannot change the statement text.
                parameters.Add(new System.Data.OleDb.OleDbParameter("@CZWDBH", CZWDBH));

                // 执行操作
                return ExecuteCompilation(deleteStr, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
