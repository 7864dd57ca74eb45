/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZSJMSSBMXB_MX2] table through OLE DB by building SQL
 * text with @-named parameters and handing it to ExecuteQuery or ExecuteCompilation, both
 * inherited from VATBaseDAL. Every read passes entityMap along so result columns can be paired
 * with entity properties, and every list read returns null rather than an empty list when no row
 * matches. Writes build their column and parameter lists from the entity, treating a null or empty
 * string, or a CZWDXH without a value, as absent. Single rows are addressed by ZJ, while CZWDBH
 * can select a whole group of rows for deletion.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_YBNSR_ZZSJMSSBMXB_MX2DAL : VATBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to ExecuteQuery on every read; each key equals its value,
        /// so a column pairs with the identically named entry. A column added to the table must
        /// also be added here, as well as to the Screen, Insert and Update builders.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap once per instance with all thirteen columns, ZJ included, so every read
        /// method can use the same map.
        /// </summary>
        public UC_SB_YBNSR_ZZSJMSSBMXB_MX2DAL()
        {
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JSXZDM", "JSXZDM");
            entityMap.Add("JSXZMC", "JSXZMC");
            entityMap.Add("JXSE", "JXSE");
            entityMap.Add("KCHMSXSE", "KCHMSXSE");
            entityMap.Add("LC", "LC");
            entityMap.Add("MSE", "MSE");
            entityMap.Add("MZXSE", "MZXSE");
            entityMap.Add("SJKCJE", "SJKCJE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据查询编号查询实体
        /// </summary>
        /// <param name="queryGUID">查询编号</param>
        /// <returns>实体</returns>
        public UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX2ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the key matched here, so queryGUID is compared against ZJ exactly, unlike
                // the LIKE substring match that Screen uses for ZJ.
                string sqlString = "select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX2] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                parmList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> entityList = this.ExecuteQuery<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>(sqlString, parmList, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first row returned by the query is
                // used; no ORDER BY is given, so which row comes first is left to the database.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }

                // A missing row gives null, not an exception, so callers must check for null
                // before using the result.
                return null;
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        /// <summary>
        /// 获取所有记录
        /// </summary>
        /// <returns>记录实体列表</returns>
        /// 如果要用某个字段排序，接where后面加 order by [字段名称] [排序关键词desc/asc]
        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX2All()
        {
            try
            {
                // No WHERE or ORDER BY clause, so every row is read in whatever order the database
                // returns them.
                string sqlString = "select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX2]";

                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> entityList = this.ExecuteQuery<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>(sqlString, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }

                // An empty table yields null rather than an empty list, so callers that iterate
                // the result must check for null first.
                return null;
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        /// <summary>
        /// 根据表内字段（不为空字段）:UC_SB_YBNSR_ZZSJMSSBMXB_MX2 查询合适的记录
        /// </summary>
        /// <returns>记录实体列表</returns>
        /// 如果要用某个字段排序，接where后面加 order by [字段名称] [排序关键词desc/asc]
        public List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ScreenUC_SB_YBNSR_ZZSJMSSBMXB_MX2(UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
        {
            try
            {
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                // The "1=1" condition lets each optional filter below be appended as " and ..."
                // without tracking whether it is the first condition.
                string sqlString = "select * from [UC_SB_YBNSR_ZZSJMSSBMXB_MX2] where 1=1";

                // Each string property that is neither null nor empty adds a substring match, so a
                // value of "12" also matches stored values such as "A12B". Null or empty
                // properties add no condition, which means an entity with every field blank
                // returns the whole table.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parmList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parmList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parmList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is nullable, so it is filtered with an exact comparison whenever it has a
                // value, including zero.
                if (entity.CZWDXH.HasValue)
                {
                    sqlString += " and [CZWDXH] = @CZWDXH";
                    parmList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += " and [JSXZDM] like '%'+@JSXZDM+'%'";
                    parmList.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }
                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += " and [JSXZMC] like '%'+@JSXZMC+'%'";
                    parmList.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sqlString += " and [JXSE] like '%'+@JXSE+'%'";
                    parmList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sqlString += " and [KCHMSXSE] like '%'+@KCHMSXSE+'%'";
                    parmList.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += " and [LC] like '%'+@LC+'%'";
                    parmList.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sqlString += " and [MSE] like '%'+@MSE+'%'";
                    parmList.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sqlString += " and [MZXSE] like '%'+@MZXSE+'%'";
                    parmList.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sqlString += " and [SJKCJE] like '%'+@SJKCJE+'%'";
                    parmList.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += " and [ZJ] like '%'+@ZJ+'%'";
                    parmList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // OLE DB command parameters are bound by position, so each parameter must be added
                // in the same order its placeholder appears in the text. Example: BBXMMC = "abc"
                // with CZWDXH = 3 gives "... where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and
                // [CZWDXH] = @CZWDXH order by [CZWDXH]" with the two parameters in that order.
                sqlString += " order by [CZWDXH]";
                List<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity> entityList = this.ExecuteQuery<UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity>(sqlString, parmList, CommandType.Text, entityMap);
                // As with the other list reads, no match gives null instead of an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }

                return null;
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        /// <summary>
        /// 插入记录:UC_SB_YBNSR_ZZSJMSSBMXB_MX2
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>执行结果</returns>
        public Int32 InsertUC_SB_YBNSR_ZZSJMSSBMXB_MX2(UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
        {
            try
            {
                // The column list and the values list are built in two separate passes using
                // identical conditions in identical order. Both passes must stay in step, or a
                // value would land in the wrong column.
                string sqlString = "insert into [UC_SB_YBNSR_ZZSJMSSBMXB_MX2](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH],";
                }
                // CZWDXH is tested with HasValue, so zero is inserted, while a string property is
                // left out when it is null or empty; an omitted column receives whatever the table
                // gives it by default.
                if (entity.CZWDXH.HasValue)
                {
                    sqlString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += "[JSXZDM],";
                }
                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += "[JSXZMC],";
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sqlString += "[JXSE],";
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sqlString += "[KCHMSXSE],";
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += "[LC],";
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sqlString += "[MSE],";
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sqlString += "[MZXSE],";
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sqlString += "[SJKCJE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "[ZJ],";
                }

                // Each column is appended with a trailing comma, so the last character is cut off
                // before the list is closed. Example: with only BBXMBM and ZJ set, the text
                // becomes "insert into [UC_SB_YBNSR_ZZSJMSSBMXB_MX2]([BBXMBM],[ZJ]" at this point.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ") values (";

                // Parameters are added in the same order as the columns above, which keeps
                // positional binding in line with the column list.
                List<OleDbParameter> parmList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "@BBXMBM,";
                    parmList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "@BBXMMC,";
                    parmList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "@CZWDBH,";
                    parmList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    sqlString += "@CZWDXH,";
                    parmList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += "@JSXZDM,";
                    parmList.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }
                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += "@JSXZMC,";
                    parmList.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sqlString += "@JXSE,";
                    parmList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sqlString += "@KCHMSXSE,";
                    parmList.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += "@LC,";
                    parmList.Add(new OleDbParameter("@LC", entity.LC));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sqlString += "@MSE,";
                    parmList.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sqlString += "@MZXSE,";
                    parmList.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sqlString += "@SJKCJE,";
                    parmList.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlString += "@ZJ,";
                    parmList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The trailing comma after the last placeholder is cut off the same way. The
                // earlier example ends as "...([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                sqlString += ")";

                // ZJ is inserted only when the entity supplies it, because no key is generated
                // here. The Int32 returned is whatever ExecuteCompilation reports.
                return ExecuteCompilation(sqlString, parmList, CommandType.Text);
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        /// <summary>
        /// 更新记录:UC_SB_YBNSR_ZZSJMSSBMXB_MX2
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>执行结果</returns>
        public Int32 UpdateUC_SB_YBNSR_ZZSJMSSBMXB_MX2(UC_SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
        {
            try
            {
                // Unlike Insert, every non-key column is always written: a property that is null
                // or empty is stored as DBNull. This replaces the whole row rather than patching
                // only the fields that are set, so callers must load the full entity before
                // changing it.
                string sqlString = "update [UC_SB_YBNSR_ZZSJMSSBMXB_MX2] set ";

                List<OleDbParameter> parmList = new List<OleDbParameter>();
                // The two branches emit the same SET fragment and differ only in the bound value,
                // so a blank string is stored as NULL, never as an empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    parmList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlString += "[BBXMBM] = @BBXMBM,";
                    parmList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    parmList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlString += "[BBXMMC] = @BBXMMC,";
                    parmList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    parmList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlString += "[CZWDBH] = @CZWDBH,";
                    parmList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked against null rather than for emptiness, so zero is written as
                // 0 and only a missing value becomes NULL.
                if (entity.CZWDXH != null)
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    parmList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlString += "[CZWDXH] = @CZWDXH,";
                    parmList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSXZDM))
                {
                    sqlString += "[JSXZDM] = @JSXZDM,";
                    parmList.Add(new OleDbParameter("@JSXZDM", entity.JSXZDM));
                }
                else
                {
                    sqlString += "[JSXZDM] = @JSXZDM,";
                    parmList.Add(new OleDbParameter("@JSXZDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSXZMC))
                {
                    sqlString += "[JSXZMC] = @JSXZMC,";
                    parmList.Add(new OleDbParameter("@JSXZMC", entity.JSXZMC));
                }
                else
                {
                    sqlString += "[JSXZMC] = @JSXZMC,";
                    parmList.Add(new OleDbParameter("@JSXZMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXSE))
                {
                    sqlString += "[JXSE] = @JXSE,";
                    parmList.Add(new OleDbParameter("@JXSE", entity.JXSE));
                }
                else
                {
                    sqlString += "[JXSE] = @JXSE,";
                    parmList.Add(new OleDbParameter("@JXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KCHMSXSE))
                {
                    sqlString += "[KCHMSXSE] = @KCHMSXSE,";
                    parmList.Add(new OleDbParameter("@KCHMSXSE", entity.KCHMSXSE));
                }
                else
                {
                    sqlString += "[KCHMSXSE] = @KCHMSXSE,";
                    parmList.Add(new OleDbParameter("@KCHMSXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LC))
                {
                    sqlString += "[LC] = @LC,";
                    parmList.Add(new OleDbParameter("@LC", entity.LC));
                }
                else
                {
                    sqlString += "[LC] = @LC,";
                    parmList.Add(new OleDbParameter("@LC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MSE))
                {
                    sqlString += "[MSE] = @MSE,";
                    parmList.Add(new OleDbParameter("@MSE", entity.MSE));
                }
                else
                {
                    sqlString += "[MSE] = @MSE,";
                    parmList.Add(new OleDbParameter("@MSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MZXSE))
                {
                    sqlString += "[MZXSE] = @MZXSE,";
                    parmList.Add(new OleDbParameter("@MZXSE", entity.MZXSE));
                }
                else
                {
                    sqlString += "[MZXSE] = @MZXSE,";
                    parmList.Add(new OleDbParameter("@MZXSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SJKCJE))
                {
                    sqlString += "[SJKCJE] = @SJKCJE,";
                    parmList.Add(new OleDbParameter("@SJKCJE", entity.SJKCJE));
                }
                else
                {
                    sqlString += "[SJKCJE] = @SJKCJE,";
                    parmList.Add(new OleDbParameter("@SJKCJE", DBNull.Value));
                }

                // The trailing comma after the last SET item is cut off before the WHERE clause is
                // appended.
                sqlString = sqlString.Substring(0, sqlString.Length - 1);
                // ZJ is not in the SET list, so the key cannot be changed through this method. @ZJ
                // is added last because its placeholder is the last one in the text. A null or
                // unmatched ZJ leaves every row untouched.
                sqlString += " where ZJ = @ZJ";
                parmList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(sqlString, parmList, CommandType.Text);
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        /// <summary>
        /// 根据GUID删除记录:UC_SB_YBNSR_ZZSJMSSBMXB_MX2
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>执行结果</returns>
        public Int32 DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX2(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match, the same key that
                // QueryUC_SB_YBNSR_ZZSJMSSBMXB_MX2ByGUID and Update use.
                string sqlString = "delete from [UC_SB_YBNSR_ZZSJMSSBMXB_MX2] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parmList = new List<OleDbParameter>();
                parmList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                return ExecuteCompilation(sqlString, parmList, CommandType.Text);
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

		/// <summary>
		/// Removes every row whose CZWDBH equals the argument exactly, which can be many rows at
		/// once.
		/// </summary>
		public Int32 DeleteUC_SB_YBNSR_ZZSJMSSBMXB_MX2ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact comparison here, whereas Screen matches CZWDBH as a substring, so a Screen
                // result set is not always the set of rows this method deletes.
                string sqlString = "delete from [UC_SB_YBNSR_ZZSJMSSBMXB_MX2] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parmList = new List<OleDbParameter>();
                parmList.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                return ExecuteCompilation(sqlString, parmList, CommandType.Text);
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }
        
    }
}
