/*
 * Provides OleDb data access for the UC_SB_SDSNBA105110 table: reading by the ZJ key, reading all
 * rows, filtered search, insert, update by ZJ, and delete by ZJ or by CZWDBH. Each method builds
 * SQL text with @-named placeholders and a matching OleDbParameter list, then passes both to the
 * inherited helpers. ExecuteQuery returns typed entity lists using the shared entityMap, and
 * ExecuteCompilation returns an int. Parameters are added in the same order as their placeholders
 * appear in the text, which matters because OleDb binds parameters by position, not by name. The
 * read methods return null rather than an empty list when nothing matches.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    ///  实体数据库访问类
    /// </summary>
    public class UC_SB_SDSNBA105110DAL : SDSNBBaseDAL
    {
        /// <summary>
        /// Name map filled once in the constructor and passed to every ExecuteQuery call. The same
        /// ten names are repeated in each SQL-building method below, so a new column has to be
        /// added in all of those places.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数，创建一个数据访问帮助类的实例
        /// </summary>
        public UC_SB_SDSNBA105110DAL()
        {
            #region 实体映射关系集合
              
            // Every key is mapped to the identical name. Dictionary.Add throws on a duplicate key,
            // so each name may be listed only once.
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");
            entityMap.Add("HC","HC");
            entityMap.Add("JE","JE");
            entityMap.Add("XM","XM");
            entityMap.Add("ZJ","ZJ");
            #endregion
        }



        #region 查询 QueryUC_SB_SDSNBA105110ByGUID，QueryUC_SB_SDSNBA105110All
        /// <summary>
        /// 按主键获取指定数据
        /// </summary>
        /// <param name="queryGUID">要查找的主键GUID</param>
        /// <returns>符合条件的UC_SB_SDSNBA105110Entity</returns>
        public UC_SB_SDSNBA105110Entity QueryUC_SB_SDSNBA105110ByGUID(string queryGUID)
        {
            try
            {
                // ZJ is used as the row key here, and also by the update and the first delete
                // method.
                string strCommandText = "select * from [UC_SB_SDSNBA105110] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paraList = new List<OleDbParameter>() { new OleDbParameter("@QueryGUID", queryGUID) };
                List<UC_SB_SDSNBA105110Entity> query = ExecuteQuery<UC_SB_SDSNBA105110Entity>(strCommandText, paraList, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first returned row is used. No match
                // yields null.
                if (query.Count > 0)
                {
                    return query[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                
                throw ex;
                
            }
        }
        /// <summary>
        /// 查询全部有效数据
        /// </summary>
        /// <returns>所有数据集合</returns>
        public List<UC_SB_SDSNBA105110Entity> QueryUC_SB_SDSNBA105110All()
        {
             try
            {
                string strCommandText = "select * from [UC_SB_SDSNBA105110]";
                // Uses the ExecuteQuery overload without a parameter list, because this statement
                // has no placeholders.
                List<UC_SB_SDSNBA105110Entity> query = ExecuteQuery<UC_SB_SDSNBA105110Entity>(strCommandText,CommandType.Text, entityMap);
                if (query.Count > 0)
                {
                    return query;
                }
                // An empty table gives null, not an empty list, so callers must check for null
                // before iterating.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
                
            }
        }
        #endregion

        #region ScreenEntity
        /// <summary>
        /// 按条件筛选数据
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>符合条件的数据集合</returns>
        public List<UC_SB_SDSNBA105110Entity> ScreenUC_SB_SDSNBA105110(UC_SB_SDSNBA105110Entity entity)
        {
            try
            {
            List<OleDbParameter> paraList = new List<OleDbParameter>();
// The always-true "1=1" lets every optional filter below start with " and", whichever ones end up
// present.
string strCommandText = "select * from [UC_SB_SDSNBA105110] where 1=1";
// Null or empty string fields add no filter. Non-empty ones match as substrings through
// '%'+@x+'%'. For example, BBXMBM "01" and XM "A" give "where 1=1 and [BBXMBM] like
// '%'+@BBXMBM+'%' and [XM] like '%'+@XM+'%'" with two parameters in that order.
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
 strCommandText += " and [BBXMBM] like '%'+@BBXMBM+'%'";
 paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
 strCommandText += " and [BBXMMC] like '%'+@BBXMMC+'%'";
 paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
 strCommandText += " and [CZWDBH] like '%'+@CZWDBH+'%'";
 paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
}
// CZWDXH is only checked against null and is matched with "=", not a substring LIKE, unlike the
// other fields.
if(entity.CZWDXH!=null)
{
 strCommandText += " and [CZWDXH] = @CZWDXH";
 paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
}
if(!string.IsNullOrEmpty(entity.GXR))
{
 strCommandText += " and [GXR] like '%'+@GXR+'%'";
 paraList.Add(new OleDbParameter("@GXR", entity.GXR));
}
if(!string.IsNullOrEmpty(entity.GXSJ))
{
 strCommandText += " and [GXSJ] like '%'+@GXSJ+'%'";
 paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
}
if(!string.IsNullOrEmpty(entity.HC))
{
 strCommandText += " and [HC] like '%'+@HC+'%'";
 paraList.Add(new OleDbParameter("@HC", entity.HC));
}
if(!string.IsNullOrEmpty(entity.JE))
{
 strCommandText += " and [JE] like '%'+@JE+'%'";
 paraList.Add(new OleDbParameter("@JE", entity.JE));
}
if(!string.IsNullOrEmpty(entity.XM))
{
 strCommandText += " and [XM] like '%'+@XM+'%'";
 paraList.Add(new OleDbParameter("@XM", entity.XM));
}
if(!string.IsNullOrEmpty(entity.ZJ))
{
 // ZJ is matched as a substring here, so a partial key can return several rows.
 strCommandText += " and [ZJ] like '%'+@ZJ+'%'";
 paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
}
    // The ordering is appended in every case. An entity with no fields set returns the whole table
    // sorted by CZWDXH.
    strCommandText += " order by [CZWDXH]";
                List<UC_SB_SDSNBA105110Entity> query = ExecuteQuery<UC_SB_SDSNBA105110Entity>(strCommandText, paraList, CommandType.Text, entityMap);
                if (query.Count > 0)
                {
                    return query;
                }
                // No matching rows gives null, the same as the read-all method.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion



        #region InsertEntity

        public int InsertUC_SB_SDSNBA105110(UC_SB_SDSNBA105110Entity entity)
        {
            try
            {
            #region SQL
// Only populated fields become columns, so unset columns are left out of the statement entirely.
string strCommandText = "insert into [UC_SB_SDSNBA105110](";
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
 strCommandText += "[BBXMBM],";
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
 strCommandText += "[BBXMMC],";
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
 strCommandText += "[CZWDBH],";
}
if(entity.CZWDXH!=null)
{
 strCommandText += "[CZWDXH],";
}
if(!string.IsNullOrEmpty(entity.GXR))
{
 strCommandText += "[GXR],";
}
if(!string.IsNullOrEmpty(entity.GXSJ))
{
 strCommandText += "[GXSJ],";
}
if(!string.IsNullOrEmpty(entity.HC))
{
 strCommandText += "[HC],";
}
if(!string.IsNullOrEmpty(entity.JE))
{
 strCommandText += "[JE],";
}
if(!string.IsNullOrEmpty(entity.XM))
{
 strCommandText += "[XM],";
}
if(!string.IsNullOrEmpty(entity.ZJ))
{
 strCommandText += "[ZJ],";
}
    // Removes the trailing comma left by the last appended column name.
    strCommandText = strCommandText.Substring(0, strCommandText.Length - 1);
    strCommandText += ") values (";

            // The value pass repeats the same checks in the same order, so placeholders and
            // parameters line up with the column list. For example, setting only BBXMMC and ZJ
            // produces "insert into [UC_SB_SDSNBA105110]([BBXMMC],[ZJ]) values (@BBXMMC,@ZJ)".
            List<OleDbParameter> paraList = new List<OleDbParameter>();
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
 strCommandText += "@BBXMBM,";
 paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
 strCommandText += "@BBXMMC,";
 paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
 strCommandText += "@CZWDBH,";
 paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
}
if(entity.CZWDXH!=null)
{
 strCommandText += "@CZWDXH,";
 paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
}
if(!string.IsNullOrEmpty(entity.GXR))
{
 strCommandText += "@GXR,";
 paraList.Add(new OleDbParameter("@GXR", entity.GXR));
}
if(!string.IsNullOrEmpty(entity.GXSJ))
{
 strCommandText += "@GXSJ,";
 paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
}
if(!string.IsNullOrEmpty(entity.HC))
{
 strCommandText += "@HC,";
 paraList.Add(new OleDbParameter("@HC", entity.HC));
}
if(!string.IsNullOrEmpty(entity.JE))
{
 strCommandText += "@JE,";
 paraList.Add(new OleDbParameter("@JE", entity.JE));
}
if(!string.IsNullOrEmpty(entity.XM))
{
 strCommandText += "@XM,";
 paraList.Add(new OleDbParameter("@XM", entity.XM));
}
if(!string.IsNullOrEmpty(entity.ZJ))
{
 strCommandText += "@ZJ,";
 paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));
}
    // Removes the trailing comma after the last placeholder before closing the values list.
    strCommandText = strCommandText.Substring(0, strCommandText.Length - 1);
    strCommandText += ")";
            #endregion
                // Returns whatever int ExecuteCompilation reports for the insert.
                return ExecuteCompilation(strCommandText, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region UpdateEntity

        public int UpdateUC_SB_SDSNBA105110(UC_SB_SDSNBA105110Entity entity)
        {
            try
            {
            #region SQL
// Every non-key column is always written. A null or empty field sends DBNull, so an update with a
// partly filled entity clears the columns it leaves empty.
string strCommandText = "update [UC_SB_SDSNBA105110] set ";
            List<OleDbParameter> paraList = new List<OleDbParameter>();
if(!string.IsNullOrEmpty(entity.BBXMBM))
{
    strCommandText += "[BBXMBM] = @BBXMBM,"; 
     paraList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
}
else
{
   strCommandText += "[BBXMBM] = @BBXMBM,";
    paraList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.BBXMMC))
{
    strCommandText += "[BBXMMC] = @BBXMMC,"; 
     paraList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
}
else
{
   strCommandText += "[BBXMMC] = @BBXMMC,";
    paraList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.CZWDBH))
{
    strCommandText += "[CZWDBH] = @CZWDBH,"; 
     paraList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
}
else
{
   strCommandText += "[CZWDBH] = @CZWDBH,";
    paraList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
}
// CZWDXH is tested only for null, so any non-null value is written as given.
if(entity.CZWDXH!=null)
{
    strCommandText += "[CZWDXH] = @CZWDXH,"; 
     paraList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
}
else
{
   strCommandText += "[CZWDXH] = @CZWDXH,";
    paraList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.GXR))
{
    strCommandText += "[GXR] = @GXR,"; 
     paraList.Add(new OleDbParameter("@GXR", entity.GXR));
}
else
{
   strCommandText += "[GXR] = @GXR,";
    paraList.Add(new OleDbParameter("@GXR", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.GXSJ))
{
    strCommandText += "[GXSJ] = @GXSJ,"; 
     paraList.Add(new OleDbParameter("@GXSJ", entity.GXSJ));
}
else
{
   strCommandText += "[GXSJ] = @GXSJ,";
    paraList.Add(new OleDbParameter("@GXSJ", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.HC))
{
    strCommandText += "[HC] = @HC,"; 
     paraList.Add(new OleDbParameter("@HC", entity.HC));
}
else
{
   strCommandText += "[HC] = @HC,";
    paraList.Add(new OleDbParameter("@HC", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.JE))
{
    strCommandText += "[JE] = @JE,"; 
     paraList.Add(new OleDbParameter("@JE", entity.JE));
}
else
{
   strCommandText += "[JE] = @JE,";
    paraList.Add(new OleDbParameter("@JE", DBNull.Value));
}
if(!string.IsNullOrEmpty(entity.XM))
{
    strCommandText += "[XM] = @XM,"; 
     paraList.Add(new OleDbParameter("@XM", entity.XM));
}
else
{
   strCommandText += "[XM] = @XM,";
    paraList.Add(new OleDbParameter("@XM", DBNull.Value));
}
    // Removes the trailing comma after the final SET assignment.
    strCommandText = strCommandText.Substring(0, strCommandText.Length - 1);
    // ZJ selects the row and is never changed itself. Its parameter is added last because its
    // placeholder comes after all the SET placeholders.
    strCommandText += " where ZJ = @ZJ";
     paraList.Add(new OleDbParameter("@ZJ", entity.ZJ));

            #endregion
                // Returns ExecuteCompilation's int for the update. A ZJ that matches no row
                // changes nothing.
                return ExecuteCompilation(strCommandText, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region DeleteEntity

        public int DeleteUC_SB_SDSNBA105110(string deleteGUID)
        {
            try
            {
            #region SQL
            // Deletes by the ZJ key, the same column the read-by-key method uses.
            string strCommandText = "delete from [UC_SB_SDSNBA105110] where [ZJ] = @DeleteGUID";
            #endregion
            List<OleDbParameter> paraList = new List<OleDbParameter>() { new OleDbParameter("@DeleteGUID", deleteGUID) };
                return ExecuteCompilation(strCommandText, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes every row whose CZWDBH equals the argument exactly, which can be many rows,
        /// unlike the substring match used in the search.
        /// </summary>
        public int DeleteUC_SB_SDSNBA105110ByCZWDBH(string CZWDBH)
        {
            try
            {
            #region SQL
            string strCommandText = "delete from [UC_SB_SDSNBA105110] where [CZWDBH] = @CZWDBH";
            #endregion
            List<OleDbParameter> paraList = new List<OleDbParameter>() { new OleDbParameter("@CZWDBH", CZWDBH) };
                // Returns ExecuteCompilation's int for this delete.
                return ExecuteCompilation(strCommandText, paraList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
