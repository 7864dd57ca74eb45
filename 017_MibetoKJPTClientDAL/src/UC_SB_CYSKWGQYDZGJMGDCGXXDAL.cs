/*
 * Reads and writes rows of the UC_SB_CYSKWGQYDZGJMGDCGXX table through OLE DB by building SQL text
 * and parameter lists and passing them to the ExecuteQuery and ExecuteCompilation methods
 * inherited from BaseDAL. Reads also pass the shared entityMap, which tells ExecuteQuery which
 * entity property each result column belongs to. The queries return one row by key, all rows, or
 * the rows that match the non-empty fields of a filter entity, and they return null instead of an
 * empty list. Inserts include only the non-empty fields, updates overwrite every non-key field
 * (empty ones become database nulls), and deletes work either by the ZJ key or by the CZWDBH
 * value. OLE DB binds parameters by position, so each builder adds its parameters in the same
 * order as their placeholders appear in the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// The column map filled in the constructor is the only instance data, and no shown method
    /// changes it afterwards, so one instance can be reused across calls.
    /// </summary>
    public class UC_SB_CYSKWGQYDZGJMGDCGXXDAL : BaseDAL
    {
        /// <summary>
        /// 实体属性映射
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 初始化实体属性映射
        /// </summary>
        public UC_SB_CYSKWGQYDZGJMGDCGXXDAL()
        {
            // Each entry maps a column to the property of the same name. The sixteen entries cover
            // every column that the insert builder can touch. Dictionary.Add throws on a duplicate
            // key, so listing a column twice here makes the constructor fail.
            this.entityMap.Add("CGBL", "CGBL");
            this.entityMap.Add("CGSL", "CGSL");
            this.entityMap.Add("CZWDBH", "CZWDBH");
            this.entityMap.Add("CZWDXH", "CZWDXH");
            this.entityMap.Add("GDMC", "GDMC");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("JJCGBL", "JJCGBL");
            this.entityMap.Add("JJCGSL", "JJCGSL");
            this.entityMap.Add("JJJSSJ", "JJJSSJ");
            this.entityMap.Add("JJKSSJ", "JJKSSJ");
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("ZJCGBL", "ZJCGBL");
            this.entityMap.Add("ZJCGSL", "ZJCGSL");
            this.entityMap.Add("ZJJSSJ", "ZJJSSJ");
            this.entityMap.Add("ZJKSSJ", "ZJKSSJ");
        }

        /// <summary>
        /// 根据主键查询记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>记录实体</returns>
        public UC_SB_CYSKWGQYDZGJMGDCGXXEntity QueryUC_SB_CYSKWGQYDZGJMGDCGXXByGUID(string queryGUID)
        {
            try
            {
                // ZJ is matched by equality, so only rows with exactly this key are read, and only
                // the first of them is returned.
                string strSql = "select * from [UC_SB_CYSKWGQYDZGJMGDCGXX] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parsms = new List<OleDbParameter>();
                parsms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> list = ExecuteQuery<UC_SB_CYSKWGQYDZGJMGDCGXXEntity>(strSql, parsms, CommandType.Text, entityMap);
                // When no row matches, the method returns null rather than throwing, so callers
                // must check the result.
                if (list.Count > 0)
                {
                    return list[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                // throw ex passes the same exception object up to the caller, but the stack trace
                // restarts at this method.
                throw ex;
            }
        }


        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>记录实体集合</returns>
        public List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> QueryUC_SB_CYSKWGQYDZGJMGDCGXXAll()
        {
            try
            {
                string strSql = "select * from [UC_SB_CYSKWGQYDZGJMGDCGXX]";

                // Uses the ExecuteQuery overload without a parameter list, because this statement
                // has no placeholders.
                List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> list = ExecuteQuery<UC_SB_CYSKWGQYDZGJMGDCGXXEntity>(strSql, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers that iterate the
                // result need a null check first.
                if (list.Count > 0)
                {
                    return list;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询记录
        /// </summary>
        /// <param name="entity">记录实体</param>
        /// <returns>记录实体集合</returns>
        public List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> ScreenUC_SB_CYSKWGQYDZGJMGDCGXX(UC_SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                // entity must not be null. The first property read below would throw
                // NullReferenceException, and the catch passes that exception on.
                List<OleDbParameter> parsms = new List<OleDbParameter>();
                // where 1=1 is always true, so every optional filter below can begin with " and"
                // without tracking whether it is the first condition.
                string strSql = "select * from [UC_SB_CYSKWGQYDZGJMGDCGXX] where 1=1";


                // A string field filters only when it is neither null nor empty, and it matches as
                // a substring: CGBL = "12" also matches a stored "a12b". A % or _ inside the value
                // also acts as a LIKE wildcard.
                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    strSql += " and [CGBL] like '%'+@CGBL+'%'";
                    parsms.Add(new OleDbParameter("@CGBL", entity.CGBL));
                }

                if (!string.IsNullOrEmpty(entity.CGSL))
                {
                    strSql += " and [CGSL] like '%'+@CGSL+'%'";
                    parsms.Add(new OleDbParameter("@CGSL", entity.CGSL));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parsms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is tested only against null and is compared by equality, not LIKE, so a
                // supplied value must match exactly.
                if (entity.CZWDXH != null)
                {
                    strSql += " and [CZWDXH] = @CZWDXH";
                    parsms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                // Only nine of the sixteen mapped fields can filter. JJCGBL, JJCGSL, JJJSSJ,
                // JJKSSJ, ZJCGBL, ZJCGSL and ZJJSSJ are ignored even when they are set.
                if (!string.IsNullOrEmpty(entity.ZJKSSJ))
                {
                    strSql += " and [ZJKSSJ] like '%'+@ZJKSSJ+'%'";
                    parsms.Add(new OleDbParameter("@ZJKSSJ", entity.ZJKSSJ));
                }

                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    strSql += " and [GDMC] like '%'+@GDMC+'%'";
                    parsms.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and [GXR] like '%'+@GXR+'%'";
                    parsms.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += " and [GXSJ] like '%'+@GXSJ+'%'";
                    parsms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                // Here ZJ is matched with LIKE, unlike the equality used by the key lookup and the
                // key delete, so a partial key can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += " and [ZJ] like '%'+@ZJ+'%'";
                    parsms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }


                // Example: an entity with only CZWDXH = 3 and GDMC = "A" gives "... where 1=1 and
                // [CZWDXH] = @CZWDXH and [GDMC] like '%'+@GDMC+'%' order by [CZWDXH]", with the
                // parameters added in that same order.
                strSql += " order by [CZWDXH]";

                // If no filter field is set, parsms stays empty and every row comes back, sorted
                // by CZWDXH.
                List<UC_SB_CYSKWGQYDZGJMGDCGXXEntity> list = ExecuteQuery<UC_SB_CYSKWGQYDZGJMGDCGXXEntity>(strSql, parsms, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }

                // No match gives null rather than an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="entity">记录实体</param>
        /// <returns>0:失败 1:成功</returns>
        public int InsertUC_SB_CYSKWGQYDZGJMGDCGXX(UC_SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use the same
                // conditions in the same order. OLE DB binds parameters by position, so changing
                // one pass without the other would put values into the wrong columns.
                string strSql = "insert into [UC_SB_CYSKWGQYDZGJMGDCGXX](";

                // A null or empty field is left out of the statement entirely, so the database
                // fills that column as it does for any column omitted from an insert.
                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    strSql += "[CGBL],";
                }

                if (!string.IsNullOrEmpty(entity.CGSL))
                {
                    strSql += "[CGSL],";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH],";
                }

                // CZWDXH is included whenever it is not null; unlike the string fields, it has no
                // emptiness test.
                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH],";
                }

                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    strSql += "[GDMC],";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR],";
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ],";
                }

                if (!string.IsNullOrEmpty(entity.JJCGBL))
                {
                    strSql += "[JJCGBL],";
                }

                if (!string.IsNullOrEmpty(entity.JJCGSL))
                {
                    strSql += "[JJCGSL],";
                }

                if (!string.IsNullOrEmpty(entity.JJJSSJ))
                {
                    strSql += "[JJJSSJ],";
                }

                if (!string.IsNullOrEmpty(entity.JJKSSJ))
                {
                    strSql += "[JJKSSJ],";
                }

                // ZJ is written only if the entity already carries it; this method generates no
                // key.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "[ZJ],";
                }

                if (!string.IsNullOrEmpty(entity.ZJCGBL))
                {
                    strSql += "[ZJCGBL],";
                }

                if (!string.IsNullOrEmpty(entity.ZJCGSL))
                {
                    strSql += "[ZJCGSL],";
                }

                if (!string.IsNullOrEmpty(entity.ZJJSSJ))
                {
                    strSql += "[ZJJSSJ],";
                }

                if (!string.IsNullOrEmpty(entity.ZJKSSJ))
                {
                    strSql += "[ZJKSSJ],";
                }

                // Removes the trailing comma left by the last included column. If no field is set
                // at all, the character removed is the opening parenthesis instead, so at least
                // one field must be non-empty.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // Parameters are created only in this second pass, one for each placeholder, in
                // the same order as the column list.
                List<OleDbParameter> parsms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    strSql += "@CGBL,";
                    parsms.Add(new OleDbParameter("@CGBL", entity.CGBL));
                }

                if (!string.IsNullOrEmpty(entity.CGSL))
                {
                    strSql += "@CGSL,";
                    parsms.Add(new OleDbParameter("@CGSL", entity.CGSL));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "@CZWDBH,";
                    parsms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH != null)
                {
                    strSql += "@CZWDXH,";
                    parsms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    strSql += "@GDMC,";
                    parsms.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "@GXR,";
                    parsms.Add(new OleDbParameter("@GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "@GXSJ,";
                    parsms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.JJCGBL))
                {
                    strSql += "@JJCGBL,";
                    parsms.Add(new OleDbParameter("@JJCGBL", entity.JJCGBL));
                }

                if (!string.IsNullOrEmpty(entity.JJCGSL))
                {
                    strSql += "@JJCGSL,";
                    parsms.Add(new OleDbParameter("@JJCGSL", entity.JJCGSL));
                }

                if (!string.IsNullOrEmpty(entity.JJJSSJ))
                {
                    strSql += "@JJJSSJ,";
                    parsms.Add(new OleDbParameter("@JJJSSJ", entity.JJJSSJ));
                }

                if (!string.IsNullOrEmpty(entity.JJKSSJ))
                {
                    strSql += "@JJKSSJ,";
                    parsms.Add(new OleDbParameter("@JJKSSJ", entity.JJKSSJ));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "@ZJ,";
                    parsms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.ZJCGBL))
                {
                    strSql += "@ZJCGBL,";
                    parsms.Add(new OleDbParameter("@ZJCGBL", entity.ZJCGBL));
                }

                if (!string.IsNullOrEmpty(entity.ZJCGSL))
                {
                    strSql += "@ZJCGSL,";
                    parsms.Add(new OleDbParameter("@ZJCGSL", entity.ZJCGSL));
                }

                if (!string.IsNullOrEmpty(entity.ZJJSSJ))
                {
                    strSql += "@ZJJSSJ,";
                    parsms.Add(new OleDbParameter("@ZJJSSJ", entity.ZJJSSJ));
                }

                if (!string.IsNullOrEmpty(entity.ZJKSSJ))
                {
                    strSql += "@ZJKSSJ,";
                    parsms.Add(new OleDbParameter("@ZJKSSJ", entity.ZJKSSJ));
                }

                // Drops the trailing comma after the last placeholder before the values list is
                // closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // Example: with only CGBL = "x" and ZJ = "k" set, the text is "insert into
                // [UC_SB_CYSKWGQYDZGJMGDCGXX]([CGBL],[ZJ]) values (@CGBL,@ZJ)" with the parameters
                // CGBL and then ZJ. The method returns whatever ExecuteCompilation returns.
                return ExecuteCompilation(strSql, parsms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="entity">记录实体</param>
        /// <returns>0:失败 1:成功</returns>
        public int UpdateUC_SB_CYSKWGQYDZGJMGDCGXX(UC_SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            try
            {
                // Every non-key column is written on each call, so this is a full overwrite. A
                // field left null or empty in the entity becomes a database null instead of
                // keeping its stored value, so a caller that changes one field must also pass the
                // other fields as they are stored.
                string strSql = "update [UC_SB_CYSKWGQYDZGJMGDCGXX] set ";
                List<OleDbParameter> parsms = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CGBL))
                {
                    strSql += "[CGBL] = @CGBL,";
                    parsms.Add(new OleDbParameter("@CGBL", entity.CGBL));
                }
                else
                {
                    // Both branches add the same SET fragment, so the text always has fifteen SET
                    // placeholders plus the key; only the bound value changes, to DBNull.Value.
                    strSql += "[CGBL] = @CGBL,";
                    parsms.Add(new OleDbParameter("@CGBL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CGSL))
                {
                    strSql += "[CGSL] = @CGSL,";
                    parsms.Add(new OleDbParameter("@CGSL", entity.CGSL));
                }
                else
                {
                    strSql += "[CGSL] = @CGSL,";
                    parsms.Add(new OleDbParameter("@CGSL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parsms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "[CZWDBH] = @CZWDBH,";
                    parsms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                if (entity.CZWDXH != null)
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    parsms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    strSql += "[CZWDXH] = @CZWDXH,";
                    // A null CZWDXH is written as DBNull.Value, which clears the column.
                    parsms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GDMC))
                {
                    strSql += "[GDMC] = @GDMC,";
                    parsms.Add(new OleDbParameter("@GDMC", entity.GDMC));
                }
                else
                {
                    strSql += "[GDMC] = @GDMC,";
                    parsms.Add(new OleDbParameter("@GDMC", DBNull.Value));
                }


                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "[GXR] = @GXR,";
                    parsms.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    strSql += "[GXR] = @GXR,";
                    parsms.Add(new OleDbParameter("@GXR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXSJ))
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parsms.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "[GXSJ] = @GXSJ,";
                    parsms.Add(new OleDbParameter("@GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JJCGBL))
                {
                    strSql += "[JJCGBL] = @JJCGBL,";
                    parsms.Add(new OleDbParameter("@JJCGBL", entity.JJCGBL));
                }
                else
                {
                    strSql += "[JJCGBL] = @JJCGBL,";
                    parsms.Add(new OleDbParameter("@JJCGBL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JJCGSL))
                {
                    strSql += "[JJCGSL] = @JJCGSL,";
                    parsms.Add(new OleDbParameter("@JJCGSL", entity.JJCGSL));
                }
                else
                {
                    strSql += "[JJCGSL] = @JJCGSL,";
                    parsms.Add(new OleDbParameter("@JJCGSL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JJJSSJ))
                {
                    strSql += "[JJJSSJ] = @JJJSSJ,";
                    parsms.Add(new OleDbParameter("@JJJSSJ", entity.JJJSSJ));
                }
                else
                {
                    strSql += "[JJJSSJ] = @JJJSSJ,";
                    parsms.Add(new OleDbParameter("@JJJSSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JJKSSJ))
                {
                    strSql += "[JJKSSJ] = @JJKSSJ,";
                    parsms.Add(new OleDbParameter("@JJKSSJ", entity.JJKSSJ));
                }
                else
                {
                    strSql += "[JJKSSJ] = @JJKSSJ,";
                    parsms.Add(new OleDbParameter("@JJKSSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZJCGBL))
                {
                    strSql += "[ZJCGBL] = @ZJCGBL,";
                    parsms.Add(new OleDbParameter("@ZJCGBL", entity.ZJCGBL));
                }
                else
                {
                    strSql += "[ZJCGBL] = @ZJCGBL,";
                    parsms.Add(new OleDbParameter("@ZJCGBL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZJCGSL))
                {
                    strSql += "[ZJCGSL] = @ZJCGSL,";
                    parsms.Add(new OleDbParameter("@ZJCGSL", entity.ZJCGSL));
                }
                else
                {
                    strSql += "[ZJCGSL] = @ZJCGSL,";
                    parsms.Add(new OleDbParameter("@ZJCGSL", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZJJSSJ))
                {
                    strSql += "[ZJJSSJ] = @ZJJSSJ,";
                    parsms.Add(new OleDbParameter("@ZJJSSJ", entity.ZJJSSJ));
                }
                else
                {
                    strSql += "[ZJJSSJ] = @ZJJSSJ,";
                    parsms.Add(new OleDbParameter("@ZJJSSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.ZJKSSJ))
                {
                    strSql += "[ZJKSSJ] = @ZJKSSJ,";
                    parsms.Add(new OleDbParameter("@ZJKSSJ", entity.ZJKSSJ));
                }
                else
                {
                    strSql += "[ZJKSSJ] = @ZJKSSJ,";
                    parsms.Add(new OleDbParameter("@ZJKSSJ", DBNull.Value));
                }

                // Every column above ends with a comma, so there is always one to remove here, and
                // the SET list stays valid.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder is last in the text. ZJ
                // never appears in the SET list, so an update cannot change a row's key. If no row
                // has this ZJ, nothing is changed.
                parsms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(strSql, parsms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主键删除记录
        /// </summary>
        /// <param name="deleteGUID">记录主键</param>
        /// <returns>0:失败 1:成功</returns>
        public int DeleteUC_SB_CYSKWGQYDZGJMGDCGXX(string deleteGUID)
        {
            try
            {
                // Equality on ZJ removes only the rows with exactly this key.
                string strSql = "delete from [UC_SB_CYSKWGQYDZGJMGDCGXX] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parsms = new List<OleDbParameter>();
                parsms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // Returns whatever ExecuteCompilation reports for the delete; no rows are read
                // first.
                return ExecuteCompilation(strSql, parsms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据编号删除所有记录
        /// </summary>
        /// <param name="CZWDBH">编号</param>
        /// <returns>0:失败 1:成功</returns>
        public int DeleteUC_SB_CYSKWGQYDZGJMGDCGXXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the value, which can be many rows rather
                // than one.
                string strSql = "delete from [UC_SB_CYSKWGQYDZGJMGDCGXX] where [CZWDBH] = @CZWDBH";

                List<OleDbParameter> parsms = new List<OleDbParameter>();
                parsms.Add(new OleDbParameter("@CZWDBH", CZWDBH));

                // Returns whatever ExecuteCompilation reports for the delete; no rows are read
                // first.
                return ExecuteCompilation(strSql, parsms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
