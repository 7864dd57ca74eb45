/*
 * Reads and writes rows of the UC_SB_XFS_YLZB table through parameterized OleDb SQL, and has one
 * extra delete that targets UC_SB_XFS_XQCZB. Each public method builds its statement text and a
 * parameter list, then passes both to a base-class helper. Selects go to ExecuteQuery, which turns
 * rows into UC_SB_XFS_YLZBEntity objects using the column map filled in the constructor. Insert,
 * update and delete go to ExecuteCompilation, and its int result is returned unchanged. The
 * lookup, the update and the single-row delete all find a row by its ZJ column, and the select
 * methods return null rather than an empty list when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    ///  选发税预留指标表 数据交互类
    /// </summary>
    public class UC_SB_XFS_YLZBDAL : XFSBaseDAL
    {
        /// <summary>
        /// 实体属性( entityMap )
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 初始化
        /// </summary>
        public UC_SB_XFS_YLZBDAL()
        {
            // Each entry pairs a column name with an identically spelled name, and this one map is
            // handed to every ExecuteQuery call in the class to build the returned entities.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("BLSLS", "BLSLS");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DESL", "DESL");
            entityMap.Add("XSE", "XSE");
            entityMap.Add("XSSL", "XSSL");
            entityMap.Add("YNSE", "YNSE");
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询选发税预留指标表 记录
        /// </summary>
        /// <param name="queryGUID">选发税预留指标表 对应的GUID</param>
        /// <returns>满足查询条件的选发税预留指标表 记录，不存在时返回null</returns>
        public Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity QueryUC_SB_XFS_YLZBByGUID(string queryGUID)
        {
            try
            {
                // The GUID is matched against the ZJ column and goes in as a parameter rather than
                // being spliced into the text.
                string commandText = "select * from [UC_SB_XFS_YLZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> statementParameter = new List<OleDbParameter>
                {
                  new OleDbParameter("@QueryGUID",queryGUID),
                };
                List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity> entityList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity>(commandText, statementParameter, CommandType.Text, entityMap);
                // Only the first row is returned, so if several rows share the ZJ value the rest
                // are ignored, and no match yields null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // Whatever the helper raised is rethrown to the caller without any handling or
                // logging here.
                throw ex;
            }
        }

        /// <summary>
        /// 查询全部选发税预留指标表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity> QueryUC_SB_XFS_YLZBAll()
        {
            try
            {
                // There is no filter and no ordering, so rows come back in whatever order the
                // provider returns them.
                string commandText = "select * from [UC_SB_XFS_YLZB]";
                List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity> entityList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity>(commandText, CommandType.Text, entityMap);
                // An empty table gives null, not an empty list, so callers must test for null
                // before iterating.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询筛选
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity> ScreenUC_SB_XFS_YLZB(Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity entity)
        {
            try
            {
                List<OleDbParameter> statementParameter = new List<OleDbParameter>();
                // Starting with the always-true 1=1 lets every optional condition below be
                // appended with a leading " and " without tracking whether it is the first one.
                string commandText = "select * from [UC_SB_XFS_YLZB] where 1=1";
                // A text field filters only when it is non-empty, and then by substring. For
                // example, BBXMBM = "01" adds [BBXMBM] like '%'+@BBXMBM+'%', which matches "A01B"
                // as well as "01". An entity with every field empty or null returns the whole
                // table, and a null entity throws on this first property read.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    statementParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    statementParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    commandText += " and [BLSLS] like '%'+@BLSLS+'%'";
                    statementParameter.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    statementParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested against null rather than with IsNullOrEmpty and compared with
                // =, so it filters by exact match instead of substring.
                if (entity.CZWDXH != null)
                {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    statementParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    commandText += " and [DESL] like '%'+@DESL+'%'";
                    statementParameter.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    commandText += " and [XSE] like '%'+@XSE+'%'";
                    statementParameter.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    commandText += " and [XSSL] like '%'+@XSSL+'%'";
                    statementParameter.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    commandText += " and [YNSE] like '%'+@YNSE+'%'";
                    statementParameter.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and [ZJ] like '%'+@ZJ+'%'";
                    statementParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // OleDb binds parameters by position, so each branch above adds its parameter in
                // the same order as its condition text. A new filter must append both together to
                // keep them in step.
                List<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity> entityList = this.ExecuteQuery<Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity>(commandText, statementParameter, CommandType.Text, entityMap);
                // No matching row yields null rather than an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加记录到选发税预留指标表 数据表
        /// </summary>
        /// <param name="entity">数据实体对象</param>
        /// <returns>受影响的记录数</returns>
        public int InsertUC_SB_XFS_YLZB(Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same ten fields with identical
                // tests, first the column list and then the placeholders, so the nth column lines
                // up with the nth value. With only BBXMBM = "A" and ZJ = "K" set, the text becomes
                // insert into [UC_SB_XFS_YLZB]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ).
                string commandText = "insert into [UC_SB_XFS_YLZB](";
                // An empty or null field is left out of the statement entirely, so the database
                // decides what that column holds in the new row.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    commandText += "[BLSLS],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    commandText += "[DESL],";
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    commandText += "[XSE],";
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    commandText += "[XSSL],";
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    commandText += "[YNSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }
                // This drops the comma after the last column name before the list is closed.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";
                // The value pass must repeat the column pass's tests in the same order, because a
                // mismatch under positional binding would put values into the wrong columns.
                List<OleDbParameter> statementParameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "@BBXMBM,";
                    statementParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "@BBXMMC,";
                    statementParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    commandText += "@BLSLS,";
                    statementParameter.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "@CZWDBH,";
                    statementParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "@CZWDXH,";
                    statementParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    commandText += "@DESL,";
                    statementParameter.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    commandText += "@XSE,";
                    statementParameter.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    commandText += "@XSSL,";
                    statementParameter.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    commandText += "@YNSE,";
                    statementParameter.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "@ZJ,";
                    statementParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // This drops the trailing comma after the last placeholder.
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";
                // The helper's result goes straight back to the caller.
                int result = this.ExecuteCompilation(commandText, statementParameter, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新选发税预留指标表 数据表记录
        /// </summary>
        /// <param name="entity">数据实体对象</param>
        /// <returns>受影响的记录数</returns>
        public int UpdateUC_SB_XFS_YLZB(Mibeto.KJPT.ClientEntity.UC_SB_XFS_YLZBEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written on each update. A non-empty value
                // is sent as is, and an empty or null one is sent as NULL, so clearing a property
                // on the entity clears that column in the stored row.
                string commandText = "update [UC_SB_XFS_YLZB] set ";
                List<OleDbParameter> statementParameter = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    commandText += "BBXMBM = @BBXMBM,";
                    statementParameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // DBNull.Value is used here because an OleDbParameter needs DBNull, not a C#
                    // null, to send SQL NULL.
                    commandText += "BBXMBM = @BBXMBM,";
                    statementParameter.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    commandText += "BBXMMC = @BBXMMC,";
                    statementParameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    commandText += "BBXMMC = @BBXMMC,";
                    statementParameter.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BLSLS))
                {
                    commandText += "BLSLS = @BLSLS,";
                    statementParameter.Add(new OleDbParameter("@BLSLS", entity.BLSLS));
                }
                else
                {
                    commandText += "BLSLS = @BLSLS,";
                    statementParameter.Add(new OleDbParameter("@BLSLS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "CZWDBH = @CZWDBH,";
                    statementParameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "CZWDBH = @CZWDBH,";
                    statementParameter.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // CZWDXH again uses a null test instead of IsNullOrEmpty, so only a null value
                // clears it.
                if (entity.CZWDXH != null)
                {
                    commandText += "CZWDXH = @CZWDXH,";
                    statementParameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "CZWDXH = @CZWDXH,";
                    statementParameter.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DESL))
                {
                    commandText += "DESL = @DESL,";
                    statementParameter.Add(new OleDbParameter("@DESL", entity.DESL));
                }
                else
                {
                    commandText += "DESL = @DESL,";
                    statementParameter.Add(new OleDbParameter("@DESL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSE))
                {
                    commandText += "XSE = @XSE,";
                    statementParameter.Add(new OleDbParameter("@XSE", entity.XSE));
                }
                else
                {
                    commandText += "XSE = @XSE,";
                    statementParameter.Add(new OleDbParameter("@XSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XSSL))
                {
                    commandText += "XSSL = @XSSL,";
                    statementParameter.Add(new OleDbParameter("@XSSL", entity.XSSL));
                }
                else
                {
                    commandText += "XSSL = @XSSL,";
                    statementParameter.Add(new OleDbParameter("@XSSL", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.YNSE))
                {
                    commandText += "YNSE = @YNSE,";
                    statementParameter.Add(new OleDbParameter("@YNSE", entity.YNSE));
                }
                else
                {
                    commandText += "YNSE = @YNSE,";
                    statementParameter.Add(new OleDbParameter("@YNSE", DBNull.Value));
                }
                // Nine assignments are always appended, so there is always a trailing comma to cut
                // here.
                commandText = commandText.Substring(0, commandText.Length - 1);
                // ZJ is never in the set list. It only selects the row, and a ZJ that matches
                // nothing updates zero rows.
                commandText += " where ZJ = @ZJ";
                // This parameter is added last because its placeholder comes after all the set
                // clauses, which positional binding requires.
                statementParameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(commandText, statementParameter, CommandType.Text);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除选发税预留指标表 记录
        /// </summary>
        /// <param name="deleteGUID">选发税预留指标表 对应的GUID</param>
        /// <returns>受影响的记录数</returns>
        public int DeleteUC_SB_XFS_YLZB(string deleteGUID)
        {
            try
            {
                // Every row whose ZJ equals the argument is removed, and an unmatched value
                // deletes nothing.
                string commandText = "delete from [UC_SB_XFS_YLZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> statementParameter = new List<OleDbParameter>();
                statementParameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, statementParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除UC_SB_XFS_XQCZB表记录
        /// </summary>
        /// <param name="deleteGUID">UC_SB_XFS_XQCZB表记录对应的GUID</param>
        /// <returns>受影响的记录数</returns>
        public int DeleteUC_SB_XFS_XQCZB(string deleteGUID)
        {
            try
            {
                // This targets the UC_SB_XFS_XQCZB table rather than the one the rest of the class
                // works on, still matching on that table's ZJ column.
                string commandText = "delete from [UC_SB_XFS_XQCZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> statementParameter = new List<OleDbParameter>();
                statementParameter.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(commandText, statementParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除选发税预留指标表 记录
        /// </summary>
        /// <param name="CZWDBH">选发税预留指标表 对应的CZWDBH</param>
        /// <returns>受影响的记录数</returns>
        public int DeleteUC_SB_XFS_YLZBByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so one call can remove many rows: every row sharing that
                // value is deleted.
                string commandText = "delete from [UC_SB_XFS_YLZB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> statementParameter = new List<OleDbParameter>();
                // The value is matched by exact equality, unlike the substring match
                // ScreenUC_SB_XFS_YLZB applies to this same column.
                statementParameter.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(commandText, statementParameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}
