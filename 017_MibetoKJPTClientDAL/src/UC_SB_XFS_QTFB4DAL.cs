/*
 * Maps the [UC_SB_XFS_QTFB4] table to UC_SB_XFS_QTFB4Entity objects: it reads rows by key, reads
 * all rows, filters rows and inserts, updates and deletes them. Each method builds an OLE DB SQL
 * text and a matching OleDbParameter list, then hands both to the inherited ExecuteQuery or
 * ExecuteCompilation. Reads also pass the instance's entityMap so returned columns can be matched
 * to entity properties. The [ZJ] column acts as the row key for lookup, update and single-row
 * delete, while [CZWDBH] allows a bulk delete. Insert and filter include only fields that hold a
 * value. Update writes every non-key column and clears the blank ones to database NULL.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access class for one table. All SQL execution goes through methods inherited from
    /// XFSBaseDAL. The only state it adds is the column map filled by the constructor, so each
    /// instance carries its own copy and nothing is shared between instances.
    /// </summary>
    public class UC_SB_XFS_QTFB4DAL : XFSBaseDAL
	{

		/// <summary>
        /// 实体映射
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with 28 pairs, one per column that the builder methods below use, and
        /// each pair maps a name to itself. Dictionary.Add throws ArgumentException on a repeated
        /// key, so a duplicated line here would make construction fail. The map is handed unchanged
        /// to every ExecuteQuery call in this class.
        /// </summary>
        public UC_SB_XFS_QTFB4DAL()
        {
            // Key and value are identical in every entry, so a column name here must match the
            // entity property name exactly. Renaming a column in the SQL without changing this
            // entry would break the match.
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
            // The three CHF columns also appear last in the filter, insert and update builders. A
            // new column needs an entry here as well as a clause in each of those methods.
            entityMap.Add("CHFXQC", "CHFXQC");
            entityMap.Add("CHFSYC", "CHFSYC");
            entityMap.Add("CHFZQXSYKC", "CHFZQXSYKC");
        }
        /// <summary>
        /// 通过GUID查询UC_SB_XFS_QTFB4实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_XFS_QTFB4Entity QueryUC_SB_XFS_QTFB4ByGUID(string queryGUID)
        {
            // Lookup of a single row by its key column; the try/catch adds no handling, so any
            // failure from ExecuteQuery reaches the caller as the same exception object.
            try
            {
                // Exact equality on [ZJ], unlike the screening method, which matches [ZJ] by
                // substring.
                string queryCommandText = "select * from [UC_SB_XFS_QTFB4] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // OLE DB text commands bind parameters by position rather than by name, so the
                // single @QueryGUID placeholder pairs with this one parameter because it is the
                // only one.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The entity map lets the inherited query method match result columns to entity
                // properties.
                List<UC_SB_XFS_QTFB4Entity> results = ExecuteQuery<UC_SB_XFS_QTFB4Entity>(queryCommandText, parameters, CommandType.Text, this.entityMap);
                // If several rows share the key, only the first is used; the SQL has no ORDER BY,
                // so that row is whichever the provider returns first.
                if (results.Count > 0)
                {
                    return results[0];
                }
                else
                {
                    // A missing key yields null rather than an empty entity, so callers must test
                    // for null before reading fields.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception, so callers see the original exception type.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的UC_SB_XFS_QTFB4
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_XFS_QTFB4Entity> QueryUC_SB_XFS_QTFB4All()
        {
            try
            {
                // No WHERE clause, so the whole table is loaded in one call; this uses the
                // ExecuteQuery overload that takes no parameter list.
                string queryCommandText = "select * from [UC_SB_XFS_QTFB4]";
                // Rows come back in whatever order the provider returns, since there is no ORDER
                // BY here, unlike the screening method.
                List<UC_SB_XFS_QTFB4Entity> results = ExecuteQuery<UC_SB_XFS_QTFB4Entity>(queryCommandText, CommandType.Text, this.entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                else
                {
                    // An empty table gives null, not an empty list, so callers iterating the
                    // result must guard against null.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据条件筛选UC_SB_XFS_QTFB4
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_XFS_QTFB4Entity> ScreenUC_SB_XFS_QTFB4(UC_SB_XFS_QTFB4Entity entity)
        {
            // Builds a dynamic AND filter from whichever entity fields are set, and rethrows any
            // failure unchanged.
            try
            {
                // Parameters are appended in the same sequence as their placeholders are appended
                // to the text. That pairing must stay in step because OLE DB binds by position.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // "where 1=1" is always true, so each optional filter can be appended with a
                // leading " and" whether or not an earlier filter was added.
                string queryCommandText = "select * from [UC_SB_XFS_QTFB4] where 1=1";
                // Both null and "" count as no filter, so a caller cannot search for rows whose
                // column is an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are concatenated in SQL around the bound value, giving a
                    // substring match. For example, "12" matches "A123". Any % or _ inside the
                    // value also acts as a LIKE pattern character.
                    queryCommandText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryCommandText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    queryCommandText += " and [BPYH] like '%'+@BPYH+'%'";
                    parameters.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryCommandText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty and is compared
                // with equality, so it gets an exact match rather than a substring match.
                if (entity.CZWDXH != null)
                {
                    queryCommandText += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    queryCommandText += " and [GDHFHFP] like '%'+@GDHFHFP+'%'";
                    parameters.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    queryCommandText += " and [GDSB] like '%'+@GDSB+'%'";
                    parameters.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    queryCommandText += " and [GRFQJQJ] like '%'+@GRFQJQJ+'%'";
                    parameters.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    queryCommandText += " and [GZSS10] like '%'+@GZSS10+'%'";
                    parameters.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    queryCommandText += " and [GZSS5] like '%'+@GZSS5+'%'";
                    parameters.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    queryCommandText += " and [HJ] like '%'+@HJ+'%'";
                    parameters.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    queryCommandText += " and [HZP] like '%'+@HZP+'%'";
                    parameters.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    queryCommandText += " and [JYHBJSS] like '%'+@JYHBJSS+'%'";
                    parameters.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    queryCommandText += " and [JYSS] like '%'+@JYSS+'%'";
                    parameters.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    queryCommandText += " and [MTC250YS] like '%'+@MTC250YS+'%'";
                    parameters.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    queryCommandText += " and [MTC250YX] like '%'+@MTC250YX+'%'";
                    parameters.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    queryCommandText += " and [MZYCXKZ] like '%'+@MZYCXKZ+'%'";
                    parameters.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    queryCommandText += " and [NT] like '%'+@NT+'%'";
                    parameters.Add(new OleDbParameter("@NT", entity.NT));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    queryCommandText += " and [QCLT] like '%'+@QCLT+'%'";
                    parameters.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    queryCommandText += " and [SMDB] like '%'+@SMDB+'%'";
                    parameters.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    queryCommandText += " and [XJT] like '%'+@XJT+'%'";
                    parameters.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    queryCommandText += " and [XQSSJZBYS] like '%'+@XQSSJZBYS+'%'";
                    parameters.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    queryCommandText += " and [YT] like '%'+@YT+'%'";
                    parameters.Add(new OleDbParameter("@YT", entity.YT));
                }
                // Here [ZJ] is matched by substring, so a partial key can return several rows.
                // QueryUC_SB_XFS_QTFB4ByGUID and both update and delete use exact equality on the
                // same column.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryCommandText += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    queryCommandText += " and [ZWXLT] like '%'+@ZWXLT+'%'";
                    parameters.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                // CHFSYC is checked before CHFXQC in this method, which differs from the map
                // order. That is harmless because each placeholder and its parameter are added
                // together in the same block.
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    queryCommandText += " and [CHFSYC] like '%'+@CHFSYC+'%'";
                    parameters.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    queryCommandText += " and [CHFXQC] like '%'+@CHFXQC+'%'";
                    parameters.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    queryCommandText += " and [CHFZQXSYKC] like '%'+@CHFZQXSYKC+'%'";
                    parameters.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                // Results are sorted by CZWDXH. Any reordering clause must come after all the
                // filters, since it is appended to the end of the text.
                queryCommandText += " order by CZWDXH";
                // With only BPYH = "12" and CZWDXH = 3 set, the text becomes "select * from
                // [UC_SB_XFS_QTFB4] where 1=1 and [BPYH] like '%'+@BPYH+'%' and [CZWDXH] = @CZWDXH
                // order by CZWDXH", with parameters [@BPYH, @CZWDXH] in that order. With nothing
                // set, every row is returned sorted.
                List <UC_SB_XFS_QTFB4Entity> results = ExecuteQuery<UC_SB_XFS_QTFB4Entity>(queryCommandText, parameters, CommandType.Text, this.entityMap);
                if (results.Count > 0)
                {
                    return results;
                }
                else
                {
                    // No matching rows gives null rather than an empty list, as in the other
                    // list-returning read.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加UC_SB_XFS_QTFB4
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_XFS_QTFB4(UC_SB_XFS_QTFB4Entity entity)
        {
            // Builds the INSERT in two passes over the same fields, first the column list and then
            // the placeholders. Blank fields are left out entirely, so those columns receive
            // whatever the table supplies for an unlisted column.
            try
            {
                // The column list is opened here and each included column adds "[NAME],", so the
                // text always ends in a comma that is removed later.
                string insertCommandText = "insert into [UC_SB_XFS_QTFB4](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertCommandText += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertCommandText += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    insertCommandText += "[BPYH],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertCommandText += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is non-null, including a zero value, while the
                // string fields are skipped when empty.
                if (entity.CZWDXH != null)
                {
                    insertCommandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    insertCommandText += "[GDHFHFP],";
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    insertCommandText += "[GDSB],";
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    insertCommandText += "[GRFQJQJ],";
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    insertCommandText += "[GZSS10],";
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    insertCommandText += "[GZSS5],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    insertCommandText += "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    insertCommandText += "[HZP],";
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    insertCommandText += "[JYHBJSS],";
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    insertCommandText += "[JYSS],";
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    insertCommandText += "[MTC250YS],";
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    insertCommandText += "[MTC250YX],";
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    insertCommandText += "[MZYCXKZ],";
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    insertCommandText += "[NT],";
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    insertCommandText += "[QCLT],";
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    insertCommandText += "[SMDB],";
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    insertCommandText += "[XJT],";
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    insertCommandText += "[XQSSJZBYS],";
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    insertCommandText += "[YT],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // The key column is written only when the caller has set it. Nothing in this
                    // method generates a [ZJ] value.
                    insertCommandText += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    insertCommandText += "[ZWXLT],";
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    insertCommandText += "[CHFSYC],";
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    insertCommandText += "[CHFXQC],";
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    insertCommandText += "[CHFZQXSYKC],";
                }
                // Drops the final character, which is the trailing comma. For example, "insert
                // into [UC_SB_XFS_QTFB4]([HJ],[ZJ]," becomes "insert into
                // [UC_SB_XFS_QTFB4]([HJ],[ZJ]" before the values clause is opened.
                insertCommandText = insertCommandText.Substring(0, insertCommandText.Length - 1);
                insertCommandText += ") values (";
                // The parameter list is built only in the second pass, one entry per placeholder,
                // in the same order as the placeholders.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The conditions and their order here must mirror the column pass exactly. The Nth
                // placeholder fills the Nth listed column, and OLE DB binds the Nth parameter to
                // the Nth placeholder, so reordering only one pass would put values into the wrong
                // columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertCommandText += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertCommandText += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    insertCommandText += "@BPYH,";
                    parameters.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertCommandText += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertCommandText += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    insertCommandText += "@GDHFHFP,";
                    parameters.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    insertCommandText += "@GDSB,";
                    parameters.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    insertCommandText += "@GRFQJQJ,";
                    parameters.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    insertCommandText += "@GZSS10,";
                    parameters.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    insertCommandText += "@GZSS5,";
                    parameters.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    insertCommandText += "@HJ,";
                    parameters.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    insertCommandText += "@HZP,";
                    parameters.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    insertCommandText += "@JYHBJSS,";
                    parameters.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    insertCommandText += "@JYSS,";
                    parameters.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    insertCommandText += "@MTC250YS,";
                    parameters.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    insertCommandText += "@MTC250YX,";
                    parameters.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    insertCommandText += "@MZYCXKZ,";
                    parameters.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    insertCommandText += "@NT,";
                    parameters.Add(new OleDbParameter("@NT", entity.NT));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    insertCommandText += "@QCLT,";
                    parameters.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    insertCommandText += "@SMDB,";
                    parameters.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    insertCommandText += "@XJT,";
                    parameters.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    insertCommandText += "@XQSSJZBYS,";
                    parameters.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    insertCommandText += "@YT,";
                    parameters.Add(new OleDbParameter("@YT", entity.YT));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertCommandText += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    insertCommandText += "@ZWXLT,";
                    parameters.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    insertCommandText += "@CHFSYC,";
                    parameters.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    insertCommandText += "@CHFXQC,";
                    parameters.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    insertCommandText += "@CHFZQXSYKC,";
                    parameters.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }

                // Same comma trim as for the column list, then the values list is closed. With
                // columns HJ and ZJ the final text is "... values (@HJ,@ZJ)".
                insertCommandText = insertCommandText.Substring(0, insertCommandText.Length - 1);
                insertCommandText += ")";
                // Returns the integer reported by the inherited ExecuteCompilation unchanged, and
                // rethrows any failure.
                int result = ExecuteCompilation(insertCommandText, parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新UC_SB_XFS_QTFB4
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_XFS_QTFB4(UC_SB_XFS_QTFB4Entity entity)
        {
            // Overwrites one row, identified by [ZJ], with every other field of the entity. This
            // is a full replacement, not a partial patch.
            try
            {
                // Unlike insert, every non-key column is always assigned, giving 27 SET items plus
                // the key in the WHERE clause, 28 parameters in all.
                string updateCommandText = "update [UC_SB_XFS_QTFB4] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // A null or empty field is written as DBNull.Value, so any field the caller leaves
                // blank clears that column in the stored row. To keep existing values, callers
                // load the row first and send it back whole.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateCommandText += "BBXMBM = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    updateCommandText += "BBXMBM = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateCommandText += "BBXMMC = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateCommandText += "BBXMMC = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    updateCommandText += "BPYH = @BPYH,";
                    parameters.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                else
                {
                    updateCommandText += "BPYH = @BPYH,";
                    parameters.Add(new OleDbParameter("@BPYH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateCommandText += "CZWDBH = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateCommandText += "CZWDBH = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH becomes database NULL, while any non-null value, zero included, is
                // written as is.
                if (entity.CZWDXH != null)
                {
                    updateCommandText += "CZWDXH = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateCommandText += "CZWDXH = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    updateCommandText += "GDHFHFP = @GDHFHFP,";
                    parameters.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                else
                {
                    updateCommandText += "GDHFHFP = @GDHFHFP,";
                    parameters.Add(new OleDbParameter("@GDHFHFP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    updateCommandText += "GDSB = @GDSB,";
                    parameters.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                else
                {
                    updateCommandText += "GDSB = @GDSB,";
                    parameters.Add(new OleDbParameter("@GDSB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    updateCommandText += "GRFQJQJ = @GRFQJQJ,";
                    parameters.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                else
                {
                    updateCommandText += "GRFQJQJ = @GRFQJQJ,";
                    parameters.Add(new OleDbParameter("@GRFQJQJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    updateCommandText += "GZSS10 = @GZSS10,";
                    parameters.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                else
                {
                    updateCommandText += "GZSS10 = @GZSS10,";
                    parameters.Add(new OleDbParameter("@GZSS10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    updateCommandText += "GZSS5 = @GZSS5,";
                    parameters.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                else
                {
                    updateCommandText += "GZSS5 = @GZSS5,";
                    parameters.Add(new OleDbParameter("@GZSS5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    updateCommandText += "HJ = @HJ,";
                    parameters.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    updateCommandText += "HJ = @HJ,";
                    parameters.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    updateCommandText += "HZP = @HZP,";
                    parameters.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                else
                {
                    updateCommandText += "HZP = @HZP,";
                    parameters.Add(new OleDbParameter("@HZP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    updateCommandText += "JYHBJSS = @JYHBJSS,";
                    parameters.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                else
                {
                    updateCommandText += "JYHBJSS = @JYHBJSS,";
                    parameters.Add(new OleDbParameter("@JYHBJSS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    updateCommandText += "JYSS = @JYSS,";
                    parameters.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                else
                {
                    updateCommandText += "JYSS = @JYSS,";
                    parameters.Add(new OleDbParameter("@JYSS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    updateCommandText += "MTC250YS = @MTC250YS,";
                    parameters.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                else
                {
                    updateCommandText += "MTC250YS = @MTC250YS,";
                    parameters.Add(new OleDbParameter("@MTC250YS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    updateCommandText += "MTC250YX = @MTC250YX,";
                    parameters.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                else
                {
                    updateCommandText += "MTC250YX = @MTC250YX,";
                    parameters.Add(new OleDbParameter("@MTC250YX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    updateCommandText += "MZYCXKZ = @MZYCXKZ,";
                    parameters.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                else
                {
                    updateCommandText += "MZYCXKZ = @MZYCXKZ,";
                    parameters.Add(new OleDbParameter("@MZYCXKZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    updateCommandText += "NT = @NT,";
                    parameters.Add(new OleDbParameter("@NT", entity.NT));
                }
                else
                {
                    updateCommandText += "NT = @NT,";
                    parameters.Add(new OleDbParameter("@NT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    updateCommandText += "QCLT = @QCLT,";
                    parameters.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                else
                {
                    updateCommandText += "QCLT = @QCLT,";
                    parameters.Add(new OleDbParameter("@QCLT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    updateCommandText += "SMDB = @SMDB,";
                    parameters.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                else
                {
                    updateCommandText += "SMDB = @SMDB,";
                    parameters.Add(new OleDbParameter("@SMDB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    updateCommandText += "XJT = @XJT,";
                    parameters.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                else
                {
                    updateCommandText += "XJT = @XJT,";
                    parameters.Add(new OleDbParameter("@XJT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    updateCommandText += "XQSSJZBYS = @XQSSJZBYS,";
                    parameters.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                else
                {
                    updateCommandText += "XQSSJZBYS = @XQSSJZBYS,";
                    parameters.Add(new OleDbParameter("@XQSSJZBYS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    updateCommandText += "YT = @YT,";
                    parameters.Add(new OleDbParameter("@YT", entity.YT));
                }
                else
                {
                    updateCommandText += "YT = @YT,";
                    parameters.Add(new OleDbParameter("@YT", DBNull.Value));
                }
                // ZJ has no SET clause. The key is never changed by this method and is used only
                // to choose the row.
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    updateCommandText += "ZWXLT = @ZWXLT,";
                    parameters.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                else
                {
                    updateCommandText += "ZWXLT = @ZWXLT,";
                    parameters.Add(new OleDbParameter("@ZWXLT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    updateCommandText += "CHFSYC = @CHFSYC,";
                    parameters.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                else
                {
                    updateCommandText += "CHFSYC = @CHFSYC,";
                    parameters.Add(new OleDbParameter("@CHFSYC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    updateCommandText += "CHFXQC = @CHFXQC,";
                    parameters.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                else
                {
                    updateCommandText += "CHFXQC = @CHFXQC,";
                    parameters.Add(new OleDbParameter("@CHFXQC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    updateCommandText += "CHFZQXSYKC = @CHFZQXSYKC,";
                    parameters.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                else
                {
                    updateCommandText += "CHFZQXSYKC = @CHFZQXSYKC,";
                    parameters.Add(new OleDbParameter("@CHFZQXSYKC", DBNull.Value));
                }

                // Removes the comma after the last SET item, which is always CHFZQXSYKC because
                // every column is appended.
                updateCommandText = updateCommandText.Substring(0, updateCommandText.Length - 1);
                // Exact match on the key, so at most the rows with that exact [ZJ] are changed.
                updateCommandText += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is the last one in the
                // text, keeping positional binding aligned with the 27 SET parameters before it.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The integer from ExecuteCompilation is returned as is. A key that matches no row
                // does not raise an exception here.
                int result = ExecuteCompilation(updateCommandText, parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 通过GUID删除UC_SB_XFS_QTFB4
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_QTFB4(string deleteGUID)
        {
            // Deletes by the key column, and rethrows any failure unchanged.
            try
            {
                // Exact equality on [ZJ], so a partial key deletes nothing, unlike the substring
                // match used in screening.
                string deleteCommandText = "delete from [UC_SB_XFS_QTFB4] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the inherited method's integer result directly, with no check on how
                // many rows were affected.
                int result = ExecuteCompilation(deleteCommandText, parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除上报方案中的设备明细
        /// </summary>
        /// <param name="CZWDBH">购置网单数据中GDMXLSHChar字段</param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_QTFB4ByCZWDBH(string CZWDBH)
        {
            // Removes every row sharing the given CZWDBH value in one statement, so it can delete
            // many rows at once.
            try
            {
                // Exact equality here, while ScreenUC_SB_XFS_QTFB4 matches [CZWDBH] by substring.
                // Rows found by a partial search term are therefore not all removed by passing
                // that same term here.
                string deleteCommandText = "delete from [UC_SB_XFS_QTFB4] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // As with the other writes, the integer from ExecuteCompilation is passed straight
                // back to the caller.
                int result = ExecuteCompilation(deleteCommandText, parameters, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
