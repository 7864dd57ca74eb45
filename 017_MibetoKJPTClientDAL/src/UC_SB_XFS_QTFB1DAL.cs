/*
 * Reads and writes rows of the UC_SB_XFS_QTFB1 table through OLE DB by building SQL text and a
 * matching list of OleDbParameter objects, then handing both to methods inherited from XFSBaseDAL.
 * Queries go through ExecuteQuery together with the shared entityMap, which the constructor fills
 * before any method can run. Inserts, updates and deletes go through ExecuteCompilation, and its
 * integer result is passed straight back. Rows are addressed by ZJ, and groups of rows by CZWDBH.
 * A string property counts as unset when it is null or empty, while CZWDXH counts as unset only
 * when it is null.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 分类表[UC_SB_XFS_QTFB1]
    /// </summary>
    public class UC_SB_XFS_QTFB1DAL : XFSBaseDAL
    {
        /// <summary>
        /// 包含了ENTITY属性与数据库字段的MAP
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 实体层与数据库MAP
        /// </summary>
        public UC_SB_XFS_QTFB1DAL()
        {
            // Fills the map with 29 pairs, one per table column, and in each pair the entity
            // property name and the column name are the same string. Dictionary.Add throws on a
            // duplicate key, so each name may appear only once. A new column needs an entry here
            // and also its own branch in the screen, insert and update methods, because those
            // build their SQL by hand and do not read this map.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC1", "BBXMMC1");
            entityMap.Add("BBXMMC2", "BBXMMC2");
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
            entityMap.Add("CHFXQC", "CHFXQC");
            entityMap.Add("CHFSYC", "CHFSYC");
            // This is the last entry in the map. Every query method below passes the same map
            // instance to ExecuteQuery, so the map holds one shared state for the whole object and
            // no method changes it after the constructor has run.
            entityMap.Add("CHFZQXSYKC", "CHFZQXSYKC");

        }


        /// <summary>
        /// 根据GUID查找分类表对象
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>分类表对象</returns>
        public UC_SB_XFS_QTFB1Entity QueryUC_SB_XFS_QTFB1ByGUID(string queryGUID)
        {
            // Looks up a single row by its key. It returns the first mapped entity, or null when
            // nothing matches, so callers must check for null rather than catch an exception.
            try
            {
                // ZJ is the key column: the update method uses it in its where clause and the
                // delete method matches on it too, so the value passed here must be the stored ZJ
                // text exactly, with no wildcards.
                string sql = "select * from [UC_SB_XFS_QTFB1] where [ZJ] = @QueryGUID";

                List<OleDbParameter> paraArrList = new List<OleDbParameter>();

                // The name given to the parameter matches the placeholder in the SQL text. OLE DB
                // providers bind text-command parameters by position, though, so what makes it
                // work is that there is exactly one placeholder and one parameter.
                paraArrList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                // This call uses the ExecuteQuery overload that takes a parameter list. The rows
                // are turned into entities through entityMap, so each column name in the result
                // must have an entry in the map for its value to be filled.
                List<UC_SB_XFS_QTFB1Entity> q = ExecuteQuery<UC_SB_XFS_QTFB1Entity>(sql, paraArrList, CommandType.Text, entityMap);

                // The query has no order by, so when several rows share a ZJ value the one
                // returned is whichever the provider reads first. An empty result gives null.
                if (q.Count > 0)
                    return q[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Rethrowing passes the same exception object on to the caller. None of these
                // methods turns a database error into a return value.
                throw ex;
            }
        }

        /// <summary>
        /// 查找所有分类表对象
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_XFS_QTFB1Entity> QueryUC_SB_XFS_QTFB1All()
        {
            // Reads the whole table with no filter and no ordering, so the order of the rows is
            // whatever the provider returns.
            try
            {
                string sql = "select * from [UC_SB_XFS_QTFB1]";

                // This uses the ExecuteQuery overload without parameters, because the statement
                // has no placeholders to bind.
                List<UC_SB_XFS_QTFB1Entity> list = ExecuteQuery<UC_SB_XFS_QTFB1Entity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list. Code that loops over the
                // result has to check for null first.
                if (list.Count > 0)
                    return list;
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 按筛选条件找分类表对象
        /// </summary>
        /// <param name="entity">分类表实体</param>
        /// <returns></returns>
        public List<UC_SB_XFS_QTFB1Entity> ScreenUC_SB_XFS_QTFB1(UC_SB_XFS_QTFB1Entity entity)
        {
            // Builds a filter from whichever properties of entity are set and joins the conditions
            // with and, so a row must satisfy every one of them. If entity is null, the first
            // property read throws a NullReferenceException.
            try
            {
                // The list starts empty and gains one parameter for each condition added. Its
                // order has to follow the order of the placeholders in the SQL text, because the
                // provider binds by position.
                List<OleDbParameter> paraArrList = new List<OleDbParameter>();

                // The always-true 1=1 lets every optional condition begin with " and" whether or
                // not another condition came before it. If no property is set, the statement
                // returns every row, sorted.
                string sql = "select * from [UC_SB_XFS_QTFB1] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The pattern surrounds the value with % on both sides, so the match is a
                    // substring match. For example, BBXMBM "01" finds "A01B" as well as "01". The
                    // value is bound as a parameter, but any % or _ characters inside it still act
                    // as wildcards within the like pattern.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paraArrList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += " and [BBXMMC1] like '%'+@BBXMMC1+'%'";
                    paraArrList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += " and [BBXMMC2] like '%'+@BBXMMC2+'%'";
                    paraArrList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sql += " and [BPYH] like '%'+@BPYH+'%'";
                    paraArrList.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paraArrList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty, and it is compared
                // with = instead of like, so it has to match the stored value exactly.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paraArrList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sql += " and [GDHFHFP] like '%'+@GDHFHFP+'%'";
                    paraArrList.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sql += " and [GDSB] like '%'+@GDSB+'%'";
                    paraArrList.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sql += " and [GRFQJQJ] like '%'+@GRFQJQJ+'%'";
                    paraArrList.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sql += " and [GZSS10] like '%'+@GZSS10+'%'";
                    paraArrList.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sql += " and [GZSS5] like '%'+@GZSS5+'%'";
                    paraArrList.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += " and [HJ] like '%'+@HJ+'%'";
                    paraArrList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sql += " and [HZP] like '%'+@HZP+'%'";
                    paraArrList.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sql += " and [JYHBJSS] like '%'+@JYHBJSS+'%'";
                    paraArrList.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sql += " and [JYSS] like '%'+@JYSS+'%'";
                    paraArrList.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sql += " and [MTC250YS] like '%'+@MTC250YS+'%'";
                    paraArrList.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sql += " and [MTC250YX] like '%'+@MTC250YX+'%'";
                    paraArrList.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sql += " and [MZYCXKZ] like '%'+@MZYCXKZ+'%'";
                    paraArrList.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sql += " and [NT] like '%'+@NT+'%'";
                    paraArrList.Add(new OleDbParameter("@NT", entity.NT));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sql += " and [QCLT] like '%'+@QCLT+'%'";
                    paraArrList.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sql += " and [SMDB] like '%'+@SMDB+'%'";
                    paraArrList.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sql += " and [XJT] like '%'+@XJT+'%'";
                    paraArrList.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sql += " and [XQSSJZBYS] like '%'+@XQSSJZBYS+'%'";
                    paraArrList.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sql += " and [YT] like '%'+@YT+'%'";
                    paraArrList.Add(new OleDbParameter("@YT", entity.YT));
                }
                // ZJ is matched here as a substring, unlike the lookup by key, so a partial key
                // can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paraArrList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sql += " and [ZWXLT] like '%'+@ZWXLT+'%'";
                    paraArrList.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                // The three CHF conditions come in a different order here than in the map. That
                // order does not matter as long as each condition's placeholder and its parameter
                // are added together in the same branch.
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sql += " and [CHFSYC] like '%'+@CHFSYC+'%'";
                    paraArrList.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sql += " and [CHFXQC] like '%'+@CHFXQC+'%'";
                    paraArrList.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sql += " and [CHFZQXSYKC] like '%'+@CHFZQXSYKC+'%'";
                    paraArrList.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                // The sort is appended after all conditions. Rows are ordered by CZWDXH whatever
                // filters were applied.
                sql += " order by CZWDXH"; 
                // For example, with BBXMBM "01" and CZWDXH 3 the text becomes "select * from
                // [UC_SB_XFS_QTFB1] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and [CZWDXH] =
                // @CZWDXH order by CZWDXH", and the list holds @BBXMBM followed by @CZWDXH.
                List<UC_SB_XFS_QTFB1Entity> list = ExecuteQuery<UC_SB_XFS_QTFB1Entity>(sql,paraArrList ,CommandType.Text, entityMap);
                // When no row matches, the method returns null, just like the other list queries.
                if (list.Count > 0)
                    return list;
                else
                    return null;

            }
            catch (Exception ex)
            {
                // Any failure while building the statement or running the query goes on to the
                // caller here.
                throw ex;
            }
        }

        /// <summary>
        /// 新增分类表对象
        /// </summary>
        /// <param name="entity">分类表对象</param>
        /// <returns></returns>
        public int InsertUC_SB_XFS_QTFB1(UC_SB_XFS_QTFB1Entity entity)
        {
            // Builds the insert statement in two passes that use the same conditions in the same
            // order. The first pass writes the column list and the second writes the matching
            // placeholders and parameters, so the nth column lines up with the nth value.
            try
            {
                string sql = "insert into [UC_SB_XFS_QTFB1](";
                // An empty string counts as absent, just like null. Such a column is left out of
                // the statement, and the database then fills it with whatever it stores by
                // default.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "[BBXMMC1],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "[BBXMMC2],";
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sql += "[BPYH],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, and that includes the value 0.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sql += "[GDHFHFP],";
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sql += "[GDSB],";
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sql += "[GRFQJQJ],";
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sql += "[GZSS10],";
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sql += "[GZSS5],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sql += "[HZP],";
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sql += "[JYHBJSS],";
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sql += "[JYSS],";
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sql += "[MTC250YS],";
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sql += "[MTC250YX],";
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sql += "[MZYCXKZ],";
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sql += "[NT],";
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sql += "[QCLT],";
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sql += "[SMDB],";
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sql += "[XJT],";
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sql += "[XQSSJZBYS],";
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sql += "[YT],";
                }
                // ZJ is only written when it is set. Nothing in this method creates a key, so the
                // caller has to supply one in entity.ZJ.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sql += "[ZWXLT],";
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sql += "[CHFSYC],";
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sql += "[CHFXQC],";
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sql += "[CHFZQXSYKC],";
                }
                // Each column name added above ends with a comma, and this step removes the final
                // one. For example, "insert into [UC_SB_XFS_QTFB1]([BBXMBM],[ZJ]," becomes
                // "...([BBXMBM],[ZJ]" before the values clause is added.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The parameter list is created only for the values pass, because the column names
                // are plain text and need no binding.
                List<OleDbParameter> paraArrList = new List<OleDbParameter>();

                // Every condition in this second pass must mirror the condition for the same
                // column in the first pass. If one check differs, the number of columns and values
                // will disagree and the statement will fail.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paraArrList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "@BBXMMC1,";
                    paraArrList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "@BBXMMC2,";
                    paraArrList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sql += "@BPYH,";
                    paraArrList.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paraArrList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paraArrList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sql += "@GDHFHFP,";
                    paraArrList.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sql += "@GDSB,";
                    paraArrList.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sql += "@GRFQJQJ,";
                    paraArrList.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sql += "@GZSS10,";
                    paraArrList.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sql += "@GZSS5,";
                    paraArrList.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "@HJ,";
                    paraArrList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sql += "@HZP,";
                    paraArrList.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sql += "@JYHBJSS,";
                    paraArrList.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sql += "@JYSS,";
                    paraArrList.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sql += "@MTC250YS,";
                    paraArrList.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sql += "@MTC250YX,";
                    paraArrList.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sql += "@MZYCXKZ,";
                    paraArrList.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sql += "@NT,";
                    paraArrList.Add(new OleDbParameter("@NT", entity.NT));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sql += "@QCLT,";
                    paraArrList.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sql += "@SMDB,";
                    paraArrList.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sql += "@XJT,";
                    paraArrList.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sql += "@XQSSJZBYS,";
                    paraArrList.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sql += "@YT,";
                    paraArrList.Add(new OleDbParameter("@YT", entity.YT));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paraArrList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sql += "@ZWXLT,";
                    paraArrList.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sql += "@CHFSYC,";
                    paraArrList.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sql += "@CHFXQC,";
                    paraArrList.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sql += "@CHFZQXSYKC,";
                    paraArrList.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                // Removes the comma that follows the last placeholder, in the same way as the
                // column list above.
                sql = sql.Substring(0, sql.Length - 1);
                // With BBXMBM and ZJ set, the finished text reads "insert into
                // [UC_SB_XFS_QTFB1]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)", and its two parameters
                // are in that order.
                sql += ")";
                // The integer that ExecuteCompilation returns is handed back as it is, without
                // being checked.
                int i = ExecuteCompilation(sql,paraArrList ,CommandType.Text);
                return i;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新分类表对象
        /// </summary>
        /// <param name="entity">分类表对象</param>
        /// <returns></returns>
        public int UpdateUC_SB_XFS_QTFB1(UC_SB_XFS_QTFB1Entity entity)
        {
            // Rewrites every column of the row whose ZJ matches entity.ZJ. A property that is null
            // or empty is stored as a database null, so any value the caller leaves blank clears
            // whatever the row held before.
            try
            {
                // The set list is built with unbracketed column names, unlike the insert and the
                // queries, which put their names in square brackets.
                string sql = "update [UC_SB_XFS_QTFB1] set ";
				List<OleDbParameter> paraArrList = new List<OleDbParameter>();  

                // Both branches add the same assignment text. They differ only in the value they
                // bind: the property itself, or DBNull.Value.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "BBXMBM = @BBXMBM,";
                    paraArrList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // Using DBNull.Value instead of null makes the provider send a database NULL
                    // for the column. An empty string is treated in the same way, so an empty
                    // string cannot be stored through this method.
                    sql += "BBXMBM = @BBXMBM,";
                    paraArrList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql += "BBXMMC1 = @BBXMMC1,";
                    paraArrList.Add(new OleDbParameter("@BBXMMC1", entity.BBXMMC1));
                }
                else
                {
                    sql += "BBXMMC1 = @BBXMMC1,";
                    paraArrList.Add(new OleDbParameter("@BBXMMC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC2))
                {
                    sql += "BBXMMC2 = @BBXMMC2,";
                    paraArrList.Add(new OleDbParameter("@BBXMMC2", entity.BBXMMC2));
                }
                else
                {
                    sql += "BBXMMC2 = @BBXMMC2,";
                    paraArrList.Add(new OleDbParameter("@BBXMMC2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BPYH))
                {
                    sql += "BPYH = @BPYH,";
                    paraArrList.Add(new OleDbParameter("@BPYH", entity.BPYH));
                }
                else
                {
                    sql += "BPYH = @BPYH,";
                    paraArrList.Add(new OleDbParameter("@BPYH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "CZWDBH = @CZWDBH,";
                    paraArrList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = @CZWDBH,";
                    paraArrList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is cleared only when it is null. A value of 0 is still written as 0.
                if (entity.CZWDXH != null)
                {
                    sql += "CZWDXH = @CZWDXH,";
                    paraArrList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    paraArrList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDHFHFP))
                {
                    sql += "GDHFHFP = @GDHFHFP,";
                    paraArrList.Add(new OleDbParameter("@GDHFHFP", entity.GDHFHFP));
                }
                else
                {
                    sql += "GDHFHFP = @GDHFHFP,";
                    paraArrList.Add(new OleDbParameter("@GDHFHFP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GDSB))
                {
                    sql += "GDSB = @GDSB,";
                    paraArrList.Add(new OleDbParameter("@GDSB", entity.GDSB));
                }
                else
                {
                    sql += "GDSB = @GDSB,";
                    paraArrList.Add(new OleDbParameter("@GDSB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GRFQJQJ))
                {
                    sql += "GRFQJQJ = @GRFQJQJ,";
                    paraArrList.Add(new OleDbParameter("@GRFQJQJ", entity.GRFQJQJ));
                }
                else
                {
                    sql += "GRFQJQJ = @GRFQJQJ,";
                    paraArrList.Add(new OleDbParameter("@GRFQJQJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GZSS10))
                {
                    sql += "GZSS10 = @GZSS10,";
                    paraArrList.Add(new OleDbParameter("@GZSS10", entity.GZSS10));
                }
                else
                {
                    sql += "GZSS10 = @GZSS10,";
                    paraArrList.Add(new OleDbParameter("@GZSS10", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GZSS5))
                {
                    sql += "GZSS5 = @GZSS5,";
                    paraArrList.Add(new OleDbParameter("@GZSS5", entity.GZSS5));
                }
                else
                {
                    sql += "GZSS5 = @GZSS5,";
                    paraArrList.Add(new OleDbParameter("@GZSS5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "HJ = @HJ,";
                    paraArrList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    sql += "HJ = @HJ,";
                    paraArrList.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HZP))
                {
                    sql += "HZP = @HZP,";
                    paraArrList.Add(new OleDbParameter("@HZP", entity.HZP));
                }
                else
                {
                    sql += "HZP = @HZP,";
                    paraArrList.Add(new OleDbParameter("@HZP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYHBJSS))
                {
                    sql += "JYHBJSS = @JYHBJSS,";
                    paraArrList.Add(new OleDbParameter("@JYHBJSS", entity.JYHBJSS));
                }
                else
                {
                    sql += "JYHBJSS = @JYHBJSS,";
                    paraArrList.Add(new OleDbParameter("@JYHBJSS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JYSS))
                {
                    sql += "JYSS = @JYSS,";
                    paraArrList.Add(new OleDbParameter("@JYSS", entity.JYSS));
                }
                else
                {
                    sql += "JYSS = @JYSS,";
                    paraArrList.Add(new OleDbParameter("@JYSS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YS))
                {
                    sql += "MTC250YS = @MTC250YS,";
                    paraArrList.Add(new OleDbParameter("@MTC250YS", entity.MTC250YS));
                }
                else
                {
                    sql += "MTC250YS = @MTC250YS,";
                    paraArrList.Add(new OleDbParameter("@MTC250YS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MTC250YX))
                {
                    sql += "MTC250YX = @MTC250YX,";
                    paraArrList.Add(new OleDbParameter("@MTC250YX", entity.MTC250YX));
                }
                else
                {
                    sql += "MTC250YX = @MTC250YX,";
                    paraArrList.Add(new OleDbParameter("@MTC250YX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZYCXKZ))
                {
                    sql += "MZYCXKZ = @MZYCXKZ,";
                    paraArrList.Add(new OleDbParameter("@MZYCXKZ", entity.MZYCXKZ));
                }
                else
                {
                    sql += "MZYCXKZ = @MZYCXKZ,";
                    paraArrList.Add(new OleDbParameter("@MZYCXKZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NT))
                {
                    sql += "NT = @NT,";
                    paraArrList.Add(new OleDbParameter("@NT", entity.NT));
                }
                else
                {
                    sql += "NT = @NT,";
                    paraArrList.Add(new OleDbParameter("@NT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QCLT))
                {
                    sql += "QCLT = @QCLT,";
                    paraArrList.Add(new OleDbParameter("@QCLT", entity.QCLT));
                }
                else
                {
                    sql += "QCLT = @QCLT,";
                    paraArrList.Add(new OleDbParameter("@QCLT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SMDB))
                {
                    sql += "SMDB = @SMDB,";
                    paraArrList.Add(new OleDbParameter("@SMDB", entity.SMDB));
                }
                else
                {
                    sql += "SMDB = @SMDB,";
                    paraArrList.Add(new OleDbParameter("@SMDB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XJT))
                {
                    sql += "XJT = @XJT,";
                    paraArrList.Add(new OleDbParameter("@XJT", entity.XJT));
                }
                else
                {
                    sql += "XJT = @XJT,";
                    paraArrList.Add(new OleDbParameter("@XJT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XQSSJZBYS))
                {
                    sql += "XQSSJZBYS = @XQSSJZBYS,";
                    paraArrList.Add(new OleDbParameter("@XQSSJZBYS", entity.XQSSJZBYS));
                }
                else
                {
                    sql += "XQSSJZBYS = @XQSSJZBYS,";
                    paraArrList.Add(new OleDbParameter("@XQSSJZBYS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YT))
                {
                    sql += "YT = @YT,";
                    paraArrList.Add(new OleDbParameter("@YT", entity.YT));
                }
                else
                {
                    sql += "YT = @YT,";
                    paraArrList.Add(new OleDbParameter("@YT", DBNull.Value));
                }
                // ZJ has no branch in the set list, so the key is never changed. It is used only
                // in the where clause further down.
                if (!string.IsNullOrEmpty(entity.ZWXLT))
                {
                    sql += "ZWXLT = @ZWXLT,";
                    paraArrList.Add(new OleDbParameter("@ZWXLT", entity.ZWXLT));
                }
                else
                {
                    sql += "ZWXLT = @ZWXLT,";
                    paraArrList.Add(new OleDbParameter("@ZWXLT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFSYC))
                {
                    sql += "CHFSYC = @CHFSYC,";
                    paraArrList.Add(new OleDbParameter("@CHFSYC", entity.CHFSYC));
                }
                else
                {
                    sql += "CHFSYC = @CHFSYC,";
                    paraArrList.Add(new OleDbParameter("@CHFSYC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFXQC))
                {
                    sql += "CHFXQC = @CHFXQC,";
                    paraArrList.Add(new OleDbParameter("@CHFXQC", entity.CHFXQC));
                }
                else
                {
                    sql += "CHFXQC = @CHFXQC,";
                    paraArrList.Add(new OleDbParameter("@CHFXQC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CHFZQXSYKC))
                {
                    sql += "CHFZQXSYKC = @CHFZQXSYKC,";
                    paraArrList.Add(new OleDbParameter("@CHFZQXSYKC", entity.CHFZQXSYKC));
                }
                else
                {
                    sql += "CHFZQXSYKC = @CHFZQXSYKC,";
                    paraArrList.Add(new OleDbParameter("@CHFZQXSYKC", DBNull.Value));
                }
                // Every column above always adds an assignment that ends in a comma, so there is
                // always a trailing comma for this step to remove.
                sql = sql.Substring(0, sql.Length - 1);
                // The row to update is chosen by an exact match on ZJ. If entity.ZJ matches no
                // row, nothing is changed.
                sql += " where ZJ = @ZJ";
                // The @ZJ parameter is added last because its placeholder comes last in the text,
                // after all the assignments, and the provider binds parameters in that order.
                paraArrList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // The integer that ExecuteCompilation returns is passed back to the caller without
                // change.
                int i = ExecuteCompilation(sql, paraArrList, CommandType.Text);
                return i;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除分类表对象
        /// </summary>
        /// <param name="deleteGUID">分类表GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_QTFB1(string deleteGUID)
        {
            // Deletes by an exact match on ZJ, the same key used by the lookup and update methods.
            try
            {
                string sql = "delete from [UC_SB_XFS_QTFB1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraArrList = new List<OleDbParameter>();

                // Only one placeholder is used, so the single parameter binds to it whatever its
                // name.
                paraArrList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The integer that ExecuteCompilation returns is handed back as it is, without
                // being checked.
                int i = ExecuteCompilation(sql,paraArrList ,CommandType.Text);

                return i;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据明细行号码，删除明细
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_QTFB1ByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument. Unlike the delete by ZJ, this
            // can remove several rows in one call.
            try
            {
                // The comparison uses =, so it is an exact match and not the substring match that
                // the screen method applies to the same column.
                string sql = "delete from [UC_SB_XFS_QTFB1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paraArrList = new List<OleDbParameter>();

                paraArrList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The integer that ExecuteCompilation returns is passed back, and any exception is
                // rethrown below.
                int i = ExecuteCompilation(sql, paraArrList, CommandType.Text);

                return i;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
