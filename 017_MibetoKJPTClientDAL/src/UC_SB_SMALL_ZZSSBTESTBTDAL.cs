/*
 * Reads, filters, inserts, updates and deletes rows of the table UC_SB_SMALL_ZZSSBTESTBT through
 * the inherited VATBaseDAL helpers. Each statement is built as SQL text, with its values bound as
 * OleDb parameters. Statements are passed either to ExecuteQuery, which also receives the shared
 * entityMap and yields entity lists, or to ExecuteCompilation, whose int result is handed straight
 * back. Column CZWDBH is the row key for the lookup, update and delete methods. Null or empty
 * string fields are left out of filters and inserts but written as database NULL by updates, and
 * the query methods return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access class for one table. Its only state is the column map, and every method builds a
    /// fresh statement and parameter list per call, so the methods can be called in any order. Each
    /// query and command method wraps its work in a try/catch that passes any exception on to the
    /// caller.
    /// </summary>
    public class UC_SB_SMALL_ZZSSBTESTBTDAL : VATBaseDAL
    {
        /// <summary>
        /// Column-to-property name map handed to every ExecuteQuery call; each of its 21 keys maps
        /// to an identical name. It is filled once per instance in the constructor and only read
        /// afterwards.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers the table's 21 column names in entityMap. Dictionary.Add throws
        /// ArgumentException on a repeated key, so listing a column twice here makes construction
        /// of the class fail.
        /// </summary>
        public UC_SB_SMALL_ZZSSBTESTBTDAL()
        { 
            entityMap.Add("BBTBRQ", "BBTBRQ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("DJLXBM", "DJLXBM");
            entityMap.Add("F_SQZB_ZJ", "F_SQZB_ZJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HYLXBM", "HYLXBM");
            entityMap.Add("QYFRDB", "QYFRDB");
            entityMap.Add("QYKHYH", "QYKHYH");
            entityMap.Add("QYKJMC", "QYKJMC");
            entityMap.Add("QYLXDH", "QYLXDH");
            entityMap.Add("QYLXDZ", "QYLXDZ");
            entityMap.Add("QYSBBH", "QYSBBH");
            entityMap.Add("QYSBMC", "QYSBMC");
            entityMap.Add("QYSBRY", "QYSBRY");
            entityMap.Add("QYYHZH", "QYYHZH");
            entityMap.Add("QYZCDZ", "QYZCDZ");
            entityMap.Add("SKQSRQ", "SKQSRQ");
            entityMap.Add("SKSSSQ", "SKSSSQ");
            entityMap.Add("SKZZRQ", "SKZZRQ");
            // TBZT is the last entry. The screen and insert methods test the same 21 names in this
            // same order.
            entityMap.Add("TBZT", "TBZT");
        }

        /// <summary>
        /// 根据操作员编号查询
        /// </summary>
        /// <param name="queryGUID">操作员编号</param>
        /// <returns>UC_SB_SMALL_ZZSSBTESTBTEntity实体</returns>
        public UC_SB_SMALL_ZZSSBTESTBTEntity QueryUC_SB_SMALL_ZZSSBTESTBTByGUID(string queryGUID)
        {
            // Looks up the rows whose CZWDBH equals queryGUID and returns the first of them, or
            // null when none match.
            try
            {
                // The key is tested with exact equality, not LIKE, so it must match in full. There
                // is no ORDER BY, so if several rows share one CZWDBH, which one comes first is
                // left to the database.
                string queryString = "select * from [UC_SB_SMALL_ZZSSBTESTBT] where [CZWDBH] = @QueryGUID";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // OleDb binds text-command parameters by position, so this single parameter fills
                // the single placeholder; the name "@QueryGUID" does not by itself link them.
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SMALL_ZZSSBTESTBTEntity> entites = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTBTEntity>(queryString, parameterList, CommandType.Text, entityMap);

                // Only entites[0] is returned and any further matches are dropped. With zero rows
                // the method returns null, so callers must test for null before using the result.
                if (entites.Count > 0)
                {
                    return entites[0];
                } 

                return null;
            }
            catch (Exception ex)
            {
                // Passes any exception raised while building or running the query on to the
                // caller; nothing is logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>UC_SB_SMALL_ZZSSBTESTBTEntity实体集</returns>
        public List<UC_SB_SMALL_ZZSSBTESTBTEntity> QueryUC_SB_SMALL_ZZSSBTESTBTAll()
        {
            // Returns every row of the table as entities, with no filter and no parameters, or
            // null when the table is empty.
            try
            {
                string queryString = "select * from [UC_SB_SMALL_ZZSSBTESTBT]";

                // Uses the ExecuteQuery overload without a parameter list, since the text has no
                // placeholders; entityMap is still supplied.
                List<UC_SB_SMALL_ZZSSBTESTBTEntity> entites = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTBTEntity>(queryString, CommandType.Text, entityMap);

                // An empty result is turned into null rather than an empty list, so a caller that
                // loops over the result must check for null first.
                if (entites.Count > 0)
                {
                    return entites;
                } 

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据组合条件查询
        /// </summary>
        /// <param name="entity">UC_SB_SMALL_ZZSSBTESTBTEntity实体</param>
        /// <returns>UC_SB_SMALL_ZZSSBTESTBTEntity实体集</returns>
        public List<UC_SB_SMALL_ZZSSBTESTBTEntity> ScreenUC_SB_SMALL_ZZSSBTESTBT(UC_SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            // Builds a filter from every non-empty string field of entity and returns the matching
            // rows, or null if none match. A null entity throws NullReferenceException at the
            // first property read, and the catch passes that on.
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // The condition "1=1" is always true, so each filter below can begin with " and "
                // whichever fields are set. With no fields set, the statement selects the whole
                // table, the same as the all-rows query.
                string queryString = "select * from [UC_SB_SMALL_ZZSSBTESTBT] where 1=1";
                if (!String.IsNullOrEmpty(entity.BBTBRQ))
                {
                    // Each filter is a substring match that wraps the bound value in % wildcards,
                    // so a value of "1" also matches "10" and "21". Example: GXR="ab" and TBZT="1"
                    // give "... where 1=1 and [GXR] like '%'+@GXR+'%' and [TBZT] like
                    // '%'+@TBZT+'%'" with the parameters [@GXR, @TBZT].
                    queryString += " and [BBTBRQ] like '%'+@BBTBRQ+'%'";
                    // Each parameter is added in the same block as its clause, so the list order
                    // always matches the placeholder order in the text, as OleDb's positional
                    // binding requires.
                    parameterList.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                // CZWDBH is filtered with LIKE here, unlike the exact match used by the lookup,
                // update and delete methods, so a partial key can return several rows.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!String.IsNullOrEmpty(entity.DJLXBM))
                {
                    queryString += " and [DJLXBM] like '%'+@DJLXBM+'%'";
                    parameterList.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
                }
                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    queryString += " and [F_SQZB_ZJ] like '%'+@F_SQZB_ZJ+'%'";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    queryString += " and [GXR] like '%'+@GXR+'%'";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // GXSJ is compared as a string like every other field, so the match runs against
                // its text form.
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    queryString += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HYLXBM))
                {
                    queryString += " and [HYLXBM] like '%'+@HYLXBM+'%'";
                    parameterList.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
                }
                if (!String.IsNullOrEmpty(entity.QYFRDB))
                {
                    queryString += " and [QYFRDB] like '%'+@QYFRDB+'%'";
                    parameterList.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
                }
                if (!String.IsNullOrEmpty(entity.QYKHYH))
                {
                    queryString += " and [QYKHYH] like '%'+@QYKHYH+'%'";
                    parameterList.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
                }
                if (!String.IsNullOrEmpty(entity.QYKJMC))
                {
                    queryString += " and [QYKJMC] like '%'+@QYKJMC+'%'";
                    parameterList.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
                }
                if (!String.IsNullOrEmpty(entity.QYLXDH))
                {
                    queryString += " and [QYLXDH] like '%'+@QYLXDH+'%'";
                    parameterList.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
                }
                if (!String.IsNullOrEmpty(entity.QYLXDZ))
                {
                    queryString += " and [QYLXDZ] like '%'+@QYLXDZ+'%'";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
                }
                if (!String.IsNullOrEmpty(entity.QYSBBH))
                {
                    queryString += " and [QYSBBH] like '%'+@QYSBBH+'%'";
                    parameterList.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                if (!String.IsNullOrEmpty(entity.QYSBMC))
                {
                    queryString += " and [QYSBMC] like '%'+@QYSBMC+'%'";
                    parameterList.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                if (!String.IsNullOrEmpty(entity.QYSBRY))
                {
                    queryString += " and [QYSBRY] like '%'+@QYSBRY+'%'";
                    parameterList.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
                }
                if (!String.IsNullOrEmpty(entity.QYYHZH))
                {
                    queryString += " and [QYYHZH] like '%'+@QYYHZH+'%'";
                    parameterList.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
                }
                if (!String.IsNullOrEmpty(entity.QYZCDZ))
                {
                    queryString += " and [QYZCDZ] like '%'+@QYZCDZ+'%'";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
                }
                if (!String.IsNullOrEmpty(entity.SKQSRQ))
                {
                    queryString += " and [SKQSRQ] like '%'+@SKQSRQ+'%'";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                if (!String.IsNullOrEmpty(entity.SKSSSQ))
                {
                    queryString += " and [SKSSSQ] like '%'+@SKSSSQ+'%'";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                if (!String.IsNullOrEmpty(entity.SKZZRQ))
                {
                    queryString += " and [SKZZRQ] like '%'+@SKZZRQ+'%'";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                // This is the last of the 21 fields. A new column needs its clause and its
                // parameter added together in one block here so that the order stays aligned.
                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    queryString += " and [TBZT] like '%'+@TBZT+'%'";
                    parameterList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }

                // Passes the assembled text, the parameters in clause order and entityMap to
                // ExecuteQuery.
                List<UC_SB_SMALL_ZZSSBTESTBTEntity> entites = ExecuteQuery<UC_SB_SMALL_ZZSSBTESTBTEntity>(queryString, parameterList, CommandType.Text, entityMap);

                // An empty result becomes null, in the same way as in the other two query methods.
                if (entites.Count > 0)
                {
                    return entites;
                }

                return null;
            }
            catch (Exception ex)
            {
                // Any failure, including one from ExecuteQuery, reaches the caller through this
                // rethrow.
                throw ex;
            }
        }

        /// <summary>
        /// 插入新记录
        /// </summary>
        /// <param name="entity">UC_SB_SMALL_ZZSSBTESTBTEntity实体</param>
        /// <returns>结果</returns>
        public int InsertUC_SB_SMALL_ZZSSBTESTBT(UC_SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            // Inserts one row that holds only the non-empty fields of entity and returns the int
            // from ExecuteCompilation. Columns whose field is null or empty are left out of the
            // statement, so the database gives them whatever it stores for an omitted column.
            try
            {
                // The statement is built in two passes over the same 21 fields, using the same
                // tests in the same order. The first pass writes the column list and the second
                // writes the value placeholders and parameters. Both passes must stay in step, or
                // values land in the wrong columns.
                string insertString = "insert into [UC_SB_SMALL_ZZSSBTESTBT](";

                if (!String.IsNullOrEmpty(entity.BBTBRQ))
                {
                    insertString += "[BBTBRQ],";
                }
                // CZWDBH is inserted only when the caller has set it; nothing in this method
                // generates a key.
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertString += "[CZWDBH],";
                }
                if (!String.IsNullOrEmpty(entity.DJLXBM))
                {
                    insertString += "[DJLXBM],";
                }
                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    insertString += "[F_SQZB_ZJ],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    insertString += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    insertString += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HYLXBM))
                {
                    insertString += "[HYLXBM],";
                }
                if (!String.IsNullOrEmpty(entity.QYFRDB))
                {
                    insertString += "[QYFRDB],";
                }
                if (!String.IsNullOrEmpty(entity.QYKHYH))
                {
                    insertString += "[QYKHYH],";
                }
                if (!String.IsNullOrEmpty(entity.QYKJMC))
                {
                    insertString += "[QYKJMC],";
                }
                if (!String.IsNullOrEmpty(entity.QYLXDH))
                {
                    insertString += "[QYLXDH],";
                }
                if (!String.IsNullOrEmpty(entity.QYLXDZ))
                {
                    insertString += "[QYLXDZ],";
                }
                if (!String.IsNullOrEmpty(entity.QYSBBH))
                {
                    insertString += "[QYSBBH],";
                }
                if (!String.IsNullOrEmpty(entity.QYSBMC))
                {
                    insertString += "[QYSBMC],";
                }
                if (!String.IsNullOrEmpty(entity.QYSBRY))
                {
                    insertString += "[QYSBRY],";
                }
                if (!String.IsNullOrEmpty(entity.QYYHZH))
                {
                    insertString += "[QYYHZH],";
                }
                if (!String.IsNullOrEmpty(entity.QYZCDZ))
                {
                    insertString += "[QYZCDZ],";
                }
                if (!String.IsNullOrEmpty(entity.SKQSRQ))
                {
                    insertString += "[SKQSRQ],";
                }
                if (!String.IsNullOrEmpty(entity.SKSSSQ))
                {
                    insertString += "[SKSSSQ],";
                }
                if (!String.IsNullOrEmpty(entity.SKZZRQ))
                {
                    insertString += "[SKZZRQ],";
                }
                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    insertString += "[TBZT],";
                }

                // Drops the comma left after the last column name. Example: with only BBTBRQ and
                // GXR set, "insert into [UC_SB_SMALL_ZZSSBTESTBT]([BBTBRQ],[GXR]," becomes
                // "...([BBTBRQ],[GXR]" before " values (" is appended.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ") values (";

                // Parameters are created only in this second pass, in the same order the
                // placeholders are written, which OleDb's positional binding relies on.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!String.IsNullOrEmpty(entity.BBTBRQ))
                {
                    // Because this pass applies the same test as the first, the placeholder
                    // written here always sits at the same position as [BBTBRQ] in the column
                    // list.
                    insertString += "@BBTBRQ,";
                    parameterList.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertString += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!String.IsNullOrEmpty(entity.DJLXBM))
                {
                    insertString += "@DJLXBM,";
                    parameterList.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
                }
                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    insertString += "@F_SQZB_ZJ,";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    insertString += "@GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    insertString += "@GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HYLXBM))
                {
                    insertString += "@HYLXBM,";
                    parameterList.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
                }
                if (!String.IsNullOrEmpty(entity.QYFRDB))
                {
                    insertString += "@QYFRDB,";
                    parameterList.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
                }
                if (!String.IsNullOrEmpty(entity.QYKHYH))
                {
                    insertString += "@QYKHYH,";
                    parameterList.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
                }
                if (!String.IsNullOrEmpty(entity.QYKJMC))
                {
                    insertString += "@QYKJMC,";
                    parameterList.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
                }
                if (!String.IsNullOrEmpty(entity.QYLXDH))
                {
                    insertString += "@QYLXDH,";
                    parameterList.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
                }
                if (!String.IsNullOrEmpty(entity.QYLXDZ))
                {
                    insertString += "@QYLXDZ,";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
                }
                if (!String.IsNullOrEmpty(entity.QYSBBH))
                {
                    insertString += "@QYSBBH,";
                    parameterList.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                if (!String.IsNullOrEmpty(entity.QYSBMC))
                {
                    insertString += "@QYSBMC,";
                    parameterList.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                if (!String.IsNullOrEmpty(entity.QYSBRY))
                {
                    insertString += "@QYSBRY,";
                    parameterList.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
                }
                if (!String.IsNullOrEmpty(entity.QYYHZH))
                {
                    insertString += "@QYYHZH,";
                    parameterList.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
                }
                if (!String.IsNullOrEmpty(entity.QYZCDZ))
                {
                    insertString += "@QYZCDZ,";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
                }
                if (!String.IsNullOrEmpty(entity.SKQSRQ))
                {
                    insertString += "@SKQSRQ,";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                if (!String.IsNullOrEmpty(entity.SKSSSQ))
                {
                    insertString += "@SKSSSQ,";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                if (!String.IsNullOrEmpty(entity.SKZZRQ))
                {
                    insertString += "@SKZZRQ,";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    insertString += "@TBZT,";
                    parameterList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }

                // The same trim is applied to the value list. The example above ends as
                // "...([BBTBRQ],[GXR]) values (@BBTBRQ,@GXR)" with the parameters [@BBTBRQ, @GXR].
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ")";

                // Returns ExecuteCompilation's result unchanged.
                return ExecuteCompilation(insertString, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一行记录
        /// </summary>
        /// <param name="entity">UC_SB_SMALL_ZZSSBTESTBTEntity实体</param>
        /// <returns>结果</returns>
        public int UpdateUC_SB_SMALL_ZZSSBTESTBT(UC_SB_SMALL_ZZSSBTESTBTEntity entity)
        {
            // Overwrites every non-key column of the row whose CZWDBH equals entity.CZWDBH and
            // returns the int from ExecuteCompilation. Unlike the insert method, no column is
            // skipped: a null or empty field writes database NULL, so the entity must carry the
            // full row and not just the changed fields.
            try
            {
                // All 20 non-key columns appear in the SET list whatever the entity holds. The
                // text is therefore the same on every call, and only the parameter values vary.
                string updateString = "update [UC_SB_SMALL_ZZSSBTESTBT] set ";

                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!String.IsNullOrEmpty(entity.BBTBRQ))
                {
                    updateString += "[BBTBRQ] = @BBTBRQ,";
                    // A set field binds its own string value; the else branch below binds the NULL
                    // marker instead, so either way the list gains exactly one parameter per
                    // column.
                    parameterList.Add(new OleDbParameter("@BBTBRQ", entity.BBTBRQ));
                }
                else
                {
                    updateString += "[BBTBRQ] = @BBTBRQ,";
                    // DBNull.Value is what makes an OleDbParameter send SQL NULL. Every else
                    // branch below repeats this for its own column.
                    parameterList.Add(new OleDbParameter("@BBTBRQ", System.DBNull.Value));
                }

                // CZWDBH has no SET clause, so this method never changes the key itself.
                if (!String.IsNullOrEmpty(entity.DJLXBM))
                {
                    updateString += "[DJLXBM] = @DJLXBM,";
                    parameterList.Add(new OleDbParameter("@DJLXBM", entity.DJLXBM));
                }
                else
                {
                    updateString += "[DJLXBM] = @DJLXBM,";
                    parameterList.Add(new OleDbParameter("@DJLXBM", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    updateString += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    updateString += "[F_SQZB_ZJ] = @F_SQZB_ZJ,";
                    parameterList.Add(new OleDbParameter("@F_SQZB_ZJ", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    updateString += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateString += "[GXR] = @GXR,";
                    parameterList.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    updateString += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateString += "[GXSJ] = @GXSJ,";
                    parameterList.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.HYLXBM))
                {
                    updateString += "[HYLXBM] = @HYLXBM,";
                    parameterList.Add(new OleDbParameter("@HYLXBM", entity.HYLXBM));
                }
                else
                {
                    updateString += "[HYLXBM] = @HYLXBM,";
                    parameterList.Add(new OleDbParameter("@HYLXBM", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYFRDB))
                {
                    updateString += "[QYFRDB] = @QYFRDB,";
                    parameterList.Add(new OleDbParameter("@QYFRDB", entity.QYFRDB));
                }
                else
                {
                    updateString += "[QYFRDB] = @QYFRDB,";
                    parameterList.Add(new OleDbParameter("@QYFRDB", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYKHYH))
                {
                    updateString += "[QYKHYH] = @QYKHYH,";
                    parameterList.Add(new OleDbParameter("@QYKHYH", entity.QYKHYH));
                }
                else
                {
                    updateString += "[QYKHYH] = @QYKHYH,";
                    parameterList.Add(new OleDbParameter("@QYKHYH", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYKJMC))
                {
                    updateString += "[QYKJMC] = @QYKJMC,";
                    parameterList.Add(new OleDbParameter("@QYKJMC", entity.QYKJMC));
                }
                else
                {
                    updateString += "[QYKJMC] = @QYKJMC,";
                    parameterList.Add(new OleDbParameter("@QYKJMC", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYLXDH))
                {
                    updateString += "[QYLXDH] = @QYLXDH,";
                    parameterList.Add(new OleDbParameter("@QYLXDH", entity.QYLXDH));
                }
                else
                {
                    updateString += "[QYLXDH] = @QYLXDH,";
                    parameterList.Add(new OleDbParameter("@QYLXDH", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYLXDZ))
                {
                    updateString += "[QYLXDZ] = @QYLXDZ,";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", entity.QYLXDZ));
                }
                else
                {
                    updateString += "[QYLXDZ] = @QYLXDZ,";
                    parameterList.Add(new OleDbParameter("@QYLXDZ", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYSBBH))
                {
                    updateString += "[QYSBBH] = @QYSBBH,";
                    parameterList.Add(new OleDbParameter("@QYSBBH", entity.QYSBBH));
                }
                else
                {
                    updateString += "[QYSBBH] = @QYSBBH,";
                    parameterList.Add(new OleDbParameter("@QYSBBH", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYSBMC))
                {
                    updateString += "[QYSBMC] = @QYSBMC,";
                    parameterList.Add(new OleDbParameter("@QYSBMC", entity.QYSBMC));
                }
                else
                {
                    updateString += "[QYSBMC] = @QYSBMC,";
                    parameterList.Add(new OleDbParameter("@QYSBMC", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYSBRY))
                {
                    updateString += "[QYSBRY] = @QYSBRY,";
                    parameterList.Add(new OleDbParameter("@QYSBRY", entity.QYSBRY));
                }
                else
                {
                    updateString += "[QYSBRY] = @QYSBRY,";
                    parameterList.Add(new OleDbParameter("@QYSBRY", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYYHZH))
                {
                    updateString += "[QYYHZH] = @QYYHZH,";
                    parameterList.Add(new OleDbParameter("@QYYHZH", entity.QYYHZH));
                }
                else
                {
                    updateString += "[QYYHZH] = @QYYHZH,";
                    parameterList.Add(new OleDbParameter("@QYYHZH", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.QYZCDZ))
                {
                    updateString += "[QYZCDZ] = @QYZCDZ,";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", entity.QYZCDZ));
                }
                else
                {
                    updateString += "[QYZCDZ] = @QYZCDZ,";
                    parameterList.Add(new OleDbParameter("@QYZCDZ", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.SKQSRQ))
                {
                    updateString += "[SKQSRQ] = @SKQSRQ,";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", entity.SKQSRQ));
                }
                else
                {
                    updateString += "[SKQSRQ] = @SKQSRQ,";
                    parameterList.Add(new OleDbParameter("@SKQSRQ", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.SKSSSQ))
                {
                    updateString += "[SKSSSQ] = @SKSSSQ,";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", entity.SKSSSQ));
                }
                else
                {
                    updateString += "[SKSSSQ] = @SKSSSQ,";
                    parameterList.Add(new OleDbParameter("@SKSSSQ", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.SKZZRQ))
                {
                    updateString += "[SKZZRQ] = @SKZZRQ,";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", entity.SKZZRQ));
                }
                else
                {
                    updateString += "[SKZZRQ] = @SKZZRQ,";
                    parameterList.Add(new OleDbParameter("@SKZZRQ", System.DBNull.Value));
                }

                if (!String.IsNullOrEmpty(entity.TBZT))
                {
                    updateString += "[TBZT] = @TBZT,";
                    parameterList.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    updateString += "[TBZT] = @TBZT,";
                    parameterList.Add(new OleDbParameter("@TBZT", System.DBNull.Value));
                }

                // Removes the trailing comma after the final "[TBZT] = @TBZT" assignment. The list
                // always holds 20 assignments, so there is always a comma to remove.
                updateString = updateString.Substring(0, updateString.Length - 1);

                // The key parameter is added after the 20 SET parameters because its placeholder
                // comes last in the text. Under positional binding, adding it any earlier would
                // shift every value by one column. If entity.CZWDBH matches no row, no row is
                // changed.
                updateString += " where CZWDBH = @CZWDBH";
                parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));

                // Returns ExecuteCompilation's result unchanged.
                return ExecuteCompilation(updateString, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据操作员编号删除一条记录
        /// </summary>
        /// <param name="deleteGUID">操作员编号</param>
        /// <returns>结果</returns>
        public int DeleteUC_SB_SMALL_ZZSSBTESTBT(string deleteGUID)
        {
            // Deletes the rows whose CZWDBH equals deleteGUID and returns the int from
            // ExecuteCompilation. Every row that shares that value is removed, not only the first
            // one the lookup method would return.
            try
            {
                // Uses the same exact-match key test as the lookup method, so a key found by that
                // method selects the rows removed here.
                string deleteString = "delete from [UC_SB_SMALL_ZZSSBTESTBT] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // No existence check runs first; a key that matches nothing is sent to the
                // database as is.
                return ExecuteCompilation(deleteString, parameterList, CommandType.Text);
            }
            catch (Exception ex)
            {
                // Any exception raised while running the delete reaches the caller through this
                // rethrow.
                throw ex;
            }
        }
    }
}
