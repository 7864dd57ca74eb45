/*
 * Reads and writes rows of the UC_SB_YBNSR_ZZSSBFB201 table through the query and execute helpers
 * inherited from VATBaseDAL, converting between rows and UC_SB_YBNSR_ZZSSBFB201Entity objects. The
 * constructor fills entityMap once, and every read passes it to ExecuteQuery so that each column
 * fills the property of the same name; every write goes through ExecuteCompilation instead. Each
 * method builds its SQL text by concatenation and sends values only as OleDbParameter objects.
 * Filters and inserts add a clause and a parameter only for properties that hold a value, while
 * the update writes every non-key column. ZJ is the key for lookup, update and delete, CZWDBH can
 * remove a whole set of rows at once, and CZWDXH orders filtered results.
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
    /// <para>表单UC_SB_YBNSR_ZZSSBFB201DAL</para>    
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB201DAL : VATBaseDAL
    {
        //字段映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_YBNSR_ZZSSBFB201DAL()
        {
            //构造字段映射
            entityMap.Add("BBXMBM", "BBXMBM");
            // Each property maps to a column with the same name. Dictionary.Add throws on a
            // repeated key, so a new column needs exactly one entry here, plus matching branches
            // in the filter, insert and update builders.
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("SBDKFS", "SBDKFS");
            entityMap.Add("SBDKSE", "SBDKSE");
            entityMap.Add("SBDKXS", "SBDKXS");
            // ZJ is mapped like the other columns, so the entities that reads return carry the key
            // that update and delete later need.
            entityMap.Add("ZJ", "ZJ");
        }
        #endregion

        #region 查询
        /// <summary>
        /// 根据GUID主键查询
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>UC_SB_YBNSR_ZZSSBFB201Entity</returns>
        public UC_SB_YBNSR_ZZSSBFB201Entity QueryUC_SB_YBNSR_ZZSSBFB201ByGUID(string queryGUID)
        {
            // Any exception from building or running the command is rethrown to the caller. A
            // failed lookup therefore never turns into the null that means "no row".
            try
            {
                // The GUID is compared exactly against ZJ and travels as a parameter, not as part
                // of the text.
                string cmdText = "select * from [UC_SB_YBNSR_ZZSSBFB201] where [ZJ] = @QueryGUID";
                List<OleDbParameter> list = new List<OleDbParameter>();
                list.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZSSBFB201Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB201Entity>(cmdText, list, CommandType.Text, this.entityMap);
                // If several rows share the ZJ value, only the first row ExecuteQuery returns is
                // used. If there is no row, the method returns null, so callers must check the
                // result before using it.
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
        /// 查询表UC_SB_YBNSR_ZZSSBFB201数据
        /// </summary>
        /// <returns>List<UC_SB_YBNSR_ZZSSBFB201Entity></returns>
        public List<UC_SB_YBNSR_ZZSSBFB201Entity> QueryUC_SB_YBNSR_ZZSSBFB201All()
        {
            try
            {
                string cmdText = "select * from [UC_SB_YBNSR_ZZSSBFB201]";
                // This overload of ExecuteQuery takes no parameter list, because the statement has
                // no placeholders.
                List<UC_SB_YBNSR_ZZSSBFB201Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB201Entity>(cmdText, CommandType.Text, this.entityMap);
                // An empty table yields null rather than an empty list, so any caller that loops
                // over the result must test for null first.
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
        /// 根据实体不为空的条件条件筛选表UC_SB_YBNSR_ZZSSBFB201数据
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>List<UC_SB_YBNSR_ZZSSBFB201Entity></returns>
        public List<UC_SB_YBNSR_ZZSSBFB201Entity> ScreenUC_SB_YBNSR_ZZSSBFB201(UC_SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                List<OleDbParameter> list = new List<OleDbParameter>();
                // The constant 1=1 lets every optional filter begin with " and" whether or not an
                // earlier filter was added. If no property is set, the statement returns every
                // row.
                string cmdText = "select * from [UC_SB_YBNSR_ZZSSBFB201] where 1=1";
                // entity must not be null: reading its first property would throw
                // NullReferenceException before any SQL runs.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text columns match by substring. BBXMBM = "01" produces [BBXMBM] like
                    // '%'+@BBXMBM+'%', which also matches "101" or "010". A null or empty value
                    // adds no filter, so an empty string cannot be searched for.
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
                // CZWDXH is tested for null rather than emptiness and compared with =, so it is
                // the only filter in this method that needs an exact value.
                if (entity.CZWDXH != null)
                {
                    cmdText += " and [CZWDXH] = @CZWDXH";
                    list.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.SBDKFS))
                {
                    cmdText += " and [SBDKFS] like '%'+@SBDKFS+'%'";
                    list.Add(new OleDbParameter("@SBDKFS", entity.SBDKFS));
                }
                if (!string.IsNullOrEmpty(entity.SBDKSE))
                {
                    cmdText += " and [SBDKSE] like '%'+@SBDKSE+'%'";
                    list.Add(new OleDbParameter("@SBDKSE", entity.SBDKSE));
                }
                if (!string.IsNullOrEmpty(entity.SBDKXS))
                {
                    cmdText += " and [SBDKXS] like '%'+@SBDKXS+'%'";
                    list.Add(new OleDbParameter("@SBDKXS", entity.SBDKXS));
                }
                // ZJ is matched by substring here, unlike the exact key match in the lookup,
                // update and delete methods.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and [ZJ] like '%'+@ZJ+'%'";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results are sorted by CZWDXH whichever filters were applied.
                cmdText+=" order by CZWDXH";
                List<UC_SB_YBNSR_ZZSSBFB201Entity> resultList = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB201Entity>(cmdText, list, CommandType.Text, this.entityMap);
                // No match gives null, the same as the unfiltered query.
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
        /// <param name="Entity">UC_SB_YBNSR_ZZSSBFB201Entity</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_YBNSR_ZZSSBFB201(UC_SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                // Only properties that hold a value become columns. Any column left out receives
                // no value from this statement.
                string cmdText = "insert into [UC_SB_YBNSR_ZZSSBFB201](";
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
                if (!string.IsNullOrEmpty(entity.SBDKFS))
                {
                    cmdText += "[SBDKFS],";
                }
                if (!string.IsNullOrEmpty(entity.SBDKSE))
                {
                    cmdText += "[SBDKSE],";
                }
                if (!string.IsNullOrEmpty(entity.SBDKXS))
                {
                    cmdText += "[SBDKXS],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "[ZJ],";
                }

                // Substring removes the comma after the last column name. For example,
                // "...([BBXMBM],[ZJ]," becomes "...([BBXMBM],[ZJ]" before ") values (" is
                // appended.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += ") values (";
                List<OleDbParameter> list = new List<OleDbParameter>();
                // The value list repeats the column list's tests in the same order, so the nth
                // column always pairs with the nth placeholder and parameter. Any change must be
                // made to both lists together.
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
                if (!string.IsNullOrEmpty(entity.SBDKFS))
                {
                    cmdText += "@SBDKFS,";
                    list.Add(new OleDbParameter("@SBDKFS", entity.SBDKFS));
                }
                if (!string.IsNullOrEmpty(entity.SBDKSE))
                {
                    cmdText += "@SBDKSE,";
                    list.Add(new OleDbParameter("@SBDKSE", entity.SBDKSE));
                }
                if (!string.IsNullOrEmpty(entity.SBDKXS))
                {
                    cmdText += "@SBDKXS,";
                    list.Add(new OleDbParameter("@SBDKXS", entity.SBDKXS));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "@ZJ,";
                    list.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }

                // Worked case: with only BBXMBM and ZJ set, the text ends as insert into
                // [UC_SB_YBNSR_ZZSSBFB201]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ), with the two
                // parameters in that order.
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
        /// 更新UC_SB_YBNSR_ZZSSBFB201表中的非主键属性（更新全字段即所有属性）
        /// </summary>
        /// <param name="entity">UC_SB_YBNSR_ZZSSBFB201Entity</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_YBNSR_ZZSSBFB201(UC_SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                // Unlike the insert, the update writes every non-key column on each call. A null
                // or empty property sets its column to DBNull, so saving a partly filled entity
                // clears the columns it left blank.
                string cmdText = "update [UC_SB_YBNSR_ZZSSBFB201] set ";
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
                // CZWDXH is checked for null only, so any non-null value is written exactly as
                // given.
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
                if (!string.IsNullOrEmpty(entity.SBDKFS)) 
                {
                    cmdText += "[SBDKFS] = @SBDKFS,";
                    list.Add(new OleDbParameter("@SBDKFS", entity.SBDKFS));
                }
                else
                {
                    cmdText += "[SBDKFS] = @SBDKFS,";
                    list.Add(new OleDbParameter("@SBDKFS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SBDKSE)) 
                {
                    cmdText += "[SBDKSE] = @SBDKSE,";
                    list.Add(new OleDbParameter("@SBDKSE", entity.SBDKSE));
                }
                else
                {
                    cmdText += "[SBDKSE] = @SBDKSE,";
                    list.Add(new OleDbParameter("@SBDKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.SBDKXS)) 
                {
                    cmdText += "[SBDKXS] = @SBDKXS,";
                    list.Add(new OleDbParameter("@SBDKXS", entity.SBDKXS));
                }
                else
                {
                    cmdText += "[SBDKXS] = @SBDKXS,";
                    list.Add(new OleDbParameter("@SBDKXS", DBNull.Value));
                }

                // Removes the comma after the last assignment before the key condition is added.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                // ZJ never appears in the set list, so this method cannot change a row's key. Its
                // parameter is added last, matching its position at the end of the text.
                cmdText += " where ZJ = @ZJ";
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
        public int DeleteUC_SB_YBNSR_ZZSSBFB201(string deleteGUID)
        {
            try
            {
                // An exact match on ZJ limits the delete to rows carrying that key.
                string cmdText = "delete from [UC_SB_YBNSR_ZZSSBFB201] where [ZJ] = @DeleteGUID";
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
        public int DeleteUC_SB_YBNSR_ZZSSBFB201ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument exactly, so one call can
                // delete many rows. There is no substring matching here, unlike the filter method.
                string cmdText = "delete from [UC_SB_YBNSR_ZZSSBFB201] where [CZWDBH] = @CZWDBH";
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
