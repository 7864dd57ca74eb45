/*
 * Reads and writes rows of the UC_SB_GN2016_GLGXB table by building SQL text by hand and passing
 * it, with OleDb parameters, to the inherited ExecuteQuery and ExecuteCompilation helpers. The
 * constructor fills entityMap, and every read passes it along so that result rows come back as
 * UC_SB_GN2016_GLGXBEntity objects. ZJ is the key for lookup, update and single-row delete, while
 * CZWDBH selects the rows removed by the bulk delete. The filter and insert methods include only
 * fields that carry a value. The update writes every non-key column and stores DBNull for empty
 * ones. Every method passes any exception on to its caller.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data.Common;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table; the query and execute helpers it calls come from GLYWWLBaseDAL,
    /// and this class only supplies SQL text, parameters and the column map.
    /// </summary>
    public class UC_SB_GN2016_GLGXBDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-to-member map handed to ExecuteQuery on every read. It is filled once per
        /// instance in the constructor and never changed afterwards, so all reads on one instance
        /// share the same 17 entries.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Registers all 17 columns of the table; each key equals its value, so the table's column
        /// names and the entity's member names are the same here. Because Dictionary.Add throws on
        /// a duplicate key, adding a column twice would make construction fail.
        /// </summary>
        public UC_SB_GN2016_GLGXBDAL()
		{
            // Entries follow the alphabetical column order that the filter and insert builders
            // below also use; a new column needs an entry here and a branch in each builder.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GLFLX", "GLFLX");
            entityMap.Add("GLFMC", "GLFMC");
            entityMap.Add("GLGXLX", "GLGXLX");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JZRQ", "JZRQ");
            entityMap.Add("QSRQ", "QSRQ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJHM", "ZJHM");
            entityMap.Add("ZJZL", "ZJZL");
		}

        /// <summary>
        /// 根据GUID查询表UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="queryGUID">查询表UC_SB_GN2016_GLGXB用的GUID</param>
        /// <returns>UC_SB_GN2016_GLGXBEntity</returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity QueryUC_SB_GN2016_GLGXBByGUID(string queryGUID)
        {
            try
            {
                // The key value is bound as a parameter rather than pasted into the text, so a
                // GUID string containing quotes cannot change the statement.
                string sql = "select * from [UC_SB_GN2016_GLGXB] where [ZJ] = @QueryGUID";

                List<OleDbParameter> paramlist = new List<OleDbParameter>();
                // The parameter name matches the placeholder, but OleDb binds text-command
                // parameters by position; with one placeholder and one parameter this cannot go
                // out of step.
                paramlist.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity> list = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity>(sql, paramlist, CommandType.Text, entityMap);
                // If more than one row shares the same ZJ, only the first row returned by the
                // query is used and the others are ignored.
                if (list.Count > 0)
                {
                    return list[0];
                }

                // No matching row gives null rather than an exception, so callers must check the
                // result before using it.
                return null;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again without being logged or wrapped; the same
                // pattern closes every method in this class.
                throw ex;
            }
        }


        /// <summary>
        /// 查询表UC_SB_GN2016_GLGXB中的所有
        /// </summary>
        /// <returns>List<UC_SB_GN2016_GLGXBEntity></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity> QueryUC_SB_GN2016_GLGXBAll()
        {
            try
            {
                // Unfiltered read of the whole table; the row order is whatever the database
                // returns, because there is no ORDER BY.
                string sql = "select * from [UC_SB_GN2016_GLGXB]";

                List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity> entitylist = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity>(sql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, the same convention
                // ScreenUC_SB_GN2016_GLGXB follows, so callers must test for null before
                // iterating.
                if (entitylist.Count > 0)
                {
                    return entitylist;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件查询表UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="entity">条件Entity, UC_SB_GN2016_GLGXBEntity</param>
        /// <returns>UC_SB_GN2016_GLGXBEntity类型的List</returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity> ScreenUC_SB_GN2016_GLGXB(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                List<OleDbParameter> paramlist = new List<OleDbParameter>();
                // The always-true "1=1" lets each branch below append " and ..." without tracking
                // whether it is the first condition. With no fields set, the query stays
                // unfiltered and returns the whole table, or null if the table is empty.
                string sql = "select * from [UC_SB_GN2016_GLGXB] where 1=1";
                // String fields count as conditions only when they are neither null nor empty, so
                // an empty string can never be used to search for blank values. Each branch
                // appends a placeholder and adds its parameter in the same step, which keeps the
                // parameter list in placeholder order as positional OleDb binding requires.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += " and [BBXMBM] = @BBXMBM";
                    paramlist.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] = @BBXMMC";
                    paramlist.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] = @BZ";
                    paramlist.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] = @CZWDBH";
                    paramlist.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one field tested only against null, so any non-null value,
                // whatever it is, becomes an equality condition.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paramlist.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += " and [GJDQ] = @GJDQ";
                    paramlist.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GLFLX))
                {
                    sql += " and [GLFLX] = @GLFLX";
                    paramlist.Add(new OleDbParameter("@GLFLX", entity.GLFLX));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += " and [GLFMC] = @GLFMC";
                    paramlist.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLGXLX))
                {
                    sql += " and [GLGXLX] = @GLGXLX";
                    paramlist.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and [GXR] = @GXR";
                    paramlist.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += " and [GXSJ] = @GXSJ";
                    paramlist.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += " and [HC] = @HC";
                    paramlist.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    sql += " and [JZRQ] = @JZRQ";
                    paramlist.Add(new OleDbParameter("@JZRQ", entity.JZRQ));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    sql += " and [QSRQ] = @QSRQ";
                    paramlist.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                // ZJ is an ordinary condition here. Setting it narrows the result to at most the
                // rows carrying that key, yet the result is still returned as a list.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] = @ZJ";
                    paramlist.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += " and [ZJHM] = @ZJHM";
                    paramlist.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql += " and [ZJZL] = @ZJZL";
                    paramlist.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
                }

                // Example: with only BZ = "x" and GXR = "y" set, the text becomes "select * from
                // [UC_SB_GN2016_GLGXB] where 1=1 and [BZ] = @BZ and [GXR] = @GXR" and the
                // parameters are @BZ then @GXR.
                List<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity> entitylist = ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity>(sql, paramlist, CommandType.Text, entityMap);
                if (entitylist.Count > 0)
                {
                    return entitylist;
                }

                // No match gives null rather than an empty list, so callers cannot tell "no rows"
                // apart from an empty collection without a null check.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入表UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="entity">要插入的UC_SB_GN2016_GLGXBEntity</param>
        /// <returns>插入的行数</returns>
        public int InsertUC_SB_GN2016_GLGXB(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fields, first the column list
                // and then the values list. Both passes must use the same conditions and the same
                // order so that the n-th column lines up with the n-th placeholder and parameter.
                string sql = "insert into [UC_SB_GN2016_GLGXB](";
                // Only non-empty string fields get a column, so a column left out takes whatever
                // default the table gives it rather than an explicit empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is included whenever it is not null; the values pass
                // below uses the same test so the two lists stay matched.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ],";
                }
                if (!string.IsNullOrEmpty(entity.GLFLX))
                {
                    sql += "[GLFLX],";
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "[GLFMC],";
                }
                if (!string.IsNullOrEmpty(entity.GLGXLX))
                {
                    sql += "[GLGXLX],";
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
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    sql += "[JZRQ],";
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    sql += "[QSRQ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += "[ZJHM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql += "[ZJZL],";
                }
                // Removes the trailing comma after the last column name before the values list is
                // opened.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are collected only during the values pass, in placeholder order,
                // because OleDb binds them by position rather than by name.
                List<OleDbParameter> paramlist = new List<OleDbParameter>();
                // Each condition here must be identical to its column-list counterpart above; if
                // one test changed in only one pass, the column and value counts would differ and
                // the values would land in the wrong columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paramlist.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    paramlist.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    paramlist.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paramlist.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paramlist.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "@GJDQ,";
                    paramlist.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GLFLX))
                {
                    sql += "@GLFLX,";
                    paramlist.Add(new OleDbParameter("@GLFLX", entity.GLFLX));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "@GLFMC,";
                    paramlist.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                if (!string.IsNullOrEmpty(entity.GLGXLX))
                {
                    sql += "@GLGXLX,";
                    paramlist.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "@GXR,";
                    paramlist.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "@GXSJ,";
                    paramlist.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "@HC,";
                    paramlist.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    sql += "@JZRQ,";
                    paramlist.Add(new OleDbParameter("@JZRQ", entity.JZRQ));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    sql += "@QSRQ,";
                    paramlist.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paramlist.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += "@ZJHM,";
                    paramlist.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql += "@ZJZL,";
                    paramlist.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
                }
                // Removes the trailing comma after the last placeholder. Example: with only BBXMBM
                // = "a" and ZJ = "k" set, the final text is "insert into
                // [UC_SB_GN2016_GLGXB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with parameters
                // @BBXMBM then @ZJ.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";                
                // The helper's integer result is returned unchanged; the summary describes it as
                // the number of rows inserted.
                return ExecuteCompilation(sql, paramlist, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新表UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="entity">要更新的UC_SB_GN2016_GLGXBEntity</param>
        /// <returns>更新的行数</returns>
        public int UpdateUC_SB_GN2016_GLGXB(Mibeto.KJPT.ClientEntity.UC_SB_GN2016_GLGXBEntity entity)
        {
            try
            {
                // Unlike the insert, every non-key column is always written, so the update
                // replaces the whole row. A field left null or empty on the entity clears that
                // column to NULL instead of keeping its stored value.
                string sql = "update [UC_SB_GN2016_GLGXB] set ";
                List<OleDbParameter> paramlist = new List<OleDbParameter>();
                // Both branches append the same assignment and differ only in the bound value, the
                // entity's string or DBNull.Value, so the SET list has a fixed shape of 16
                // columns.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paramlist.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // DBNull.Value, rather than null, is what tells the provider to store SQL
                    // NULL; an empty string is turned into NULL here as well.
                    sql += "[BBXMBM] = @BBXMBM,";
                    paramlist.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paramlist.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paramlist.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    paramlist.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    paramlist.Add(new OleDbParameter("@BZ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramlist.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paramlist.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // CZWDXH again uses a plain null test, so only a null value becomes DBNull; any
                // other value is written as it is.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramlist.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paramlist.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    sql += "[GJDQ] = @GJDQ,";
                    paramlist.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    sql += "[GJDQ] = @GJDQ,";
                    paramlist.Add(new OleDbParameter("@GJDQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFLX))
                {
                    sql += "[GLFLX] = @GLFLX,";
                    paramlist.Add(new OleDbParameter("@GLFLX", entity.GLFLX));
                }
                else
                {
                    sql += "[GLFLX] = @GLFLX,";
                    paramlist.Add(new OleDbParameter("@GLFLX", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFMC))
                {
                    sql += "[GLFMC] = @GLFMC,";
                    paramlist.Add(new OleDbParameter("@GLFMC", entity.GLFMC));
                }
                else
                {
                    sql += "[GLFMC] = @GLFMC,";
                    paramlist.Add(new OleDbParameter("@GLFMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLGXLX))
                {
                    sql += "[GLGXLX] = @GLGXLX,";
                    paramlist.Add(new OleDbParameter("@GLGXLX", entity.GLGXLX));
                }
                else
                {
                    sql += "[GLGXLX] = @GLGXLX,";
                    paramlist.Add(new OleDbParameter("@GLGXLX", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "[GXR] = @GXR,";
                    paramlist.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    sql += "[GXR] = @GXR,";
                    paramlist.Add(new OleDbParameter("@GXR", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paramlist.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "[GXSJ] = @GXSJ,";
                    paramlist.Add(new OleDbParameter("@GXSJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    sql += "[HC] = @HC,";
                    paramlist.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    sql += "[HC] = @HC,";
                    paramlist.Add(new OleDbParameter("@HC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JZRQ))
                {
                    sql += "[JZRQ] = @JZRQ,";
                    paramlist.Add(new OleDbParameter("@JZRQ", entity.JZRQ));
                }
                else
                {
                    sql += "[JZRQ] = @JZRQ,";
                    paramlist.Add(new OleDbParameter("@JZRQ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QSRQ))
                {
                    sql += "[QSRQ] = @QSRQ,";
                    paramlist.Add(new OleDbParameter("@QSRQ", entity.QSRQ));
                }
                else
                {
                    sql += "[QSRQ] = @QSRQ,";
                    paramlist.Add(new OleDbParameter("@QSRQ", System.DBNull.Value));
                }
                // ZJ has no SET branch and goes from JZRQ straight to ZJHM. The key column is
                // never rewritten and serves only in the WHERE clause added below.
                if (!string.IsNullOrEmpty(entity.ZJHM))
                {
                    sql += "[ZJHM] = @ZJHM,";
                    paramlist.Add(new OleDbParameter("@ZJHM", entity.ZJHM));
                }
                else
                {
                    sql += "[ZJHM] = @ZJHM,";
                    paramlist.Add(new OleDbParameter("@ZJHM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJZL))
                {
                    sql += "[ZJZL] = @ZJZL,";
                    paramlist.Add(new OleDbParameter("@ZJZL", entity.ZJZL));
                }
                else
                {
                    sql += "[ZJZL] = @ZJZL,";
                    paramlist.Add(new OleDbParameter("@ZJZL", System.DBNull.Value));
                }
                // Removes the comma after the last assignment so that the WHERE clause can follow
                // directly.
                sql = sql.Substring(0, sql.Length - 1);
                // If no row has this ZJ, nothing changes and the helper reports that result
                // instead of an error.
                sql += " where ZJ = @ZJ";
                // @ZJ is added last, after the 16 SET parameters, to match its place as the final
                // placeholder in the text, since binding is by position. A null ZJ is passed as it
                // is rather than as DBNull.
                paramlist.Add(new OleDbParameter("@ZJ", entity.ZJ));
                
                // The helper's integer result is returned unchanged; the summary describes it as
                // the number of rows updated, so a caller can check it for zero.
                return ExecuteCompilation(sql, paramlist, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除表UC_SB_GN2016_GLGXB
        /// </summary>
        /// <param name="deleteGUID">要删除的记录GUID</param>
        /// <returns>删除的行数</returns>
        public int DeleteUC_SB_GN2016_GLGXB(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals the given value. The name deleteGUID is
                // kept from the summary, though it is compared with the ZJ column.
                string sql = "delete from [UC_SB_GN2016_GLGXB] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> paramlist = new List<OleDbParameter>();
                paramlist.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sql, paramlist, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
        /// <summary>
        /// 按操作文档编号删除表UC_SB_GN2016_GLGXB中的记录
        /// </summary>
        /// <param name="deleteGUID">要删除记录的CZWDBH</param>
        /// <returns>删除的行数</returns>
        public int DeleteUC_SB_GN2016_GLGXBALL(string deleteGUID)
        {
            try
            {
                // Same shape as the single delete, but it matches CZWDBH, so every row carrying
                // that value is removed in one statement, despite the parameter still being named
                // deleteGUID.
                string sql = "delete from [UC_SB_GN2016_GLGXB] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> paramlist = new List<OleDbParameter>();
                paramlist.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The count the helper returns can be zero or many here, since CZWDBH is not the
                // key and several rows may share it.
                return ExecuteCompilation(sql, paramlist, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
