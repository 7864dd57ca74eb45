/*
 * Provides data access for the UC_SB_YBNSR_ZZSYNSEDJQD01 table: lookup by the ZJ key, fetch all
 * rows, filtered search, insert, update and two kinds of delete. Each method builds SQL text and a
 * list of OleDb parameters, then hands them to ExecuteQuery or ExecuteCompilation inherited from
 * VATBaseDAL. Reads also pass entityMap so rows can be turned into entities. Read methods return
 * null rather than an empty list when nothing matches, so callers must check for null. Unset
 * entity fields (null or empty strings, a null CZWDXH, an RQ of DateTime.MinValue) are left out of
 * filters and inserts, and written as NULL by an update.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.ClientDAL
{
    /// <summary>
    /// 查询相关的数据库访问接口层通用操作接口
    /// </summary>
    public class UC_SB_YBNSR_ZZSYNSEDJQD01DAL : VATBaseDAL
    {
        /// <summary>
        /// 查询UC_SB_YBNSR_ZZSYNSEDJQD01实体对应的entityMap属性(实体类与数据库字段的映射关系)
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string,string>();

        /// <summary>
        /// UC_SB_YBNSR_ZZSYNSEDJQD01DAL构造函数
        /// </summary>
        public UC_SB_YBNSR_ZZSYNSEDJQD01DAL()
        {
            
            // Each of the twelve names maps to itself, so entity properties and table columns
            // share names. A new column needs its own pair here, or queries will not fill that
            // property.
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("DJPZLB", "DJPZLB");
            entityMap.Add("FPDM", "FPDM");
            entityMap.Add("FPHM", "FPHM");
            entityMap.Add("ISRZ", "ISRZ");
            entityMap.Add("JSHJJE", "JSHJJE");
            entityMap.Add("RQ", "RQ");
            entityMap.Add("XMNR", "XMNR");
            entityMap.Add("ZJ", "ZJ");
            
        }

        /// <summary>
        /// 根据GUID查询一个UC_SB_YBNSR_ZZSYNSEDJQD01实体
        /// </summary>
        /// <param name="queryGUID">待查询的纪录的GUID</param>
        /// <returns>UC_SB_YBNSR_ZZSYNSEDJQD01Entity</returns>
        public UC_SB_YBNSR_ZZSYNSEDJQD01Entity QueryUC_SB_YBNSR_ZZSYNSEDJQD01ByGUID(string queryGUID)
        {
            // Every method wraps its body in the same catch that rethrows the exception, so errors
            // from the base class reach the caller unchanged in type.
            try
            {
                // ZJ is the key column this class treats as the record's GUID, and the same column
                // is used in the update and the first delete.
                string sql = "select * from [UC_SB_YBNSR_ZZSYNSEDJQD01] where [ZJ] = @QueryGUID";
                System.Collections.Generic.List<OleDbParameter> parameters = new System.Collections.Generic.List<OleDbParameter>();
                // OleDb binds parameters by position, not by name, so list order must match
                // placeholder order; here there is only one.
                parameters.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> query = ExecuteQuery<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>(sql, parameters, CommandType.Text, entityMap);
                // If several rows share the same ZJ, only the first one returned is used.
                if (query.Count > 0)
                {
                    return query[0];
                }
                else
                {
                    // Null, not an exception, means no row has this key.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询UC_SB_YBNSR_ZZSYNSEDJQD01表所有的数据
        /// </summary>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> QueryUC_SB_YBNSR_ZZSYNSEDJQD01All()
        {
            try
            {
                string sql = "select * from [UC_SB_YBNSR_ZZSYNSEDJQD01]";
                // This uses the ExecuteQuery overload that takes no parameter list, since the SQL
                // has no placeholders.
                List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> query = ExecuteQuery<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>(sql, CommandType.Text, entityMap);
                if (query.Count > 0)
                {
                    return query;
                }
                else
                {
                    // An empty table gives null, not an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 数据字典筛选
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> ScreenUC_SB_YBNSR_ZZSYNSEDJQD01(UC_SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            try
            {
                // Builds a query from every field the caller filled in, so an entity with only
                // FPHM set returns rows whose FPHM contains that text.
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // The constant true condition lets each optional filter below start with " and" no
                // matter which filters come first.
                string sql = "select * from [UC_SB_YBNSR_ZZSYNSEDJQD01] where 1=1";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match anywhere in the column: the value is wrapped in %
                    // wildcards in SQL, so a search for "12" also finds "A123". Any % or _ in the
                    // value acts as a wildcard too.
                    sql += " and [BBXMBM] like '%'+@BBXMBM+'%'";
                    parameter.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += " and [BBXMMC] like '%'+@BBXMMC+'%'";
                    parameter.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += " and [CZWDBH] like '%'+@CZWDBH+'%'";
                    parameter.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                // CZWDXH is compared with null, not with string emptiness, and is matched exactly,
                // not with LIKE.
                if (entity.CZWDXH != null)
                {
                    sql += " and [CZWDXH] = @CZWDXH";
                    parameter.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DJPZLB))
                {
                    sql += " and [DJPZLB] like '%'+@DJPZLB+'%'";
                    parameter.Add(new OleDbParameter("@DJPZLB", entity.DJPZLB));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += " and [FPDM] like '%'+@FPDM+'%'";
                    parameter.Add(new OleDbParameter("@FPDM", entity.FPDM));
                }
                if (!string.IsNullOrEmpty(entity.FPHM))
                {
                    sql += " and [FPHM] like '%'+@FPHM+'%'";
                    parameter.Add(new OleDbParameter("@FPHM", entity.FPHM));
                }
                if (!string.IsNullOrEmpty(entity.ISRZ))
                {
                    sql += " and [ISRZ] like '%'+@ISRZ+'%'";
                    parameter.Add(new OleDbParameter("@ISRZ", entity.ISRZ));
                }
                // JSHJJE is held as a string here, so it is matched as text containing the value,
                // not as a number.
                if (!string.IsNullOrEmpty(entity.JSHJJE))
                {
                    sql += " and [JSHJJE] like '%'+@JSHJJE+'%'";
                    parameter.Add(new OleDbParameter("@JSHJJE", entity.JSHJJE));
                }
                // An RQ left at DateTime.MinValue is read as "no date filter".
                if (entity.RQ != DateTime.MinValue)
                {
                    sql += " and [RQ] = @RQ";
                    // RQ is sent as text in the yyyy/MM/dd HH:mm:ss pattern, so only rows equal to
                    // the second match. In .NET format strings "/" and ":" become the current
                    // culture's date and time separators.
                    parameter.Add(new OleDbParameter("@RQ", entity.RQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                // Filters are appended in the same order their parameters are added, which keeps
                // the positional OleDb binding aligned.
                if (!string.IsNullOrEmpty(entity.XMNR))
                {
                    sql += " and [XMNR] like '%'+@XMNR+'%'";
                    parameter.Add(new OleDbParameter("@XMNR", entity.XMNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and [ZJ] like '%'+@ZJ+'%'";
                    parameter.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Results come back sorted by CZWDXH whatever filters were applied.
                sql += " order by CZWDXH";
                List<UC_SB_YBNSR_ZZSYNSEDJQD01Entity> query = ExecuteQuery<UC_SB_YBNSR_ZZSYNSEDJQD01Entity>(sql, parameter, CommandType.Text, entityMap);
                if (query.Count > 0)
                {
                    return query;
                }
                else
                {
                    // No match returns null, as in the other read methods.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 添加一个UC_SB_YBNSR_ZZSYNSEDJQD01实体
        /// </summary>
        /// <param name="entity">创建的实体内容</param>
        /// <returns>Int</returns>
        public int InsertUC_SB_YBNSR_ZZSYNSEDJQD01(UC_SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            try
            { 
                // Columns are listed only for fields that have a value, so the database default or
                // NULL fills the rest.
                string sql = "insert into [UC_SB_YBNSR_ZZSYNSEDJQD01](";
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM],";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC],";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH],";
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH],";
                }
                if (!string.IsNullOrEmpty(entity.DJPZLB))
                {
                    sql += "[DJPZLB],";
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += "[FPDM],";
                }
                if (!string.IsNullOrEmpty(entity.FPHM))
                {
                    sql += "[FPHM],";
                }
                if (!string.IsNullOrEmpty(entity.ISRZ))
                {
                    sql += "[ISRZ],";
                }
                if (!string.IsNullOrEmpty(entity.JSHJJE))
                {
                    sql += "[JSHJJE],";
                }
                // RQ is a DateTime, so an unset date is DateTime.MinValue and leaves the column
                // out.
                if (entity.RQ != DateTime.MinValue)
                {
                    sql += "[RQ],";
                }
                if (!string.IsNullOrEmpty(entity.XMNR))
                {
                    sql += "[XMNR],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "[ZJ],";
                }
                // Cuts the last character, which is the trailing comma after the last column. At
                // least one field must be set, otherwise the opening parenthesis is what gets cut.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The value list below must test the same conditions in the same order as the
                // column list above, since both the columns and the positional parameters must
                // line up.
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "@BBXMBM,";
                    // For example, with only BBXMBM and ZJ set, the text becomes insert into
                    // [UC_SB_YBNSR_ZZSYNSEDJQD01]([BBXMBM],[ZJ]) values (@BBXMBM,@ZJ) with two
                    // parameters in that order.
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "@BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "@CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "@CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.DJPZLB))
                {
                    sql += "@DJPZLB,";
                    parameters.Add(new OleDbParameter("@DJPZLB", entity.DJPZLB));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += "@FPDM,";
                    parameters.Add(new OleDbParameter("@FPDM", entity.FPDM));
                }
                if (!string.IsNullOrEmpty(entity.FPHM))
                {
                    sql += "@FPHM,";
                    parameters.Add(new OleDbParameter("@FPHM", entity.FPHM));
                }
                if (!string.IsNullOrEmpty(entity.ISRZ))
                {
                    sql += "@ISRZ,";
                    parameters.Add(new OleDbParameter("@ISRZ", entity.ISRZ));
                }
                if (!string.IsNullOrEmpty(entity.JSHJJE))
                {
                    sql += "@JSHJJE,";
                    parameters.Add(new OleDbParameter("@JSHJJE", entity.JSHJJE));
                }
                if (entity.RQ != DateTime.MinValue)
                {
                    sql += "@RQ,";
                    // The date is written in the same text pattern Screen uses to search, so a
                    // stored value can be found again by an exact RQ filter.
                    parameters.Add(new OleDbParameter("@RQ", entity.RQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                if (!string.IsNullOrEmpty(entity.XMNR))
                {
                    sql += "@XMNR,";
                    parameters.Add(new OleDbParameter("@XMNR", entity.XMNR));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "@ZJ,";
                    parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                }
                // Removes the comma after the last placeholder before the closing parenthesis.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // Whatever ExecuteCompilation returns is passed back as the result.
                int rows = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 修改一个UC_SB_YBNSR_ZZSYNSEDJQD01实体
        /// </summary>
        /// <param name="entity">修改的实体内容</param>
        /// <returns>int</returns>
        public int UpdateUC_SB_YBNSR_ZZSYNSEDJQD01(UC_SB_YBNSR_ZZSYNSEDJQD01Entity entity)
        {
            try
            {
                // Every column except ZJ is always assigned, so the caller must pass a fully
                // loaded entity; a field left empty here clears that column to NULL.
                string sql = "update [UC_SB_YBNSR_ZZSYNSEDJQD01] set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    parameters.Add(new OleDbParameter("@BBXMBM", entity.BBXMBM));
                }
                else
                {
                    sql += "[BBXMBM] = @BBXMBM,";
                    // An empty or null string is stored as NULL, not as an empty string, so a
                    // later read gives back whatever the entity mapping makes of NULL.
                    parameters.Add(new OleDbParameter("@BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", entity.BBXMMC));
                }
                else
                {
                    sql += "[BBXMMC] = @BBXMMC,";
                    parameters.Add(new OleDbParameter("@BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", entity.CZWDBH));
                }
                else
                {
                    sql += "[CZWDBH] = @CZWDBH,";
                    parameters.Add(new OleDbParameter("@CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    parameters.Add(new OleDbParameter("@CZWDXH", entity.CZWDXH));
                }
                else
                {
                    sql += "[CZWDXH] = @CZWDXH,";
                    // A null CZWDXH also becomes NULL in the column rather than being skipped.
                    parameters.Add(new OleDbParameter("@CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DJPZLB))
                {
                    sql += "[DJPZLB] = @DJPZLB,";
                    parameters.Add(new OleDbParameter("@DJPZLB", entity.DJPZLB));
                }
                else
                {
                    sql += "[DJPZLB] = @DJPZLB,";
                    parameters.Add(new OleDbParameter("@DJPZLB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPDM))
                {
                    sql += "[FPDM] = @FPDM,";
                    parameters.Add(new OleDbParameter("@FPDM", entity.FPDM));
                }
                else
                {
                    sql += "[FPDM] = @FPDM,";
                    parameters.Add(new OleDbParameter("@FPDM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.FPHM))
                {
                    sql += "[FPHM] = @FPHM,";
                    parameters.Add(new OleDbParameter("@FPHM", entity.FPHM));
                }
                else
                {
                    sql += "[FPHM] = @FPHM,";
                    parameters.Add(new OleDbParameter("@FPHM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ISRZ))
                {
                    sql += "[ISRZ] = @ISRZ,";
                    parameters.Add(new OleDbParameter("@ISRZ", entity.ISRZ));
                }
                else
                {
                    sql += "[ISRZ] = @ISRZ,";
                    parameters.Add(new OleDbParameter("@ISRZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.JSHJJE))
                {
                    sql += "[JSHJJE] = @JSHJJE,";
                    parameters.Add(new OleDbParameter("@JSHJJE", entity.JSHJJE));
                }
                else
                {
                    sql += "[JSHJJE] = @JSHJJE,";
                    parameters.Add(new OleDbParameter("@JSHJJE", DBNull.Value));
                }
                // As in Insert, an unset RQ (DateTime.MinValue) is not written as a date; it
                // stores NULL.
                if (entity.RQ != DateTime.MinValue)
                {
                    sql += "[RQ] = @RQ,";
                    parameters.Add(new OleDbParameter("@RQ", entity.RQ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                else
                {
                    sql += "[RQ] = @RQ,";
                    parameters.Add(new OleDbParameter("@RQ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.XMNR))
                {
                    sql += "[XMNR] = @XMNR,";
                    parameters.Add(new OleDbParameter("@XMNR", entity.XMNR));
                }
                else
                {
                    sql += "[XMNR] = @XMNR,";
                    parameters.Add(new OleDbParameter("@XMNR", DBNull.Value));
                }
                // Removes the comma after the last assignment, XMNR, before the where clause is
                // added.
                sql = sql.Substring(0, sql.Length - 1);
                // ZJ selects the row and is never itself changed, so a record's key cannot be
                // altered through this method.
                sql += " where ZJ = @ZJ";
                // @ZJ is added last because it is the last placeholder in the text, as positional
                // OleDb binding needs.
                parameters.Add(new OleDbParameter("@ZJ", entity.ZJ));
                int rows = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 根据GUID删除一个UC_SB_YBNSR_ZZSYNSEDJQD01实体
        /// </summary>
        /// <param name="deleteGUID">待删除的数据GUID</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_YBNSR_ZZSYNSEDJQD01(string deleteGUID)
        {
            try
            {
                // Removes the row or rows whose ZJ equals the given value. If none match, nothing
                // is deleted and no exception is raised here.
                string sql = "delete from [UC_SB_YBNSR_ZZSYNSEDJQD01] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                int rows = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除UC_SB_YBNSR_ZZSYNSEDJQD01实体
        /// </summary>
        /// <param name="CZWDBH">待删除的数据CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteUC_SB_YBNSR_ZZSYNSEDJQD01ByCZWDBH(string CZWDBH)
        {
            try
            {
                // Matches CZWDBH exactly, not with LIKE, and removes every row with that value.
                // This can be many rows, unlike the delete by ZJ.
                string sql = "delete from [UC_SB_YBNSR_ZZSYNSEDJQD01] where [CZWDBH] = @CZWDBH";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("@CZWDBH", CZWDBH));
                int rows = ExecuteCompilation(sql, parameters, CommandType.Text);
                return rows;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
