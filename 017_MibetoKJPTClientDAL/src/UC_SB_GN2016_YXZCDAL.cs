/*
 * Reads and writes rows of the UC_SB_GN2016_YXZC table through the OLE DB helpers inherited from
 * GLYWWLBaseDAL. Each SQL statement is built as text, and values are passed as OleDbParameter
 * objects rather than written into the SQL. Queries pass the shared entityMap to ExecuteQuery so
 * result columns can be matched to UC_SB_GN2016_YXZCEntity members. Insert, update and delete hand
 * their statement to ExecuteCompilation and return its integer result. The filter, insert and
 * update builders walk one fixed sequence of fields and add each clause and its parameter
 * together, keeping placeholder order and parameter order aligned.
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
    /// 业务资产数据库处理类
    /// </summary>
    public class UC_SB_GN2016_YXZCDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-to-member map passed to every ExecuteQuery call in this class. Each of its 14
        /// entries maps a name to itself, so table column names and entity member names must match
        /// exactly. It is filled once per instance in the constructor and is only passed along
        /// after that.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 业务资产数据操作类构造函数
        /// </summary>
        public UC_SB_GN2016_YXZCDAL()
        {
            // Dictionary.Add throws ArgumentException on a duplicate key, so repeating a name here
            // makes the constructor fail. A new column needs an entry here as well as matching
            // branches in the filter, insert and update builders below.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLJYLX", "GLJYLX");
            entityMap.Add("GLJYNR", "GLJYNR");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JYBL", "JYBL");
            entityMap.Add("JYJE", "JYJE");
            entityMap.Add("ZJ", "ZJ");
        }

        #region 根据GUID查询业务单条数据
        /// <summary>
        /// 根据GUID查询业务单条数据
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>返回一个符合GUID的查询结果</returns>
        public UC_SB_GN2016_YXZCEntity QueryUC_SB_GN2016_YXZCByGUID(string queryGUID)
        {
            // Looks up by the ZJ column, which the update and delete methods also use as the row
            // key. Nothing here requires ZJ to be unique, so if several rows match, only the first
            // one ExecuteQuery returns is kept.
            try
            {
                string queryStr = @"select * from [UC_SB_GN2016_YXZC] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // OleDbCommand binds parameters by position rather than by name, so the one
                // parameter only has to line up with the one placeholder.
                paramList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_GN2016_YXZCEntity> entity = this.ExecuteQuery<UC_SB_GN2016_YXZCEntity>(queryStr, paramList, CommandType.Text, entityMap);
                // An empty result is turned into null rather than an exception, so callers must
                // test for null before using the returned entity.
                if (entity.Count > 0)
                {
                    return entity[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                // The exception is handed on to the caller; nothing is logged, wrapped or
                // swallowed here, and the other methods in this class do the same.
                throw e;
            }
        }
        #endregion

        #region 查询业务所有数据
        /// <summary>
        /// 查询业务所有数据
        /// </summary>
        /// <returns>返回所有的业务结果</returns>
        public List<UC_SB_GN2016_YXZCEntity> QueryUC_SB_GN2016_YXZCAll()
        {
            try
            {
                // Reads the whole table with no WHERE clause, using the ExecuteQuery overload that
                // takes no parameter list.
                string queryStr = @"select * from [UC_SB_GN2016_YXZC]";
                List<UC_SB_GN2016_YXZCEntity> entity = this.ExecuteQuery<UC_SB_GN2016_YXZCEntity>(queryStr, CommandType.Text, entityMap);
                // Zero rows gives null rather than an empty list, so code that loops over the
                // result has to check for null first.
                if (entity.Count > 0)
                {
                    return entity;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据条件筛选业务数据
        /// <summary>
        /// 根据条件筛选业务数据
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>返回筛选完的数据</returns>
        public List<UC_SB_GN2016_YXZCEntity> ScreenUC_SB_GN2016_YXZC(UC_SB_GN2016_YXZCEntity entity)
        {
            try
            {
                // Builds an equality filter from whichever fields of entity are filled in. Each
                // filled field adds one AND condition and one parameter in the same step, so their
                // order always agrees; this matters because OLE DB binds parameters by position.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // The constant 1=1 condition lets every optional clause begin with " and", whether
                // or not an earlier clause was added. With no fields set, the query reads the
                // whole table. Example: with only BZ and ZJ set, the text is where 1=1 and [BZ] =
                // @BZ and [ZJ] = @ZJ, with two parameters in that order.
                string queryStr = @"select * from [UC_SB_GN2016_YXZC] where 1=1";
                // entity is dereferenced here, so a null argument throws before any SQL runs. Null
                // and empty strings both mean "no filter" for that column, so this method cannot
                // select rows whose text column holds an empty string.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryStr += " and [BBXMBM] = @BBXMBM";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryStr += " and [BBXMMC] = @BBXMMC";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    queryStr += " and [BZ] = @BZ";
                    paramList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryStr += " and [CZWDBH] = @CZWDBH";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields, so any non-null
                // value becomes a condition.
                if (entity.CZWDXH!=null)
                {
                    queryStr += " and [CZWDXH] = @CZWDXH";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GLFMC))
                {
                    queryStr += " and [GLFMC] = @GLFMC";
                    paramList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!String.IsNullOrEmpty(entity.GLJYLX))
                {
                    queryStr += " and [GLJYLX] = @GLJYLX";
                    paramList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!String.IsNullOrEmpty(entity.GLJYNR))
                {
                    queryStr += " and [GLJYNR] = @GLJYNR";
                    paramList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += " and [GXR] = @GXR";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    queryStr += " and [GXSJ] = @GXSJ";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    queryStr += " and [HC] = @HC";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.JYBL))
                {
                    queryStr += " and [JYBL] = @JYBL";
                    paramList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!String.IsNullOrEmpty(entity.JYJE))
                {
                    queryStr += " and [JYJE] = @JYJE";
                    paramList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                // Supplying ZJ narrows the result to the rows with that key, like
                // QueryUC_SB_GN2016_YXZCByGUID, but still returned as a list.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    queryStr += " and [ZJ] = @ZJ";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Uses the same entityMap as the other queries, and the check below applies the
                // same null-for-no-rows rule.
                List<UC_SB_GN2016_YXZCEntity> basicReportRecords = this.ExecuteQuery<UC_SB_GN2016_YXZCEntity>(queryStr, paramList, CommandType.Text, entityMap);
                if (basicReportRecords.Count > 0)
                {
                    return basicReportRecords;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 插入业务数据
        /// <summary>
        /// 插入业务数据
        /// </summary>
        /// <param name="entity">插入数据的实体</param>
        /// <returns>插入后数据条数</returns>
        public int InsertUC_SB_GN2016_YXZC(UC_SB_GN2016_YXZCEntity entity)
        {
            try
            {
                // Builds the INSERT in two passes over the same fields: first the column list,
                // then the placeholders and parameters. Both passes use identical tests in
                // identical order, so column n always lines up with placeholder n and parameter n.
                // Any change to one pass must be mirrored in the other.
                string queryStr = @"insert into [UC_SB_GN2016_YXZC](";
                // Only non-empty fields are named as columns, so columns left out receive whatever
                // the table supplies for columns missing from an INSERT list.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryStr += "[BBXMBM],";
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryStr += "[BBXMMC],";
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    queryStr += "[BZ],";
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryStr += "[CZWDBH],";
                }
                // CZWDXH again uses a null test instead of an emptiness test; the values pass
                // below repeats exactly the same test.
                if (entity.CZWDXH != null)
                {
                    queryStr += "[CZWDXH],";
                }
                if (!String.IsNullOrEmpty(entity.GLFMC))
                {
                    queryStr += "[GLFMC],";
                }
                if (!String.IsNullOrEmpty(entity.GLJYLX))
                {
                    queryStr += "[GLJYLX],";
                }
                if (!String.IsNullOrEmpty(entity.GLJYNR))
                {
                    queryStr += "[GLJYNR],";
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += "[GXR],";
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    queryStr += "[GXSJ],";
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    queryStr += "[HC],";
                }
                if (!String.IsNullOrEmpty(entity.JYBL))
                {
                    queryStr += "[JYBL],";
                }
                if (!String.IsNullOrEmpty(entity.JYJE))
                {
                    queryStr += "[JYJE],";
                }
                // ZJ is inserted only when the caller supplies it, because nothing in this method
                // generates a key. Without it, the row cannot later be reached by the ZJ-based
                // lookup, update or delete.
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    queryStr += "[ZJ],";
                }
                // Drops the comma left after the last column. For example, ...([BZ],[ZJ], becomes
                // ...([BZ],[ZJ], so the closing parenthesis can follow.
                queryStr = queryStr.Substring(0, queryStr.Length - 1);
                queryStr += @") values (";
                // Parameters are created only in this second pass, in the same sequence as the
                // column names written above.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryStr += "@BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryStr += "@BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    queryStr += "@BZ,";
                    paramList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryStr += "@CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    queryStr += "@CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!String.IsNullOrEmpty(entity.GLFMC))
                {
                    queryStr += "@GLFMC,";
                    paramList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!String.IsNullOrEmpty(entity.GLJYLX))
                {
                    queryStr += "@GLJYLX,";
                    paramList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                if (!String.IsNullOrEmpty(entity.GLJYNR))
                {
                    queryStr += "@GLJYNR,";
                    paramList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += "@GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    queryStr += "@GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    queryStr += "@HC,";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!String.IsNullOrEmpty(entity.JYBL))
                {
                    queryStr += "@JYBL,";
                    paramList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                if (!String.IsNullOrEmpty(entity.JYJE))
                {
                    queryStr += "@JYJE,";
                    paramList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                if (!String.IsNullOrEmpty(entity.ZJ))
                {
                    queryStr += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Strips the final comma after the last placeholder before the values list is
                // closed. For the example above this gives values (@BZ,@ZJ), with the BZ parameter
                // added first.
                queryStr = queryStr.Substring(0, queryStr.Length - 1);
                queryStr += @")";
                // Returns whatever ExecuteCompilation reports for the statement; this method does
                // no check of its own on that number.
                int r = this.ExecuteCompilation(queryStr, paramList, CommandType.Text);
                return r;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 修改业务数据
        /// <summary>
        /// 修改业务数据
        /// </summary>
        /// <param name="entity">修改数据的实体</param>
        /// <returns>修改后数据条数</returns>
        public int UpdateUC_SB_GN2016_YXZC(UC_SB_GN2016_YXZCEntity entity)
        {
            try
            {
                // Overwrites every non-key column of the row whose ZJ matches, not only the
                // filled-in ones, because a null or empty field is sent as DBNull.Value, which
                // writes NULL. Example: an entity with only ZJ and BZ set keeps BZ and clears the
                // other twelve columns, so callers normally load the row first and change it.
                string queryStr = "update [UC_SB_GN2016_YXZC] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                // Both branches append the same SET text and differ only in the parameter value,
                // so the statement always has thirteen assignments followed by the key condition.
                if (!String.IsNullOrEmpty(entity.BBXMBM))
                {
                    queryStr += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    queryStr += "[BBXMBM] = @BBXMBM,";
                    paramList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryStr += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    queryStr += "[BBXMMC] = @BBXMMC,";
                    paramList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.BZ))
                {
                    queryStr += "[BZ] = @BZ,";
                    paramList.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    queryStr += "[BZ] = @BZ,";
                    paramList.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryStr += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    queryStr += "[CZWDBH] = @CZWDBH,";
                    paramList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is tested against null here too; a null value is written as NULL, just as
                // empty strings are.
                if (entity.CZWDXH != null)
                {
                    queryStr += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    queryStr += "[CZWDXH] = @CZWDXH,";
                    paramList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GLFMC))
                {
                    queryStr += "[GLFMC] = @GLFMC,";
                    paramList.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                    queryStr += "[GLFMC] = @GLFMC,";
                    paramList.Add(new OleDbParameter("@GLFMC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GLJYLX))
                {
                    queryStr += "[GLJYLX] = @GLJYLX,";
                    paramList.Add(new OleDbParameter("@GLJYLX", entity.GLJYLX));
                }
                else
                {
                    queryStr += "[GLJYLX] = @GLJYLX,";
                    paramList.Add(new OleDbParameter("@GLJYLX", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GLJYNR))
                {
                    queryStr += "[GLJYNR] = @GLJYNR,";
                    paramList.Add(new OleDbParameter("@GLJYNR", entity.GLJYNR));
                }
                else
                {
                    queryStr += "[GLJYNR] = @GLJYNR,";
                    paramList.Add(new OleDbParameter("@GLJYNR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXR))
                {
                    queryStr += "[GXR] = @GXR,";
                    paramList.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    queryStr += "[GXR] = @GXR,";
                    paramList.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.GXSJ))
                {
                    queryStr += "[GXSJ] = @GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    queryStr += "[GXSJ] = @GXSJ,";
                    paramList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.HC))
                {
                    queryStr += "[HC] = @HC,";
                    paramList.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    queryStr += "[HC] = @HC,";
                    paramList.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JYBL))
                {
                    queryStr += "[JYBL] = @JYBL,";
                    paramList.Add(new OleDbParameter("@JYBL", entity.JYBL));
                }
                else
                {
                    queryStr += "[JYBL] = @JYBL,";
                    paramList.Add(new OleDbParameter("@JYBL", DBNull.Value));
                }
                if (!String.IsNullOrEmpty(entity.JYJE))
                {
                    queryStr += "[JYJE] = @JYJE,";
                    paramList.Add(new OleDbParameter("@JYJE", entity.JYJE));
                }
                else
                {
                    queryStr += "[JYJE] = @JYJE,";
                    paramList.Add(new OleDbParameter("@JYJE", DBNull.Value));
                }
                // Removes the comma after the last assignment, [JYJE] = @JYJE, so that the WHERE
                // clause can follow.
                queryStr = queryStr.Substring(0, queryStr.Length - 1);
                // ZJ is never assigned in the SET list, so this method cannot change a row's key.
                queryStr += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text.
                // With positional OLE DB binding, adding it any earlier would shift each value
                // into the wrong column.
                paramList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // If no row has this ZJ, the statement changes nothing. The method does not treat
                // that as an error and just returns ExecuteCompilation's result.
                int r = this.ExecuteCompilation(queryStr, paramList, CommandType.Text);
                return r;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据GUID删除业务数据
        /// <summary>
        /// 根据GUID删除业务数据
        /// </summary>
        /// <param name="deleteGUID">要删除数据GUID</param>
        /// <returns>删除后的结果</returns>
        public int DeleteUC_SB_GN2016_YXZC(string deleteGUID)
        {
            try
            {
                // Removes the rows whose ZJ equals deleteGUID. A key that matches no row simply
                // deletes nothing, with no exception raised here.
                string queryStr = @"delete from [UC_SB_GN2016_YXZC] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result of ExecuteCompilation is returned directly, with no check on it.
                return this.ExecuteCompilation(queryStr, paramList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region 根据CZWDBH删除业务数据
        /// <summary>
        /// 根据CZWDBH删除业务数据
        /// </summary>
        /// <param name="deleteGUID">要删除数据的CZWDBH</param>
        /// <returns>删除后的结果</returns>
        public int DeleteUC_SB_GN2016_YXZCALL(string deleteGUID)
        {
            try
            {
                // Matches on CZWDBH rather than ZJ, so a single call removes every row that shares
                // that value, even though the argument is named deleteGUID. Pass the CZWDBH value
                // here, not a row key.
                string queryStr = @"delete from [UC_SB_GN2016_YXZC] where [CZWDBH] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The same positional binding applies: one placeholder and one parameter, so the
                // name @DeleteGUID only has to be consistent for readability.
                return this.ExecuteCompilation(queryStr, paramList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
