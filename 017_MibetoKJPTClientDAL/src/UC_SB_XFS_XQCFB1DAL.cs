/*
 * Provides create, read, update and delete access to the UC_SB_XFS_XQCFB1 table, turning rows into
 * UC_SB_XFS_XQCFB1Entity objects through the inherited ExecuteQuery helper and running changes
 * through ExecuteCompilation. Each method builds a SQL text command together with a list of
 * OleDbParameter objects, adding each parameter in the same order as its placeholder appears in
 * the text, because the OleDb provider binds text-command parameters by position rather than by
 * name. The entityMap filled in the constructor is passed to every query that returns entities.
 * Single-row lookup, update and delete are keyed on the ZJ column, while CZWDBH drives a bulk
 * delete.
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
    /// 类名：UC_SB_XFS_XQCFB1DAL
    /// 描  述：数据操作DAL类
    /// 创建时间：2017/8/30 23:58:07
    /// </summary>
    public class UC_SB_XFS_XQCFB1DAL : XFSBaseDAL
    {
		    /// <summary>
		    /// Maps each entity property name to its column name, and every entry here maps a name
		    /// to itself; it is built once per instance and handed to each ExecuteQuery call so
		    /// returned rows can be turned into entities.
		    /// </summary>
		    private Dictionary<string, string> entityMap = new Dictionary<string, string>();  //For Entity Attribute
        /// <summary>
        /// 构造函数
        /// </summary>
		    public UC_SB_XFS_XQCFB1DAL()
        {
            // Dictionary.Add throws on a repeated key, so a new column must be added here exactly
            // once or the constructor itself will fail.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CYC10", "CYC10");
            entityMap.Add("CYC10_15", "CYC10_15");
            entityMap.Add("CYC15_20", "CYC15_20");
            entityMap.Add("CYC20_25", "CYC20_25");
            entityMap.Add("CYC25_30", "CYC25_30");
            entityMap.Add("CYC30_40", "CYC30_40");
            entityMap.Add("CYC40", "CYC40");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("HJ", "HJ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZQXSYKC", "ZQXSYKC");
		    }
        #region 操作方法
        /// <summary>
        /// 查询单个实体
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>实体</returns>
        public UC_SB_XFS_XQCFB1Entity QueryUC_SB_XFS_XQCFB1ByGUID(string queryGUID)
        {
            // Any exception raised while building the command or running it reaches the catch
            // below and is thrown again, so callers see every database failure; nothing is logged
            // or turned into a return value here.
            try
            {
                // ZJ acts as the row key, so an exact match is expected to find at most one row;
                // the single parameter lines up with the single placeholder.
                string sql = "select * from [UC_SB_XFS_XQCFB1] where [ZJ] = @QueryGUID";
                List<OleDbParameter> ParaList = new List<OleDbParameter>();
                ParaList.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_XFS_XQCFB1Entity> resList = ExecuteQuery<UC_SB_XFS_XQCFB1Entity>(sql, ParaList, CommandType.Text, entityMap);
                // Returns null instead of an empty result when the key is not found, and if
                // several rows somehow share the key only the first one returned is kept.
                if (resList.Count <= 0)
                    return null;
                else
                    return resList[0];
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有实体
        /// </summary>
        /// <returns>实体</returns>
        public List<UC_SB_XFS_XQCFB1Entity> QueryUC_SB_XFS_XQCFB1All()
        {
            try
            {
                // No filter and no ORDER BY, so the row order is whatever the database returns.
                string sql = "select * from [UC_SB_XFS_XQCFB1]";
                List<UC_SB_XFS_XQCFB1Entity> resList = ExecuteQuery<UC_SB_XFS_XQCFB1Entity>(sql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating or counting.
                if (resList.Count <= 0)
                    return null;
                else
                    return resList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 按条件筛选实体
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>实体</returns>
        public List<UC_SB_XFS_XQCFB1Entity> ScreenUC_SB_XFS_XQCFB1(UC_SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                List<OleDbParameter> ParaList = new List<OleDbParameter>();
                // The constant true condition lets every optional filter below start with " and "
                // without tracking whether it is the first one; with no filters set the query
                // returns the whole table.
                string sql = "select * from [UC_SB_XFS_XQCFB1] where 1=1";
                // Only non-empty properties become filters, so a null or "" property means "do not
                // filter on this column" and there is no way to search for rows where a column is
                // empty.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Each filter is a substring match, built by joining percent signs around the
                    // parameter inside the SQL so the value itself never has to be spliced into
                    // the text.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    ParaList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    ParaList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CYC10))
                {
                    sql += " and [CYC10] like '%'+@CYC10+'%'";
                    ParaList.Add(new OleDbParameter("@CYC10", entity.CYC10));
                }
                if (!string.IsNullOrEmpty(entity.CYC10_15))
                {
                    sql += " and [CYC10_15] like '%'+@CYC10_15+'%'";
                    ParaList.Add(new OleDbParameter("@CYC10_15", entity.CYC10_15));
                }
                if (!string.IsNullOrEmpty(entity.CYC15_20))
                {
                    sql += " and [CYC15_20] like '%'+@CYC15_20+'%'";
                    ParaList.Add(new OleDbParameter("@CYC15_20", entity.CYC15_20));
                }
                if (!string.IsNullOrEmpty(entity.CYC20_25))
                {
                    sql += " and [CYC20_25] like '%'+@CYC20_25+'%'";
                    ParaList.Add(new OleDbParameter("@CYC20_25", entity.CYC20_25));
                }
                if (!string.IsNullOrEmpty(entity.CYC25_30))
                {
                    sql += " and [CYC25_30] like '%'+@CYC25_30+'%'";
                    ParaList.Add(new OleDbParameter("@CYC25_30", entity.CYC25_30));
                }
                if (!string.IsNullOrEmpty(entity.CYC30_40))
                {
                    sql += " and [CYC30_40] like '%'+@CYC30_40+'%'";
                    ParaList.Add(new OleDbParameter("@CYC30_40", entity.CYC30_40));
                }
                if (!string.IsNullOrEmpty(entity.CYC40))
                {
                    sql += " and [CYC40] like '%'+@CYC40+'%'";
                    ParaList.Add(new OleDbParameter("@CYC40", entity.CYC40));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    ParaList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sql += " and [CZWDXH] like '%'+@CZWDXH+'%'";
                    ParaList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += " and [HJ] like '%'+@HJ+'%'";
                    ParaList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is also matched as a substring here, so a partial key can match several
                    // rows, unlike the exact match used by the lookup and delete methods.
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    ParaList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZQXSYKC))
                {
                    sql += " and [ZQXSYKC] like '%'+@ZQXSYKC+'%'";
                    ParaList.Add(new OleDbParameter("@ZQXSYKC", entity.ZQXSYKC));
                }
                // Example: with only BBXMMC = "abc" and CZWDXH = "2" set, the text becomes select
                // * from [UC_SB_XFS_XQCFB1] where 1=1 and [BBXMMC] like '%'+@BBXMMC+'%' and
                // [CZWDXH] like '%'+@CZWDXH+'%' order by CZWDXH, with two parameters in that same
                // order.
                sql += " order by CZWDXH";
                // ParaList holds one parameter per filter added above, in the order the filters
                // were appended; a new filter must add its clause and its parameter together to
                // keep positional binding aligned.
                List<UC_SB_XFS_XQCFB1Entity> resList = ExecuteQuery<UC_SB_XFS_XQCFB1Entity>(sql, ParaList, CommandType.Text, entityMap);
                // No matching rows yields null, just as in the other query methods.
                if (resList.Count <= 0)
                    return null;
                else
                    return resList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 增加实体
        /// </summary>
        /// <param name="entity">增加的实体参数</param>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_XQCFB1(UC_SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                // The column list and the values list are built in two passes using the same
                // fourteen emptiness checks in the same order, so the Nth column name pairs with
                // the Nth placeholder and the Nth parameter; changing one pass without the other
                // would misalign them.
                string sql = "insert into [UC_SB_XFS_XQCFB1](";
                // Empty or null properties are left out of the insert entirely, so those columns
                // take whatever default the table defines rather than an explicit empty string.
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CYC10))
                {
                    sql += "[CYC10],";
                }
                if (!string.IsNullOrEmpty(entity.CYC10_15))
                {
                    sql += "[CYC10_15],";
                }
                if (!string.IsNullOrEmpty(entity.CYC15_20))
                {
                    sql += "[CYC15_20],";
                }
                if (!string.IsNullOrEmpty(entity.CYC20_25))
                {
                    sql += "[CYC20_25],";
                }
                if (!string.IsNullOrEmpty(entity.CYC25_30))
                {
                    sql += "[CYC25_30],";
                }
                if (!string.IsNullOrEmpty(entity.CYC30_40))
                {
                    sql += "[CYC30_40],";
                }
                if (!string.IsNullOrEmpty(entity.CYC40))
                {
                    sql += "[CYC40],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "[HJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ is inserted only when supplied; this method does not generate a key, so
                    // the caller must set ZJ for the row to be found later by key.
                    sql += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZQXSYKC))
                {
                    sql += "[ZQXSYKC],";
                }
                // Drops the trailing comma after the last column name added; this relies on at
                // least one property being non-empty, since otherwise the last character is the
                // opening parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // Parameters are created only in this second pass, alongside their placeholders,
                // so the list order follows the placeholder order exactly.
                List<OleDbParameter> ParaList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    ParaList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    ParaList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CYC10))
                {
                    sql += "@CYC10,";
                    ParaList.Add(new OleDbParameter("@CYC10", entity.CYC10));
                }
                if (!string.IsNullOrEmpty(entity.CYC10_15))
                {
                    sql += "@CYC10_15,";
                    ParaList.Add(new OleDbParameter("@CYC10_15", entity.CYC10_15));
                }
                if (!string.IsNullOrEmpty(entity.CYC15_20))
                {
                    sql += "@CYC15_20,";
                    ParaList.Add(new OleDbParameter("@CYC15_20", entity.CYC15_20));
                }
                if (!string.IsNullOrEmpty(entity.CYC20_25))
                {
                    sql += "@CYC20_25,";
                    ParaList.Add(new OleDbParameter("@CYC20_25", entity.CYC20_25));
                }
                if (!string.IsNullOrEmpty(entity.CYC25_30))
                {
                    sql += "@CYC25_30,";
                    ParaList.Add(new OleDbParameter("@CYC25_30", entity.CYC25_30));
                }
                if (!string.IsNullOrEmpty(entity.CYC30_40))
                {
                    sql += "@CYC30_40,";
                    ParaList.Add(new OleDbParameter("@CYC30_40", entity.CYC30_40));
                }
                if (!string.IsNullOrEmpty(entity.CYC40))
                {
                    sql += "@CYC40,";
                    ParaList.Add(new OleDbParameter("@CYC40", entity.CYC40));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    ParaList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (!string.IsNullOrEmpty(entity.CZWDXH))
                {
                    sql += "@CZWDXH,";
                    ParaList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.HJ))
                {
                    sql += "@HJ,";
                    ParaList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    ParaList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.ZQXSYKC))
                {
                    sql += "@ZQXSYKC,";
                    ParaList.Add(new OleDbParameter("@ZQXSYKC", entity.ZQXSYKC));
                }
                // Same trailing-comma trim as for the column list, closing the values list after
                // the last placeholder.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The returned count comes straight from ExecuteCompilation and is passed back
                // unchanged.
                int result = ExecuteCompilation(sql, ParaList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 更新实体
        /// </summary>
        /// <param name="entity">参数</param>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_XQCFB1(UC_SB_XFS_XQCFB1Entity entity)
        {
            try
            {
                // Unlike insert and search, update writes every non-key column on each call, so
                // the SET list and its parameters are always the same thirteen entries in the same
                // order.
                string sql = "update [UC_SB_XFS_XQCFB1] set ";
                List<OleDbParameter> ParaList = new List<OleDbParameter>();
                //BBXMBM
                if (!string.IsNullOrEmpty(entity.BBXMBM)) 
                {
                    sql += "BBXMBM = @BBXMBM,";
                    ParaList.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    // An empty or null property stores database NULL, so a property left blank on
                    // the entity clears that column in the row instead of keeping its old value.
                    sql += "BBXMBM = @BBXMBM,";
                    ParaList.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                //BBXMMC
                if (!string.IsNullOrEmpty(entity.BBXMMC)) 
                {
                    sql += "BBXMMC = @BBXMMC,";
                    ParaList.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "BBXMMC = @BBXMMC,";
                    ParaList.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                //CYC10
                if (!string.IsNullOrEmpty(entity.CYC10)) 
                {
                    sql += "CYC10 = @CYC10,";
                    ParaList.Add(new OleDbParameter("@CYC10", entity.CYC10));
                }
                else
                {
                    sql += "CYC10 = @CYC10,";
                    ParaList.Add(new OleDbParameter("@CYC10", DBNull.Value));
                }
                //CYC10_15
                if (!string.IsNullOrEmpty(entity.CYC10_15)) 
                {
                    sql += "CYC10_15 = @CYC10_15,";
                    ParaList.Add(new OleDbParameter("@CYC10_15", entity.CYC10_15));
                }
                else
                {
                    sql += "CYC10_15 = @CYC10_15,";
                    ParaList.Add(new OleDbParameter("@CYC10_15", DBNull.Value));
                }
                //CYC15_20
                if (!string.IsNullOrEmpty(entity.CYC15_20)) 
                {
                    sql += "CYC15_20 = @CYC15_20,";
                    ParaList.Add(new OleDbParameter("@CYC15_20", entity.CYC15_20));
                }
                else
                {
                    sql += "CYC15_20 = @CYC15_20,";
                    ParaList.Add(new OleDbParameter("@CYC15_20", DBNull.Value));
                }
                //CYC20_25
                if (!string.IsNullOrEmpty(entity.CYC20_25)) 
                {
                    sql += "CYC20_25 = @CYC20_25,";
                    ParaList.Add(new OleDbParameter("@CYC20_25", entity.CYC20_25));
                }
                else
                {
                    sql += "CYC20_25 = @CYC20_25,";
                    ParaList.Add(new OleDbParameter("@CYC20_25", DBNull.Value));
                }
                //CYC25_30
                if (!string.IsNullOrEmpty(entity.CYC25_30)) 
                {
                    sql += "CYC25_30 = @CYC25_30,";
                    ParaList.Add(new OleDbParameter("@CYC25_30", entity.CYC25_30));
                }
                else
                {
                    sql += "CYC25_30 = @CYC25_30,";
                    ParaList.Add(new OleDbParameter("@CYC25_30", DBNull.Value));
                }
                //CYC30_40
                if (!string.IsNullOrEmpty(entity.CYC30_40)) 
                {
                    sql += "CYC30_40 = @CYC30_40,";
                    ParaList.Add(new OleDbParameter("@CYC30_40", entity.CYC30_40));
                }
                else
                {
                    sql += "CYC30_40 = @CYC30_40,";
                    ParaList.Add(new OleDbParameter("@CYC30_40", DBNull.Value));
                }
                //CYC40
                if (!string.IsNullOrEmpty(entity.CYC40)) 
                {
                    sql += "CYC40 = @CYC40,";
                    ParaList.Add(new OleDbParameter("@CYC40", entity.CYC40));
                }
                else
                {
                    sql += "CYC40 = @CYC40,";
                    ParaList.Add(new OleDbParameter("@CYC40", DBNull.Value));
                }
                //CZWDBH
                if (!string.IsNullOrEmpty(entity.CZWDBH)) 
                {
                    sql += "CZWDBH = @CZWDBH,";
                    ParaList.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "CZWDBH = @CZWDBH,";
                    ParaList.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                //CZWDXH
                if (!string.IsNullOrEmpty(entity.CZWDXH)) 
                {
                    sql += "CZWDXH = @CZWDXH,";
                    ParaList.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "CZWDXH = @CZWDXH,";
                    ParaList.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                //HJ
                if (!string.IsNullOrEmpty(entity.HJ)) 
                {
                    sql += "HJ = @HJ,";
                    ParaList.Add(new OleDbParameter("@HJ", entity.HJ));
                }
                else
                {
                    sql += "HJ = @HJ,";
                    ParaList.Add(new OleDbParameter("@HJ", DBNull.Value));
                }
                //ZQXSYKC
                if (!string.IsNullOrEmpty(entity.ZQXSYKC)) 
                {
                    sql += "ZQXSYKC = @ZQXSYKC,";
                    ParaList.Add(new OleDbParameter("@ZQXSYKC", entity.ZQXSYKC));
                }
                else
                {
                    sql += "ZQXSYKC = @ZQXSYKC,";
                    ParaList.Add(new OleDbParameter("@ZQXSYKC", DBNull.Value));
                }
                // Removes the comma after the final SET entry; since every branch appends an
                // entry, the last character is always a comma here.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ is not in the SET list, so the key itself is never changed by an update.
                sql += " where ZJ = @ZJ";
                // The key parameter is added last because its placeholder comes last in the text;
                // putting it earlier would bind values to the wrong columns under positional
                // binding.
                ParaList.Add(new OleDbParameter("@ZJ", entity.ZJ));
                // A result of 0 means no row had that ZJ value, so callers can use it to tell a
                // missing row from a successful update.
                int result = ExecuteCompilation(sql, ParaList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除实体
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_XQCFB1(string deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals the given value exactly; if no row matches,
                // nothing is deleted and the count is 0.
                string sql = "delete from [UC_SB_XFS_XQCFB1] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> ParaList = new List<OleDbParameter>();
                ParaList.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int result = ExecuteCompilation(sql, ParaList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 删除实体 按照CZWDBH
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_XQCFB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                // CZWDBH is not the key, so this can remove many rows at once, every row sharing
                // that value, and the returned count reflects all of them.
                string sql = "delete from [UC_SB_XFS_XQCFB1] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> ParaList = new List<OleDbParameter>();
                ParaList.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int result = ExecuteCompilation(sql, ParaList, CommandType.Text);
                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
