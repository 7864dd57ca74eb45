/*
 * Reads and writes rows of the UC_RJBBMX table through BaseDAL's ExecuteQuery and
 * ExecuteCompilation helpers, with ZJ as the row key. Each method builds its SQL text and a
 * parameter list kept in placeholder order, since OLE DB binds parameters by position. Reads also
 * pass the shared entityMap and return null when no row matches. Insert and filter queries include
 * only the fields that are set, while update writes every non-key column and turns unset values
 * into database NULLs. A second delete removes rows by their GXZT value instead of by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using Mibeto.OSSP.UpdateClient.Entity;
namespace Mibeto.OSSP.UpdateClient.DAL
{
    /// <summary>
    /// 版本明细数据访问
    /// </summary>
    public class UC_RJBBMXDAL : BaseDAL
    {
        /// <summary>
        /// Filled once by the constructor and passed to every ExecuteQuery call in this class; each
        /// of its nine entries pairs a column name with the same name.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public UC_RJBBMXDAL()
        {
            entityMap.Add("BBH", "BBH");
            entityMap.Add("BBLJ", "BBLJ");
            entityMap.Add("BBWJM", "BBWJM");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXZT", "GXZT");
            entityMap.Add("IsZIP", "IsZIP");
            entityMap.Add("KHDWJLJ", "KHDWJLJ");
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("MD5", "MD5");
        }
        /// <summary>
        /// 通过GUID查询
        /// </summary>
        /// <param name="queryGUID">查询的GUID</param>
        /// <returns></returns>
        public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                string sqlStr = "select * from [UC_RJBBMX] where [ZJ] = @QueryGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@QueryGUID",queryGUID));
                List<UC_RJBBMXEntity> entityList = ExecuteQuery<UC_RJBBMXEntity>(sqlStr, paramList, CommandType.Text, entityMap);
                // Only the first returned row is used if several share the key; no match gives
                // null.
                if (entityList.Count > 0)
                {
                    return entityList[0];
                }
                return null;
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 取所有版本明细信息
        /// </summary>
        /// <returns></returns>
        public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
        {
            try
            {
                string sqlStr = "select * from [UC_RJBBMX]";
                List<UC_RJBBMXEntity> entityList = ExecuteQuery<UC_RJBBMXEntity>(sqlStr, CommandType.Text, entityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null.
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 筛选查询
        /// </summary>
        /// <param name="entity">带查询条件的实体</param>
        /// <returns></returns>
        public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                List<OleDbParameter> paramList= new List<OleDbParameter>();
                // The 1=1 lets every optional criterion be appended with " and"; an entity with
                // nothing set returns all rows. For example, setting only BBWJM and IsZIP gives
                // "where 1=1 and [BBWJM] like '%'+@BBWJM+'%' and [IsZIP] = @IsZIP" with those two
                // parameters in that order. The entity must not be null.
                string sqlStr = "select * from [UC_RJBBMX] where 1=1";
                if (entity.BBH!=null)
                {
                    sqlStr += " and [BBH] = @BBH";
                    paramList.Add(new OleDbParameter("@BBH",entity.BBH));
                }
                // BBLJ, BBWJM, KHDWJLJ, ZJ and MD5 are matched as substrings by wrapping the
                // parameter in '%' wildcards in the SQL, while BBH, GXSJ, GXZT and IsZIP must
                // match exactly. A null or empty text field adds no condition.
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sqlStr += " and [BBLJ] like '%'+@BBLJ+'%'";
                    paramList.Add(new OleDbParameter("@BBLJ",entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sqlStr += " and [BBWJM] like '%'+@BBWJM+'%'";
                    paramList.Add(new OleDbParameter("@BBWJM",entity.BBWJM));
                }
                // The default DateTime (DateTime.MinValue) means no time filter. Any other value
                // is sent as text formatted to whole seconds, so it must equal the stored time to
                // the second.
                if(entity.GXSJ!=new DateTime())
                {
                    sqlStr += " and [GXSJ] = @GXSJ";
                    paramList.Add(new OleDbParameter("@GXSJ", entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                }
                // GXZT and IsZIP are checked only against null, so any non-null value, whatever it
                // is, becomes an exact-match condition.
                if (entity.GXZT!=null)
                {
                    sqlStr += " and [GXZT] = @GXZT";
                    paramList.Add(new OleDbParameter("@GXZT",entity.GXZT));
                }
                if (entity.IsZIP!=null)
                {
                    sqlStr += " and [IsZIP] = @IsZIP";
                    paramList.Add(new OleDbParameter("@IsZIP",entity.IsZIP));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlStr += " and [KHDWJLJ] like '%'+@KHDWJLJ+'%'";
                    paramList.Add(new OleDbParameter("@KHDWJLJ",entity.KHDWJLJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += " and [ZJ] like '%'+@ZJ+'%'";
                    paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    sqlStr += " and [MD5] like '%'+@MD5+'%'";
                    paramList.Add(new OleDbParameter("@MD5",entity.MD5));
                }
				
                List<UC_RJBBMXEntity> entityList = ExecuteQuery<UC_RJBBMXEntity>(sqlStr, paramList, CommandType.Text, entityMap);
                if (entityList.Count > 0)
                {
                    return entityList;
                }
                return null;
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 插入版本明细信息
        /// </summary>
        /// <param name="entity">带插入信息的实体</param>
        /// <returns></returns>
        public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // The column list here and the values list below come from two passes with
                // identical conditions and order. A condition changed in one pass but not the
                // other would pair values with the wrong columns or leave the counts unequal.
                string sqlStr = "insert into [UC_RJBBMX](";
                if (entity.BBH!=null)
                {
                    sqlStr += "[BBH],";
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sqlStr += "[BBLJ],";
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sqlStr += "[BBWJM],";
                }
                // GXSJ is always written, even at its default value, which also keeps the column
                // list from ever being empty.
                sqlStr += "[GXSJ],";
                if (entity.GXZT!=null)
                {
                    sqlStr += "[GXZT],";
                }
                if (entity.IsZIP!=null)
                {
                    sqlStr += "[IsZIP],";
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlStr += "[KHDWJLJ],";
                }
                // A null or empty ZJ leaves the key column out of the statement entirely.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    sqlStr += "[MD5],";
                }
                // Removes the trailing comma, e.g. "insert into [UC_RJBBMX]([BBH],[GXSJ]," becomes
                // "insert into [UC_RJBBMX]([BBH],[GXSJ]" before ") values (" is appended.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ") values (";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (entity.BBH!=null)
                {
                    sqlStr += "@BBH,";
                    paramList.Add(new OleDbParameter("@BBH",entity.BBH));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sqlStr += "@BBLJ,";
                    paramList.Add(new OleDbParameter("@BBLJ",entity.BBLJ));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sqlStr += "@BBWJM,";
                    paramList.Add(new OleDbParameter("@BBWJM",entity.BBWJM));
                }
                // The @GXSJ placeholder sits between BBWJM and GXZT, the same position as in the
                // column list. Moving it here alone would shift every later value onto the wrong
                // column.
                sqlStr += "@GXSJ,";
                paramList.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (entity.GXZT!=null)
                {
                    sqlStr += "@GXZT,";
                    paramList.Add(new OleDbParameter("@GXZT",entity.GXZT));
                }
                if (entity.IsZIP!=null)
                {
                    sqlStr += "@IsZIP,";
                    paramList.Add(new OleDbParameter("@IsZIP",entity.IsZIP));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlStr += "@KHDWJLJ,";
                    paramList.Add(new OleDbParameter("@KHDWJLJ",entity.KHDWJLJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlStr += "@ZJ,";
                    paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    sqlStr += "@MD5,";
                    paramList.Add(new OleDbParameter("@MD5",entity.MD5));
                }
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += ")";
                return ExecuteCompilation(sqlStr, paramList, CommandType.Text);
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 更新版本明细信息
        /// </summary>
        /// <param name="entity">带更新信息的实体</param>
        /// <returns></returns>
        public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // Every non-key column is overwritten on each call. A null value is sent as
                // DBNull.Value, and so is an empty text field. For example, an entity whose BBLJ
                // is "" stores NULL in BBLJ rather than an empty string, and an entity with only
                // ZJ set clears all other columns except GXSJ.
                string sqlStr = "update [UC_RJBBMX] set ";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                if (entity.BBH!=null)
                {
                    sqlStr += "[BBH] = @BBH,";
                    paramList.Add(new OleDbParameter("@BBH",entity.BBH));
                }
                else
                {
                    sqlStr += "[BBH] = @BBH,";
                    paramList.Add(new OleDbParameter("@BBH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBLJ))
                {
                    sqlStr += "[BBLJ] = @BBLJ,";
                    paramList.Add(new OleDbParameter("@BBLJ",entity.BBLJ));
                }
                else
                {
                    sqlStr += "[BBLJ] = @BBLJ,";
                    paramList.Add(new OleDbParameter("@BBLJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBWJM))
                {
                    sqlStr += "[BBWJM] = @BBWJM,";
                    paramList.Add(new OleDbParameter("@BBWJM",entity.BBWJM));
                }
                else
                {
                    sqlStr += "[BBWJM] = @BBWJM,";
                    paramList.Add(new OleDbParameter("@BBWJM", DBNull.Value));
                }
                // GXSJ is always set from the entity, so a default DateTime is written as the
                // stored time.
                sqlStr += "[GXSJ] = @GXSJ,";
                paramList.Add(new OleDbParameter("@GXSJ",entity.GXSJ.ToString("yyyy/MM/dd HH:mm:ss")));
                if (entity.GXZT!=null)
                {
                    sqlStr += "[GXZT] = @GXZT,";
                    paramList.Add(new OleDbParameter("@GXZT",entity.GXZT));
                }
                else
                {
                    sqlStr += "[GXZT] = @GXZT,";
                    paramList.Add(new OleDbParameter("@GXZT", DBNull.Value));
                }
                if (entity.IsZIP!=null)
                {
                    sqlStr += "[IsZIP] = @IsZIP,";
                    paramList.Add(new OleDbParameter("@IsZIP",entity.IsZIP));
                }
                else
                {
                    sqlStr += "[IsZIP] = @IsZIP,";
                    paramList.Add(new OleDbParameter("@IsZIP", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    sqlStr += "[KHDWJLJ] = @KHDWJLJ,";
                    paramList.Add(new OleDbParameter("@KHDWJLJ",entity.KHDWJLJ));
                }
                else
                {
                    sqlStr += "[KHDWJLJ] = @KHDWJLJ,";
                    paramList.Add(new OleDbParameter("@KHDWJLJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    sqlStr += "[MD5] = @MD5,";
                    paramList.Add(new OleDbParameter("@MD5",entity.MD5));
                }
                else
                {
                    sqlStr += "[MD5] = @MD5,";
                    paramList.Add(new OleDbParameter("@MD5", DBNull.Value));
                }
                // The last comma is trimmed before the where clause. ZJ is never updated; its
                // parameter is appended last to match @ZJ at the end of the text.
                sqlStr = sqlStr.Substring(0, sqlStr.Length - 1);
                sqlStr += " where [ZJ] = @ZJ";
                paramList.Add(new OleDbParameter("@ZJ",entity.ZJ));
                return ExecuteCompilation(sqlStr, paramList, CommandType.Text);
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }
        /// <summary>
        /// 删除版本明细信息
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteUC_RJBBMX(string deleteGUID)
        {
            try
            {
                // Deletes by key. A value matching no row leaves the table unchanged.
                string sqlStr = "delete from [UC_RJBBMX] where [ZJ] = @DeleteGUID";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@DeleteGUID",deleteGUID));
                return ExecuteCompilation(sqlStr, paramList, CommandType.Text);
            }
            catch(Exception ex)
            {
                 throw ex;
            }
        }

        /// <summary>
        /// 更新状态删除文件
        /// </summary>
        /// <returns></returns>
        public int DeleteUC_RJBBMXByGxzt(string GXZT)
        {
            try
            {
                // Deletes every detail row whose GXZT equals the argument, however many there are,
                // instead of a single row by key.
                string sqlStr = "delete from [UC_RJBBMX] where [GXZT] = @GXZT";
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("@GXZT", GXZT));
                return ExecuteCompilation(sqlStr, paramList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
