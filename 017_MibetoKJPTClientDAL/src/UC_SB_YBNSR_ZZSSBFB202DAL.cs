/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSSBFB202 table, whose only value column besides the
 * shared item and position columns is JXZCSE. All reads go through ExecuteQuery from VATBaseDAL
 * with entityMap, which the constructor fills once, so that columns become
 * UC_SB_YBNSR_ZZSSBFB202Entity properties of the same name. All writes go through
 * ExecuteCompilation. Every value is passed as an OleDbParameter. Inserts and filters include only
 * properties that hold a value, while the update rewrites all non-key columns and finds the row by
 * ZJ.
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
    /// 《增值税纳税申报表(二)》
    /// <para>表单UC_SB_YBNSR_ZZSSBFB202DAL</para>    
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB202DAL : VATBaseDAL
    {
        //字段映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_YBNSR_ZZSSBFB202DAL()
        {
            //构造字段映射
            entityMap.Add("BBXMBM", "BBXMBM");
            // Column and property names are identical throughout. Dictionary.Add rejects a
            // repeated key, so a new column needs one entry here and matching branches in the
            // filter, insert and update builders.
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("JXZCSE", "JXZCSE");
            // Mapping ZJ lets read results carry the key that the update and the GUID delete rely
            // on.
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 查询
        /// <summary>
        /// 根据GUID主键查询
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_YBNSR_ZZSSBFB202Entity</returns>
        public UC_SB_YBNSR_ZZSSBFB202Entity QueryUC_SB_YBNSR_ZZSSBFB202ByGUID(string queryGUID)
        {
            // Exceptions from building or running the command reach the caller; only "no row"
            // produces null.
            try
            {
                string cmdText = "select * from [UC_SB_YBNSR_ZZSSBFB202] where [ZJ] = @QueryGUID";
                List<OleDbParameter> list = new List<OleDbParameter>();
                list.Add(new OleDbParameter("@QueryGUID", queryGUID));
                // A duplicate ZJ would return just the first row ExecuteQuery yields. When there
                // is no row, the caller receives null.
                List<UC_SB_YBNSR_ZZSSBFB202Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB202Entity>(cmdText, list, CommandType.Text, this.entityMap);
                if (resultList.Count > 0)
                {
                    return resultList[0];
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
        /// 查询表UC_SB_YBNSR_ZZSSBFB202数据
        /// </summary>
        /// <returns>List<UC_SB_YBNSR_ZZSSBFB202Entity></returns>
        public List<UC_SB_YBNSR_ZZSSBFB202Entity> QueryUC_SB_YBNSR_ZZSSBFB202All()
        {
            try
            {
                string cmdText = "select * from [UC_SB_YBNSR_ZZSSBFB202]";
                List<UC_SB_YBNSR_ZZSSBFB202Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB202Entity>(cmdText, CommandType.Text, this.entityMap);
                // The result is null, not an empty list, when the table has no rows.
                if (resultList.Count > 0)
                {
                    return resultList;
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
        /// 根据实体不为空的条件条件筛选表UC_SB_YBNSR_ZZSSBFB202数据
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>List<UC_SB_YBNSR_ZZSSBFB202Entity></returns>
        public List<UC_SB_YBNSR_ZZSSBFB202Entity> ScreenUC_SB_YBNSR_ZZSSBFB202(UC_SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                List<OleDbParameter> list = new List<OleDbParameter>();
                // With 1=1 as the base condition, each filter below can simply append " and ...".
                // An entity with nothing set returns the whole table.
                string cmdText = "select * from [UC_SB_YBNSR_ZZSSBFB202] where 1=1";
                // A null entity throws NullReferenceException here, before any query runs.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Substring match: BBXMBM = "7" keeps every row whose BBXMBM contains a 7.
                    // Null or empty strings skip the filter entirely.
                    cmdText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only exact-match filter, and it is applied whenever the value is
                // non-null.
                if (entity.CZWDXH != null)
                {
                    cmdText += " and [CZWDXH] = @CZWDXH";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                // JXZCSE is stored and filtered as a string, so it is also matched by substring
                // rather than compared by value.
                if (!string.IsNullOrEmpty(entity.JXZCSE))
                {
                    cmdText += " and [JXZCSE] like '%'+@JXZCSE+'%'";
                    list.Add(new OleDbParameter("@JXZCSE", entity.JXZCSE));
                }
                // Here even the key ZJ matches by substring. Only the lookup, update and delete
                // methods compare it exactly.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and [ZJ] like '%'+@ZJ+'%'";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Rows are ordered by CZWDXH regardless of which filters were applied.
                cmdText+=" order by CZWDXH";
                List<UC_SB_YBNSR_ZZSSBFB202Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB202Entity>(cmdText, list, CommandType.Text, this.entityMap);
                // When nothing matches, the method returns null rather than an empty list.
                if (resultList.Count > 0)
                {
                    return resultList;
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
        #endregion


        #region 插入
        /// <summary>
        /// 插入非空属性到表
        /// </summary>
        /// <param name="Entity">UC_SB_YBNSR_ZZSSBFB202Entity</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_YBNSR_ZZSSBFB202(UC_SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                // Columns whose property is null or empty are left out of the insert.
                string cmdText = "insert into [UC_SB_YBNSR_ZZSSBFB202](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    cmdText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.JXZCSE))
                {
                    cmdText += "[JXZCSE],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "[ZJ],";
                }

                // Drops the comma that follows the last column name added.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ") values (";
                List<OleDbParameter> list = new List<OleDbParameter>();
                // The value list uses the same tests in the same order as the column list, keeping
                // columns, placeholders and parameters aligned by position. For example, with
                // CZWDBH, JXZCSE and ZJ set, the columns are ([CZWDBH],[JXZCSE],[ZJ]) and the
                // values are (@CZWDBH,@JXZCSE,@ZJ).
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += "@BBXMBM,";
                    list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += "@BBXMMC,";
                    list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += "@CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    cmdText += "@CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.JXZCSE))
                {
                    cmdText += "@JXZCSE,";
                    list.Add(new OleDbParameter("@JXZCSE", entity.JXZCSE));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "@ZJ,";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Removes the comma after the last placeholder before the statement is closed.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ")";
                int result = ExecuteCompilation(cmdText, list, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 更新
        /// <summary>
        /// 更新UC_SB_YBNSR_ZZSSBFB202表中的非主键属性（更新全字段即所有属性）
        /// </summary>
        /// <param name="entity">UC_SB_YBNSR_ZZSSBFB202Entity</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_YBNSR_ZZSSBFB202(UC_SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                // Each of the five non-key columns gets an assignment. A blank property writes
                // DBNull, so the row always ends up mirroring the entity exactly.
                string cmdText = "update [UC_SB_YBNSR_ZZSSBFB202] set ";
                List<OleDbParameter> list = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM)) 
                {
                    cmdText += "[BBXMBM] = @BBXMBM,";
                    list.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    cmdText += "[BBXMBM] = @BBXMBM,";
                    list.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC)) 
                {
                    cmdText += "[BBXMMC] = @BBXMMC,";
                    list.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    cmdText += "[BBXMMC] = @BBXMMC,";
                    list.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                {
                    cmdText += "[CZWDBH] = @CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    cmdText += "[CZWDBH] = @CZWDBH,";
                    list.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // A null CZWDXH clears the column, and any other value is stored as given.
                if (entity.CZWDXH != null) 
                {
                    cmdText += "[CZWDXH] = @CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    cmdText += "[CZWDXH] = @CZWDXH,";
                    list.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JXZCSE)) 
                {
                    cmdText += "[JXZCSE] = @JXZCSE,";
                    list.Add(new OleDbParameter("@JXZCSE", entity.JXZCSE));
                }
                else
                {
                    cmdText += "[JXZCSE] = @JXZCSE,";
                    list.Add(new OleDbParameter("@JXZCSE", DBNull.Value));
                }

                // Trims the comma after the last assignment so the where clause can follow.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += " where ZJ = @ZJ";
                // The ZJ parameter is added last because its placeholder comes last in the text.
                // ZJ itself is never reassigned here.
                list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int result = ExecuteCompilation(cmdText, list, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 删除
        /// <summary>
        /// 根据GUID主键删除记录
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_YBNSR_ZZSSBFB202(string deleteGUID)
        {
            try
            {
                // Deletes only rows whose ZJ equals the argument exactly.
                string cmdText = "delete from [UC_SB_YBNSR_ZZSSBFB202] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> list = new List<OleDbParameter>();
                list.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(cmdText, list, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除记录
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_YBNSR_ZZSSBFB202ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Exact equality on CZWDBH, so one call removes every row sharing that value.
                string cmdText = "delete from [UC_SB_YBNSR_ZZSSBFB202] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> list = new List<OleDbParameter>();
                list.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(cmdText, list, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
