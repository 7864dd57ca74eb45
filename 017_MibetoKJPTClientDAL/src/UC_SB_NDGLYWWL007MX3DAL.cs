/*
 * Reads and writes rows of the [UC_SB_NDGLYWWL007MX3] table through OleDb, turning rows into
 * UC_SB_NDGLYWWL007MX3Entity objects and entities back into rows. Each public method builds a SQL
 * text string and a matching list of OleDbParameter objects. It then passes both to ExecuteQuery
 * or ExecuteCompilation, inherited from SDSNBBaseDAL, and read methods also pass entityMap. The ZJ
 * column is the key for the single-row lookup, the update and one delete, while CZWDBH drives a
 * second delete that can remove many rows. Insert and the filtered search use only the fields that
 * are non-empty, whereas update writes every non-key column and stores DB null for the empty ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_NDGLYWWL007MX3DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-property map passed to every ExecuteQuery call in this class; it holds 22
        /// entries, each key mapping to an identical name. It is filled once per instance in the
        /// constructor and never changed afterwards, and Dictionary.Add throws on a repeated key,
        /// so each name may appear only once.
        /// </summary>
        System.Collections.Generic.Dictionary<string, string> entityMap = new System.Collections.Generic.Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap; because it is an instance field rather than a static one, every DAL
        /// instance builds its own copy of the same 22 entries.
        /// </summary>
        public UC_SB_NDGLYWWL007MX3DAL()
        {
            // The order of these entries does not affect the SQL built below, which lists columns
            // in its own fixed order in each method.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DBF", "DBF");
            entityMap.Add("DBFL", "DBFL");
            entityMap.Add("DBFMC", "DBFMC");
            entityMap.Add("DQRZ", "DQRZ");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JWGLFMC", "JWGLFMC");
            entityMap.Add("LL", "LL");
            entityMap.Add("RCJE", "RCJE");
            entityMap.Add("RRJE", "RRJE");
            entityMap.Add("RZQZSJ_Q", "RZQZSJ_Q");
            entityMap.Add("RZQZSJ_Z", "RZQZSJ_Z");
            entityMap.Add("YJLXSR", "YJLXSR");
            entityMap.Add("YJLXZC", "YJLXZC");
            // ZJ is mapped like any other column; it is also the key compared in the by-GUID
            // query, the WHERE clause of the update and the first delete method.
            entityMap.Add("ZJ", "ZJ");

        }

        #region 根据标识查询单个实体
        /// <summary>
        /// 根据标识查询单个实体
        /// </summary>
        /// <param name="queryGUID">标识</param>
        /// <returns>实体</returns>

public Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity QueryUC_SB_NDGLYWWL007MX3ByGUID(string queryGUID)
        {
            // Looks up a row by exact equality on ZJ. If several rows share the same ZJ, only the
            // first returned is kept, and with no ORDER BY the database decides which one that is.
            // A missing row gives null rather than an exception, so callers must test the result
            // before using it.
            try
            {
                string strSql =
                @"select * from [UC_SB_NDGLYWWL007MX3] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The parameter name matches the @QueryGUID placeholder; as the only parameter, it
                // cannot be misaligned even when OleDb binds by position.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity> results = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity>(strSql, parameters, System.Data.CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results[0];
                }
                else
                {
                    // Null, rather than an empty entity, is the only signal to the caller that no
                    // row matched the key.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure from building or running the query reaches the caller as an
                // exception; nothing is logged or swallowed here, and the same holds for every
                // method below.
                throw ex;
            }
        }
        #endregion

        #region 查询所有
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>所有</returns>

public List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity> QueryUC_SB_NDGLYWWL007MX3All()
        {
            // Returns every row with no filter or ordering, using the ExecuteQuery overload
            // without a parameter list because the text has no placeholders. An empty table yields
            // null rather than an empty list, so a caller iterating the result must check for null
            // first.
            try
            {
                string strSql =
                @"select * from [UC_SB_NDGLYWWL007MX3]";

                List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity> results = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity>(strSql, System.Data.CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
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
        #endregion

        #region 根据实体查询
        /// <summary>
        /// 根据实体查询
        /// </summary>
        /// <param name="entity">查询的实体</param>
        /// <returns>所有</returns>

public List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity> ScreenUC_SB_NDGLYWWL007MX3(Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity entity)
        {
            // Builds a search from whichever entity fields are set. A string field counts as set
            // when it is neither null nor empty, and each set one adds a substring test, so BZ =
            // "ab" matches stored values "ab" and "xaby" alike. A null entity fails at the first
            // property read. As in QueryUC_SB_NDGLYWWL007MX3All, no match gives null instead of an
            // empty list.
            try
            {
                 List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The constant 1=1 condition lets every filter below begin with " and" no matter
                // which filters precede it; with no fields set, the query returns the whole table.
                string strSql =
                @"select * from [UC_SB_NDGLYWWL007MX3] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // The wildcards are concatenated in SQL around the parameter, so the value
                    // itself travels as data; any % or _ characters inside the value still act as
                    // LIKE wildcards.
                    strSql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its placeholder is appended, which keeps
                    // the list in the same order as the placeholders in the text. OleDb binds
                    // parameters by position for command text, so the two must stay in step when a
                    // filter is added or moved.
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += " and [BZ] like '%'+@BZ+'%'";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and matched with = rather than LIKE, so it
                // acts as an exact filter; any non-null value, even an empty one, is applied.
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    strSql += " and [DBF] like '%'+@DBF+'%'";
                    parameters.Add(new OleDbParameter("@DBF", entity.DBF));
                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    strSql += " and [DBFL] like '%'+@DBFL+'%'";
                    parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSql += " and [DBFMC] like '%'+@DBFMC+'%'";
                    parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSql += " and [DQRZ] like '%'+@DQRZ+'%'";
                    parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += " and [GJDQ] like '%'+@GJDQ+'%'";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] like '%'+@HC+'%'";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSql += " and [JWGLFMC] like '%'+@JWGLFMC+'%'";
                    parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    strSql += " and [LL] like '%'+@LL+'%'";
                    parameters.Add(new OleDbParameter("@LL", entity.LL));
                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    strSql += " and [RCJE] like '%'+@RCJE+'%'";
                    parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    strSql += " and [RRJE] like '%'+@RRJE+'%'";
                    parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    strSql += " and [RZQZSJ_Q] like '%'+@RZQZSJ_Q+'%'";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    strSql += " and [RZQZSJ_Z] like '%'+@RZQZSJ_Z+'%'";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    strSql += " and [YJLXSR] like '%'+@YJLXSR+'%'";
                    parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    strSql += " and [YJLXZC] like '%'+@YJLXZC+'%'";
                    parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
                }
                // ZJ is filtered with LIKE like the other strings, so a partial key can match
                // several rows here, unlike the exact match in QueryUC_SB_NDGLYWWL007MX3ByGUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity> results = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity>(strSql, parameters, System.Data.CommandType.Text, entityMap);
                if (results.Count > 0)
                {
                    return results;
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
        #endregion

        #region 插入实体
        /// <summary>
        /// 插入实体
        /// </summary>
        /// <param name="entity">插入的实体</param>
        /// <returns>整数</returns>

public int InsertUC_SB_NDGLYWWL007MX3(Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity entity)
        {
            // Inserts one row containing only the fields that are set, using the same emptiness
            // tests as the search; columns left out get whatever the table defines for them. The
            // statement is built in two passes, column names first and placeholders second, and
            // both passes must test the same conditions in the same field order so the nth column
            // pairs with the nth value. ZJ is not generated here; it is written only if the caller
            // filled it.
            try
            {
                 // The opening parenthesis belongs to this prefix; the trailing-comma cut below
                 // relies on at least one column having been appended, otherwise it removes this
                 // parenthesis instead of a comma.
                 string strSql =
                @"insert into [UC_SB_NDGLYWWL007MX3](";

                #region 字段扩展
                // This first pass appends column names only; no parameters are created until the
                // values pass.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";

                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";

                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ],";

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";

                }
                // The null-only test here must match the one in the values pass exactly, or column
                // and value counts would differ.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";

                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    strSql += "[DBF],";

                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    strSql += "[DBFL],";

                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSql += "[DBFMC],";

                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSql += "[DQRZ],";

                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "[GJDQ],";

                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],";

                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],";

                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC],";

                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSql += "[JWGLFMC],";

                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    strSql += "[LL],";

                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    strSql += "[RCJE],";

                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    strSql += "[RRJE],";

                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    strSql += "[RZQZSJ_Q],";

                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    strSql += "[RZQZSJ_Z],";

                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    strSql += "[YJLXSR],";

                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    strSql += "[YJLXZC],";

                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";

                }
                #endregion
                // Drops the comma left by the last appended column. For example, with only BZ and
                // ZJ set, the text ending "([BZ],[ZJ]," becomes "([BZ],[ZJ]" and then gains ")
                // values (".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                // Parameters are collected only in the values pass, so their order follows the
                // placeholders exactly.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                #region 部分插入
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));

                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));

                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "@BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));

                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));

                }
                // Same null-only test as in the column pass; changing the condition in one pass
                // but not the other would pair columns with the wrong values.
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));

                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    strSql += "@DBF,";
                    parameters.Add(new OleDbParameter("@DBF", entity.DBF));

                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    strSql += "@DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));

                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSql += "@DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));

                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSql += "@DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));

                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "@GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));

                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));

                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));

                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));

                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSql += "@JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));

                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    strSql += "@LL,";
                    parameters.Add(new OleDbParameter("@LL", entity.LL));

                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    strSql += "@RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));

                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    strSql += "@RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));

                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    strSql += "@RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));

                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    strSql += "@RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));

                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    strSql += "@YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));

                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    strSql += "@YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));

                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                }
                #endregion 

                // Second comma cut and closing parenthesis. Continuing the example, "@BZ,@ZJ,"
                // becomes "@BZ,@ZJ", and the final text is insert into
                // [UC_SB_NDGLYWWL007MX3]([BZ],[ZJ]) values (@BZ,@ZJ).
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // The integer from ExecuteCompilation is returned to the caller unchanged.
                return ExecuteCompilation(strSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 更新实体
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">更新的实体</param>
        /// <returns>整数</returns>

public int UpdateUC_SB_NDGLYWWL007MX3(Mibeto.KJPT.ClientEntity.UC_SB_NDGLYWWL007MX3Entity entity)
        {
            // Overwrites every non-key column of the row whose ZJ equals entity.ZJ. Despite the
            // region name, the update is not partial: a null or empty field is written as DB null.
            // An entity freshly built with only a few fields set will therefore clear all the
            // others. The two branches of each field emit the same SET text and differ only in the
            // parameter value.
            try
            {
                string strSql =
                @"update [UC_SB_NDGLYWWL007MX3] set ";



                #region 字段扩展

                // Parameters are added in the order of the SET clauses, and the ZJ key is added
                // last to match the WHERE placeholder at the end of the text.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                #region 部分更新
                // Because both branches append the same clause, the SET list always names the same
                // 21 columns whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));

                }
                else
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    // DBNull.Value makes the stored value SQL NULL, so an empty string in the
                    // entity is stored as NULL rather than as an empty string.
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));

                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));

                }
                else
                {
                    strSql += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));

                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses only a null test, so any non-null value is written exactly as
                // given.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));

                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DBF))
                {
                    strSql += "[DBF] = @DBF,";
                    parameters.Add(new OleDbParameter("@DBF", entity.DBF));

                }
                else
                {
                    strSql += "[DBF] = @DBF,";
                    parameters.Add(new OleDbParameter("@DBF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DBFL))
                {
                    strSql += "[DBFL] = @DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));

                }
                else
                {
                    strSql += "[DBFL] = @DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DBFMC))
                {
                    strSql += "[DBFMC] = @DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));

                }
                else
                {
                    strSql += "[DBFMC] = @DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DQRZ))
                {
                    strSql += "[DQRZ] = @DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));

                }
                else
                {
                    strSql += "[DQRZ] = @DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));

                }
                else
                {
                    strSql += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));

                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));

                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));

                }
                else
                {
                    strSql += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JWGLFMC))
                {
                    strSql += "[JWGLFMC] = @JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));

                }
                else
                {
                    strSql += "[JWGLFMC] = @JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LL))
                {
                    strSql += "[LL] = @LL,";
                    parameters.Add(new OleDbParameter("@LL", entity.LL));

                }
                else
                {
                    strSql += "[LL] = @LL,";
                    parameters.Add(new OleDbParameter("@LL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RCJE))
                {
                    strSql += "[RCJE] = @RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));

                }
                else
                {
                    strSql += "[RCJE] = @RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RRJE))
                {
                    strSql += "[RRJE] = @RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));

                }
                else
                {
                    strSql += "[RRJE] = @RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    strSql += "[RZQZSJ_Q] = @RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));

                }
                else
                {
                    strSql += "[RZQZSJ_Q] = @RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    strSql += "[RZQZSJ_Z] = @RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));

                }
                else
                {
                    strSql += "[RZQZSJ_Z] = @RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJLXSR))
                {
                    strSql += "[YJLXSR] = @YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));

                }
                else
                {
                    strSql += "[YJLXSR] = @YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YJLXZC))
                {
                    strSql += "[YJLXZC] = @YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));

                }
                else
                {
                    strSql += "[YJLXZC] = @YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC", DBNull.Value));
                }
                #endregion

                #endregion

                // Only the comma after the last SET clause is removed; since all 21 clauses are
                // always appended, this cut always hits a comma. For example, text ending
                // "[YJLXZC] = @YJLXZC," becomes "[YJLXZC] = @YJLXZC where ZJ = @ZJ".
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = @ZJ";
                // If no row has this ZJ, no row changes and this method itself raises no error;
                // the caller sees only what ExecuteCompilation returns.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));


                return ExecuteCompilation(strSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据标识删除
        /// <summary>
        /// 根据标识删除
        /// </summary>
        /// <param name="deleteGUID">删除标识</param>
        /// <returns>整数</returns>

public int DeleteUC_SB_NDGLYWWL007MX3(string deleteGUID)
        {
            // Deletes by exact match on ZJ; the parameter name differs from the column name, but
            // only the @DeleteGUID placeholder in the text has to agree with it.
            try
            {
                 string strSql =
                @"delete from [UC_SB_NDGLYWWL007MX3] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));


                return ExecuteCompilation(strSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 根据CZWDBH删除实体
        /// <summary>
        /// 根据CZWDBH删除实体
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>整数</returns>

public int DeleteUC_SB_NDGLYWWL007MX3ByCZWDBH(string CZWDBH)
        {
            // Deletes every row whose CZWDBH equals the argument, which may be many rows, unlike
            // the key-based delete. It uses exact equality, not the LIKE match that the search
            // applies to this column.
            try
            {
                string strSql =
                @"delete from [UC_SB_NDGLYWWL007MX3] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));



                // Returns the result of ExecuteCompilation unchanged, as the other write methods
                // do.
                return ExecuteCompilation(strSql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
