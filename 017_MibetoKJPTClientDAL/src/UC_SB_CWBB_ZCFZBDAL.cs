/*
 * Reads and writes rows of the UC_SB_CWBB_ZCFZB table through OLE DB, assembling each SQL
 * statement from strings and binding all values as OleDbParameter objects. The three query methods
 * pass entityMap to the base class's ExecuteQuery, and insert, update and the two deletes call
 * ExecuteCompilation and return its int result. ZJ addresses a single row for lookup, update and
 * delete, while CZWDBH picks out a group of rows for bulk delete. The query methods return null
 * when nothing matches. Parameters are added in the same order as their placeholders, because OLE
 * DB binds them by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_CWBB_ZCFZBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Identity map of the eleven column names to entity property names, passed to ExecuteQuery
        /// by each query method; a new column needs an entry here as well as in the entity.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Populated per instance in the constructor; Dictionary.Add throws on a repeated key, so a
        /// duplicate line here would stop the object from being created.
        /// </summary>
        public UC_SB_CWBB_ZCFZBDAL()
        {
            #region 实体映射
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("FZHSYZQY", "FZHSYZQY");
            entityMap.Add("HC", "HC");
            entityMap.Add("HC1", "HC1");
            entityMap.Add("NCYE1", "NCYE1");
            entityMap.Add("NCYE2", "NCYE2");
            entityMap.Add("QMYE1", "QMYE1");
            entityMap.Add("QMYE2", "QMYE2");
            entityMap.Add("ZC", "ZC");
            entityMap.Add("ZJ", "ZJ");
            #endregion 实体映射
        }

        /// <summary>
        /// 根据GUID获取记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>记录，不存在时返回null</returns>
        public UC_SB_CWBB_ZCFZBEntity QueryUC_SB_CWBB_ZCFZBByGUID(string queryGUID)
        {
            // Matches on ZJ and returns only the first row of the result, so duplicate ZJ values
            // in the table are not detected; no matching row gives null.
            try
            {
                string commandText = "select * from [UC_SB_CWBB_ZCFZB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_CWBB_ZCFZBEntity> list = ExecuteQuery<UC_SB_CWBB_ZCFZBEntity>(commandText, paras, CommandType.Text, this.entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns>记录列表，无记录时返回null</returns>
        public List<UC_SB_CWBB_ZCFZBEntity> QueryUC_SB_CWBB_ZCFZBAll()
        {
            // Returns null for an empty table instead of an empty list; callers that count or
            // enumerate the result must handle null first.
            try
            {
                string commandText = "select * from [UC_SB_CWBB_ZCFZB]";

                // No parameters are needed, so the overload without a parameter list is used.
                List<UC_SB_CWBB_ZCFZBEntity> list = ExecuteQuery<UC_SB_CWBB_ZCFZBEntity>(commandText, CommandType.Text, this.entityMap);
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
        /// 查询符合条件的记录
        /// </summary>
        /// <returns>记录列表，无记录时返回null</returns>
        public List<UC_SB_CWBB_ZCFZBEntity> ScreenUC_SB_CWBB_ZCFZB(UC_SB_CWBB_ZCFZBEntity entity)
        {
            try
            {
                // A filter's SQL fragment and its parameter are added together in one branch,
                // keeping the nth placeholder and the nth parameter aligned for OLE DB's
                // positional binding.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // Starting from 1=1 lets each filter append " and ..." uniformly, and an entity
                // with no fields set returns every row. Example: NCYE1 = "100" and QMYE1 = "200"
                // gives "where 1=1 and [NCYE1] = @NCYE1 and [QMYE1] = @QMYE1", with the two
                // parameters in that order.
                string commandText = "select * from [UC_SB_CWBB_ZCFZB] where 1=1";


                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and [CZWDBH] = @CZWDBH";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is checked for null only, not null-or-empty like the other fields, so any
                // non-null value is used as a filter.
                if (entity.CZWDXH != null)
                {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    commandText += " and [FZHSYZQY] = @FZHSYZQY";
                    paras.Add(new OleDbParameter("@FZHSYZQY", entity.FZHSYZQY));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += " and [HC] = @HC";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HC1))
                {
                    commandText += " and [HC1] = @HC1";
                    paras.Add(new OleDbParameter("@HC1", entity.HC1));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    commandText += " and [NCYE1] = @NCYE1";
                    paras.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    commandText += " and [NCYE2] = @NCYE2";
                    paras.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    commandText += " and [QMYE1] = @QMYE1";
                    paras.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    commandText += " and [QMYE2] = @QMYE2";
                    paras.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                if (!string.IsNullOrEmpty(entity.ZC))
                {
                    commandText += " and [ZC] = @ZC";
                    paras.Add(new OleDbParameter("@ZC", entity.ZC));
                }
                // ZJ is also accepted as a filter, so an entity with ZJ set narrows the result to
                // rows with that key plus any other set fields.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and [ZJ] = @ZJ";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                List<UC_SB_CWBB_ZCFZBEntity> list = ExecuteQuery<UC_SB_CWBB_ZCFZBEntity>(commandText, paras, CommandType.Text, this.entityMap);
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
        /// 插入记录
        /// </summary>
        /// <param name="entity">记录</param>
        /// <returns>插入的行数</returns>
        public int InsertUC_SB_CWBB_ZCFZB(UC_SB_CWBB_ZCFZBEntity entity)
        {
            // Builds the column list and the values list in two passes that use the same
            // conditions in the same order; only non-empty fields, or non-null for CZWDXH, are
            // inserted, and omitted columns take the table's default. Editing one pass without the
            // other would pair columns with the wrong values.
            try
            {
                string commandText = "insert into [UC_SB_CWBB_ZCFZB](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    commandText += "[FZHSYZQY],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.HC1))
                {
                    commandText += "[HC1],";
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    commandText += "[NCYE1],";
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    commandText += "[NCYE2],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    commandText += "[QMYE1],";
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    commandText += "[QMYE2],";
                }
                if (!string.IsNullOrEmpty(entity.ZC))
                {
                    commandText += "[ZC],";
                }
                // ZJ is inserted only when non-empty, and nothing in this method generates a key,
                // so the caller supplies it.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }
                // Cuts the trailing comma after the last column. Example: with ZC and ZJ set,
                // "[ZC],[ZJ]," becomes "[ZC],[ZJ]".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";

                // The second pass repeats the same eleven conditions in the same order, so each
                // placeholder lines up with the column at the same position.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "@CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "@CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    commandText += "@FZHSYZQY,";
                    paras.Add(new OleDbParameter("@FZHSYZQY", entity.FZHSYZQY));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "@HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.HC1))
                {
                    commandText += "@HC1,";
                    paras.Add(new OleDbParameter("@HC1", entity.HC1));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    commandText += "@NCYE1,";
                    paras.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    commandText += "@NCYE2,";
                    paras.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    commandText += "@QMYE1,";
                    paras.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    commandText += "@QMYE2,";
                    paras.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                if (!string.IsNullOrEmpty(entity.ZC))
                {
                    commandText += "@ZC,";
                    paras.Add(new OleDbParameter("@ZC", entity.ZC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the values list, so the example gives "insert into
                // [UC_SB_CWBB_ZCFZB]([ZC],[ZJ]) values (@ZC,@ZJ)".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ")";
                int rst = ExecuteCompilation(commandText, paras, CommandType.Text);
                return rst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新记录
        /// </summary>
        /// <param name="entity">记录</param>
        /// <returns>更新的行数</returns>
        public int UpdateUC_SB_CWBB_ZCFZB(UC_SB_CWBB_ZCFZBEntity entity)
        {
            // All ten non-key columns are written every time: a null or empty field is bound as
            // DBNull.Value, so the update replaces the whole row and blanks any column the entity
            // leaves empty. A partial change needs the full row loaded first, for example with
            // QueryUC_SB_CWBB_ZCFZBByGUID.
            try
            {
                string commandText = "update [UC_SB_CWBB_ZCFZB] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Both branches emit identical SET text and differ only in the bound value, so
                    // the statement always has ten SET placeholders plus the key.
                    commandText += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH is stored as DBNull.Value; any non-null value is written as given.
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    commandText += "[CZWDXH] = @CZWDXH,";
                    paras.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FZHSYZQY))
                {
                    commandText += "[FZHSYZQY] = @FZHSYZQY,";
                    paras.Add(new OleDbParameter("@FZHSYZQY", entity.FZHSYZQY));
                }
                else
                {
                    commandText += "[FZHSYZQY] = @FZHSYZQY,";
                    paras.Add(new OleDbParameter("@FZHSYZQY", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                else
                {
                    commandText += "[HC] = @HC,";
                    paras.Add(new OleDbParameter("@HC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HC1))
                {
                    commandText += "[HC1] = @HC1,";
                    paras.Add(new OleDbParameter("@HC1", entity.HC1));
                }
                else
                {
                    commandText += "[HC1] = @HC1,";
                    paras.Add(new OleDbParameter("@HC1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE1))
                {
                    commandText += "[NCYE1] = @NCYE1,";
                    paras.Add(new OleDbParameter("@NCYE1", entity.NCYE1));
                }
                else
                {
                    commandText += "[NCYE1] = @NCYE1,";
                    paras.Add(new OleDbParameter("@NCYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.NCYE2))
                {
                    commandText += "[NCYE2] = @NCYE2,";
                    paras.Add(new OleDbParameter("@NCYE2", entity.NCYE2));
                }
                else
                {
                    commandText += "[NCYE2] = @NCYE2,";
                    paras.Add(new OleDbParameter("@NCYE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE1))
                {
                    commandText += "[QMYE1] = @QMYE1,";
                    paras.Add(new OleDbParameter("@QMYE1", entity.QMYE1));
                }
                else
                {
                    commandText += "[QMYE1] = @QMYE1,";
                    paras.Add(new OleDbParameter("@QMYE1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.QMYE2))
                {
                    commandText += "[QMYE2] = @QMYE2,";
                    paras.Add(new OleDbParameter("@QMYE2", entity.QMYE2));
                }
                else
                {
                    commandText += "[QMYE2] = @QMYE2,";
                    paras.Add(new OleDbParameter("@QMYE2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZC))
                {
                    commandText += "[ZC] = @ZC,";
                    paras.Add(new OleDbParameter("@ZC", entity.ZC));
                }
                else
                {
                    commandText += "[ZC] = @ZC,";
                    paras.Add(new OleDbParameter("@ZC", DBNull.Value));
                }
                // Drops the comma after the last SET item before the WHERE clause.
                commandText = commandText.Substring(0, commandText.Length - 1);

                // ZJ selects the row and is never updated; its parameter goes last because @ZJ is
                // the last placeholder in the text.
                commandText += " where ZJ = @ZJ";
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // Example: with only ZC set, the statement has ten SET items, nine of them bound
                // to DBNull.Value, followed by the ZJ parameter as the eleventh.
                int rst = ExecuteCompilation(commandText, paras, CommandType.Text);
                return rst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除对应的记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除行数</returns>
        public int DeleteUC_SB_CWBB_ZCFZB(string deleteGUID)
        {
            // Deletes rows whose ZJ equals deleteGUID and returns ExecuteCompilation's result; a
            // key that matches nothing deletes nothing.
            try
            {
                string commandText = "delete from [UC_SB_CWBB_ZCFZB] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int rst = ExecuteCompilation(commandText, paras, CommandType.Text);
                return rst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes every row with the given CZWDBH value instead of one row by ZJ, so a single call
        /// can clear a whole group of rows.
        /// </summary>
        public int DeleteUC_SB_CWBB_ZCFZBbyCZWDBH(string CZWDBH)
        {
            try
            {
                string commandText = "delete from [UC_SB_CWBB_ZCFZB] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int rst = ExecuteCompilation(commandText, paras, CommandType.Text);
                return rst;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
