/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2 table through OleDb. Each method
 * builds a SQL string and a matching list of OleDbParameter objects, then hands both to the
 * inherited ExecuteQuery or ExecuteCompilation. The ZJ column serves as the row key for lookup,
 * update and delete, and CZWDBH allows a group delete. Every query method returns null rather than
 * an empty list when no row matches, so callers must check for null. The shared entityMap, filled
 * once in the constructor, is passed with every read so the base class can relate columns to
 * entity properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The data-access class for this table; the SQL helpers it calls come from VATBaseDAL.
    /// </summary>
    public class UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL: VATBaseDAL
    {
        /// <summary>
        /// Pairs each column name with an entity property name. Every pair here is identical, so a
        /// renamed property or column needs its entry changed here as well.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// DAL默认构造器
        /// </summary>
        public UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2DAL()
        {
            // Ten columns are registered, the same ten that the screen, insert and update methods
            // handle one by one; a new column must be added in each of those places.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FPDM", "FPDM");
            entityMap.Add("JE", "JE");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("RZJHYF", "RZJHYF");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据输入的GUID实体，返回实体
        /// </summary>
        public UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(string queryGUID)
        {
            try
            {
                // Finds the row by its ZJ value, with the argument bound as a parameter rather
                // than pasted into the SQL text.
                string sql = "select * from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>() { new OleDbParameter("@QueryGUID", queryGUID) };
                List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> returnList = base.ExecuteQuery<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>(sql, paras, CommandType.Text, entityMap);

                // When several rows share the same ZJ, only the first returned is kept; when none
                // match, the caller gets null.
                if (returnList.Count > 0)
                {
                    return returnList[0];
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
        /// 根据输入的NULL实体，返回全部实体集合
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> QueryUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2All()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2]";
                List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> returnList = base.ExecuteQuery<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>(sql, CommandType.Text, entityMap);

                // An empty table yields null here, not an empty list, so iterating the result
                // without a null check throws.
                if (returnList.Count > 0)
                {
                    return returnList;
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
        /// 根据输入实体筛选数据
        /// </summary>
        public List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> ScreenUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The constant "where 1=1" lets every optional filter below begin with " and", so
                // no filter has to know whether it is the first.
                string sql = "select * from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2] where 1=1";
                // A field that is null or an empty string adds no filter, so an entity with
                // nothing set returns all rows. A filter entity that is itself null throws at this
                // line, and the catch rethrows the exception.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match as substrings. For example, a BBXMBM of "12" finds "123"
                    // and "A12". Because the LIKE wildcards are built inside the SQL, the value
                    // itself stays a bound parameter.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    paras.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    paras.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    paras.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    paras.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                // CZWDXH is compared for equality, not by LIKE, and is tested against null instead
                // of with IsNullOrEmpty.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += " and [FPDM] like '%'+@FPDM+'%'";
                    paras.Add(new OleDbParameter("@FPDM",entity.FPDM));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += " and [JE] like '%'+@JE+'%'";
                    paras.Add(new OleDbParameter("@JE",entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql += " and [JXSE] like '%'+@JXSE+'%'";
                    paras.Add(new OleDbParameter("@JXSE",entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql += " and [RZJHYF] like '%'+@RZJHYF+'%'";
                    paras.Add(new OleDbParameter("@RZJHYF",entity.RZJHYF));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    paras.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // OleDb binds parameters by position. Each paras.Add sits next to the text that
                // adds its placeholder, which keeps the two in the same order.
                List<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> returnList = base.ExecuteQuery<UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity>(sql, paras, CommandType.Text, entityMap);

                // A filter that matches nothing returns null, the same as an empty table in the
                // all-rows query.
                if (returnList.Count > 0)
                {
                    return returnList;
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
        /// 数据字段插入
        /// </summary>
        public int InsertUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                string sql = "insert into [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2](";

                // Only fields that are not null or empty become columns. Omitted columns are not
                // written by this statement, unlike the update below, which writes DBNull for
                // them.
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
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += "[FPDM],";
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE],";
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql += "[JXSE],";
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql += "[RZJHYF],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Strips the comma left after the last chosen column before the column list is
                // closed.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The value list repeats the same checks in the same order as the column list.
                // This keeps the n-th placeholder aligned with the n-th column and with the n-th
                // positional parameter. For example, with only BBXMBM and ZJ set, the SQL becomes
                // "insert into [T]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)" with two parameters.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "@BZ,";
                    paras.Add(new OleDbParameter("@BZ",entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += "@FPDM,";
                    paras.Add(new OleDbParameter("@FPDM",entity.FPDM));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "@JE,";
                    paras.Add(new OleDbParameter("@JE",entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql += "@JXSE,";
                    paras.Add(new OleDbParameter("@JXSE",entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql += "@RZJHYF,";
                    paras.Add(new OleDbParameter("@RZJHYF",entity.RZJHYF));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                // Removes the trailing comma after the last placeholder, the same way as for the
                // column list.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";

                // Whatever ExecuteCompilation returns is passed to the caller unchanged.
                int returnValue = base.ExecuteCompilation(sql, paras, CommandType.Text);

                return returnValue;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 更新字段集合
        /// </summary>
        public int UpdateUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
        {
            try
            {
                string sql = "update [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2] set ";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Every non-key column is always written. A null or empty field is not skipped; it
                // is sent as DBNull, so an update clears any value the entity does not carry.
                // Callers wanting a partial change must first load the full row.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // The SQL text is the same in both branches; only the bound value differs
                    // between the entity's string and DBNull.
                    sql += "[BBXMBM] = @BBXMBM,";
                    paras.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    paras.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "[BZ] = @BZ,";
                    paras.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                else
                {
                    sql += "[BZ] = @BZ,";
                    paras.Add(new OleDbParameter("@BZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH follows the same rule as the text fields, but its test is against null
                // only.
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += "[FPDM] = @FPDM,";
                    paras.Add(new OleDbParameter("@FPDM", entity.FPDM));
                }
                else
                {
                    sql += "[FPDM] = @FPDM,";
                    paras.Add(new OleDbParameter("@FPDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    sql += "[JE] = @JE,";
                    paras.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    sql += "[JE] = @JE,";
                    paras.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sql += "[JXSE] = @JXSE,";
                    paras.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                else
                {
                    sql += "[JXSE] = @JXSE,";
                    paras.Add(new OleDbParameter("@JXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.RZJHYF))
                {
                    sql += "[RZJHYF] = @RZJHYF,";
                    paras.Add(new OleDbParameter("@RZJHYF", entity.RZJHYF));
                }
                else
                {
                    sql += "[RZJHYF] = @RZJHYF,";
                    paras.Add(new OleDbParameter("@RZJHYF", DBNull.Value));
                }

                // Drops the comma after the last SET assignment before the WHERE clause is
                // appended.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ appears only in the WHERE clause, so this method cannot change a row's key.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the SQL,
                // which positional binding requires.
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));

                int returnValue = base.ExecuteCompilation(sql, paras, CommandType.Text);

                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 根据删除条件删除数据字段
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2(string deleteGUID)
        {
            try
            {
                // Deletes by key, so at most the rows whose ZJ equals the argument are removed.
                string sql = "delete from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>() { new OleDbParameter("@DeleteGUID", deleteGUID) };

                // The base method's return value is passed back unchanged, as with insert and
                // update.
                int returnValue = base.ExecuteCompilation(sql, paras, CommandType.Text);

                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        #region 1.0增加扩展语句
        /// <summary>
        /// 根据删除条件删除数据字段
        /// </summary>
        public int DeleteUC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2CZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the key delete, this removes every row that shares the given CZWDBH,
                // which can be many rows at once.
                string sql = "delete from [UC_SB_YBNSR_ZZS_TLQY_XXCDD_MX2] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paras = new List<OleDbParameter>() { new OleDbParameter("@CZWDBH", CZWDBH) };

                // The parameter name repeats the column name, but binding is by position, and this
                // is the only placeholder in the statement.
                int returnValue = base.ExecuteCompilation(sql, paras, CommandType.Text);

                return returnValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        } 
        #endregion

    }
}
