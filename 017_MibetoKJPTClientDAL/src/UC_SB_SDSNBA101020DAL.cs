/*
 * Reads and writes rows of table UC_SB_SDSNBA101020 through query and execute helpers inherited
 * from SDSNBBaseDAL, which turn rows into UC_SB_SDSNBA101020Entity objects using the
 * column-to-property pairs in entityMap. Lookups and deletes target one row by its ZJ key, or a
 * group of rows by CZWDBH. The filtered search builds its WHERE clause from whichever entity
 * fields are filled in. Insert writes only the filled fields, while update rewrites every non-key
 * column. Every statement is parameterised, and because OLE DB binds parameters by position, each
 * method adds parameters in the same order as their placeholders appear in the SQL text.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data;
using System.Data.OleDb;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 表[UC_SB_SDSNBA101020]数据访问文件（包含查询、添加、修改、删除）
    /// </summary>
    public class UC_SB_SDSNBA101020DAL : SDSNBBaseDAL
    {

        //表[UC_SB_SDSNBA101020]结构信息（字段名与实体类的属性的映射关系，可根据需要自行修改）
        private Dictionary<string, string> entityMap = new Dictionary<string, string>(){
               {"BBXMBM","BBXMBM"},
               {"BBXMMC","BBXMMC"},
               {"CZWDBH","CZWDBH"},
               {"CZWDXH","CZWDXH"},
               {"GXR","GXR"},
               {"GXSJ","GXSJ"},
               {"HC","HC"},
               {"JE","JE"},
               {"XM","XM"},
               {"ZJ","ZJ"},
          };

        /// <summary>
        /// 按GUID查询单条数据
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询结果</returns> 
        public UC_SB_SDSNBA101020Entity QueryUC_SB_SDSNBA101020ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the ZJ column, so the argument must equal the stored key exactly.
                // A fragment of a key finds nothing here, unlike the like filter in the screening
                // method.
                string sql = @"select * from [UC_SB_SDSNBA101020] where [ZJ] = @QueryGUID";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                // With one placeholder and one parameter, positional binding cannot go wrong,
                // whatever the parameter is named.
                oleDbParameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SDSNBA101020Entity> result = ExecuteQuery<UC_SB_SDSNBA101020Entity>(sql, oleDbParameters, CommandType.Text, entityMap);
                // If several rows share the ZJ value, only the first one returned is used. With no
                // match the caller receives null rather than an empty entity.
                if (result.Count > 0)
                    return result[0];
                else
                    return null;
            }
            catch (System.Exception ex)
            {
                // Any failure from building or running the query is rethrown to the caller;
                // nothing is logged or swallowed here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询表中所有数据
        /// </summary>
        /// <returns>查询结果</returns>
        public List<UC_SB_SDSNBA101020Entity> QueryUC_SB_SDSNBA101020All()
        {
            try
            {
                // No filter and no ORDER BY, so row order is whatever the database returns.
                string sql = @"select * from [UC_SB_SDSNBA101020]";

                List<UC_SB_SDSNBA101020Entity> result = ExecuteQuery<UC_SB_SDSNBA101020Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers must test for null
                // before iterating or reading Count.
                if (result.Count > 0)
                    return result;
                else
                    return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询多条数据
        /// </summary>
        /// <param name="entity">限定查询条件</param>
        /// <returns>查询结果</returns> 
        public List<UC_SB_SDSNBA101020Entity> ScreenUC_SB_SDSNBA101020(UC_SB_SDSNBA101020Entity entity)
        {
            try
            {
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                // The always-true condition lets each optional filter below be appended with a
                // leading and, whether or not an earlier filter was added. With no fields filled
                // in, the whole table is returned in CZWDXH order.
                string oleDaString = @"select * from [UC_SB_SDSNBA101020] where 1=1";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match: the value is wrapped in % on both sides inside the SQL, so
                    // a BBXMBM of "12" also matches stored values such as "A12" or "120".
                    oleDaString = oleDaString + " and [BBXMBM] like " + "'%'+@BBXMBM+'%'";
                    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    oleDaString = oleDaString + " and [BBXMMC] like " + "'%'+@BBXMMC+'%'";
                    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    oleDaString = oleDaString + " and [CZWDBH] like " + "'%'+@CZWDBH+'%'";
                    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not with IsNullOrEmpty, and is compared with
                // = instead of like, so it filters by exact value.
                if (entity.CZWDXH != null)
                {
                    oleDaString = oleDaString + " and [CZWDXH] = @CZWDXH";
                    listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    oleDaString = oleDaString + " and [GXR] like " + "'%'+@GXR+'%'";
                    listParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    oleDaString = oleDaString + " and [GXSJ] like " + "'%'+@GXSJ+'%'";
                    listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    oleDaString = oleDaString + " and [HC] like " + "'%'+@HC+'%'";
                    listParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    oleDaString = oleDaString + " and [JE] like " + "'%'+@JE+'%'";
                    listParams.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    oleDaString = oleDaString + " and [XM] like " + "'%'+@XM+'%'";
                    listParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                // ZJ is matched partially here, so a fragment of a key can return several rows,
                // unlike the exact lookup by GUID.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    oleDaString = oleDaString + " and [ZJ] like " + "'%'+@ZJ+'%'";
                    listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Sorts by CZWDXH. This clause must stay after all the filters, because no further
                // and condition can follow ORDER BY.
                oleDaString += " order by [CZWDXH]";

                // Each if block above appends its placeholder and its parameter together, so the
                // two orders always agree. This matters because OLE DB binds by position.
                List<UC_SB_SDSNBA101020Entity> listResult = ExecuteQuery<UC_SB_SDSNBA101020Entity>(oleDaString, listParams, CommandType.Text, entityMap);
                // When no row matches, the result is null instead of an empty list.
                if (listResult.Count > 0)
                    return listResult;
                else
                    return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">待添加数据实体</param>
        /// <returns>提交结果</returns>
        public int InsertUC_SB_SDSNBA101020(UC_SB_SDSNBA101020Entity entity)
        {
            try
            {
                // The statement is built in two passes over the same conditions. The first pass
                // lists the columns, and the second lists the matching placeholders and
                // parameters. Both passes must test the same fields in the same order, or values
                // land in the wrong columns.
                string insertString = @"insert into [UC_SB_SDSNBA101020](";
                // A null or empty field is left out of the insert entirely, so this statement
                // supplies no value for that column.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                    insertString += "[BBXMBM],";
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                    insertString += "[BBXMMC],";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                    insertString += "[CZWDBH],";
                if (entity.CZWDXH != null)
                    insertString += "[CZWDXH],";
                if (!string.IsNullOrEmpty(entity.GXR))
                    insertString += "[GXR],";
                if (!string.IsNullOrEmpty(entity.GXSJ))
                    insertString += "[GXSJ],";
                if (!string.IsNullOrEmpty(entity.HC))
                    insertString += "[HC],";
                if (!string.IsNullOrEmpty(entity.JE))
                    insertString += "[JE],";
                if (!string.IsNullOrEmpty(entity.XM))
                    insertString += "[XM],";
                if (!string.IsNullOrEmpty(entity.ZJ))
                    insertString += "[ZJ],";
                // Drops the trailing comma left after the last column name.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ") values (";
                List<OleDbParameter> listParams = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insertString += "@BBXMBM,";
                    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insertString += "@BBXMMC,";
                    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertString += "@CZWDBH,";
                    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insertString += "@CZWDXH,";
                    listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertString += "@GXR,";
                    listParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    insertString += "@GXSJ,";
                    listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    insertString += "@HC,";
                    listParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    insertString += "@JE,";
                    listParams.Add(new OleDbParameter("@JE", entity.JE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    insertString += "@XM,";
                    listParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "@ZJ,";
                    listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Drops the trailing comma again. Example: with only BBXMBM and ZJ filled, the
                // text becomes insert into [UC_SB_SDSNBA101020]([BBXMBM],[ZJ]) values
                // (@BBXMBM,@ZJ), with two parameters in that order.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ")";
                // The value from ExecuteCompilation is passed back unchanged.
                int result = ExecuteCompilation(insertString, listParams, CommandType.Text);
                return result;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按GUID更新数据
        /// </summary>
        /// <param name="entity">待更新数据实体</param>
        /// <returns>提交结果</returns>
        public int UpdateUC_SB_SDSNBA101020(UC_SB_SDSNBA101020Entity entity)
        {
            try
            {
                // Unlike insert, all nine non-key columns are always assigned. A caller that wants
                // to keep a stored value must pass it in the entity, because an empty field clears
                // the column.
                string updateString = @"update [UC_SB_SDSNBA101020] set ";
                List<OleDbParameter> listParams = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    updateString += "[BBXMBM] = @BBXMBM,";
                    listParams.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null field is still assigned, using DBNull, so the column
                    // becomes NULL. Example: an entity with only XM and ZJ filled sets the other
                    // eight columns to NULL.
                    updateString += "[BBXMBM] = @BBXMBM,";
                    listParams.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    updateString += "[BBXMMC] = @BBXMMC,";
                    listParams.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    updateString += "[BBXMMC] = @BBXMMC,";
                    listParams.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateString += "[CZWDBH] = @CZWDBH,";
                    listParams.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateString += "[CZWDBH] = @CZWDBH,";
                    listParams.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH is checked only against null, not with IsNullOrEmpty, before choosing
                // between its value and DBNull.
                if (entity.CZWDXH != null)
                {
                    updateString += "[CZWDXH] = @CZWDXH,";
                    listParams.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateString += "[CZWDXH] = @CZWDXH,";
                    listParams.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateString += "[GXR] = @GXR,";
                    listParams.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateString += "[GXR] = @GXR,";
                    listParams.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    updateString += "[GXSJ] = @GXSJ,";
                    listParams.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    updateString += "[GXSJ] = @GXSJ,";
                    listParams.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    updateString += "[HC] = @HC,";
                    listParams.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    updateString += "[HC] = @HC,";
                    listParams.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JE))
                {
                    updateString += "[JE] = @JE,";
                    listParams.Add(new OleDbParameter("@JE", entity.JE));
                }
                else
                {
                    updateString += "[JE] = @JE,";
                    listParams.Add(new OleDbParameter("@JE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    updateString += "[XM] = @XM,";
                    listParams.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    updateString += "[XM] = @XM,";
                    listParams.Add(new OleDbParameter("@XM", DBNull.Value));
                }

                // Removes the comma after the last assignment. Every branch appends one, so there
                // is always a comma to remove.
                updateString = updateString.Substring(0, updateString.Length - 1);
                // ZJ never appears in the SET list, so this method cannot change a row's key. ZJ
                // only selects the row to rewrite.
                updateString += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text,
                // which keeps positional binding aligned.
                listParams.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = ExecuteCompilation(updateString, listParams, CommandType.Text);
                return result;

            }

            catch (System.Exception ex)

            {

                throw ex;

            }
        }

        /// <summary>
        /// 按GUID删除数据
        /// </summary>
        /// <param name="deleteGUID">待删除数据GUID</param>
        /// <returns>提交结果</returns>
        public int DeleteUC_SB_SDSNBA101020(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ. A key that matches no row deletes nothing, and the statement
                // itself does not fail in that case.
                string deleteString = @"delete from [UC_SB_SDSNBA101020] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int result = ExecuteCompilation(deleteString, oleDbParameters, CommandType.Text);
                return result;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按CZWDBH删除数据
        /// </summary>
        public int DeleteUC_SB_SDSNBA101020ByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key column, so this can remove many rows at once: every row
                // whose CZWDBH equals the argument exactly.
                string deleteString = @"delete from [UC_SB_SDSNBA101020] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> oleDbParameters = new List<OleDbParameter>();
                oleDbParameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                // The value from ExecuteCompilation is returned as is.
                int result = ExecuteCompilation(deleteString, oleDbParameters, CommandType.Text);
                return result;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
