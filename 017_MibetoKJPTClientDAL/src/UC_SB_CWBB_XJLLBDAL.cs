/*
 * Reads and writes rows of the UC_SB_CWBB_XJLLB table through OLE DB, building each SQL statement
 * by string concatenation and binding every value as an OleDbParameter. The three query methods go
 * through the base class's ExecuteQuery with entityMap, and insert, update and both deletes go
 * through ExecuteCompilation and return its int result. Rows are addressed by ZJ for lookup,
 * update and single delete, while CZWDBH selects a whole group of rows for bulk delete. The query
 * methods return null rather than an empty list when nothing matches. Because OLE DB binds
 * parameters by position, each method adds its parameters in the same order as their placeholders
 * appear in the text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    public class UC_SB_CWBB_XJLLBDAL : JRQYBaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to ExecuteQuery by every query method; each key equals its
        /// value, so a column and its entity property share one name. A column added to the table
        /// needs an entry here, or the query methods pass no mapping for it.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Fills entityMap once per instance, so each DAL object carries its own seven entries; a
        /// duplicate key here would make Dictionary.Add throw and the constructor fail.
        /// </summary>
        public UC_SB_CWBB_XJLLBDAL()
        {
            #region 实体映射
            entityMap.Add("BQJE", "BQJE");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HC", "HC");
            entityMap.Add("SQJE", "SQJE");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
            #endregion 实体映射
        }

        /// <summary>
        /// 根据GUID获取记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>记录，不存在时返回null</returns>
        public UC_SB_CWBB_XJLLBEntity QueryUC_SB_CWBB_XJLLBByGUID(string queryGUID)
        {
            // Looks the row up by the ZJ column; if ZJ repeats in the table, only the first row
            // ExecuteQuery returns is handed back, and no match gives null.
            try
            {
                string commandText = "select * from [UC_SB_CWBB_XJLLB] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_CWBB_XJLLBEntity> list = ExecuteQuery<UC_SB_CWBB_XJLLBEntity>(commandText, paras, CommandType.Text, this.entityMap);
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
        public List<UC_SB_CWBB_XJLLBEntity> QueryUC_SB_CWBB_XJLLBAll()
        {
            // An empty table yields null, not a zero-length list, so a caller that loops over the
            // result must test for null first.
            try
            {
                string commandText = "select * from [UC_SB_CWBB_XJLLB]";

                // Uses the ExecuteQuery overload without a parameter list, since this statement
                // has no placeholders.
                List<UC_SB_CWBB_XJLLBEntity> list = ExecuteQuery<UC_SB_CWBB_XJLLBEntity>(commandText, CommandType.Text, this.entityMap);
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
        public List<UC_SB_CWBB_XJLLBEntity> ScreenUC_SB_CWBB_XJLLB(UC_SB_CWBB_XJLLBEntity entity)
        {
            try
            {
                // Each filter adds its text and its parameter in the same branch; OLE DB matches
                // parameters by position, so splitting the two would bind values to the wrong
                // placeholders.
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The constant 1=1 lets every filter below append " and ..." without tracking
                // whether it is the first condition; an entity with all fields empty selects the
                // whole table. Example: HC = "5" and XM = "abc" gives "where 1=1 and [HC] = @HC
                // and [XM] = @XM" with two parameters in that order.
                string commandText = "select * from [UC_SB_CWBB_XJLLB] where 1=1";

                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    commandText += " and [BQJE] = @BQJE";
                    paras.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += " and [CZWDBH] = @CZWDBH";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, unlike the string fields beside it, so any
                // non-null value becomes a filter.
                if (entity.CZWDXH != null)
                {
                    commandText += " and [CZWDXH] = @CZWDXH";
                    paras.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += " and [HC] = @HC";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SQJE))
                {
                    commandText += " and [SQJE] = @SQJE";
                    paras.Add(new OleDbParameter("@SQJE", entity.SQJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += " and [XM] = @XM";
                    paras.Add(new OleDbParameter("@XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += " and [ZJ] = @ZJ";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                List<UC_SB_CWBB_XJLLBEntity> list = ExecuteQuery<UC_SB_CWBB_XJLLBEntity>(commandText, paras, CommandType.Text, this.entityMap);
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
        public int InsertUC_SB_CWBB_XJLLB(UC_SB_CWBB_XJLLBEntity entity)
        {
            // Builds the column list and the values list in two separate passes with identical
            // conditions in identical order; only non-empty fields, or non-null for CZWDXH, are
            // inserted, and omitted columns take the table's default. Changing a condition in one
            // pass but not the other would misalign columns and values.
            try
            {
                string commandText = "insert into [UC_SB_CWBB_XJLLB](";
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    commandText += "[BQJE],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    commandText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "[HC],";
                }
                if (!string.IsNullOrEmpty(entity.SQJE))
                {
                    commandText += "[SQJE],";
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "[XM],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "[ZJ],";
                }
                // Drops the trailing comma left by the last column appended. Example: with BQJE
                // and ZJ set, "[BQJE],[ZJ]," becomes "[BQJE],[ZJ]".
                commandText = commandText.Substring(0, commandText.Length - 1);
                commandText += ") values (";

                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    commandText += "@BQJE,";
                    paras.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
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
                if (!string.IsNullOrEmpty(entity.HC))
                {
                    commandText += "@HC,";
                    paras.Add(new OleDbParameter("@HC", entity.HC));
                }
                if (!string.IsNullOrEmpty(entity.SQJE))
                {
                    commandText += "@SQJE,";
                    paras.Add(new OleDbParameter("@SQJE", entity.SQJE));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "@XM,";
                    paras.Add(new OleDbParameter("@XM", entity.XM));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    commandText += "@ZJ,";
                    paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Same trim for the values list, giving "insert into
                // [UC_SB_CWBB_XJLLB]([BQJE],[ZJ]) values (@BQJE,@ZJ)" for the example above.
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
        public int UpdateUC_SB_CWBB_XJLLB(UC_SB_CWBB_XJLLBEntity entity)
        {
            // Unlike insert, all six non-key columns are written: a null or empty field is bound
            // as DBNull.Value, so the update overwrites the whole row and clears any column the
            // entity leaves blank. To change one field, load the row first, for example with
            // QueryUC_SB_CWBB_XJLLBByGUID, and pass it back fully populated.
            try
            {
                string commandText = "update [UC_SB_CWBB_XJLLB] set ";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BQJE))
                {
                    commandText += "[BQJE] = @BQJE,";
                    paras.Add(new OleDbParameter("@BQJE", entity.BQJE));
                }
                else
                {
                    // Both branches emit the same SET text and differ only in the bound value,
                    // which keeps the placeholder count fixed at six SET items plus the key.
                    commandText += "[BQJE] = @BQJE,";
                    paras.Add(new OleDbParameter("@BQJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    commandText += "[CZWDBH] = @CZWDBH,";
                    paras.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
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
                if (!string.IsNullOrEmpty(entity.SQJE))
                {
                    commandText += "[SQJE] = @SQJE,";
                    paras.Add(new OleDbParameter("@SQJE", entity.SQJE));
                }
                else
                {
                    commandText += "[SQJE] = @SQJE,";
                    paras.Add(new OleDbParameter("@SQJE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    commandText += "[XM] = @XM,";
                    paras.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    commandText += "[XM] = @XM,";
                    paras.Add(new OleDbParameter("@XM", DBNull.Value));
                }
                // Removes the comma after the last SET item before the WHERE clause is added.
                commandText = commandText.Substring(0, commandText.Length - 1);

                // ZJ is the row key and never appears in the SET list; its parameter is added last
                // because its placeholder comes last in the text, matching OLE DB's positional
                // binding.
                commandText += " where ZJ = @ZJ";
                paras.Add(new OleDbParameter("@ZJ", entity.ZJ));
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
        public int DeleteUC_SB_CWBB_XJLLB(string deleteGUID)
        {
            // Removes rows whose ZJ equals deleteGUID and returns ExecuteCompilation's result; a
            // key with no match deletes nothing.
            try
            {
                string commandText = "delete from [UC_SB_CWBB_XJLLB] where [ZJ] = @DeleteGUID";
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
/// Deletes every row sharing the given CZWDBH value rather than a single row by ZJ, so one call can
/// remove many rows.
/// </summary>
public int DeleteUC_SB_CWBB_XJLLBByCZWDBH(string CZWDBH)
        {
            try
            {
                string commandText = "delete from [UC_SB_CWBB_XJLLB] where [CZWDBH] = @CZWDBH";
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
