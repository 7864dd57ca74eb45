/*
 * Reads and writes the SQLite table UC_SB_GY_7L for UC_SB_GY_7LEntity objects on top of the
 * inherited SqlLiteSbDBDAL helpers. Reads go through ExecuteQuery, which receives the entityMap
 * filled in the constructor, and writes go through ExecuteCompilation with SQL text and a list of
 * SQLiteParameter values. Lookup, update and one delete key on the ZJ column, and another delete
 * keys on CZWDBH. Insert and filter build their SQL from only the entity fields that are set,
 * while update always writes every non-key column. The query methods return null, not an empty
 * list, when no row matches, so callers must test for null.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SQLite;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 曝气生物罐控制模式表（DAL）
    /// </summary>
    public class UC_SB_GY_7LDAL : SqlLiteSbDBDAL
    {
        /// <summary>
        /// 类实体与数据库表字段对应字典
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 曝气生物罐控制模式表（构造函数）
        /// </summary>
        public UC_SB_GY_7LDAL()
        {
            //自动添加实体与数据库表字段匹配
            entityMap.Add("CZWDBH", "CZWDBH");
            // Every key equals its value, so entity property names and column names are the same
            // strings. Dictionary.Add throws ArgumentException on a repeated key, so each name can
            // be added only once or the constructor fails.
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("F_GNZJ", "F_GNZJ");
            entityMap.Add("L1", "L1");
            entityMap.Add("L2", "L2");
            entityMap.Add("L3", "L3");
            entityMap.Add("L4", "L4");
            entityMap.Add("L5", "L5");
            entityMap.Add("L6", "L6");
            entityMap.Add("L7", "L7");
            entityMap.Add("MBMC", "MBMC");
            // ZJ is the column that QueryUC_SB_GY_7LByGUID, UpdateUC_SB_GY_7L and
            // DeleteUC_SB_GY_7L use to pick out a row.
            entityMap.Add("ZJ", "ZJ");
        }

        /// <summary>
        /// 根据GUID查询曝气生物罐控制模式表
        /// </summary>
        /// <param name="queryGUID">曝气生物罐控制模式表GUID</param>
        /// <returns>曝气生物罐控制模式表实体对象</returns>
        public UC_SB_GY_7LEntity QueryUC_SB_GY_7LByGUID(string queryGUID)
        {
            try
            {
                // The GUID is passed as a parameter instead of being concatenated into the text,
                // so its characters cannot change the SQL.
                string query = "select * from [UC_SB_GY_7L] where [ZJ] = @QueryGUID";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@QueryGUID", queryGUID));
                List<UC_SB_GY_7LEntity> list = this.ExecuteQuery<UC_SB_GY_7LEntity>(query, parameters, CommandType.Text, entityMap);
                // Only the first returned row is used, so if several rows share a ZJ value the
                // rest are dropped. When no row matches, the method returns null.
                if (list.Count > 0)
                {
                    return list[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 查询曝气生物罐控制模式表
        /// </summary>
        /// <returns>曝气生物罐控制模式表实体列表</returns>
        public List<UC_SB_GY_7LEntity> QueryUC_SB_GY_7LAll()
        {
            //查询列表
            try
            {
                string query = "select * from [UC_SB_GY_7L]";
                List<UC_SB_GY_7LEntity> list = this.ExecuteQuery<UC_SB_GY_7LEntity>(query, CommandType.Text, entityMap);
                // An empty table gives null here rather than an empty list, so a caller that loops
                // over the result has to check for null first.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 筛选曝气生物罐控制模式表
        /// </summary>
        /// <param name="entity">筛选的实体</param>
        /// <returns>曝气生物罐控制模式表实体列表</returns>
        public List<UC_SB_GY_7LEntity> ScreenUC_SB_GY_7L(UC_SB_GY_7LEntity entity)
        {
            //查询列表
            try
            {
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The constant "1=1" lets every later filter be appended as " and ...", whichever
                // filters are present. For example, CZWDBH = "A" and L1 = "x" give "select * from
                // [UC_SB_GY_7L] where 1=1 and [CZWDBH] = @CZWDBH and [L1] = @L1 order by
                // [CZWDXH]".
                string query = "select * from [UC_SB_GY_7L] where 1=1";
                // For the string fields, null and "" both mean "do not filter on this column". An
                // entity with every field unset therefore returns the whole table, and a null
                // entity throws NullReferenceException when its first field is read.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and [CZWDBH] = @CZWDBH";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is tested only against null, not for emptiness, so any non-null value
                // becomes a filter condition.
                if (entity.CZWDXH != null)
                {
                    query += " and [CZWDXH] = @CZWDXH";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    query += " and [F_GNZJ] = @F_GNZJ";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    query += " and [L1] = @L1";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    query += " and [L2] = @L2";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    query += " and [L3] = @L3";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    query += " and [L4] = @L4";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    query += " and [L5] = @L5";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    query += " and [L6] = @L6";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    query += " and [L7] = @L7";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    query += " and [MBMC] = @MBMC";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and [ZJ] = @ZJ";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // The ORDER BY is appended after all the filters, so matching rows always come
                // back sorted by CZWDXH.
                query += " order by [CZWDXH]";
                List<UC_SB_GY_7LEntity> list = this.ExecuteQuery<UC_SB_GY_7LEntity>(query, parameters, CommandType.Text, entityMap);
                // When no row matches the filters, the method returns null, the same as
                // QueryUC_SB_GY_7LAll.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 增加曝气生物罐控制模式表
        /// </summary>
        /// <param name="entity">曝气生物罐控制模式表实体</param>
        /// <returns>影响行数（成功=1，失败=0）</returns>
        public int InsertUC_SB_GY_7L(UC_SB_GY_7LEntity entity)
        {
            // The result is assigned only inside the try block; every path that skips that
            // assignment leaves through the throw, so the return statement below only runs after a
            // successful execute.
            int j;
            try
            {
                // The column list takes only the fields that are set. An omitted column is left
                // for the database to fill, so an empty string is never stored for these fields.
                string update = "insert into [UC_SB_GY_7L](";
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    update += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    update += "[F_GNZJ],";
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    update += "[L1],";
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    update += "[L2],";
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    update += "[L3],";
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    update += "[L4],";
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    update += "[L5],";
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    update += "[L6],";
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    update += "[L7],";
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    update += "[MBMC],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    update += "[ZJ],";
                }
                // Each column name was appended with a trailing comma, and this call removes the
                // last one before the list is closed.
                update = update.Substring(0, update.Length - 1);
                update += ") values (";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                // The values list must test the same conditions in the same order as the column
                // list above. If only one of the two lists is changed, the values are bound to the
                // wrong columns or the counts no longer match. For example, CZWDBH = "A" and ZJ =
                // "g" give "insert into [UC_SB_GY_7L]([CZWDBH],[ZJ]) values (@CZWDBH,@ZJ)".
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "@CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                // As in the column list, CZWDXH is included whenever it is not null, so both lists
                // agree on this field.
                if (entity.CZWDXH != null)
                {
                    update += "@CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    update += "@F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    update += "@L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    update += "@L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    update += "@L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    update += "@L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    update += "@L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    update += "@L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    update += "@L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    update += "@MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    update += "@ZJ,";
                    parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                }
                // This removes the trailing comma of the last placeholder, and the next line
                // closes the values list.
                update = update.Substring(0, update.Length - 1);
                update += ")";
                // The result is whatever ExecuteCompilation returns for the insert, which the doc
                // comment describes as the affected row count.
                j = this.ExecuteCompilation(update, parameters, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
            return j;
        }

        /// <summary>
        /// 更新曝气生物罐控制模式表
        /// </summary>
        /// <param name="entity">曝气生物罐控制模式表实体</param>
        /// <returns>影响行数（成功=1，失败=0）</returns>
        public int UpdateUC_SB_GY_7L(UC_SB_GY_7LEntity entity)
        {
            int j;
            try
            {
                // Every non-key column is written on each call, so this is a full overwrite and
                // not a partial update. A field that is null or empty on the entity sets its
                // column to NULL, which clears any value stored before.
                string update = "update [UC_SB_GY_7L] set ";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // Both branches add the same SQL fragment; only the bound value changes, to
                    // DBNull.Value, which SQLite stores as NULL.
                    update += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new SQLiteParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    update += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    // A null CZWDXH clears the column, the same as an empty string does for the
                    // text fields.
                    update += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new SQLiteParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_GNZJ))
                {
                    update += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", entity.F_GNZJ));
                }
                else
                {
                    update += "[F_GNZJ] = @F_GNZJ,";
                    parameters.Add(new SQLiteParameter("@F_GNZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L1))
                {
                    update += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", entity.L1));
                }
                else
                {
                    update += "[L1] = @L1,";
                    parameters.Add(new SQLiteParameter("@L1", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L2))
                {
                    update += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", entity.L2));
                }
                else
                {
                    update += "[L2] = @L2,";
                    parameters.Add(new SQLiteParameter("@L2", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L3))
                {
                    update += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", entity.L3));
                }
                else
                {
                    update += "[L3] = @L3,";
                    parameters.Add(new SQLiteParameter("@L3", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L4))
                {
                    update += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", entity.L4));
                }
                else
                {
                    update += "[L4] = @L4,";
                    parameters.Add(new SQLiteParameter("@L4", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L5))
                {
                    update += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", entity.L5));
                }
                else
                {
                    update += "[L5] = @L5,";
                    parameters.Add(new SQLiteParameter("@L5", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L6))
                {
                    update += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", entity.L6));
                }
                else
                {
                    update += "[L6] = @L6,";
                    parameters.Add(new SQLiteParameter("@L6", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.L7))
                {
                    update += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", entity.L7));
                }
                else
                {
                    update += "[L7] = @L7,";
                    parameters.Add(new SQLiteParameter("@L7", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MBMC))
                {
                    update += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", entity.MBMC));
                }
                else
                {
                    update += "[MBMC] = @MBMC,";
                    parameters.Add(new SQLiteParameter("@MBMC", DBNull.Value));
                }
                // Each branch ends its fragment with a comma. Because the MBMC fragment is always
                // added, this call always removes exactly that final comma.
                update = update.Substring(0, update.Length - 1);
                // ZJ appears only in the WHERE clause and never in the SET list, so an update can
                // never change a row's key.
                update += " where ZJ = @ZJ";
                parameters.Add(new SQLiteParameter("@ZJ", entity.ZJ));
                // When no row has the given ZJ, nothing is changed and the count returned is 0.
                j = this.ExecuteCompilation(update, parameters, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
            return j;
        }

        /// <summary>
        /// 删除曝气生物罐控制模式表
        /// </summary>
        /// <param name="deleteGUID">曝气生物罐控制模式表GUID</param>
        /// <returns>影响行数（成功=1，失败=0）</returns>
        public int DeleteUC_SB_GY_7L(string deleteGUID)
        {
            try
            {
                // The delete targets rows whose ZJ equals the given value, which is the same key
                // used by lookup and update.
                string delete = "delete from [UC_SB_GY_7L] where [ZJ] = @DeleteGUID";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@DeleteGUID", deleteGUID));
                // The result is the number of rows removed, so 0 means no row had that ZJ.
                return this.ExecuteCompilation(delete, parameters, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        /// <summary>
        /// 根据测点编号删除曝气生物罐控制模式表
        /// </summary>
        /// <param name="CZWDBH">测点编号</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_GY_7LByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key column, so a single call can remove many rows at once.
                string delete = "delete from [UC_SB_GY_7L] where [CZWDBH] = @CZWDBH";
                List<SQLiteParameter> parameters = new List<SQLiteParameter>();
                parameters.Add(new SQLiteParameter("@CZWDBH", CZWDBH));
                // The count returned can be greater than 1 here, one for each row that had the
                // matching CZWDBH.
                return this.ExecuteCompilation(delete, parameters, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
