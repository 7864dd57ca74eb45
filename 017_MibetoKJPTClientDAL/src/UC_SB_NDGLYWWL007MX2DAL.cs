/*
 * Reads, filters, inserts, updates and deletes rows of the [UC_SB_NDGLYWWL007MX2] table through
 * OleDb. Each method builds SQL text with @-named placeholders plus a matching OleDbParameter
 * list, then hands both to the inherited ExecuteQuery (reads, with the shared entityMap) or
 * ExecuteCompilation (writes). ZJ acts as the row key for lookup, update and single-row delete.
 * Strings that are null or empty count as absent when filtering or inserting, and become DBNull
 * when updating. Read methods return null rather than an empty list when no row matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// UC_SB_NDGLYWWL007MX2访问类
    /// </summary>
    public class UC_SB_NDGLYWWL007MX2DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Column-to-name map handed to every ExecuteQuery call in this class. It is filled once in
        /// the constructor and never changed afterwards. Each of its 22 keys equals its value, so
        /// table column names and mapped names are identical. Adding a column to the table
        /// therefore also means adding an entry here, besides the branches in the query and write
        /// methods.
        /// </summary>
        private Dictionary<String, String> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap before any query method can run. Dictionary.Add throws on a duplicate
        /// key, so each column name may appear only once in this list.
        /// </summary>
        public UC_SB_NDGLYWWL007MX2DAL()
        {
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
            entityMap.Add("ZJ", "ZJ");
        }

        ///<summary>
        ///根据UC_SB_NDGLYWWL007MX2GUID查询UC_SB_NDGLYWWL007MX2实体
        ///</summary>
        public UC_SB_NDGLYWWL007MX2Entity QueryUC_SB_NDGLYWWL007MX2ByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly, with no LIKE. A caller gets at most the row whose key equals
                // queryGUID character for character.
                string sqlCommand = "select * from [UC_SB_NDGLYWWL007MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // The value goes in as a parameter, never spliced into the SQL text. A null
                // queryGUID is passed through unchanged to the parameter.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_NDGLYWWL007MX2Entity> resultList = ExecuteQuery<UC_SB_NDGLYWWL007MX2Entity>(sqlCommand, parameters, CommandType.Text, entityMap);
                // Only the first row is returned. If several rows share a ZJ value the rest are
                // dropped, and null means no row matched.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Any exception from building or running the query reaches the caller unchanged in
                // type. Nothing is logged or wrapped here, and the same pattern closes every
                // method below.
                throw ex;
            }
        }

        ///<summary>
        ///查询UC_SB_NDGLYWWL007MX2所有实体
        ///</summary>
        public List<UC_SB_NDGLYWWL007MX2Entity> QueryUC_SB_NDGLYWWL007MX2All()
        {
            try
            {
                // No WHERE clause, so every row of the table is loaded in one list. The cost grows
                // with table size.
                string sqlCommand = "select * from [UC_SB_NDGLYWWL007MX2]";
                // Uses the ExecuteQuery overload without a parameter list, because the SQL has no
                // placeholders.
                List<UC_SB_NDGLYWWL007MX2Entity> resultList = ExecuteQuery<UC_SB_NDGLYWWL007MX2Entity>(sqlCommand, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list. Callers must null-check
                // before iterating or reading Count.
                if (resultList.Count > 0)
                {
                    return resultList;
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

        ///<summary>
        ///按实体筛选UC_SB_NDGLYWWL007MX2
        ///</summary>
        public List<UC_SB_NDGLYWWL007MX2Entity> ScreenUC_SB_NDGLYWWL007MX2(UC_SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
            // The parameter list grows in step with the SQL text. Each appended condition adds
            // exactly one parameter right after it, so the two stay aligned.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // The constant 1=1 lets every later filter start with " and " without tracking whether
            // it is the first one. An entity with no fields set leaves this text alone and returns
            // the whole table, like QueryUC_SB_NDGLYWWL007MX2All.
            string sqlCommand = "select * from [UC_SB_NDGLYWWL007MX2] where 1=1";
            // A string field filters only when it is neither null nor empty. Example: BBXMBM =
            // "A1" and DBF = "X" with all else empty gives "... where 1=1 and [BBXMBM] like
            // '%'+@BBXMBM+'%' and [DBF] like '%'+@DBF+'%'" with two parameters in that order. A
            // null entity throws NullReferenceException here.
            if (!String.IsNullOrEmpty(entity.BBXMBM))
            {
                // The % signs on both sides make this a substring match, so "A1" also finds
                // "XA12". Any % or _ inside the caller's value acts as a LIKE wildcard too.
                sqlCommand += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                // OleDb binds parameters by position rather than by name. The order of these Add
                // calls must therefore follow the order of the placeholders in the text.
                parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
            }
            if (!String.IsNullOrEmpty(entity.BBXMMC))
            {
                sqlCommand += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
            }
            if (!String.IsNullOrEmpty(entity.BZ))
            {
                sqlCommand += " and [BZ] like '%'+@BZ+'%'";
                parameters.Add(new OleDbParameter("@BZ", entity.BZ));
            }
            if (!String.IsNullOrEmpty(entity.CZWDBH))
            {
                sqlCommand += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
            }
            // CZWDXH is tested only against null, not with IsNullOrEmpty, and is compared with =
            // rather than LIKE. Any non-null value, including a default one, narrows the result to
            // exact matches.
            if (entity.CZWDXH != null)
            {
                sqlCommand += " and [CZWDXH] = @CZWDXH";
                parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
            }
            if (!String.IsNullOrEmpty(entity.DBF))
            {
                sqlCommand += " and [DBF] like '%'+@DBF+'%'";
                parameters.Add(new OleDbParameter("@DBF", entity.DBF));
            }
            if (!String.IsNullOrEmpty(entity.DBFL))
            {
                sqlCommand += " and [DBFL] like '%'+@DBFL+'%'";
                parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
            }
            if (!String.IsNullOrEmpty(entity.DBFMC))
            {
                sqlCommand += " and [DBFMC] like '%'+@DBFMC+'%'";
                parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
            }
            if (!String.IsNullOrEmpty(entity.DQRZ))
            {
                sqlCommand += " and [DQRZ] like '%'+@DQRZ+'%'";
                parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
            }
            if (!String.IsNullOrEmpty(entity.GJDQ))
            {
                sqlCommand += " and [GJDQ] like '%'+@GJDQ+'%'";
                parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
            }
            if (!String.IsNullOrEmpty(entity.GXR))
            {
                sqlCommand += " and [GXR] like '%'+@GXR+'%'";
                parameters.Add(new OleDbParameter("@GXR", entity.GXR));
            }
            // GXSJ is matched as text by substring like the other string fields, so any fragment
            // of the stored value is enough for a hit.
            if (!String.IsNullOrEmpty(entity.GXSJ))
            {
                sqlCommand += " and [GXSJ] like '%'+@GXSJ+'%'";
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
            }
            if (!String.IsNullOrEmpty(entity.HC))
            {
                sqlCommand += " and [HC] like '%'+@HC+'%'";
                parameters.Add(new OleDbParameter("@HC", entity.HC));
            }
            if (!String.IsNullOrEmpty(entity.JWGLFMC))
            {
                sqlCommand += " and [JWGLFMC] like '%'+@JWGLFMC+'%'";
                parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
            }
            if (!String.IsNullOrEmpty(entity.LL))
            {
                sqlCommand += " and [LL] like '%'+@LL+'%'";
                parameters.Add(new OleDbParameter("@LL", entity.LL));
            }
            // RCJE is held as a string and matched with LIKE. A filter of "5" therefore also
            // returns rows whose value contains 5 anywhere, such as "15" or "250".
            if (!String.IsNullOrEmpty(entity.RCJE))
            {
                sqlCommand += " and [RCJE] like '%'+@RCJE+'%'";
                parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
            }
            if (!String.IsNullOrEmpty(entity.RRJE))
            {
                sqlCommand += " and [RRJE] like '%'+@RRJE+'%'";
                parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
            }
            if (!String.IsNullOrEmpty(entity.RZQZSJ_Q))
            {
                sqlCommand += " and [RZQZSJ_Q] like '%'+@RZQZSJ_Q+'%'";
                parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
            }
            if (!String.IsNullOrEmpty(entity.RZQZSJ_Z))
            {
                sqlCommand += " and [RZQZSJ_Z] like '%'+@RZQZSJ_Z+'%'";
                parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
            }
            if (!String.IsNullOrEmpty(entity.YJLXSR))
            {
                sqlCommand += " and [YJLXSR] like '%'+@YJLXSR+'%'";
                parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
            }
            if (!String.IsNullOrEmpty(entity.YJLXZC))
            {
                sqlCommand += " and [YJLXZC] like '%'+@YJLXZC+'%'";
                parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
            }
            // ZJ is matched by substring here, unlike the exact match in
            // QueryUC_SB_NDGLYWWL007MX2ByGUID. A partial key can return several rows.
            if (!String.IsNullOrEmpty(entity.ZJ))
            {
                sqlCommand += " and [ZJ] like '%'+@ZJ+'%'";
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
            }
            // Runs the assembled SQL with the collected parameters and the shared entityMap, so
            // rows come back as entity objects.
            List<UC_SB_NDGLYWWL007MX2Entity> resultList = ExecuteQuery<UC_SB_NDGLYWWL007MX2Entity>(sqlCommand, parameters, CommandType.Text, entityMap);
            // No matching rows gives null, not an empty list, just as in the other read methods.
            if (resultList.Count > 0)
            {
                return resultList;
            }
            else
            {
                return null;
            }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        
        }

        ///<summary>
        ///添加UC_SB_NDGLYWWL007MX2
        ///</summary>
        public int InsertUC_SB_NDGLYWWL007MX2(UC_SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
            // Builds the column list first. Each non-empty field appends "[Column]," and the
            // second pass below repeats the same tests in the same order to append "@Column,".
            string sqlCommand = "insert into [UC_SB_NDGLYWWL007MX2](";
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCommand += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCommand += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    sqlCommand += "[BZ],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "[CZWDBH],";
                }
                // CZWDXH is included whenever it is not null, matching its null-only test in the
                // values pass.
                if (entity.CZWDXH != null)
                {
                    sqlCommand += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.DBF))
                {
                    sqlCommand += "[DBF],";
                }
                if (!String.IsNullOrEmpty(entity.DBFL))
                {
                    sqlCommand += "[DBFL],";
                }
                if (!String.IsNullOrEmpty(entity.DBFMC))
                {
                    sqlCommand += "[DBFMC],";
                }
                if (!String.IsNullOrEmpty(entity.DQRZ))
                {
                    sqlCommand += "[DQRZ],";
                }
                if (!String.IsNullOrEmpty(entity.GJDQ))
                {
                    sqlCommand += "[GJDQ],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlCommand += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlCommand += "[HC],";
                }
                if (!String.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sqlCommand += "[JWGLFMC],";
                }
                if (!String.IsNullOrEmpty(entity.LL))
                {
                    sqlCommand += "[LL],";
                }
                if (!String.IsNullOrEmpty(entity.RCJE))
                {
                    sqlCommand += "[RCJE],";
                }
                if (!String.IsNullOrEmpty(entity.RRJE))
                {
                    sqlCommand += "[RRJE],";
                }
                if (!String.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    sqlCommand += "[RZQZSJ_Q],";
                }
                if (!String.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    sqlCommand += "[RZQZSJ_Z],";
                }
                if (!String.IsNullOrEmpty(entity.YJLXSR))
                {
                    sqlCommand += "[YJLXSR],";
                }
                if (!String.IsNullOrEmpty(entity.YJLXZC))
                {
                    sqlCommand += "[YJLXZC],";
                }
                // ZJ is written only when the caller set it. This method supplies no key of its
                // own.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "[ZJ],";
                }
                // Drops the trailing comma left by the last appended column. Example: with only
                // BBXMBM and ZJ set, "insert into [UC_SB_NDGLYWWL007MX2]([BBXMBM],[ZJ]," becomes
                // "...[ZJ]" and then gets ") values (".
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                sqlCommand += ") values (";
                // Parameters are created only in the second pass, because the column pass adds
                // names without values.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // These tests must mirror the column pass exactly, field for field and in the same
                // order. Otherwise the number of columns and values differ, or positionally bound
                // values land in the wrong columns.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCommand += "@BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCommand += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    sqlCommand += "@BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlCommand += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.DBF))
                {
                    sqlCommand += "@DBF,";
                    parameters.Add(new OleDbParameter("@DBF", entity.DBF));
                }
                if (!String.IsNullOrEmpty(entity.DBFL))
                {
                    sqlCommand += "@DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
                }
                if (!String.IsNullOrEmpty(entity.DBFMC))
                {
                    sqlCommand += "@DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
                }
                if (!String.IsNullOrEmpty(entity.DQRZ))
                {
                    sqlCommand += "@DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
                }
                if (!String.IsNullOrEmpty(entity.GJDQ))
                {
                    sqlCommand += "@GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlCommand += "@GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlCommand += "@HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sqlCommand += "@JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
                }
                if (!String.IsNullOrEmpty(entity.LL))
                {
                    sqlCommand += "@LL,";
                    parameters.Add(new OleDbParameter("@LL", entity.LL));
                }
                if (!String.IsNullOrEmpty(entity.RCJE))
                {
                    sqlCommand += "@RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
                }
                if (!String.IsNullOrEmpty(entity.RRJE))
                {
                    sqlCommand += "@RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
                }
                if (!String.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    sqlCommand += "@RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                if (!String.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    sqlCommand += "@RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                if (!String.IsNullOrEmpty(entity.YJLXSR))
                {
                    sqlCommand += "@YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
                }
                if (!String.IsNullOrEmpty(entity.YJLXZC))
                {
                    sqlCommand += "@YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCommand += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the final comma and closes the values list. Continuing the example above
                // gives "values (@BBXMBM,@ZJ)" with two parameters.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                sqlCommand += ")";
                // Whatever int ExecuteCompilation produces is returned unchanged to the caller.
                return ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///修改UC_SB_NDGLYWWL007MX2
        ///</summary>
        public int UpdateUC_SB_NDGLYWWL007MX2(UC_SB_NDGLYWWL007MX2Entity entity)
        {
            try
            {
                // Every non-key column is written on each call, so this is a full-row overwrite,
                // not a partial update. Any field left empty on the entity becomes NULL in the
                // row. Load the current entity and change it, rather than sending a sparse one.
                string sqlCommand = "update [UC_SB_NDGLYWWL007MX2] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // Both branches append the same SET text and differ only in the parameter value. A
                // non-empty string is stored as given, while null or "" is stored as DBNull, so an
                // empty string can never be saved here.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlCommand += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlCommand += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlCommand += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlCommand += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    sqlCommand += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sqlCommand += "[BZ] = @BZ,";
                    parameters.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlCommand += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlCommand += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows its own null-only rule. A non-null value is written as is, and
                // null becomes DBNull.
                if (entity.CZWDXH != null)
                {
                    sqlCommand += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlCommand += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.DBF))
                {
                    sqlCommand += "[DBF] = @DBF,";
                    parameters.Add(new OleDbParameter("@DBF", entity.DBF));
                }
                else
                {
                    sqlCommand += "[DBF] = @DBF,";
                    parameters.Add(new OleDbParameter("@DBF", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.DBFL))
                {
                    sqlCommand += "[DBFL] = @DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL", entity.DBFL));
                }
                else
                {
                    sqlCommand += "[DBFL] = @DBFL,";
                    parameters.Add(new OleDbParameter("@DBFL", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.DBFMC))
                {
                    sqlCommand += "[DBFMC] = @DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC", entity.DBFMC));
                }
                else
                {
                    sqlCommand += "[DBFMC] = @DBFMC,";
                    parameters.Add(new OleDbParameter("@DBFMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.DQRZ))
                {
                    sqlCommand += "[DQRZ] = @DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ", entity.DQRZ));
                }
                else
                {
                    sqlCommand += "[DQRZ] = @DQRZ,";
                    parameters.Add(new OleDbParameter("@DQRZ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GJDQ))
                {
                    sqlCommand += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    sqlCommand += "[GJDQ] = @GJDQ,";
                    parameters.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    sqlCommand += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sqlCommand += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    sqlCommand += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sqlCommand += "[GXSJ] = @GXSJ,";
                    parameters.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    sqlCommand += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sqlCommand += "[HC] = @HC,";
                    parameters.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JWGLFMC))
                {
                    sqlCommand += "[JWGLFMC] = @JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC", entity.JWGLFMC));
                }
                else
                {
                    sqlCommand += "[JWGLFMC] = @JWGLFMC,";
                    parameters.Add(new OleDbParameter("@JWGLFMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.LL))
                {
                    sqlCommand += "[LL] = @LL,";
                    parameters.Add(new OleDbParameter("@LL", entity.LL));
                }
                else
                {
                    sqlCommand += "[LL] = @LL,";
                    parameters.Add(new OleDbParameter("@LL", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.RCJE))
                {
                    sqlCommand += "[RCJE] = @RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE", entity.RCJE));
                }
                else
                {
                    sqlCommand += "[RCJE] = @RCJE,";
                    parameters.Add(new OleDbParameter("@RCJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.RRJE))
                {
                    sqlCommand += "[RRJE] = @RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE", entity.RRJE));
                }
                else
                {
                    sqlCommand += "[RRJE] = @RRJE,";
                    parameters.Add(new OleDbParameter("@RRJE", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.RZQZSJ_Q))
                {
                    sqlCommand += "[RZQZSJ_Q] = @RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", entity.RZQZSJ_Q));
                }
                else
                {
                    sqlCommand += "[RZQZSJ_Q] = @RZQZSJ_Q,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Q", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.RZQZSJ_Z))
                {
                    sqlCommand += "[RZQZSJ_Z] = @RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", entity.RZQZSJ_Z));
                }
                else
                {
                    sqlCommand += "[RZQZSJ_Z] = @RZQZSJ_Z,";
                    parameters.Add(new OleDbParameter("@RZQZSJ_Z", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YJLXSR))
                {
                    sqlCommand += "[YJLXSR] = @YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR", entity.YJLXSR));
                }
                else
                {
                    sqlCommand += "[YJLXSR] = @YJLXSR,";
                    parameters.Add(new OleDbParameter("@YJLXSR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.YJLXZC))
                {
                    sqlCommand += "[YJLXZC] = @YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC", entity.YJLXZC));
                }
                else
                {
                    sqlCommand += "[YJLXZC] = @YJLXZC,";
                    parameters.Add(new OleDbParameter("@YJLXZC", DBNull.Value));
                }
                // The SET list always holds 21 assignments, so this trim always removes a trailing
                // comma, never other text.
                sqlCommand = sqlCommand.Substring(0, sqlCommand.Length - 1);
                // ZJ appears only in the WHERE clause, so this method cannot change a row's key.
                // An entity whose ZJ matches no row changes nothing.
                sqlCommand += " where ZJ = @ZJ";
                // @ZJ is added last because its placeholder comes after all 21 SET placeholders.
                // Positional binding needs the parameter order to follow the text.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's int result unchanged.
                return ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///根据UC_SB_NDGLYWWL007MX2GUID删除实体
        ///</summary>
        public int DeleteUC_SB_NDGLYWWL007MX2(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, the same key used by the lookup and update methods.
                string sqlCommand = "delete from [UC_SB_NDGLYWWL007MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The int from ExecuteCompilation is passed back without inspection. Deciding
                // whether anything was removed is left to the caller.
                return ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        ///<summary>
        ///根据操作单的编号删除实体
        ///</summary>
        public int DeleteUC_SB_NDGLYWWL007MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument exactly, with no LIKE. A
                // value that ScreenUC_SB_NDGLYWWL007MX2 would match as a substring does not count
                // here.
                string sqlCommand = "delete from [UC_SB_NDGLYWWL007MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // Returns ExecuteCompilation's int result unchanged.
                return ExecuteCompilation(sqlCommand, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
