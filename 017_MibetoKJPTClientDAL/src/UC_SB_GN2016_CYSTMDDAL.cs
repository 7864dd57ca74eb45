/*
 * Reads and writes rows of the UC_SB_GN2016_CYSTMD table through OleDb. Each method builds SQL
 * text and a parameter list, then passes them to ExecuteQuery or ExecuteCompilation, which come
 * from GLYWWLBaseDAL. The constructor fills entityMap once, and every read passes that same map
 * along with its query. Reads select by ZJ, by any mix of non-empty fields, or with no filter, and
 * they return null instead of an empty list. Inserts write only the fields that hold a value,
 * updates rewrite every column except ZJ on the row with the matching ZJ, and deletes remove rows
 * by ZJ or by CZWDBH.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Each public method builds its own SQL string and parameter list from scratch, so no per-call
    /// state stays on the instance between calls. The only pieces the methods share are entityMap
    /// and the inherited helpers.
    /// </summary>
    public class UC_SB_GN2016_CYSTMDDAL : GLYWWLBaseDAL
    {
        /// <summary>
        /// Column-to-property pairs handed to every ExecuteQuery call in this class. The
        /// constructor fills it and nothing changes it afterwards, so all reads use the same 25
        /// entries.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Registers each table column once. Dictionary.Add throws ArgumentException on a repeated
        /// key, so a duplicated line here would make construction fail.
        /// </summary>
        public UC_SB_GN2016_CYSTMDDAL()
        {
            // Every key is paired with the identical string, so each column corresponds to a
            // property of the same name. A new column would need an entry here as well as matching
            // branches in ScreenUC_SB_GN2016_CYSTMD, InsertUC_SB_GN2016_CYSTMD and
            // UpdateUC_SB_GN2016_CYSTMD.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BX", "BX");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CG", "CG");
            entityMap.Add("CYGFHQTQYSY", "CYGFHQTQYSY");
            entityMap.Add("CYGLWXZC", "CYGLWXZC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FYYQY", "FYYQY");
            entityMap.Add("GJDQ", "GJDQ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("JRFW", "JRFW");
            entityMap.Add("JTNBRZ", "JTNBRZ");
            entityMap.Add("LWFW", "LWFW");
            entityMap.Add("QT", "QT");
            entityMap.Add("SCZZ", "SCZZ");
            entityMap.Add("STMC", "STMC");
            entityMap.Add("STZCDZ", "STZCDZ");
            entityMap.Add("XSSCYXFX", "XSSCYXFX");
            entityMap.Add("XZGLZFZC", "XZGLZFZC");
            entityMap.Add("YF", "YF");
            // ZJ is the column that the lookup by GUID, the update's WHERE clause and the
            // single-row delete all match on.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// UC_SB_GN2016_CYSTMD根据GUID查询
        /// </summary>
        /// <returns>返回查询结果</returns>
        public UC_SB_GN2016_CYSTMDEntity QueryUC_SB_GN2016_CYSTMDByGUID(string queryGUID)
        {
            // Builds a query with one placeholder on ZJ and returns at most one entity, or null
            // when nothing matches.
            try
            {
                // Table and column names are bracketed in the text, while the looked-up value
                // travels only as a parameter and is not concatenated into the SQL.
                string strSql = "select * from [UC_SB_GN2016_CYSTMD] where [ZJ] = @QueryGUID";

                // With CommandType.Text, OleDb binds parameters by their position in the list, not
                // by name, so this single entry fills the one placeholder in strSql.
                List<OleDbParameter> arrPara = new List<OleDbParameter>() { new OleDbParameter("@QueryGUID", queryGUID) };
                // If several rows share the ZJ value, all of them are fetched but only the first
                // is returned below. The select has no ORDER BY, so the database decides which row
                // comes first.
                List<UC_SB_GN2016_CYSTMDEntity> arrList = ExecuteQuery<UC_SB_GN2016_CYSTMDEntity>(strSql, arrPara, CommandType.Text, entityMap);
                if (arrList.Count > 0)
                {
                    return arrList[0];
                }
                else
                {
                    // A missing key yields null rather than an exception, so callers must check
                    // the result before using it.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Failures from building the command or from ExecuteQuery are passed on to the
                // caller; nothing is logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CYSTMD查询全部
        /// </summary>
        /// <returns>返回查询结果</returns>
        public List<UC_SB_GN2016_CYSTMDEntity> QueryUC_SB_GN2016_CYSTMDAll()
        {
            // Reads the whole table with no filter.
            try
            {
                // With no WHERE or ORDER BY, every row is read, in whatever order the database
                // returns them.
                string strSql = "select * from [UC_SB_GN2016_CYSTMD]";

                // Uses the ExecuteQuery overload without a parameter list, because the statement
                // has no placeholders.
                List<UC_SB_GN2016_CYSTMDEntity> arrList = ExecuteQuery<UC_SB_GN2016_CYSTMDEntity>(strSql, CommandType.Text, entityMap);
                if (arrList.Count > 0)
                {
                    // A non-empty result is returned as the same list object that ExecuteQuery
                    // produced.
                    return arrList;
                }
                else
                {
                    // An empty table gives null, not an empty list, so a caller that loops over
                    // the result must test for null first.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

         /// <summary>
        /// UC_SB_GN2016_CYSTMD满足条件的记录
        /// </summary>
        /// <param name="entity">查询参数</param>
        /// <returns>满足条件的记录集合</returns>
        public List<UC_SB_GN2016_CYSTMDEntity> ScreenUC_SB_GN2016_CYSTMD(UC_SB_GN2016_CYSTMDEntity entity)
        {
            // Returns the rows that match every non-empty field of entity, using the entity as a
            // query-by-example.
            try
            {
                // Each branch appends its placeholder to strSql and its parameter to arrParas in
                // the same step, which keeps the two in the same order. OleDb matches them by
                // position, so moving one without the other would bind values to the wrong
                // columns.
                List<OleDbParameter> arrParas = new List<OleDbParameter>();
                // The constant 1=1 condition lets every filter begin with " and " no matter which
                // fields are set. With no field set, the statement returns the whole table.
                // Example: with only BX = "a" and ZJ = "k", the text becomes "where 1=1 and [BX] =
                // @BX and [ZJ] = @ZJ", with parameters @BX then @ZJ.
                string strSql = "select * from [UC_SB_GN2016_CYSTMD] where 1=1";
                // Null and empty strings both mean no filter on that column, so this method cannot
                // search for rows whose value is empty or NULL. A null entity throws
                // NullReferenceException here, and the catch passes it on.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += " and [BBXMBM] = @BBXMBM";
                    arrParas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += " and [BBXMMC] = @BBXMMC";
                    arrParas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BX))
                {
                    strSql += " and [BX] = @BX";
                    arrParas.Add(new OleDbParameter("@BX", entity.BX));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += " and [BZ] = @BZ";
                    arrParas.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CG))
                {
                    strSql += " and [CG] = @CG";
                    arrParas.Add(new OleDbParameter("@CG", entity.CG));
                }
                if (!string.IsNullOrEmpty(entity.CYGFHQTQYSY))
                {
                    strSql += " and [CYGFHQTQYSY] = @CYGFHQTQYSY";
                    arrParas.Add(new OleDbParameter("@CYGFHQTQYSY", entity.CYGFHQTQYSY));
                }
                if (!string.IsNullOrEmpty(entity.CYGLWXZC))
                {
                    strSql += " and [CYGLWXZC] = @CYGLWXZC";
                    arrParas.Add(new OleDbParameter("@CYGLWXZC", entity.CYGLWXZC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] = @CZWDBH";
                    arrParas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the one field tested only against null instead of with IsNullOrEmpty,
                // so any non-null value it holds becomes a filter.
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    arrParas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FYYQY))
                {
                    strSql += " and [FYYQY] = @FYYQY";
                    arrParas.Add(new OleDbParameter("@FYYQY", entity.FYYQY));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += " and [GJDQ] = @GJDQ";
                    arrParas.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] = @GXR";
                    arrParas.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] = @GXSJ";
                    arrParas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += " and [HC] = @HC";
                    arrParas.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JRFW))
                {
                    strSql += " and [JRFW] = @JRFW";
                    arrParas.Add(new OleDbParameter("@JRFW", entity.JRFW));
                }
                if (!string.IsNullOrEmpty(entity.JTNBRZ))
                {
                    strSql += " and [JTNBRZ] = @JTNBRZ";
                    arrParas.Add(new OleDbParameter("@JTNBRZ", entity.JTNBRZ));
                }
                if (!string.IsNullOrEmpty(entity.LWFW))
                {
                    strSql += " and [LWFW] = @LWFW";
                    arrParas.Add(new OleDbParameter("@LWFW", entity.LWFW));
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    strSql += " and [QT] = @QT";
                    arrParas.Add(new OleDbParameter("@QT", entity.QT));
                }
                if (!string.IsNullOrEmpty(entity.SCZZ))
                {
                    strSql += " and [SCZZ] = @SCZZ";
                    arrParas.Add(new OleDbParameter("@SCZZ", entity.SCZZ));
                }
                if (!string.IsNullOrEmpty(entity.STMC))
                {
                    strSql += " and [STMC] = @STMC";
                    arrParas.Add(new OleDbParameter("@STMC", entity.STMC));
                }
                if (!string.IsNullOrEmpty(entity.STZCDZ))
                {
                    strSql += " and [STZCDZ] = @STZCDZ";
                    arrParas.Add(new OleDbParameter("@STZCDZ", entity.STZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.XSSCYXFX))
                {
                    strSql += " and [XSSCYXFX] = @XSSCYXFX";
                    arrParas.Add(new OleDbParameter("@XSSCYXFX", entity.XSSCYXFX));
                }
                if (!string.IsNullOrEmpty(entity.XZGLZFZC))
                {
                    strSql += " and [XZGLZFZC] = @XZGLZFZC";
                    arrParas.Add(new OleDbParameter("@XZGLZFZC", entity.XZGLZFZC));
                }
                if (!string.IsNullOrEmpty(entity.YF))
                {
                    strSql += " and [YF] = @YF";
                    arrParas.Add(new OleDbParameter("@YF", entity.YF));
                }
                // All filters are joined with AND, so each extra field can only shrink the result;
                // there is no way to combine fields with OR.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] = @ZJ";
                    arrParas.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The same entityMap as in the other reads is passed, together with the parameter
                // list in the order it was built above.
                List<UC_SB_GN2016_CYSTMDEntity> arrList = ExecuteQuery<UC_SB_GN2016_CYSTMDEntity>(strSql, arrParas, CommandType.Text, entityMap);
                if (arrList.Count > 0)
                {
                    return arrList;
                }
                else
                {
                    // No matching row gives null, as in the other reads.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// UC_SB_GN2016_CYSTMD插入数据
        /// </summary>
        /// <param name="entity">插入参数</param>
        /// <returns>执行结果</returns>
        public int InsertUC_SB_GN2016_CYSTMD(UC_SB_GN2016_CYSTMDEntity entity)
        {
            // Inserts one row holding only the fields that have a value.
            try
            {
                // The column list and the values list are built in two separate passes over the
                // same conditions in the same order. The passes must stay in step, or columns and
                // values would pair up wrongly.
                string strSql = "insert into [UC_SB_GN2016_CYSTMD](";
                // A field that is null or empty is left out of the insert entirely, so its column
                // gets whatever the table defines for an omitted column, not an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BX))
                {
                    strSql += "[BX],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ],";
                }
                if (!string.IsNullOrEmpty(entity.CG))
                {
                    strSql += "[CG],";
                }
                if (!string.IsNullOrEmpty(entity.CYGFHQTQYSY))
                {
                    strSql += "[CYGFHQTQYSY],";
                }
                if (!string.IsNullOrEmpty(entity.CYGLWXZC))
                {
                    strSql += "[CYGLWXZC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }
                // As in the filter, CZWDXH is included whenever it is not null.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FYYQY))
                {
                    strSql += "[FYYQY],";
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
                if (!string.IsNullOrEmpty(entity.JRFW))
                {
                    strSql += "[JRFW],";
                }
                if (!string.IsNullOrEmpty(entity.JTNBRZ))
                {
                    strSql += "[JTNBRZ],";
                }
                if (!string.IsNullOrEmpty(entity.LWFW))
                {
                    strSql += "[LWFW],";
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    strSql += "[QT],";
                }
                if (!string.IsNullOrEmpty(entity.SCZZ))
                {
                    strSql += "[SCZZ],";
                }
                if (!string.IsNullOrEmpty(entity.STMC))
                {
                    strSql += "[STMC],";
                }
                if (!string.IsNullOrEmpty(entity.STZCDZ))
                {
                    strSql += "[STZCDZ],";
                }
                if (!string.IsNullOrEmpty(entity.XSSCYXFX))
                {
                    strSql += "[XSSCYXFX],";
                }
                if (!string.IsNullOrEmpty(entity.XZGLZFZC))
                {
                    strSql += "[XZGLZFZC],";
                }
                if (!string.IsNullOrEmpty(entity.YF))
                {
                    strSql += "[YF],";
                }
                // ZJ is written only when the caller supplies it; this method does not generate a
                // key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }
                // Drops the trailing comma left by the last column. Example: with BX and ZJ set,
                // "insert into [UC_SB_GN2016_CYSTMD]([BX],[ZJ]," becomes "...([BX],[ZJ]".
                strSql = strSql.Substring(0, strSql.Length - 1);

                // Closes the column list and opens the values list; the same trimming step is
                // repeated after the values below.
                strSql += ") values (";
                // Parameters are collected only in this second pass, in the same order as the
                // placeholders, because OleDb binds them by position.
                List<OleDbParameter> arrParas = new List<OleDbParameter>();
                // These conditions must match those of the column pass exactly, including the
                // null-only test on CZWDXH. Otherwise the insert would name one more column than
                // it has values, or the reverse.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "@BBXMBM,";
                    arrParas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "@BBXMMC,";
                    arrParas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BX))
                {
                    strSql += "@BX,";
                    arrParas.Add(new OleDbParameter("@BX", entity.BX));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "@BZ,";
                    arrParas.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CG))
                {
                    strSql += "@CG,";
                    arrParas.Add(new OleDbParameter("@CG", entity.CG));
                }
                if (!string.IsNullOrEmpty(entity.CYGFHQTQYSY))
                {
                    strSql += "@CYGFHQTQYSY,";
                    arrParas.Add(new OleDbParameter("@CYGFHQTQYSY", entity.CYGFHQTQYSY));
                }
                if (!string.IsNullOrEmpty(entity.CYGLWXZC))
                {
                    strSql += "@CYGLWXZC,";
                    arrParas.Add(new OleDbParameter("@CYGLWXZC", entity.CYGLWXZC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    arrParas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    arrParas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FYYQY))
                {
                    strSql += "@FYYQY,";
                    arrParas.Add(new OleDbParameter("@FYYQY", entity.FYYQY));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "@GJDQ,";
                    arrParas.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    arrParas.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    arrParas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "@HC,";
                    arrParas.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JRFW))
                {
                    strSql += "@JRFW,";
                    arrParas.Add(new OleDbParameter("@JRFW", entity.JRFW));
                }
                if (!string.IsNullOrEmpty(entity.JTNBRZ))
                {
                    strSql += "@JTNBRZ,";
                    arrParas.Add(new OleDbParameter("@JTNBRZ", entity.JTNBRZ));
                }
                if (!string.IsNullOrEmpty(entity.LWFW))
                {
                    strSql += "@LWFW,";
                    arrParas.Add(new OleDbParameter("@LWFW", entity.LWFW));
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    strSql += "@QT,";
                    arrParas.Add(new OleDbParameter("@QT", entity.QT));
                }
                if (!string.IsNullOrEmpty(entity.SCZZ))
                {
                    strSql += "@SCZZ,";
                    arrParas.Add(new OleDbParameter("@SCZZ", entity.SCZZ));
                }
                if (!string.IsNullOrEmpty(entity.STMC))
                {
                    strSql += "@STMC,";
                    arrParas.Add(new OleDbParameter("@STMC", entity.STMC));
                }
                if (!string.IsNullOrEmpty(entity.STZCDZ))
                {
                    strSql += "@STZCDZ,";
                    arrParas.Add(new OleDbParameter("@STZCDZ", entity.STZCDZ));
                }
                if (!string.IsNullOrEmpty(entity.XSSCYXFX))
                {
                    strSql += "@XSSCYXFX,";
                    arrParas.Add(new OleDbParameter("@XSSCYXFX", entity.XSSCYXFX));
                }
                if (!string.IsNullOrEmpty(entity.XZGLZFZC))
                {
                    strSql += "@XZGLZFZC,";
                    arrParas.Add(new OleDbParameter("@XZGLZFZC", entity.XZGLZFZC));
                }
                if (!string.IsNullOrEmpty(entity.YF))
                {
                    strSql += "@YF,";
                    arrParas.Add(new OleDbParameter("@YF", entity.YF));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    arrParas.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder. Continuing the example,
                // "(@BX,@ZJ," becomes "(@BX,@ZJ", and the closing bracket added next gives "insert
                // into [UC_SB_GN2016_CYSTMD]([BX],[ZJ]) values (@BX,@ZJ)".
                strSql = strSql.Substring(0, strSql.Length - 1);

                strSql += ")";

                // Returns whatever count ExecuteCompilation reports for the statement, unchanged.
                return ExecuteCompilation(strSql, arrParas, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
         }

        /// <summary>
        /// UC_SB_GN2016_CYSTMD修改数据
        /// </summary>
        /// <param name="entity">修改参数</param>
        /// <returns>执行结果</returns>
        public int UpdateUC_SB_GN2016_CYSTMD(UC_SB_GN2016_CYSTMDEntity entity)
        {
            // Rewrites every non-key column of the row whose ZJ equals entity.ZJ.
            try
            {
                // Unlike the insert, every column except ZJ always appears in the SET list. An
                // update therefore replaces the whole row, not only the fields the caller filled
                // in.
                string strSql = "update [UC_SB_GN2016_CYSTMD] set ";
                // Parameters are added next to each SET assignment in SET order, and the key
                // parameter is added last.
                List<OleDbParameter> arrParas = new List<OleDbParameter>();
                // A null or empty field is written as DBNull.Value, so a partly filled entity
                // clears every stored field it leaves empty. To keep the other columns, load the
                // row with QueryUC_SB_GN2016_CYSTMDByGUID first and change only what is needed.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    strSql += "[BBXMBM] = @BBXMBM,";
                    arrParas.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The else branch emits the same placeholder as the if branch, so the SET text
                    // never depends on the entity and only the parameter value changes. This keeps
                    // 24 placeholders and 24 parameters before the key is added.
                    strSql += "[BBXMBM] = @BBXMBM,";
                    arrParas.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    arrParas.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    strSql += "[BBXMMC] = @BBXMMC,";
                    arrParas.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BX))
                {
                    strSql += "[BX] = @BX,";
                    arrParas.Add(new OleDbParameter("@BX", entity.BX));
                }
                else
                {
                    strSql += "[BX] = @BX,";
                    arrParas.Add(new OleDbParameter("@BX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strSql += "[BZ] = @BZ,";
                    arrParas.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    strSql += "[BZ] = @BZ,";
                    arrParas.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CG))
                {
                    strSql += "[CG] = @CG,";
                    arrParas.Add(new OleDbParameter("@CG", entity.CG));
                }
                else
                {
                    strSql += "[CG] = @CG,";
                    arrParas.Add(new OleDbParameter("@CG", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYGFHQTQYSY))
                {
                    strSql += "[CYGFHQTQYSY] = @CYGFHQTQYSY,";
                    arrParas.Add(new OleDbParameter("@CYGFHQTQYSY", entity.CYGFHQTQYSY));
                }
                else
                {
                    strSql += "[CYGFHQTQYSY] = @CYGFHQTQYSY,";
                    arrParas.Add(new OleDbParameter("@CYGFHQTQYSY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CYGLWXZC))
                {
                    strSql += "[CYGLWXZC] = @CYGLWXZC,";
                    arrParas.Add(new OleDbParameter("@CYGLWXZC", entity.CYGLWXZC));
                }
                else
                {
                    strSql += "[CYGLWXZC] = @CYGLWXZC,";
                    arrParas.Add(new OleDbParameter("@CYGLWXZC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    arrParas.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    arrParas.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is set to NULL only when it is null; any other value is written as given.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    arrParas.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    arrParas.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FYYQY))
                {
                    strSql += "[FYYQY] = @FYYQY,";
                    arrParas.Add(new OleDbParameter("@FYYQY", entity.FYYQY));
                }
                else
                {
                    strSql += "[FYYQY] = @FYYQY,";
                    arrParas.Add(new OleDbParameter("@FYYQY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GJDQ))
                {
                    strSql += "[GJDQ] = @GJDQ,";
                    arrParas.Add(new OleDbParameter("@GJDQ", entity.GJDQ));
                }
                else
                {
                    strSql += "[GJDQ] = @GJDQ,";
                    arrParas.Add(new OleDbParameter("@GJDQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    arrParas.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    arrParas.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    arrParas.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    arrParas.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    strSql += "[HC] = @HC,";
                    arrParas.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    strSql += "[HC] = @HC,";
                    arrParas.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JRFW))
                {
                    strSql += "[JRFW] = @JRFW,";
                    arrParas.Add(new OleDbParameter("@JRFW", entity.JRFW));
                }
                else
                {
                    strSql += "[JRFW] = @JRFW,";
                    arrParas.Add(new OleDbParameter("@JRFW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JTNBRZ))
                {
                    strSql += "[JTNBRZ] = @JTNBRZ,";
                    arrParas.Add(new OleDbParameter("@JTNBRZ", entity.JTNBRZ));
                }
                else
                {
                    strSql += "[JTNBRZ] = @JTNBRZ,";
                    arrParas.Add(new OleDbParameter("@JTNBRZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LWFW))
                {
                    strSql += "[LWFW] = @LWFW,";
                    arrParas.Add(new OleDbParameter("@LWFW", entity.LWFW));
                }
                else
                {
                    strSql += "[LWFW] = @LWFW,";
                    arrParas.Add(new OleDbParameter("@LWFW", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QT))
                {
                    strSql += "[QT] = @QT,";
                    arrParas.Add(new OleDbParameter("@QT", entity.QT));
                }
                else
                {
                    strSql += "[QT] = @QT,";
                    arrParas.Add(new OleDbParameter("@QT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SCZZ))
                {
                    strSql += "[SCZZ] = @SCZZ,";
                    arrParas.Add(new OleDbParameter("@SCZZ", entity.SCZZ));
                }
                else
                {
                    strSql += "[SCZZ] = @SCZZ,";
                    arrParas.Add(new OleDbParameter("@SCZZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.STMC))
                {
                    strSql += "[STMC] = @STMC,";
                    arrParas.Add(new OleDbParameter("@STMC", entity.STMC));
                }
                else
                {
                    strSql += "[STMC] = @STMC,";
                    arrParas.Add(new OleDbParameter("@STMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.STZCDZ))
                {
                    strSql += "[STZCDZ] = @STZCDZ,";
                    arrParas.Add(new OleDbParameter("@STZCDZ", entity.STZCDZ));
                }
                else
                {
                    strSql += "[STZCDZ] = @STZCDZ,";
                    arrParas.Add(new OleDbParameter("@STZCDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSSCYXFX))
                {
                    strSql += "[XSSCYXFX] = @XSSCYXFX,";
                    arrParas.Add(new OleDbParameter("@XSSCYXFX", entity.XSSCYXFX));
                }
                else
                {
                    strSql += "[XSSCYXFX] = @XSSCYXFX,";
                    arrParas.Add(new OleDbParameter("@XSSCYXFX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XZGLZFZC))
                {
                    strSql += "[XZGLZFZC] = @XZGLZFZC,";
                    arrParas.Add(new OleDbParameter("@XZGLZFZC", entity.XZGLZFZC));
                }
                else
                {
                    strSql += "[XZGLZFZC] = @XZGLZFZC,";
                    arrParas.Add(new OleDbParameter("@XZGLZFZC", DBNull.Value));
                }
                // YF is the last SET column. ZJ never appears in the SET list, so this method
                // cannot change a row's key.
                if (!string.IsNullOrEmpty(entity.YF))
                {
                    strSql += "[YF] = @YF,";
                    arrParas.Add(new OleDbParameter("@YF", entity.YF));
                }
                else
                {
                    strSql += "[YF] = @YF,";
                    arrParas.Add(new OleDbParameter("@YF", DBNull.Value));
                }
                // Removes the comma after "[YF] = @YF," so the SET list ends before the WHERE
                // clause.
                strSql = strSql.Substring(0, strSql.Length - 1);

                // Only the row whose ZJ equals entity.ZJ is changed. If no row has that key, this
                // code changes nothing and raises no error.
                strSql += " where ZJ = @ZJ";
                // The key parameter goes last because its placeholder is last in the text and
                // OleDb binds by position. The list then holds 25 parameters for 25 placeholders.
                arrParas.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // As in the insert, the ExecuteCompilation result is returned unchanged.
                return ExecuteCompilation(strSql, arrParas, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
         }

        /// <summary>
        /// UC_SB_GN2016_CYSTMD根据GUID删除
        /// </summary>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GN2016_CYSTMD(string deleteGUID)
        {
            // Deletes by key, using the same single-parameter pattern as the lookup by GUID.
            try
            {
                // Removes the rows whose ZJ equals the argument.
                string strSql = "delete from [UC_SB_GN2016_CYSTMD] where [ZJ] = @DeleteGUID";

                // The parameter name differs from the column name. Only its position matters to
                // OleDb, and it is the statement's one placeholder.
                List<OleDbParameter> arrPara = new List<OleDbParameter>() { new OleDbParameter("@DeleteGUID", deleteGUID) };
                return ExecuteCompilation(strSql, arrPara, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// UC_SB_GN2016_CYSTMD根据报文号删除
        /// </summary>
        /// <returns>执行结果</returns>
        public int DeleteUC_SB_GN2016_CYSTMDALL(string deleteGUID)
        {
            // Deletes by CZWDBH rather than by key.
            try
            {
                // Because this matches on CZWDBH instead of ZJ, one call removes every row that
                // shares the given CZWDBH value, which may be many rows.
                string strSql = "delete from [UC_SB_GN2016_CYSTMD] where [CZWDBH] = @DeleteGUID";

                List<OleDbParameter> arrPara = new List<OleDbParameter>() { new OleDbParameter("@DeleteGUID", deleteGUID) };
                // As in the other writes, the ExecuteCompilation result is returned unchanged, and
                // any exception is passed on to the caller.
                return ExecuteCompilation(strSql, arrPara, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
