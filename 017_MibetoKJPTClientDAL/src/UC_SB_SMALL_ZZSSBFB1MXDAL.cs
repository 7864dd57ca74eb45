/*
 * Reads and writes rows of table UC_SB_SMALL_ZZSSBFB1MX as UC_SB_SMALL_ZZSSBFB1MXEntity objects
 * through the ExecuteQuery and ExecuteCompilation helpers inherited from VATBaseDAL. The
 * constructor builds one column map, and each of the three reads passes that map to ExecuteQuery.
 * The writes send only SQL and parameters to ExecuteCompilation and return its integer result.
 * Each statement and its OleDbParameter list are grown together in the same column order, since
 * the OLE DB provider binds parameters by their position. Reads give null instead of an empty list
 * when nothing matches. Rows are addressed by ZJ, and they can also be removed in bulk by CZWDBH.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using Mibeto.KJPT.ClientEntity;
using System.Data;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 数据访问接口
    /// 表[UC_SB_SMALL_ZZSSBFB1MX]数据访问类
    /// </summary>
    public class UC_SB_SMALL_ZZSSBFB1MXDAL : VATBaseDAL
    {
        /// <summary>
        /// Column map whose keys equal their values. It is filled once in the constructor and
        /// handed unchanged to every ExecuteQuery call in this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 1.0、构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_SMALL_ZZSSBFB1MXDAL()
        {
            // Nine entries, one per column of this table, including BY and XM. Dictionary.Add
            // rejects a repeated key, so each column may appear only once.
            entityMap.Add("BHSXSE", "BHSXSE");
            entityMap.Add("BQKCE", "BQKCE");
            entityMap.Add("BY", "BY");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HSXSE", "HSXSE");
            entityMap.Add("QBHSSR", "QBHSSR");
            entityMap.Add("XM", "XM");
            entityMap.Add("ZJ", "ZJ");
        }

        #endregion

        #region 2.0、查询、筛选方法

        #region 2.1、根据ZJ查询记录
        /// <summary>
        /// 根据ZJ查询记录
        /// </summary>
        /// <param name="queryGUID">要查询的ZJ</param>
        /// <returns></returns>
        public UC_SB_SMALL_ZZSSBFB1MXEntity QueryUC_SB_SMALL_ZZSSBFB1MXByGUID(string queryGUID)
        {
            try
            {
                // The key is compared exactly and is supplied as a parameter, never concatenated
                // into the SQL text.
                string queryString = "select * from [UC_SB_SMALL_ZZSSBFB1MX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@QueryGUID", queryGUID));

                List<UC_SB_SMALL_ZZSSBFB1MXEntity> resultList = this.ExecuteQuery<UC_SB_SMALL_ZZSSBFB1MXEntity>(queryString, parameterList, System.Data.CommandType.Text, entityMap);

                // When more than one row carries the ZJ, only the first one ExecuteQuery returns
                // is used. No row gives null.
                if (resultList.Count > 0)
                {
                    return resultList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 2.2、查询所有记录
        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_SMALL_ZZSSBFB1MXEntity> QueryUC_SB_SMALL_ZZSSBFB1MXAll()
        {
            try
            {
                string queryString = "select * from [UC_SB_SMALL_ZZSSBFB1MX]";
                // Uses the overload without parameters, since the statement has no placeholders.
                // No ORDER BY is applied here.
                List<UC_SB_SMALL_ZZSSBFB1MXEntity> resultList = this.ExecuteQuery<UC_SB_SMALL_ZZSSBFB1MXEntity>(queryString, System.Data.CommandType.Text, entityMap);

                // An empty table produces null rather than an empty list, so callers must test for
                // null.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 2.3、根据实体对象的属性筛选记录
        /// <summary>
        /// 根据实体对象的属性筛选记录
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>符合筛选条件的记录</returns>
        public List<UC_SB_SMALL_ZZSSBFB1MXEntity> ScreenUC_SB_SMALL_ZZSSBFB1MX(UC_SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                // The always-true 1=1 lets each optional condition start with " and ", whichever
                // fields happen to be filled.
                string querySql = "select * from [UC_SB_SMALL_ZZSSBFB1MX] where 1=1";

                // A null or empty string skips the filter for that column. Otherwise it is a
                // substring match: with QBHSSR = "5", [QBHSSR] like '%'+@QBHSSR+'%' accepts 5, 15
                // and 500.
                if (!string.IsNullOrEmpty(entity.BHSXSE))
                {
					querySql += " and [BHSXSE] like '%'+@BHSXSE+'%'";
					parameterList.Add(new OleDbParameter("@BHSXSE", entity.BHSXSE));
                }

                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
					querySql += " and [BQKCE] like '%'+@BQKCE+'%'";
					parameterList.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
					querySql += " and [BY] like '%'+@BY+'%'";
					parameterList.Add(new OleDbParameter("@BY", entity.BY));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
					querySql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
					parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                // CZWDXH is a nullable value. It is filtered only when it is set, and then by
                // exact equality.
                if (entity.CZWDXH.HasValue)
                {
					querySql += " and [CZWDXH] = @CZWDXH";
					parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.HSXSE))
                {
					querySql += " and [HSXSE] like '%'+@HSXSE+'%'";
					parameterList.Add(new OleDbParameter("@HSXSE", entity.HSXSE));
                }

                if (!string.IsNullOrEmpty(entity.QBHSSR))
                {
					querySql += " and [QBHSSR] like '%'+@QBHSSR+'%'";
					parameterList.Add(new OleDbParameter("@QBHSSR", entity.QBHSSR));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
					querySql += " and [XM] like '%'+@XM+'%'";
					parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }

                // ZJ is matched as a substring here, not exactly, so a partial key may return many
                // rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
					querySql += " and [ZJ] like '%'+@ZJ+'%'";
					parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The results are sorted by CZWDXH ascending. This is appended after all filters
                // because ORDER BY must follow the WHERE conditions, and only this search is
                // sorted in this class.
                querySql += " order by [CZWDXH]";

                // Parameters were added in the same order as their placeholders, as positional
                // binding requires.
                List<UC_SB_SMALL_ZZSSBFB1MXEntity> resultList = this.ExecuteQuery<UC_SB_SMALL_ZZSSBFB1MXEntity>(querySql, parameterList, System.Data.CommandType.Text, entityMap);

                // With no field set, every row comes back in CZWDXH order, or null when the table
                // is empty.
                if (resultList.Count > 0)
                {
                    return resultList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #endregion

        #region 3.0、插入方法

        /// <summary>
        /// 根据实体对象插入新记录
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>返回插入是否成功的标志，为1则成功，其他则失败</returns>
        public int InsertUC_SB_SMALL_ZZSSBFB1MX(UC_SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                // Columns and values are produced in two passes that use identical tests in
                // identical order. The nth column then pairs with the nth placeholder and
                // parameter, so editing one pass means editing the other.
                string insertString = "insert into [UC_SB_SMALL_ZZSSBFB1MX](";

                if (!string.IsNullOrEmpty(entity.BHSXSE))
                {
                    insertString += "[BHSXSE],";
                }
				
                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    insertString += "[BQKCE],";
                }
				
                if (!string.IsNullOrEmpty(entity.BY))
                {
                    insertString += "[BY],";
                }
				
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertString += "[CZWDBH],";
                }
				
                if (entity.CZWDXH.HasValue)
                {
                    insertString += "[CZWDXH],";
                }
				
                if (!string.IsNullOrEmpty(entity.HSXSE))
                {
                    insertString += "[HSXSE],";
                }
				
                if (!string.IsNullOrEmpty(entity.QBHSSR))
                {
                    insertString += "[QBHSSR],";
                }
				
                if (!string.IsNullOrEmpty(entity.XM))
                {
                    insertString += "[XM],";
                }
				
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "[ZJ],";
                }

				// Every column name carries a trailing comma, so the last character is removed.
				// For example, with only XM and ZJ set, "insert into
				// [UC_SB_SMALL_ZZSSBFB1MX]([XM],[ZJ]," turns into "…([XM],[ZJ]" before ") values
				// (" is appended.
				insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ") values (";

                // Null or empty fields are omitted from both lists, so the statement gives no
                // value for those columns.
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                if (!string.IsNullOrEmpty(entity.BHSXSE))
                {
                    insertString += "@BHSXSE,";
                    parameterList.Add(new OleDbParameter("@BHSXSE", entity.BHSXSE));
                }

                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    insertString += "@BQKCE,";
                    parameterList.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    insertString += "@BY,";
                    parameterList.Add(new OleDbParameter("@BY", entity.BY));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insertString += "@CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }

                if (entity.CZWDXH.HasValue)
                {
                    insertString += "@CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }

                if (!string.IsNullOrEmpty(entity.HSXSE))
                {
                    insertString += "@HSXSE,";
                    parameterList.Add(new OleDbParameter("@HSXSE", entity.HSXSE));
                }

                if (!string.IsNullOrEmpty(entity.QBHSSR))
                {
                    insertString += "@QBHSSR,";
                    parameterList.Add(new OleDbParameter("@QBHSSR", entity.QBHSSR));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    insertString += "@XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertString += "@ZJ,";
                    parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // The same trim turns "values (@XM,@ZJ," into "values (@XM,@ZJ", and then the
                // closing parenthesis is added.
                insertString = insertString.Substring(0, insertString.Length - 1);
                insertString += ")";
                // The integer from ExecuteCompilation is returned as is.
                return ExecuteCompilation(insertString, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region 4.0、更新方法

        /// <summary>
        /// 根据实体对象更新记录
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns>返回更新是否成功的标志，为1则成功，其他则失败</returns>
        public int UpdateUC_SB_SMALL_ZZSSBFB1MX(UC_SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                // The update always assigns all eight columns other than ZJ, whatever the entity
                // holds.
                string updateString = "update [UC_SB_SMALL_ZZSSBFB1MX] set ";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();

                // Both branches write the same assignment and differ only in the value. An empty
                // or null string is saved as DBNull.Value, so a blank field on the entity erases
                // the stored value.
                if (!string.IsNullOrEmpty(entity.BHSXSE))
                {
                    updateString += "[BHSXSE] = @BHSXSE,";
                    parameterList.Add(new OleDbParameter("@BHSXSE", entity.BHSXSE));
                }
                else
                {
                    updateString += "[BHSXSE] = @BHSXSE,";
                    parameterList.Add(new OleDbParameter("@BHSXSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BQKCE))
                {
                    updateString += "[BQKCE] = @BQKCE,";
                    parameterList.Add(new OleDbParameter("@BQKCE", entity.BQKCE));
                }
                else
                {
                    updateString += "[BQKCE] = @BQKCE,";
                    parameterList.Add(new OleDbParameter("@BQKCE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BY))
                {
                    updateString += "[BY] = @BY,";
                    parameterList.Add(new OleDbParameter("@BY", entity.BY));
                }
                else
                {
                    updateString += "[BY] = @BY,";
                    parameterList.Add(new OleDbParameter("@BY", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    updateString += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    updateString += "[CZWDBH] = @CZWDBH,";
                    parameterList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }

                // An unset CZWDXH is stored as DBNull.Value as well, clearing the column.
                if (entity.CZWDXH.HasValue)
                {
                    updateString += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    updateString += "[CZWDXH] = @CZWDXH,";
                    parameterList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.HSXSE))
                {
                    updateString += "[HSXSE] = @HSXSE,";
                    parameterList.Add(new OleDbParameter("@HSXSE", entity.HSXSE));
                }
                else
                {
                    updateString += "[HSXSE] = @HSXSE,";
                    parameterList.Add(new OleDbParameter("@HSXSE", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.QBHSSR))
                {
                    updateString += "[QBHSSR] = @QBHSSR,";
                    parameterList.Add(new OleDbParameter("@QBHSSR", entity.QBHSSR));
                }
                else
                {
                    updateString += "[QBHSSR] = @QBHSSR,";
                    parameterList.Add(new OleDbParameter("@QBHSSR", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.XM))
                {
                    updateString += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", entity.XM));
                }
                else
                {
                    updateString += "[XM] = @XM,";
                    parameterList.Add(new OleDbParameter("@XM", DBNull.Value));
                }

                // Strips the comma after the final assignment, which is XM.
                updateString = updateString.Substring(0, updateString.Length - 1);
                // ZJ appears only in the WHERE clause. Its parameter goes last to line up with @ZJ
                // at the end of the text, and every row with that exact ZJ is changed.
                updateString += " where ZJ = @ZJ";
                parameterList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(updateString, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 5.0、删除方法

        #region 5.1、根据ZJ删除记录
        /// <summary>
        /// 根据ZJ删除记录
        /// </summary>
        /// <param name="deleteGUID">ZJ</param>
        /// <returns>返回删除是否成功的标志，为1则成功，其他则失败</returns>
        public int DeleteUC_SB_SMALL_ZZSSBFB1MX(string deleteGUID)
        {
            try
            {
                // Removes rows whose ZJ equals the argument exactly.
                string deleteString = "delete from [UC_SB_SMALL_ZZSSBFB1MX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return this.ExecuteCompilation(deleteString, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }         
        }
        #endregion

        #region 5.2、根据CZWDBH删除记录
        /// <summary>
        /// 根据CZWDBH删除记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>返回删除是否成功的标志，为1则成功，其他则失败</returns>
        public int DeleteUC_SB_SMALL_ZZSSBFB1MXByCZWDBH(string CZWDBH)
        {
            try
            {
                // Unlike the ZJ delete, this matches every row carrying the given CZWDBH, so one
                // call can remove many rows at once.
                string deleteString = "delete from [UC_SB_SMALL_ZZSSBFB1MX] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameterList = new List<OleDbParameter>();
                parameterList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return this.ExecuteCompilation(deleteString, parameterList, System.Data.CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }         
        }
        #endregion

        #endregion
    }
}
