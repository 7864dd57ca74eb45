/*
 * Reads and writes rows of the UC_SB_XFS_JYZBMX1 table through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from XFSBaseDAL. Each method builds SQL text and a matching
 * list of OleDbParameter objects, then passes both to ExecuteQuery for reads or to
 * ExecuteCompilation for writes. Every read also passes entityMap, which the constructor fills
 * once per instance, along with the entity type UC_SB_XFS_JYZBMX1Entity. Rows are keyed by the ZJ
 * column: lookup, update and delete match it exactly, while the filtered search matches it as a
 * substring like the other text fields. Insert and the filtered search use only the fields that
 * are non-empty, whereas update writes every non-key column and stores NULL for empty ones.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 销售税简易征本明细数据处理类
    /// </summary>
    public class UC_SB_XFS_JYZBMX1DAL : XFSBaseDAL
    {
        /// <summary>
        ///实体类与数据表对应字典
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        
        /// <summary>
        ///构造函数
        /// </summary>
        public UC_SB_XFS_JYZBMX1DAL()
        {
            //初始字典
            entityMap.Add("BBXMBM", "BBXMBM");
            // Each key equals its value, so every property name is paired with an identically
            // named column. The map covers all eleven columns, including the key ZJ.
            // Dictionary.Add throws on a duplicate key, so each column may appear only once. A new
            // column needs an entry here as well as a block in each SQL builder below.
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("Project", "Project");
            entityMap.Add("SYSL", "SYSL");
            entityMap.Add("DESL", "DESL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询销售税简易征本明细记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns></returns>
        public UC_SB_XFS_JYZBMX1Entity QueryUC_SB_XFS_JYZBMX1ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is compared with =, so only an exact key matches. This differs from
                // ScreenUC_SB_XFS_JYZBMX1, where ZJ is matched as a substring.
                string sqlStr = "select * from [UC_SB_XFS_JYZBMX1] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The parameter name matches the @QueryGUID placeholder in the text, and it is the
                // only parameter, so order cannot go wrong here.
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_XFS_JYZBMX1Entity> returnEntity = ExecuteQuery<UC_SB_XFS_JYZBMX1Entity>(sqlStr, parms, CommandType.Text, entityMap);
                // If several rows share the key, only the first returned row is used. No row gives
                // null rather than an exception, so callers must test for null.
                if (returnEntity.Count > 0)
                {
                    return returnEntity[0];
                }
                else
                {
                    return null;
                }

            }
            catch (Exception ex)
            {
                // The catch only rethrows, so a failure in the query still reaches the caller as
                // the same exception object.
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有销售税简易征本明细数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_XFS_JYZBMX1Entity> QueryUC_SB_XFS_JYZBMX1All()
        {
            try
            {
                string sqlStr = "select * from [UC_SB_XFS_JYZBMX1]";

                // This call uses the ExecuteQuery overload without a parameter list, because the
                // statement has no placeholders.
                List<UC_SB_XFS_JYZBMX1Entity> returnEntity = ExecuteQuery<UC_SB_XFS_JYZBMX1Entity>(sqlStr, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so a caller that loops over the
                // result must check for null first.
                if (returnEntity.Count > 0)
                {
                    return returnEntity;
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
        /// 根据条件查询所有销售税简易征本明细数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_XFS_JYZBMX1Entity> ScreenUC_SB_XFS_JYZBMX1(UC_SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();

                // The condition 1=1 is always true. It lets every optional filter below begin with
                // " and" without tracking whether it is the first condition, and with no filters
                // set it returns the whole table.
                string sqlStr = "select * from [UC_SB_XFS_JYZBMX1] where 1=1";

                // A text field filters only when it is neither null nor empty. Each match is a
                // substring search because '%' is concatenated on both sides of the value inside
                // the SQL, so a value of 01 matches 01, 001 and 010.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    // Each parameter is added right after its condition, so the list stays in the
                    // same order as the placeholders in the text. OLE DB relies on this because it
                    // binds parameters by position, not by name.
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null and is matched with =, so it is the one field
                // here that needs an exact value rather than a substring.
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + " and [Project] like '%'+@Project+'%'";
                    parms.Add(new OleDbParameter("@Project", entity.Project));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sqlStr = sqlStr + " and [SYSL] like '%'+@SYSL+'%'";
                    parms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sqlStr = sqlStr + " and [DESL] like '%'+@DESL+'%'";
                    parms.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlStr = sqlStr + " and [XSE] like '%'+@XSE+'%'";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlStr = sqlStr + " and [XSSL] like '%'+@XSSL+'%'";
                    parms.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sqlStr = sqlStr + " and [YNSE] like '%'+@YNSE+'%'";
                    parms.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                // Unlike the lookup by GUID, ZJ is matched here as a substring, so a partial key
                // can return several rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr = sqlStr + " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The sort is appended after all filters so it closes the statement. Example:
                // BBXMBM "01" and CZWDXH 3 give "... where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%'
                // and [CZWDXH] = @CZWDXH order by CZWDXH" with two parameters, in that order.
                sqlStr = sqlStr + " order by CZWDXH";

                List<UC_SB_XFS_JYZBMX1Entity> returnEntity = ExecuteQuery<UC_SB_XFS_JYZBMX1Entity>(sqlStr, parms, CommandType.Text, entityMap);

                // When nothing matches, the result is null rather than an empty list, the same as
                // in QueryUC_SB_XFS_JYZBMX1All.
                if (returnEntity.Count > 0)
                {
                    return returnEntity;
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
        /// 插入销售税简易征本明细记录
        /// </summary>
        /// <param name="entity">销售税简易征本明细实体</param>
        /// <returns></returns>
        public int InsertUC_SB_XFS_JYZBMX1(UC_SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes with identical
                // conditions in the same order, so the nth column always lines up with the nth
                // placeholder. If a condition is changed in one pass but not the other, the column
                // and value lists fall out of step.
                string sqlStr = "insert into [UC_SB_XFS_JYZBMX1](";

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + "[CZWDBH],";
                }
                // A field that is null or empty is left out of the statement entirely, so this
                // code supplies no value for it.
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + "[Project],";
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sqlStr = sqlStr + "[SYSL],";
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sqlStr = sqlStr + "[DESL],";
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlStr = sqlStr + "[XSE],";
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlStr = sqlStr + "[XSSL],";
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sqlStr = sqlStr + "[YNSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is written only when the caller supplies it, because nothing in this
                    // method generates a key.
                    sqlStr = sqlStr + "[ZJ],";
                }

                // Substring removes the trailing comma left by the last column before the list is
                // closed. Example: with only BBXMBM and ZJ set, "insert into
                // [UC_SB_XFS_JYZBMX1]([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]) values (".
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + ") values (";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + "@Project,";
                    parms.Add(new OleDbParameter("@Project", entity.Project));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sqlStr = sqlStr + "@SYSL,";
                    parms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sqlStr = sqlStr + "@DESL,";
                    parms.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlStr = sqlStr + "@XSE,";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlStr = sqlStr + "@XSSL,";
                    parms.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sqlStr = sqlStr + "@YNSE,";
                    parms.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr = sqlStr + "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The same trim closes the values list, turning "@BBXMBM,@ZJ," into "@BBXMBM,@ZJ)"
                // in the example above, so the statement ends with two columns and two
                // placeholders.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + ")";

                // The method returns whatever ExecuteCompilation reports for the statement,
                // unchanged.
                return ExecuteCompilation(sqlStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新销售税简易征本明细记录
        /// </summary>
        /// <param name="entity">销售税简易征本明细实体</param>
        /// <returns></returns>
        public int UpdateUC_SB_XFS_JYZBMX1(UC_SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                // Unlike insert, every non-key column is always listed. A null or empty value is
                // sent as DBNull, so updating with a blank field clears the stored value instead
                // of keeping it.
                string sqlStr = "update [UC_SB_XFS_JYZBMX1] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sqlStr = sqlStr + "BBXMBM = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sqlStr = sqlStr + "BBXMBM = @BBXMBM,";
                    // System.DBNull.Value is how ADO.NET passes a database NULL. Both branches add
                    // the same SET fragment, so the text never changes and only the parameter
                    // value differs.
                    parms.Add(new OleDbParameter("@BBXMBM", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sqlStr = sqlStr + "BBXMMC = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sqlStr = sqlStr + "BBXMMC = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sqlStr = sqlStr + "CZWDBH = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sqlStr = sqlStr + "CZWDBH = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", System.DBNull.Value));
                }
                // When CZWDXH is null, that column is also set to NULL rather than being left as
                // it was.
                if (entity.CZWDXH != null)
                {
                    sqlStr = sqlStr + "CZWDXH = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sqlStr = sqlStr + "CZWDXH = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.Project))
                {
                    sqlStr = sqlStr + "Project = @Project,";
                    parms.Add(new OleDbParameter("@Project", entity.Project));
                }
                else
                {
                    sqlStr = sqlStr + "Project = @Project,";
                    parms.Add(new OleDbParameter("@Project", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SYSL))
                {
                    sqlStr = sqlStr + "SYSL = @SYSL,";
                    parms.Add(new OleDbParameter("@SYSL", entity.SYSL));
                }
                else
                {
                    sqlStr = sqlStr + "SYSL = @SYSL,";
                    parms.Add(new OleDbParameter("@SYSL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    sqlStr = sqlStr + "DESL = @DESL,";
                    parms.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                else
                {
                    sqlStr = sqlStr + "DESL = @DESL,";
                    parms.Add(new OleDbParameter("@DESL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    sqlStr = sqlStr + "XSE = @XSE,";
                    parms.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    sqlStr = sqlStr + "XSE = @XSE,";
                    parms.Add(new OleDbParameter("@XSE", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    sqlStr = sqlStr + "XSSL = @XSSL,";
                    parms.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    sqlStr = sqlStr + "XSSL = @XSSL,";
                    parms.Add(new OleDbParameter("@XSSL", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    sqlStr = sqlStr + "YNSE = @YNSE,";
                    parms.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    sqlStr = sqlStr + "YNSE = @YNSE,";
                    parms.Add(new OleDbParameter("@YNSE", System.DBNull.Value));
                }
                // The trim removes the comma after the last SET item, YNSE, and then appends the
                // key filter. @ZJ is added after all the SET parameters, matching its place at the
                // end of the text. ZJ itself is never changed, and only rows whose ZJ equals
                // entity.ZJ are affected.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1) + " where ZJ = @ZJ";
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // All eleven parameters, ten SET values and then the key, go to
                // ExecuteCompilation, and its result is returned as is.
                return ExecuteCompilation(sqlStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除销售税简易征本明细记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUC_SB_XFS_JYZBMX1(string deleteGUID)
        {
            try
            {
                // The delete matches ZJ exactly through a single parameter, so only rows with that
                // exact key are removed.
                string sqlStr = "delete from [UC_SB_XFS_JYZBMX1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();

                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The method returns whatever ExecuteCompilation reports for the delete.
                return ExecuteCompilation(sqlStr, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
