/*
 * Reads and writes rows of the UC_SB_SDSNBA104000 table. Each method builds SQL text from fixed
 * strings plus the entity's non-empty fields, collects matching OleDbParameter objects, and hands
 * both to the inherited ExecuteQuery or ExecuteCompilation. The ZJ column is the key for
 * single-row lookup, update and delete, while CZWDBH selects a group of rows for bulk delete. The
 * only shared state is entityMap, filled once in the constructor and passed to every query so
 * result rows can become entity objects. An empty or null string, or a nullable number without a
 * value, is treated as "not given" throughout.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// Data access for one table, built on SDSNBBaseDAL, which runs the SQL. Because OleDb binds
    /// text-command parameters by position rather than by name, every method here adds parameters
    /// in exactly the order their placeholders appear in the SQL string. When changing a method,
    /// keep the placeholder order and the parms order in step.
    /// </summary>
    public class UC_SB_SDSNBA104000DAL:SDSNBBaseDAL
    {
        //实体类字段与数据字段对应的字典
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with one entry per column that the entity exposes. Each key equals its
        /// value, so every property name is the same as its column name. A column added to the
        /// table and entity would need its own entry here as well as a branch in each builder
        /// method below. A second Add with the same key would throw ArgumentException when the
        /// object is constructed.
        /// </summary>
        public UC_SB_SDSNBA104000DAL()
        {
            //初始化实体类字段与数据字段对应关系
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CWFY", "CWFY");
            entityMap.Add("CWFYJWZF", "CWFYJWZF");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("GLFY", "GLFY");
            entityMap.Add("GLFYJWZF", "GLFYJWZF");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("HC", "HC");
            entityMap.Add("XM", "XM");
            entityMap.Add("XSFY", "XSFY");
            entityMap.Add("XSFYJWZF", "XSFYJWZF");
            entityMap.Add("ZJ", "ZJ");
		}

        /// <summary>
        /// 通过ID查询单条UC_SB_SDSNBA104000
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public UC_SB_SDSNBA104000Entity QueryUC_SB_SDSNBA104000ByGUID(string queryGUID)
        {
            // The try/catch rethrows any failure, so nothing is caught for recovery. Exceptions
            // from the base class reach the caller directly, and the same pattern repeats in every
            // method below.
            try
            {
                // The table name is a fixed literal. Only the key value travels as a parameter, so
                // the statement text never varies between calls.
                string queryString = "select * from [" + "UC_SB_SDSNBA104000" + "] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // The overload that takes a parameter list is used because the WHERE clause has
                // one placeholder. entityMap is the mapping argument used to turn the returned
                // rows into entities.
                List<UC_SB_SDSNBA104000Entity> result = ExecuteQuery<UC_SB_SDSNBA104000Entity>(queryString, parms, CommandType.Text, entityMap);
                // If several rows shared the same ZJ, only the first row returned would be used
                // and the rest ignored.
                if (result.Count > 0)
                {
                    return result[0];
                }
                else
                {
                    // No matching row gives null rather than an empty entity, so callers must
                    // check for null before using the result.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_SDSNBA104000
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SDSNBA104000Entity> QueryUC_SB_SDSNBA104000All()
        {
            try
            {
                // Has no WHERE and no ORDER BY, so every row is returned in whatever order the
                // provider yields.
                string queryString = "select * from [" + "UC_SB_SDSNBA104000" + "]";
                // This overload takes no parameter list because the statement has no placeholders.
                List<UC_SB_SDSNBA104000Entity> result = ExecuteQuery<UC_SB_SDSNBA104000Entity>(queryString, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list. A caller that loops over the
                // result without a null check would throw NullReferenceException.
                if (result.Count > 0)
                {
                    return result;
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
        /// 通过实体筛选查询UC_SB_SDSNBA104000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_SDSNBA104000Entity> ScreenUC_SB_SDSNBA104000(UC_SB_SDSNBA104000Entity entity)
        {
            // The entity argument must not be null: the first property read below would throw
            // NullReferenceException, which the catch block then rethrows.
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The "1=1" condition lets every optional filter below start with " and",
                // whichever filters end up present. With no filters set, the statement returns the
                // whole table.
                string queryString = "select * from [" + "UC_SB_SDSNBA104000" + "] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each string filter is a substring match, built by joining '%' around the
                    // parameter inside the SQL. For example, BBXMBM "01" matches a stored "A01B".
                    // The value is never spliced into the SQL text.
                    queryString += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    queryString += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CWFY))
                {
                    queryString += " and [CWFY] like '%'+@CWFY+'%'";
                    parms.Add(new OleDbParameter("@CWFY", entity.CWFY));
                }
                if (!string.IsNullOrEmpty(entity.CWFYJWZF))
                {
                    queryString += " and [CWFYJWZF] like '%'+@CWFYJWZF+'%'";
                    parms.Add(new OleDbParameter("@CWFYJWZF", entity.CWFYJWZF));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    queryString += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is a nullable number, so it is filtered by exact equality and only when
                // it has a value. Unlike the string fields, a set value of zero still counts as a
                // filter.
                if (entity.CZWDXH.HasValue)
                {
                    // Worked case: with only CZWDXH = 3 and XM = "abc" set, the text becomes
                    // "where 1=1 and [CZWDXH] = @CZWDXH and [XM] like '%'+@XM+'%'". parms then
                    // holds CZWDXH followed by XM, the same order as the placeholders.
                    queryString += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFY))
                {
                    queryString += " and [GLFY] like '%'+@GLFY+'%'";
                    parms.Add(new OleDbParameter("@GLFY", entity.GLFY));
                }
                if (!string.IsNullOrEmpty(entity.GLFYJWZF))
                {
                    queryString += " and [GLFYJWZF] like '%'+@GLFYJWZF+'%'";
                    parms.Add(new OleDbParameter("@GLFYJWZF", entity.GLFYJWZF));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryString += " and [GXR] like '%'+@GXR+'%'";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    queryString += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    queryString += " and [HC] like '%'+@HC+'%'";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    queryString += " and [XM] like '%'+@XM+'%'";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.XSFY))
                {
                    queryString += " and [XSFY] like '%'+@XSFY+'%'";
                    parms.Add(new OleDbParameter("@XSFY", entity.XSFY));
                }
                if (!string.IsNullOrEmpty(entity.XSFYJWZF))
                {
                    queryString += " and [XSFYJWZF] like '%'+@XSFYJWZF+'%'";
                    parms.Add(new OleDbParameter("@XSFYJWZF", entity.XSFYJWZF));
                }
                // ZJ is also matched as a substring here, unlike the exact key lookup. A partial
                // key can therefore return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryString += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH. The ORDER BY must come after every WHERE
                // condition, so it is appended last.
                queryString += " order by [CZWDXH]";
                List<UC_SB_SDSNBA104000Entity> result = ExecuteQuery<UC_SB_SDSNBA104000Entity>(queryString, parms, CommandType.Text, entityMap);
                // As with the full-table query, no match yields null instead of an empty list.
                if (result.Count > 0)
                {
                    return result;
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
        /// 保存单个实体对象UC_SB_SDSNBA104000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertUC_SB_SDSNBA104000(UC_SB_SDSNBA104000Entity entity)
        {
            // Builds the statement in two passes. The first lists the columns that have a value,
            // and the second lists their placeholders and parameters. Both passes test the same
            // fields, with the same conditions, in the same order, so the column list, the
            // placeholders and the positional parameters line up.
            try
            {
                // Columns whose value is empty or null are left out of the column list. Those
                // columns get whatever the table supplies for omitted columns, rather than an
                // explicit NULL.
                string executeString = "insert into [" + "UC_SB_SDSNBA104000" + "](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    executeString += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    executeString += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CWFY))
                {
                    executeString += "[CWFY],";
                }
                if (!string.IsNullOrEmpty(entity.CWFYJWZF))
                {
                    executeString += "[CWFYJWZF],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    executeString += "[CZWDBH],";
                }
                // CZWDXH is included only when it has a value. A value of zero still counts as
                // present.
                if (entity.CZWDXH.HasValue)
                {
                    executeString += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.GLFY))
                {
                    executeString += "[GLFY],";
                }
                if (!string.IsNullOrEmpty(entity.GLFYJWZF))
                {
                    executeString += "[GLFYJWZF],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    executeString += "[GXR],";
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    executeString += "[GXSJ],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    executeString += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    executeString += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.XSFY))
                {
                    executeString += "[XSFY],";
                }
                if (!string.IsNullOrEmpty(entity.XSFYJWZF))
                {
                    executeString += "[XSFYJWZF],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    executeString += "[ZJ],";
                }
                // Each column was appended with a trailing comma, and this drops the last one. For
                // example, "([BBXMBM],[ZJ]," becomes "([BBXMBM],[ZJ]". This relies on at least one
                // column having been appended.
                executeString = executeString.Substring(0, executeString.Length - 1);
                executeString += ") values (";
                // Parameters are collected only in this second pass. That way each one is added at
                // the moment its placeholder is written, keeping the two in the same order.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    executeString += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    executeString += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CWFY))
                {
                    executeString += "@CWFY,";
                    parms.Add(new OleDbParameter("@CWFY", entity.CWFY));
                }
                if (!string.IsNullOrEmpty(entity.CWFYJWZF))
                {
                    executeString += "@CWFYJWZF,";
                    parms.Add(new OleDbParameter("@CWFYJWZF", entity.CWFYJWZF));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    executeString += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH.HasValue)
                {
                    executeString += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GLFY))
                {
                    executeString += "@GLFY,";
                    parms.Add(new OleDbParameter("@GLFY", entity.GLFY));
                }
                if (!string.IsNullOrEmpty(entity.GLFYJWZF))
                {
                    executeString += "@GLFYJWZF,";
                    parms.Add(new OleDbParameter("@GLFYJWZF", entity.GLFYJWZF));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    executeString += "@GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    executeString += "@GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    executeString += "@HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    executeString += "@XM,";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.XSFY))
                {
                    executeString += "@XSFY,";
                    parms.Add(new OleDbParameter("@XSFY", entity.XSFY));
                }
                if (!string.IsNullOrEmpty(entity.XSFYJWZF))
                {
                    executeString += "@XSFYJWZF,";
                    parms.Add(new OleDbParameter("@XSFYJWZF", entity.XSFYJWZF));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    executeString += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This drops the trailing comma of the placeholder list before closing it. With
                // BBXMBM "A" and ZJ "k" set, the final text is "insert into
                // [UC_SB_SDSNBA104000]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ)".
                executeString = executeString.Substring(0, executeString.Length - 1);
                executeString += ")";
                // The value from ExecuteCompilation is returned unchanged. The caller receives
                // whatever the base class reports for the statement.
                int result = ExecuteCompilation(executeString, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新单个实体对象UC_SB_SDSNBA104000
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateUC_SB_SDSNBA104000(UC_SB_SDSNBA104000Entity entity)
        {
            // Unlike insert, update always writes every non-key column. A field that is empty or
            // null on the entity is written as DBNull, so clearing a property and saving erases
            // that column in the row.
            try
            {
                // The statement has no conditional columns, so its text is the same on every call.
                // Only the parameter values differ.
                string executeString = "update [" + "UC_SB_SDSNBA104000" + "] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    executeString += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    executeString += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    executeString += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    executeString += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CWFY))
                {
                    executeString += "[CWFY] = @CWFY,";
                    parms.Add(new OleDbParameter("@CWFY", entity.CWFY));
                }
                else
                {
                    executeString += "[CWFY] = @CWFY,";
                    parms.Add(new OleDbParameter("@CWFY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CWFYJWZF))
                {
                    executeString += "[CWFYJWZF] = @CWFYJWZF,";
                    parms.Add(new OleDbParameter("@CWFYJWZF", entity.CWFYJWZF));
                }
                else
                {
                    executeString += "[CWFYJWZF] = @CWFYJWZF,";
                    parms.Add(new OleDbParameter("@CWFYJWZF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    executeString += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    executeString += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // When CZWDXH has no value, the column is set to NULL, matching the treatment of
                // the string fields.
                if (entity.CZWDXH.HasValue)
                {
                    executeString += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    executeString += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFY))
                {
                    executeString += "[GLFY] = @GLFY,";
                    parms.Add(new OleDbParameter("@GLFY", entity.GLFY));
                }
                else
                {
                    executeString += "[GLFY] = @GLFY,";
                    parms.Add(new OleDbParameter("@GLFY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GLFYJWZF))
                {
                    executeString += "[GLFYJWZF] = @GLFYJWZF,";
                    parms.Add(new OleDbParameter("@GLFYJWZF", entity.GLFYJWZF));
                }
                else
                {
                    executeString += "[GLFYJWZF] = @GLFYJWZF,";
                    parms.Add(new OleDbParameter("@GLFYJWZF", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    executeString += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    executeString += "[GXR] = @GXR,";
                    parms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    executeString += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    executeString += "[GXSJ] = @GXSJ,";
                    parms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    executeString += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    executeString += "[HC] = @HC,";
                    parms.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    executeString += "[XM] = @XM,";
                    parms.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    executeString += "[XM] = @XM,";
                    parms.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSFY))
                {
                    executeString += "[XSFY] = @XSFY,";
                    parms.Add(new OleDbParameter("@XSFY", entity.XSFY));
                }
                else
                {
                    executeString += "[XSFY] = @XSFY,";
                    parms.Add(new OleDbParameter("@XSFY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSFYJWZF))
                {
                    executeString += "[XSFYJWZF] = @XSFYJWZF,";
                    parms.Add(new OleDbParameter("@XSFYJWZF", entity.XSFYJWZF));
                }
                else
                {
                    executeString += "[XSFYJWZF] = @XSFYJWZF,";
                    parms.Add(new OleDbParameter("@XSFYJWZF", DBNull.Value));
                }
                // This removes the comma after the last SET item. ZJ itself is never in the SET
                // list, so the key of an existing row is not changed by this method.
                executeString = executeString.Substring(0, executeString.Length - 1);
                // The key condition comes after all SET placeholders. Its parameter is therefore
                // added last, which is where its placeholder sits in the text.
                executeString += " where ZJ = @ZJ";
                // ZJ is bound as given, with no empty check. If it matches no row, nothing is
                // updated and the statement still runs.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Returns ExecuteCompilation's result unchanged. A ZJ value that matches no row
                // still reaches this call.
                int result = ExecuteCompilation(executeString, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除单个实体对象UC_SB_SDSNBA104000
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA104000(string deleteGUID)
        {
            try
            {
                // Deletes by exact ZJ match. This is the same key used by the single-row lookup
                // and the update.
                string executeString = "delete from [" + "UC_SB_SDSNBA104000" + "] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns ExecuteCompilation's result for the delete, passed through without any
                // check.
                int result = ExecuteCompilation(executeString, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 按CZWDBH删除UC_SB_SDSNBA104000记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteUC_SB_SDSNBA104000ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes by exact CZWDBH match, which removes every row carrying that value in
                // one statement, not just one row.
                string executeString = "delete from [" + "UC_SB_SDSNBA104000" + "] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The value is returned as ExecuteCompilation reports it. Callers get no separate
                // per-row result.
                int result = ExecuteCompilation(executeString, parms, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
