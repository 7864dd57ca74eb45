/*
 * Reads and writes rows of the [UC_SB_YBNSR_ZZSSBFB203] table as UC_SB_YBNSR_ZZSSBFB203Entity
 * objects. Each method builds an SQL string and a matching OleDbParameter list, then hands both to
 * the base class: ExecuteQuery for reads and ExecuteCompilation for insert, update and delete. The
 * only shared state is entityMap, which the constructor fills once and every read call receives.
 * ZJ is the key for single-row lookup, update and delete, while CZWDBH lets a caller delete every
 * row that shares one value. Reads return null rather than an empty list when nothing matches, so
 * callers must test for null before iterating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 一般纳税人增值税申报（附表二(03)）DAL
    /// </summary>
    public class UC_SB_YBNSR_ZZSSBFB203DAL : VATBaseDAL
    {
        /// <summary>
        /// Name map passed to every ExecuteQuery call in this class. Each key maps to the identical
        /// string. Each instance fills its own copy in the constructor.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_YBNSR_ZZSSBFB203DAL()
        {
            // Registers the eight columns once each. Dictionary.Add throws ArgumentException on a
            // repeated key, so listing a column twice makes the constructor throw. A column added
            // to the table also needs matching branches in the filter, insert and update builders
            // below.
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("DDDKFS","DDDKFS");
            entityMap.Add("DDDKSE","DDDKSE");
            entityMap.Add("DDDKXS","DDDKXS");
            entityMap.Add("ZJ","ZJ");
        }
        /// <summary>
        /// 根据流水获取实体
        /// </summary>
        /// <param name="queryGUID">主键值</param>
        /// <returns>UC_SB_YBNSR_ZZSSBFB203Entity</returns>
        public UC_SB_YBNSR_ZZSSBFB203Entity QueryUC_SB_YBNSR_ZZSSBFB203ByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ. If more than one row carried the same value, only the first
                // row in the returned list would be used.
                string cmdText = @"select * from [UC_SB_YBNSR_ZZSSBFB203] where [ZJ] = @QueryGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // OleDb binds parameters by position, not by name, so this single parameter fills
                // the single placeholder whatever it is called.
                parms.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZSSBFB203Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB203Entity>(cmdText, parms, CommandType.Text,entityMap);
                if (list.Count>0)
                {
                    return list[0];
                }
                // A ZJ value with no row gives null, not an exception.
                return null;
            }
            catch (Exception ex)
            {
                // Any failure in building the command or in the base-class call reaches the caller
                // as the same exception object; nothing is logged or swallowed here.
                throw ex;
            }
        }
        /// <summary>
        /// 获取所有的数据
        /// </summary>
        /// <returns>List<UC_SB_YBNSR_ZZSSBFB203Entity></returns>
        public List<UC_SB_YBNSR_ZZSSBFB203Entity> QueryUC_SB_YBNSR_ZZSSBFB203All()
        {
            try
            {
                // No WHERE and no ORDER BY, so the rows come back in whatever order the database
                // returns them.
                string cmdText = @"select * from [UC_SB_YBNSR_ZZSSBFB203]";
                // Uses the overload without a parameter list, since this text has no placeholders.
                List<UC_SB_YBNSR_ZZSSBFB203Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB203Entity>(cmdText,CommandType.Text,entityMap);
                if (list.Count>0)
                {
                    return list;
                }
                // An empty table yields null instead of an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选数据
        /// </summary>
        /// <param name="entity">参数实体</param>
        /// <returns>List<UC_SB_YBNSR_ZZSSBFB203Entity></returns>
        public List<UC_SB_YBNSR_ZZSSBFB203Entity> ScreenUC_SB_YBNSR_ZZSSBFB203(UC_SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                List<OleDbParameter> parms = new List<OleDbParameter>();
                // The always-true "where 1=1" lets each optional filter begin with "and" without
                // tracking whether it is the first condition. An entity with every field null or
                // empty adds no filter and returns the whole table, sorted.
                string cmdText = @"select * from [UC_SB_YBNSR_ZZSSBFB203] where 1=1";
                // Each set field adds one condition, and all conditions are joined by AND, so a
                // row must satisfy every supplied field. Text fields use LIKE with % on both
                // sides, so the value may appear anywhere in the column: BBXMBM = "01" also
                // matches "101" and "0123". A null field and an empty string are treated alike and
                // add no filter.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is the only column compared by equality instead of LIKE. It is tested
                // against null rather than with IsNullOrEmpty.
                if (entity.CZWDXH!=null)
                {
                    cmdText += " and [CZWDXH] = @CZWDXH";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DDDKFS))
                {
                    cmdText += " and [DDDKFS] like '%'+@DDDKFS+'%'";
                    parms.Add(new OleDbParameter("@DDDKFS", entity.DDDKFS));
                }
                if (!string.IsNullOrEmpty(entity.DDDKSE))
                {
                    cmdText += " and [DDDKSE] like '%'+@DDDKSE+'%'";
                    parms.Add(new OleDbParameter("@DDDKSE", entity.DDDKSE));
                }
                if (!string.IsNullOrEmpty(entity.DDDKXS))
                {
                    cmdText += " and [DDDKXS] like '%'+@DDDKXS+'%'";
                    parms.Add(new OleDbParameter("@DDDKXS", entity.DDDKXS));
                }
                // ZJ is matched here as a substring, unlike the exact match in
                // QueryUC_SB_YBNSR_ZZSSBFB203ByGUID, so a short value can select many rows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and [ZJ] like '%'+@ZJ+'%'";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // The leading space keeps ORDER BY apart from the last condition. Example: with
                // only BBXMBM and CZWDXH set, the text becomes select * from
                // [UC_SB_YBNSR_ZZSSBFB203] where 1=1 and [BBXMBM] like '%'+@BBXMBM+'%' and
                // [CZWDXH] = @CZWDXH order by CZWDXH.
                cmdText += " order by CZWDXH";  
                // Parameters were added in the same order as their placeholders were appended.
                // OleDb needs this because it binds by position.
                List<UC_SB_YBNSR_ZZSSBFB203Entity> list = ExecuteQuery<UC_SB_YBNSR_ZZSSBFB203Entity>(cmdText, parms, CommandType.Text,entityMap);
                if (list.Count>0)
                {
                    return list;
                }
                // No match gives null, as in the other read methods.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">参数实体</param>
        /// <returns>int</returns>
        public int InsertUC_SB_YBNSR_ZZSSBFB203(UC_SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                // Builds the column list and the values list in two passes over the same fields in
                // the same order. The n-th column name must line up with the n-th placeholder and
                // the n-th parameter, so any change to one pass must be copied into the other.
                // Fields that are null or empty are left out of the statement, so SQL gives those
                // columns their table default or NULL.
                string cmdText = @"insert into [UC_SB_YBNSR_ZZSSBFB203](";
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
                if (entity.CZWDXH!=null)
                {
                    cmdText += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DDDKFS))
                {
                    cmdText += "[DDDKFS],";
                }
                if (!string.IsNullOrEmpty(entity.DDDKSE))
                {
                    cmdText += "[DDDKSE],";
                }
                if (!string.IsNullOrEmpty(entity.DDDKXS))
                {
                    cmdText += "[DDDKXS],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "[ZJ],";
                }
                // Strips the trailing comma after the last column name. Example: with only BBXMBM
                // and ZJ set, the text insert into [UC_SB_YBNSR_ZZSSBFB203]([BBXMBM],[ZJ], loses
                // its final comma before ") values (" is appended.
                cmdText=cmdText.Substring(0,cmdText.Length-1);
                cmdText += ") values (";
                // The parameter list starts here, in the second pass, so parameters are added in
                // the same order as the placeholders.
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += "@BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += "@BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += "@CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH!=null)
                {
                    cmdText += "@CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DDDKFS))
                {
                    cmdText += "@DDDKFS,";
                    parms.Add(new OleDbParameter("@DDDKFS", entity.DDDKFS));
                }
                if (!string.IsNullOrEmpty(entity.DDDKSE))
                {
                    cmdText += "@DDDKSE,";
                    parms.Add(new OleDbParameter("@DDDKSE", entity.DDDKSE));
                }
                if (!string.IsNullOrEmpty(entity.DDDKXS))
                {
                    cmdText += "@DDDKXS,";
                    parms.Add(new OleDbParameter("@DDDKXS", entity.DDDKXS));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += "@ZJ,";
                    parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Strips the comma after the last placeholder, giving values (@BBXMBM,@ZJ) in the
                // example above.
                cmdText=cmdText.Substring(0,cmdText.Length-1);
                cmdText+=")";
                // The int from ExecuteCompilation is returned unchanged.
                return ExecuteCompilation(cmdText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">参数实体</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_YBNSR_ZZSSBFB203(UC_SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written. A null or empty field
                // sets its column to NULL through DBNull.Value, so a partly filled entity clears
                // the columns it leaves blank. Callers should load the current row first and
                // change only what they need. In each if/else pair, the two branches differ only
                // in the value bound.
                string cmdText = @"update [UC_SB_YBNSR_ZZSSBFB203] set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    cmdText += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    cmdText += "[BBXMBM] = @BBXMBM,";
                    parms.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    cmdText += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    cmdText += "[BBXMMC] = @BBXMMC,";
                    parms.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    cmdText += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    cmdText += "[CZWDBH] = @CZWDBH,";
                    parms.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                // As in the filter, CZWDXH is tested against null only.
                if (entity.CZWDXH != null)
                {
                    cmdText += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    cmdText += "[CZWDXH] = @CZWDXH,";
                    parms.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DDDKFS))
                {
                    cmdText += "[DDDKFS] = @DDDKFS,";
                    parms.Add(new OleDbParameter("@DDDKFS", entity.DDDKFS));
                }
                else
                {
                    cmdText += "[DDDKFS] = @DDDKFS,";
                    parms.Add(new OleDbParameter("@DDDKFS", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DDDKSE))
                {
                    cmdText += "[DDDKSE] = @DDDKSE,";
                    parms.Add(new OleDbParameter("@DDDKSE", entity.DDDKSE));
                }
                else
                {
                    cmdText += "[DDDKSE] = @DDDKSE,";
                    parms.Add(new OleDbParameter("@DDDKSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DDDKXS))
                {
                    cmdText += "[DDDKXS] = @DDDKXS,";
                    parms.Add(new OleDbParameter("@DDDKXS", entity.DDDKXS));
                }
                else
                {
                    cmdText += "[DDDKXS] = @DDDKXS,";
                    parms.Add(new OleDbParameter("@DDDKXS", DBNull.Value));
                }
                // Removes the comma after the final assignment. Seven assignments are always
                // appended, so there is always a comma to strip.
                cmdText=cmdText.Substring(0,cmdText.Length-1);
                // ZJ selects the row by exact match and is itself never changed by this statement.
                cmdText+=" where ZJ = @ZJ";
                // Added last because its placeholder comes last in the text, and OleDb binds by
                // position.
                parms.Add(new OleDbParameter("@ZJ", entity.ZJ));
                return ExecuteCompilation(cmdText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据GUID删除
        /// </summary>
        /// <param name="deleteGUID">主键值</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_YBNSR_ZZSSBFB203(string deleteGUID)
        {
            try
            {
                // Exact match on ZJ, the same key used by the lookup and update methods.
                string cmdText = @"delete from [UC_SB_YBNSR_ZZSSBFB203] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                return ExecuteCompilation(cmdText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除
        /// </summary>
        /// <param name="CZWDBH">操作ID</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_YBNSR_ZZSSBFB203ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the argument, which may be several rows.
                // It is an exact match, unlike the substring match on CZWDBH in the filter method.
                string cmdText = @"delete from [UC_SB_YBNSR_ZZSSBFB203] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                return ExecuteCompilation(cmdText, parms, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
