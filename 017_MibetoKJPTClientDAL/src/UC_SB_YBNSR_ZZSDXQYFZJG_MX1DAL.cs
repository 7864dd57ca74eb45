/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSDXQYFZJG_MX1 table through the query and execute
 * helpers inherited from VATBaseDAL, building each SQL text as a string with OleDb parameters.
 * Single-row lookup, update and the first delete key on the ZJ column, while the second delete
 * removes every row sharing a CZWDBH value. Read methods pass entityMap so the base helper can
 * fill entity properties from result columns. The filter, insert and update methods test the same
 * fields in the same order, so a new column needs matching edits in each of them and in the map.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// <para>表名：UC_SB_YBNSR_ZZSDXQYFZJG_MX1</para>
    /// </summary>
    public class UC_SB_YBNSR_ZZSDXQYFZJG_MX1DAL : VATBaseDAL
    {
        /// <summary>
        /// Maps entity property names to table column names for ExecuteQuery; every pair here is
        /// identical. It is filled once per DAL instance in the constructor, and Dictionary.Add
        /// throws ArgumentException on a repeated key, so each column can be listed only once.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_YBNSR_ZZSDXQYFZJG_MX1DAL()
        {
            //实体类中属性与数据库表中列的映射
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CBSE", "CBSE");
            entityMap.Add("CBXSE", "CBXSE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("XM", "XM");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("YJSE", "YJSE");
            entityMap.Add("YSK", "YSK");
            entityMap.Add("YZL", "YZL");
            // ZJ is the key column that the by-GUID lookup, the update's where clause and the
            // first delete all match on exactly.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 1、按GUID查询单个实体对象
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity QueryUC_SB_YBNSR_ZZSDXQYFZJG_MX1ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ; if several rows shared a key value, only the first row
                // returned by the query would reach the caller.
                string strQuery = "select * from [UC_SB_YBNSR_ZZSDXQYFZJG_MX1] where [ZJ] = @QueryGUID";

                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                // OleDb binds parameters by position rather than by name, so this single parameter
                // simply fills the single placeholder.
                cmdParms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>(strQuery,
                    cmdParms, CommandType.Text, entityMap);

                // No matching row gives null rather than an exception, so callers must null-check
                // the result before reading its properties.
                if (list.Count > 0)
                    return list[0];
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 2、查询全部数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> QueryUC_SB_YBNSR_ZZSDXQYFZJG_MX1All()
        {
            try
            {
                // Reads the whole table with no filter or ordering, so row order is whatever the
                // provider returns.
                string strQuery = "select * from [UC_SB_YBNSR_ZZSDXQYFZJG_MX1]";

                List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>(
                    strQuery, CommandType.Text, entityMap);

                // An empty table yields null instead of an empty list, so callers cannot iterate
                // the result without a null check first.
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
        /// 3、按条件筛选数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> ScreenUC_SB_YBNSR_ZZSDXQYFZJG_MX1(UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            try
            {
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                // The always-true where 1=1 lets each filter below append " and ..." without
                // tracking whether it is the first condition; with no field set, the query returns
                // every row.
                string strQuery = "select * from [UC_SB_YBNSR_ZZSDXQYFZJG_MX1] where 1=1";

                // Null or empty strings are skipped, so only filled fields narrow the result.
                // String columns use a substring LIKE: a BZ of "ab" matches stored values "ab",
                // "xab" and "abyz".
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strQuery += " and [BZ] like '%'+@BZ+'%'";
                    // Each parameter is added right after its placeholder is appended, keeping
                    // list order equal to placeholder order as positional OleDb binding requires.
                    cmdParms.Add(new OleDbParameter("@BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    strQuery += " and [CBSE] like '%'+@CBSE+'%'";
                    cmdParms.Add(new OleDbParameter("@CBSE", entity.CBSE));
                }

                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    strQuery += " and [CBXSE] like '%'+@CBXSE+'%'";
                    cmdParms.Add(new OleDbParameter("@CBXSE", entity.CBXSE));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strQuery += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is a nullable value type, so it is tested with HasValue instead of
                // IsNullOrEmpty and matched with equality rather than LIKE.
                if (entity.CZWDXH.HasValue)
                {
                    strQuery += " and [CZWDXH] = @CZWDXH";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    strQuery += " and [SYSL] like '%'+@SYSL+'%'";
                    cmdParms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strQuery += " and [XM] like '%'+@XM+'%'";
                    cmdParms.Add(new OleDbParameter("@XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strQuery += " and [XSE] like '%'+@XSE+'%'";
                    cmdParms.Add(new OleDbParameter("@XSE", entity.XSE));
                }

                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    strQuery += " and [YJSE] like '%'+@YJSE+'%'";
                    cmdParms.Add(new OleDbParameter("@YJSE", entity.YJSE));
                }

                if (!string.IsNullOrEmpty(entity.YSK))
                {
                    strQuery += " and [YSK] like '%'+@YSK+'%'";
                    cmdParms.Add(new OleDbParameter("@YSK", entity.YSK));
                }

                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strQuery += " and [YZL] like '%'+@YZL+'%'";
                    cmdParms.Add(new OleDbParameter("@YZL", entity.YZL));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strQuery += " and [ZJ] like '%'+@ZJ+'%'";
                    cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Results come back sorted by CZWDXH whatever filters were applied; rows with the
                // same CZWDXH keep no defined order among themselves.
                strQuery += " order by [CZWDXH]";

                List<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity> list = this.ExecuteQuery<UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity>(
                    strQuery, cmdParms, CommandType.Text, entityMap);

                // As with the full query, zero matches returns null, not an empty list.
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
        /// 4、插入操作
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_YBNSR_ZZSDXQYFZJG_MX1(UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            try
            {
                // Only fields that carry a value become columns, so columns for null or empty
                // fields are left out of the statement and filled by the database as its schema
                // decides.
                string strCommand = "insert into [UC_SB_YBNSR_ZZSDXQYFZJG_MX1](";

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strCommand += "[BZ],";
                }

                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    strCommand += "[CBSE],";
                }

                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    strCommand += "[CBXSE],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strCommand += "[CZWDBH],";
                }

                if (entity.CZWDXH.HasValue)
                {
                    strCommand += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    strCommand += "[SYSL],";
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strCommand += "[XM],";
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strCommand += "[XSE],";
                }

                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    strCommand += "[YJSE],";
                }

                if (!string.IsNullOrEmpty(entity.YSK))
                {
                    strCommand += "[YSK],";
                }

                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strCommand += "[YZL],";
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strCommand += "[ZJ],";
                }

                // Removes the trailing comma left by the last column name appended above before
                // the values clause opens.
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                strCommand += ") values (";

                //参数数组
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();

                // This second pass repeats the first pass's tests in the same order, so the nth
                // placeholder and nth parameter line up with the nth column; with only XM and ZJ
                // set the text becomes insert into [UC_SB_YBNSR_ZZSDXQYFZJG_MX1]([XM],[ZJ]) values
                // (@XM,@ZJ) with two parameters in that order.
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strCommand += "@BZ,";
                    cmdParms.Add(new OleDbParameter("@BZ", entity.BZ));
                }

                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    strCommand += "@CBSE,";
                    cmdParms.Add(new OleDbParameter("@CBSE", entity.CBSE));
                }

                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    strCommand += "@CBXSE,";
                    cmdParms.Add(new OleDbParameter("@CBXSE", entity.CBXSE));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strCommand += "@CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH.HasValue)
                {
                    strCommand += "@CZWDXH,";
                    // The nullable CZWDXH is passed as the parameter value directly; HasValue was
                    // checked just above, so only a present number reaches this line.
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    strCommand += "@SYSL,";
                    cmdParms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strCommand += "@XM,";
                    cmdParms.Add(new OleDbParameter("@XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strCommand += "@XSE,";
                    cmdParms.Add(new OleDbParameter("@XSE", entity.XSE));
                }

                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    strCommand += "@YJSE,";
                    cmdParms.Add(new OleDbParameter("@YJSE", entity.YJSE));
                }

                if (!string.IsNullOrEmpty(entity.YSK))
                {
                    strCommand += "@YSK,";
                    cmdParms.Add(new OleDbParameter("@YSK", entity.YSK));
                }

                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strCommand += "@YZL,";
                    cmdParms.Add(new OleDbParameter("@YZL", entity.YZL));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strCommand += "@ZJ,";
                    cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the trailing comma from the last placeholder before the closing
                // parenthesis.
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                strCommand += ")";

                // Hands the finished text and parameters to the inherited ExecuteCompilation and
                // passes its integer result straight back to the caller.
                return base.ExecuteCompilation(strCommand, cmdParms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 5、更新操作
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_YBNSR_ZZSDXQYFZJG_MX1(UC_SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            try
            {
                // Unlike insert, update always writes every non-key column, so the set list has a
                // fixed length of eleven assignments on each call.
                string strCommand = "update [UC_SB_YBNSR_ZZSDXQYFZJG_MX1] set ";

                //参数数组
                List<OleDbParameter> cmdParms = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    strCommand += "[BZ] = @BZ,";
                    cmdParms.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    // A null or empty field is written as DBNull, so the update clears that column
                    // rather than keeping its stored value; a caller changing one field must pass
                    // an entity with all other fields still filled in.
                    strCommand += "[BZ] = @BZ,";
                    cmdParms.Add(new OleDbParameter("@BZ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CBSE))
                {
                    strCommand += "[CBSE] = @CBSE,";
                    cmdParms.Add(new OleDbParameter("@CBSE", entity.CBSE));
                }
                else
                {
                    strCommand += "[CBSE] = @CBSE,";
                    cmdParms.Add(new OleDbParameter("@CBSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CBXSE))
                {
                    strCommand += "[CBXSE] = @CBXSE,";
                    cmdParms.Add(new OleDbParameter("@CBXSE", entity.CBXSE));
                }
                else
                {
                    strCommand += "[CBXSE] = @CBXSE,";
                    cmdParms.Add(new OleDbParameter("@CBXSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strCommand += "[CZWDBH] = @CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strCommand += "[CZWDBH] = @CZWDBH,";
                    cmdParms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH.HasValue)
                {
                    strCommand += "[CZWDXH] = @CZWDXH,";
                    cmdParms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strCommand += "[CZWDXH] = @CZWDXH,";
                    // A CZWDXH without a value is likewise written as DBNull, clearing the stored
                    // sequence number.
                    cmdParms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    strCommand += "[SYSL] = @SYSL,";
                    cmdParms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    strCommand += "[SYSL] = @SYSL,";
                    cmdParms.Add(new OleDbParameter("@SYSL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    strCommand += "[XM] = @XM,";
                    cmdParms.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    strCommand += "[XM] = @XM,";
                    cmdParms.Add(new OleDbParameter("@XM", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    strCommand += "[XSE] = @XSE,";
                    cmdParms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    strCommand += "[XSE] = @XSE,";
                    cmdParms.Add(new OleDbParameter("@XSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YJSE))
                {
                    strCommand += "[YJSE] = @YJSE,";
                    cmdParms.Add(new OleDbParameter("@YJSE", entity.YJSE));
                }
                else
                {
                    strCommand += "[YJSE] = @YJSE,";
                    cmdParms.Add(new OleDbParameter("@YJSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YSK))
                {
                    strCommand += "[YSK] = @YSK,";
                    cmdParms.Add(new OleDbParameter("@YSK", entity.YSK));
                }
                else
                {
                    strCommand += "[YSK] = @YSK,";
                    cmdParms.Add(new OleDbParameter("@YSK", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.YZL))
                {
                    strCommand += "[YZL] = @YZL,";
                    cmdParms.Add(new OleDbParameter("@YZL", entity.YZL));
                }
                else
                {
                    strCommand += "[YZL] = @YZL,";
                    cmdParms.Add(new OleDbParameter("@YZL", DBNull.Value));
                }

                // Removes the comma after the last assignment so the where clause can follow
                // directly.
                strCommand = strCommand.Substring(0, strCommand.Length - 1);
                // ZJ is never part of the set list, so an update can change every other column but
                // not the key that locates the row.
                strCommand += " where ZJ = @ZJ";
                // The key parameter is added last, matching the where placeholder's position after
                // the eleven set parameters; e.g. with only XM filled, the statement sets XM and
                // writes DBNull into the other ten columns for the row whose ZJ matches.
                cmdParms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return base.ExecuteCompilation(strCommand, cmdParms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 6、按GUID删除数据
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX1(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, so the call removes the rows carrying that key and leaves the
                // table unchanged when none matches.
                string strCommand = "delete from [UC_SB_YBNSR_ZZSDXQYFZJG_MX1] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                cmdParms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns the integer that the inherited ExecuteCompilation produces for the
                // delete.
                return base.ExecuteCompilation(strCommand, cmdParms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 7、按申报ID删除数据
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_YBNSR_ZZSDXQYFZJG_MX1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so this removes every row holding that value in one
                // statement, which may be many rows or none.
                string strCommand = "delete from [UC_SB_YBNSR_ZZSDXQYFZJG_MX1] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> cmdParms = new List<OleDbParameter>();
                cmdParms.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // Returns the integer that ExecuteCompilation produces for this bulk delete.
                return base.ExecuteCompilation(strCommand, cmdParms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
