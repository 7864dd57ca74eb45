/*
 * Reads and writes rows of the UC_SB_FORMULACELL table through OleDb, using the ExecuteQuery and
 * ExecuteCompilation helpers inherited from TableControlBaseDAL. Lookups select by the ZJ column,
 * and screening builds a WHERE clause from whichever entity properties are non-empty. Insert and
 * update build their SQL text piece by piece, adding each parameter in the same step as its
 * placeholder, then trim the trailing comma. The only shared state is entityMap, filled once in
 * the constructor and passed to every query. Read methods return null rather than an empty list
 * when nothing matches, and every method rethrows whatever it catches to the caller.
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
    /// 取数公式单元格设置(DAL:数据访问层)
    /// </summary>
    public class UC_SB_FORMULACELLDAL : TableControlBaseDAL
    {
        
        /// <summary>
        /// Column-to-property map passed to ExecuteQuery on each read; every key equals its value,
        /// so each column maps to a property of the same name.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills entityMap with all eight columns of the table; the map must be complete before any
        /// query method runs, which holds because only the constructor writes to it.
        /// </summary>
        public UC_SB_FORMULACELLDAL()
        {
            entityMap.Add("Column","Column");
            entityMap.Add("F_FORMULA_ZJ","F_FORMULA_ZJ");
            entityMap.Add("HiddenAttributeName","HiddenAttributeName");
            entityMap.Add("ID","ID");
            entityMap.Add("LOCATION","LOCATION");
            entityMap.Add("Row","Row");
            entityMap.Add("UserControlName","UserControlName");
            entityMap.Add("ZJ","ZJ");
        }


        /// <summary>
        /// 通过GUID查询一个取数公式单元格设置
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>存在则返回实体,否则返回null</returns>
        public UC_SB_FORMULACELLEntity QueryUC_SB_FORMULACELLByGUID(string queryGUID)
        {
            try
            {
                // ZJ is the column that serves as the GUID key for lookups, updates and single-row
                // deletes in this class.
                string sqlText = "select * from [UC_SB_FORMULACELL] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // If several rows share the same ZJ, only the first row ExecuteQuery returns is
                // kept.
                List<UC_SB_FORMULACELLEntity> entityList = this.ExecuteQuery<UC_SB_FORMULACELLEntity>(sqlText, paraList, CommandType.Text,entityMap);
                // An empty result gives null, not an exception, so callers test for null to detect
                // a missing row.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有取数公式单元格设置实体
        /// </summary>
        /// <returns>不存在则返回null</returns>
        public List<UC_SB_FORMULACELLEntity> QueryUC_SB_FORMULACELLAll()
        {
            try
            {
                // No WHERE clause, so every row in the table is read in one query.
                string sqlText = "select * from [UC_SB_FORMULACELL]";
                List<UC_SB_FORMULACELLEntity> entityList = this.ExecuteQuery<UC_SB_FORMULACELLEntity>(sqlText, CommandType.Text,entityMap);
                // Callers must check for null: an empty table yields null, not an empty list.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件查询取数公式单元格设置实体，实体中的非空属性是过滤条件
        /// </summary>
        /// <returns>不存在则返回null</returns>
        public List<UC_SB_FORMULACELLEntity> ScreenUC_SB_FORMULACELL(UC_SB_FORMULACELLEntity entity)
        {
            // Filters only on properties that are neither null nor empty, so an entity with
            // nothing set returns the whole table, or null if the table is empty. Accessing the
            // properties of a null entity throws NullReferenceException, which the catch rethrows.
            try
            {
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // The constant "1=1" condition lets each filter below start with " and" whether or
                // not an earlier one was added.
                string sqlText = "select * from [UC_SB_FORMULACELL] where 1=1";
                // OleDb binds parameters by position, not by name, so each placeholder and its
                // parameter are added together to keep the list order matching the text order.
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    sqlText += " and [Column] = @Column";
                    paraList.Add(new OleDbParameter("@Column", entity.Column));
                }
                if (!string.IsNullOrEmpty(entity.F_FORMULA_ZJ))
                {
                    sqlText += " and [F_FORMULA_ZJ] = @F_FORMULA_ZJ";
                    paraList.Add(new OleDbParameter("@F_FORMULA_ZJ", entity.F_FORMULA_ZJ));
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    sqlText += " and [HiddenAttributeName] = @HiddenAttributeName";
                    paraList.Add(new OleDbParameter("@HiddenAttributeName", entity.HiddenAttributeName));
                }
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sqlText += " and [ID] = @ID";
                    paraList.Add(new OleDbParameter("@ID", entity.ID));
                }
                if (!string.IsNullOrEmpty(entity.LOCATION))
                {
                    sqlText += " and [LOCATION] = @LOCATION";
                    paraList.Add(new OleDbParameter("@LOCATION", entity.LOCATION));
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    sqlText += " and [Row] = @Row";
                    paraList.Add(new OleDbParameter("@Row", entity.Row));
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    sqlText += " and [UserControlName] = @UserControlName";
                    paraList.Add(new OleDbParameter("@UserControlName", entity.UserControlName));
                }
                // Example: with only Row "3" and ZJ "abc" set, the text becomes "... where 1=1 and
                // [Row] = @Row and [ZJ] = @ZJ" with two parameters in that order.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText += " and [ZJ] = @ZJ";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                List<UC_SB_FORMULACELLEntity> entityList = this.ExecuteQuery<UC_SB_FORMULACELLEntity>(sqlText, paraList, CommandType.Text,entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入一个取数公式单元格设置
        /// </summary>
        /// <param name="entity">要插入的实体</param>
        public int InsertUC_SB_FORMULACELL(UC_SB_FORMULACELLEntity entity)
        {
            try
            {
                // Writes only non-empty properties, leaving other columns to whatever default the
                // database gives them.
                string sqlText = "insert into [UC_SB_FORMULACELL](";
                // The column list is built first; each name ends with a comma so any subset can be
                // joined without tracking which came first.
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    sqlText = sqlText + "[Column],";
                }
                if (!string.IsNullOrEmpty(entity.F_FORMULA_ZJ))
                {
                    sqlText = sqlText + "[F_FORMULA_ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    sqlText = sqlText + "[HiddenAttributeName],";
                }
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sqlText = sqlText + "[ID],";
                }
                if (!string.IsNullOrEmpty(entity.LOCATION))
                {
                    sqlText = sqlText + "[LOCATION],";
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    sqlText = sqlText + "[Row],";
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    sqlText = sqlText + "[UserControlName],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = sqlText + "[ZJ],";
                }
                // Drops the comma after the last column name.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText = sqlText + ") values (";
	            // The placeholder pass must test the same properties in the same order as the
	            // column pass, otherwise values would be bound to the wrong columns.
	            List<OleDbParameter> paraList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    sqlText = sqlText + "@Column,";
                    paraList.Add(new OleDbParameter("@Column", entity.Column));
                    
                }
                if (!string.IsNullOrEmpty(entity.F_FORMULA_ZJ))
                {
                    sqlText = sqlText + "@F_FORMULA_ZJ,";
                    paraList.Add(new OleDbParameter("@F_FORMULA_ZJ", entity.F_FORMULA_ZJ));
                    
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    sqlText = sqlText + "@HiddenAttributeName,";
                    paraList.Add(new OleDbParameter("@HiddenAttributeName", entity.HiddenAttributeName));
                    
                }
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sqlText = sqlText + "@ID,";
                    paraList.Add(new OleDbParameter("@ID", entity.ID));
                    
                }
                if (!string.IsNullOrEmpty(entity.LOCATION))
                {
                    sqlText = sqlText + "@LOCATION,";
                    paraList.Add(new OleDbParameter("@LOCATION", entity.LOCATION));
                    
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    sqlText = sqlText + "@Row,";
                    paraList.Add(new OleDbParameter("@Row", entity.Row));
                    
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    sqlText = sqlText + "@UserControlName,";
                    paraList.Add(new OleDbParameter("@UserControlName", entity.UserControlName));
                    
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlText = sqlText + "@ZJ,";
                    paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                    
                }
                // Example: with Column and ZJ set, the final text is "insert into
                // [UC_SB_FORMULACELL]([Column],[ZJ]) values (@Column,@ZJ)".
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                sqlText = sqlText + ")";
	            
                // Returns the integer result of ExecuteCompilation to the caller unchanged.
                return this.ExecuteCompilation(sqlText, paraList,CommandType.Text);
    
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一个取数公式单元格设置
        /// </summary>
        /// <param name="entity">要更新的实体</param>
        public int UpdateUC_SB_FORMULACELL(UC_SB_FORMULACELLEntity entity)
        {
            try
            {
                // Writes every column except ZJ on each call, so a full entity must be passed: any
                // property left null or empty is written as database NULL, clearing that stored
                // value.
                string sqlText = "update [UC_SB_FORMULACELL] set ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                // Both branches produce the same SQL fragment and differ only in the bound value,
                // so the parameter count and order stay the same whatever the entity holds.
                if (!string.IsNullOrEmpty(entity.Column))
                {
                    sqlText = sqlText + "[Column] = @Column,";
                    paraList.Add(new OleDbParameter("@Column", entity.Column));
                }
                else
                {
                    sqlText = sqlText + "[Column] = @Column,";
                    // DBNull.Value is what stores a database NULL for a property that is null or
                    // empty.
                    paraList.Add(new OleDbParameter("@Column", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_FORMULA_ZJ))
                {
                    sqlText = sqlText + "[F_FORMULA_ZJ] = @F_FORMULA_ZJ,";
                    paraList.Add(new OleDbParameter("@F_FORMULA_ZJ", entity.F_FORMULA_ZJ));
                }
                else
                {
                    sqlText = sqlText + "[F_FORMULA_ZJ] = @F_FORMULA_ZJ,";
                    paraList.Add(new OleDbParameter("@F_FORMULA_ZJ", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.HiddenAttributeName))
                {
                    sqlText = sqlText + "[HiddenAttributeName] = @HiddenAttributeName,";
                    paraList.Add(new OleDbParameter("@HiddenAttributeName", entity.HiddenAttributeName));
                }
                else
                {
                    sqlText = sqlText + "[HiddenAttributeName] = @HiddenAttributeName,";
                    paraList.Add(new OleDbParameter("@HiddenAttributeName", System.DBNull.Value));
                }
                // ID is treated as an ordinary column here and can be overwritten; only ZJ selects
                // the row.
                if (!string.IsNullOrEmpty(entity.ID))
                {
                    sqlText = sqlText + "[ID] = @ID,";
                    paraList.Add(new OleDbParameter("@ID", entity.ID));
                }
                else
                {
                    sqlText = sqlText + "[ID] = @ID,";
                    paraList.Add(new OleDbParameter("@ID", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.LOCATION))
                {
                    sqlText = sqlText + "[LOCATION] = @LOCATION,";
                    paraList.Add(new OleDbParameter("@LOCATION", entity.LOCATION));
                }
                else
                {
                    sqlText = sqlText + "[LOCATION] = @LOCATION,";
                    paraList.Add(new OleDbParameter("@LOCATION", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.Row))
                {
                    sqlText = sqlText + "[Row] = @Row,";
                    paraList.Add(new OleDbParameter("@Row", entity.Row));
                }
                else
                {
                    sqlText = sqlText + "[Row] = @Row,";
                    paraList.Add(new OleDbParameter("@Row", System.DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.UserControlName))
                {
                    sqlText = sqlText + "[UserControlName] = @UserControlName,";
                    paraList.Add(new OleDbParameter("@UserControlName", entity.UserControlName));
                }
                else
                {
                    sqlText = sqlText + "[UserControlName] = @UserControlName,";
                    paraList.Add(new OleDbParameter("@UserControlName", System.DBNull.Value));
                }
                // Removes the comma after "@UserControlName" before the WHERE clause is appended.
                sqlText = sqlText.Substring(0, sqlText.Length - 1);
                // ZJ is not in the SET list, so updates never change the key.
                sqlText = sqlText + " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text
                // and OleDb matches parameters by position.
                paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));

                // Returns the integer result of ExecuteCompilation; the entity is not read back
                // after the update.
                return this.ExecuteCompilation(sqlText, paraList,CommandType.Text);

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID删除一个取数公式单元格设置
        /// </summary>
        /// <param name="deleteGUID">要删除的GUID</param>
        public int DeleteUC_SB_FORMULACELL(string deleteGUID)
        {
            try
            {
                // Removes rows whose ZJ equals the given value; if no row matches, nothing is
                // removed and no exception is raised here.
                string sqlText = "delete from [UC_SB_FORMULACELL] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns the integer result of ExecuteCompilation to the caller.
                return this.ExecuteCompilation(sqlText, paraList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据F_FORMULA_ZJ删除取数公式单元格设置
        /// </summary>
        /// <param name="F_FORMULA_ZJ">要删除的F_FORMULA_ZJ</param>
        public int DeleteUC_SB_FORMULACELLbyF_FORMULA_ZJ(string F_FORMULA_ZJ)
        {
            try
            {
                // Matches on F_FORMULA_ZJ rather than ZJ, so every cell row that shares this value
                // is removed in one statement, not just one row.
                string sqlText = "delete from [UC_SB_FORMULACELL] where [F_FORMULA_ZJ] = @F_FORMULA_ZJ";
                List<OleDbParameter> paraList = new List<OleDbParameter>();
                paraList.Add(new OleDbParameter("@F_FORMULA_ZJ", F_FORMULA_ZJ));
                // Returns the integer result of ExecuteCompilation to the caller.
                return this.ExecuteCompilation(sqlText, paraList, CommandType.Text);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }
    }
}
