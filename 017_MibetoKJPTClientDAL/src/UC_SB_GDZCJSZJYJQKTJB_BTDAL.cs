/*
 * Reads and writes rows of the UC_SB_GDZCJSZJYJQKTJB_BT table over OleDb and maps them to
 * UC_SB_GDZCJSZJYJQKTJB_BTEntity objects. Each method builds a SQL text string and a matching
 * parameter list, then passes both to ExecuteQuery or ExecuteCompilation, which it inherits from
 * BaseDAL. The column map built in the constructor is passed along only on reads. The by-key
 * lookup, the update's where clause and the delete all find rows by the ZJ column. The three query
 * methods return null rather than an empty list when nothing matches, and every method passes
 * exceptions on to its caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    ///<UC_SB_GDZCJSZJYJQKTJB_BTDAL 增删改查>
    /// </summary>
    public class UC_SB_GDZCJSZJYJQKTJB_BTDAL : BaseDAL
    {
        // 实体与数据库字段匹配
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造方法
        /// </summary>
        public UC_SB_GDZCJSZJYJQKTJB_BTDAL()
        {
            // Each entity property maps to a column of the same name, and this map is handed to
            // ExecuteQuery on each read, so a column added to the entity and the SQL would also
            // get an entry here.
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYMC", "QYMC");
            entityMap.Add("QYSH", "QYSH");
            entityMap.Add("SSJSRQ", "SSJSRQ");
            entityMap.Add("SSKSRQ", "SSKSRQ");
            entityMap.Add("TBRQ", "TBRQ");
            entityMap.Add("TBZT", "TBZT");
            entityMap.Add("ZJ", "ZJ");
        }

        #region 根据主键获取实体
        /// <summary>
        /// 根据主键获取实体
        /// </summary>
        /// <param name="queryGUID">主键</param>
        /// <returns>实体[UC_SB_GDZCJSZJYJQKTJB_BTEntity]</returns>
        public UC_SB_GDZCJSZJYJQKTJB_BTEntity QueryUC_SB_GDZCJSZJYJQKTJB_BTByGUID(string queryGUID)
        {
            try
            {
                // This is an exact match on the ZJ column, unlike the contains match that the
                // filter method uses for ZJ.
                string queryStatement = "select * from [UC_SB_GDZCJSZJYJQKTJB_BT] where [ZJ] = @QueryGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // OleDb binds parameters by their position, not by name, so this single parameter
                // fills the single placeholder.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_GDZCJSZJYJQKTJB_BTEntity> result = ExecuteQuery<UC_SB_GDZCJSZJYJQKTJB_BTEntity>(queryStatement, parameters, CommandType.Text, entityMap);

                // Only the first row is returned, so any further rows that share the same ZJ are
                // ignored. With zero rows, control falls through to the null return below.
                if (result.Count > 0)
                {
                    return result[0];
                }
            }
            catch (Exception ex)
            {
                // A failure in ExecuteQuery or in building the statement reaches the caller;
                // nothing is logged or retried here.
                throw ex;
            }
            return null;
        }
        #endregion

        #region 获取实体集合
        /// <summary>
        /// 获取实体集合
        /// </summary>
        /// <returns>List<UC_SB_GDZCJSZJYJQKTJB_BTEntity></returns>
        public List<UC_SB_GDZCJSZJYJQKTJB_BTEntity> QueryUC_SB_GDZCJSZJYJQKTJB_BTAll()
        {
            try
            {
                string queryStatement = "select * from [UC_SB_GDZCJSZJYJQKTJB_BT]";

                // This overload takes no parameter list, because the statement has no
                // placeholders.
                List<UC_SB_GDZCJSZJYJQKTJB_BTEntity> result = ExecuteQuery<UC_SB_GDZCJSZJYJQKTJB_BTEntity>(queryStatement, CommandType.Text, entityMap);

                // An empty table yields null rather than an empty list, so callers must null-check
                // before iterating.
                if (result.Count > 0)
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return null;
        }
        #endregion
        //QueryUC_SB_GDZCJSZJYJQKTJB_BTAll

        #region 筛选
        /// <summary>
        /// 获取实体集合
        /// </summary>
        /// <returns>List<UC_SB_GDZCJSZJYJQKTJB_BTEntity></returns>
        public List<UC_SB_GDZCJSZJYJQKTJB_BTEntity> ScreenUC_SB_GDZCJSZJYJQKTJB_BT(UC_SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The constant condition lets every optional filter below start with " and",
                // whichever filters end up present.
                string queryStatement = "select * from [UC_SB_GDZCJSZJYJQKTJB_BT] where 1=1";

                // A null or empty string field means no filter on that column. A non-empty one
                // becomes a contains match.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    // The wildcards are joined to the value inside SQL, so the user text still
                    // travels as a parameter. For example, QYMC "abc" matches a stored "xabcx".
                    queryStatement += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    // Each parameter is added right after its placeholder, keeping the list in the
                    // same order as the placeholders, because OleDb fills them by position.
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    queryStatement += " and [GXR] like '%'+@GXR+'%'";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                // DateTime.MinValue marks an unset date. A set date must equal the stored value
                // exactly, to the second.
                if (entity.GXSJ != DateTime.MinValue)
                {
                    queryStatement += " and [GXSJ] = @GXSJ";
                    // The date is sent as text in year/month/day 24-hour time form. The "/" in a
                    // .NET custom format becomes the current culture's date separator.
                    parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    queryStatement += " and [QYMC] like '%'+@QYMC+'%'";
                    parameters.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    queryStatement += " and [QYSH] like '%'+@QYSH+'%'";
                    parameters.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                if (entity.SSJSRQ != DateTime.MinValue)
                {
                    queryStatement += " and [SSJSRQ] = @SSJSRQ";
                    parameters.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.SSKSRQ != DateTime.MinValue)
                {
                    queryStatement += " and [SSKSRQ] = @SSKSRQ";
                    parameters.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (entity.TBRQ != DateTime.MinValue)
                {
                    queryStatement += " and [TBRQ] = @TBRQ";
                    parameters.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    queryStatement += " and [TBZT] like '%'+@TBZT+'%'";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    queryStatement += " and [ZJ] like '%'+@ZJ+'%'";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // For example, an entity with only QYMC "abc" and TBRQ set produces "select * from
                // [UC_SB_GDZCJSZJYJQKTJB_BT] where 1=1 and [QYMC] like '%'+@QYMC+'%' and [TBRQ] =
                // @TBRQ" with two parameters in that order.
                List<UC_SB_GDZCJSZJYJQKTJB_BTEntity> result = ExecuteQuery<UC_SB_GDZCJSZJYJQKTJB_BTEntity>(queryStatement, parameters, CommandType.Text, entityMap);

                // When no row matches the filters, the method returns null, the same as for an
                // empty table.
                if (result.Count > 0)
                {
                    return result;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return null;
        }
        #endregion
        //ScreenUC_SB_GDZCJSZJYJQKTJB_BT

        #region 插入
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>影响记录数</returns>
        public int InsertUC_SB_GDZCJSZJYJQKTJB_BT(UC_SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                // 插入语句
                string insertStatement = "insert into [UC_SB_GDZCJSZJYJQKTJB_BT](";

                // A string column is named only when its value is non-empty. Otherwise it is left
                // out of the statement, so the table's own default or null applies.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStatement += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStatement += "[GXR],";
                }
                // The date columns are always named, so an unset date is stored as the formatted
                // MinValue text. This also keeps the column list from ever being empty before the
                // trim below.
                insertStatement += "[GXSJ],";
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    insertStatement += "[QYMC],";
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    insertStatement += "[QYSH],";
                }
                insertStatement += "[SSJSRQ],";
                insertStatement += "[SSKSRQ],";
                insertStatement += "[TBRQ],";
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    insertStatement += "[TBZT],";
                }
                // ZJ is included only when supplied. When ZJ is empty, this code inserts the row
                // without a key value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStatement += "[ZJ],";
                }

                // This drops the trailing comma. For example, with only GXR set,
                // "[GXR],[GXSJ],[SSJSRQ],[SSKSRQ],[TBRQ]," becomes
                // "[GXR],[GXSJ],[SSJSRQ],[SSKSRQ],[TBRQ]".
                insertStatement = insertStatement.Substring(0, insertStatement.Length - 1);

                insertStatement += ") values (";

                // The values list repeats the column list's conditions in the same order. The
                // placeholders and parameters then line up with the columns, which positional
                // OleDb binding needs.
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertStatement += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertStatement += "@GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                insertStatement += "@GXSJ,";
                // Dates use the same text format as the filter, so an inserted time can later be
                // matched exactly by the filter method.
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    insertStatement += "@QYMC,";
                    parameters.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    insertStatement += "@QYSH,";
                    parameters.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                insertStatement += "@SSJSRQ,";
                parameters.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                insertStatement += "@SSKSRQ,";
                parameters.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                insertStatement += "@TBRQ,";
                parameters.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    insertStatement += "@TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertStatement += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // As with the column list, the trailing comma goes before the closing parenthesis.
                // The always-present date placeholders mean there is always one to remove.
                insertStatement = insertStatement.Substring(0, insertStatement.Length - 1);

                insertStatement += ")";

                // The result of ExecuteCompilation is returned as is; the method comment describes
                // it as the affected record count.
                return ExecuteCompilation(insertStatement, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        //InsertUC_SB_GDZCJSZJYJQKTJB_BT
        #region 更新
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>影响记录数</returns>
        public int UpdateUC_SB_GDZCJSZJYJQKTJB_BT(UC_SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                // 更新语句
                string updateStatement = "update [UC_SB_GDZCJSZJYJQKTJB_BT] set ";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // Unlike insert, every string column is set. An empty value writes DBNull and
                // clears the stored value, so callers must pass the full entity and not just the
                // changed fields. Both branches emit the same SQL text and differ only in the
                // value.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateStatement += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateStatement += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateStatement += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", entity.GXR));
                }
                else
                {
                    updateStatement += "[GXR] = @GXR,";
                    parameters.Add(new OleDbParameter("@GXR", DBNull.Value));
                }
                // The dates are always overwritten, so an unset date in the entity replaces the
                // stored date with the formatted MinValue text.
                updateStatement += "[GXSJ] = @GXSJ,";
                parameters.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    updateStatement += "[QYMC] = @QYMC,";
                    parameters.Add(new OleDbParameter("@QYMC", entity.QYMC));
                }
                else
                {
                    updateStatement += "[QYMC] = @QYMC,";
                    parameters.Add(new OleDbParameter("@QYMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QYSH))
                {
                    updateStatement += "[QYSH] = @QYSH,";
                    parameters.Add(new OleDbParameter("@QYSH", entity.QYSH));
                }
                else
                {
                    updateStatement += "[QYSH] = @QYSH,";
                    parameters.Add(new OleDbParameter("@QYSH", DBNull.Value));
                }
                updateStatement += "[SSJSRQ] = @SSJSRQ,";
                parameters.Add(new OleDbParameter("@SSJSRQ", entity.SSJSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                updateStatement += "[SSKSRQ] = @SSKSRQ,";
                parameters.Add(new OleDbParameter("@SSKSRQ", entity.SSKSRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                updateStatement += "[TBRQ] = @TBRQ,";
                parameters.Add(new OleDbParameter("@TBRQ", entity.TBRQ.ToString("yyyy/MM/dd HH:mm:ss")));
                // ZJ is not in the set list, because it identifies the row in the where clause.
                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    updateStatement += "[TBZT] = @TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", entity.TBZT));
                }
                else
                {
                    updateStatement += "[TBZT] = @TBZT,";
                    parameters.Add(new OleDbParameter("@TBZT", DBNull.Value));
                }

                // This trims the trailing comma. For example, "...[TBZT] = @TBZT," becomes
                // "...[TBZT] = @TBZT" before " where ZJ = @ZJ" is appended.
                updateStatement = updateStatement.Substring(0, updateStatement.Length - 1);

                updateStatement += " where ZJ = @ZJ";
                // The key parameter is added last because @ZJ is the last placeholder in the text.
                // Moving it earlier would shift every value onto the wrong column under positional
                // binding.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));

                return ExecuteCompilation(updateStatement, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        //UpdateUC_SB_GDZCJSZJYJQKTJB_BT

        #region 根据主键删除
        /// <summary>
        /// 根据主键删除
        /// </summary>
        /// <param name="deleteGUID">主键</param>
        /// <returns>影响记录数</returns>
        public int DeleteUC_SB_GDZCJSZJYJQKTJB_BT(string deleteGUID)
        {
            try
            {
                // This is an exact match on ZJ, so every row carrying that key is removed, and a
                // key that matches nothing removes nothing.
                string deleteStatement = "delete from [UC_SB_GDZCJSZJYJQKTJB_BT] where [ZJ] = @DeleteGUID";

                List<OleDbParameter> parameters = new List<OleDbParameter>();

                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));

                // The ExecuteCompilation result is passed straight back, so a caller can compare
                // it with zero to detect a key that matched no row.
                return ExecuteCompilation(deleteStatement, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        //DeleteUC_SB_GDZCJSZJYJQKTJB_BT
        
    }
}
