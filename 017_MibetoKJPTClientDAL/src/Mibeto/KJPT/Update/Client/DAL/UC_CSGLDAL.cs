/*
 * Reads and writes rows of the UC_CSGL table through the inherited BaseDAL helpers, building SQL
 * text with OleDb parameters. Reads go through ExecuteQuery together with entityMap, and writes go
 * through ExecuteCompilation and pass back its integer result. ZJ_CSGL is the key for lookup,
 * update and delete, while an insert takes its key value from the caller. The two list queries
 * return null, not an empty list, when nothing matches, so callers must test for null. Every
 * method catches any exception and throws it again to the caller.
 */
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;

namespace Mibeto.KJPT.Update.Client.DAL
{
/// <summary>
/// 操作 UC_CSGL 信息
/// </summary>
public class UC_CSGLDAL : BaseDAL
{
/// <summary>
/// Built in the constructor and passed to each ExecuteQuery call; each key is the same text as its
/// value.
/// </summary>
private Dictionary<string, string> entityMap = new Dictionary<string, string>();
public UC_CSGLDAL() 
{ 
// Dictionary.Add throws on a repeated key, so each column name may be added only once.
entityMap.Add("BZ","BZ"); 
entityMap.Add("QYBZ","QYBZ"); 
entityMap.Add("SCBM","SCBM"); 
entityMap.Add("SCBYSJ","SCBYSJ"); 
entityMap.Add("SCMC","SCMC"); 
entityMap.Add("SCSJ","SCSJ"); 
entityMap.Add("ZJ_CSGL","ZJ_CSGL"); 
entityMap.Add("ZJ_CSLJGL","ZJ_CSLJGL"); 
}
 /// <summary>
 ///  获取详细信息
 /// </summary>
 /// <param name="queryGUID">修改实体GUID</param>
 /// <returns></returns>
 public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
                // Exact match on the key; if several rows share a key, only the first one returned
                // is kept.
                string sql = "select * from [UC_CSGL] where [ZJ_CSGL] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // For text commands OleDb binds parameters by position, not by name, so the name
                // here is only a label.
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_CSGLEntity> list = base.ExecuteQuery<UC_CSGLEntity>(sql, paras, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                // A key with no row gives null rather than an exception.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
 /// <summary>
 /// 获取全部记录
 /// </summary>
 /// <returns></returns>
 public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                string sql = "select * from [UC_CSGL]";
                // The overload without parameters is used because this text has no placeholders.
                List<UC_CSGLEntity> list = base.ExecuteQuery<UC_CSGLEntity>(sql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table yields null, not an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
 /// <summary>
 /// 筛选结果
 /// </summary>
 /// <param name="entity"></param>
 /// <returns></returns>
 public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // "1=1" is always true, so each optional filter can be appended with a leading "
                // and " without checking whether it is the first.
                string sql = "select * from [UC_CSGL] where 1=1";
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    // The pattern is built inside SQL by joining '%' to the parameter, giving a
                    // substring match: BZ "ab" matches a stored "xaby". The value is bound, never
                    // spliced into the text.
                    sql += " and [BZ] like '%'+@BZ+'%'";
                    // Because binding is positional, each Add must come right after its own sql +=
                    // so the list order matches the placeholder order in the finished text.
                    paras.Add(new OleDbParameter("@BZ", entity.BZ));
                }
                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    sql += " and [QYBZ] like '%'+@QYBZ+'%'";
                    paras.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    sql += " and [SCBM] like '%'+@SCBM+'%'";
                    paras.Add(new OleDbParameter("@SCBM", entity.SCBM));
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    sql += " and [SCBYSJ] like '%'+@SCBYSJ+'%'";
                    paras.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    sql += " and [SCMC] like '%'+@SCMC+'%'";
                    paras.Add(new OleDbParameter("@SCMC", entity.SCMC));
                }
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    sql += " and [SCSJ] like '%'+@SCSJ+'%'";
                    paras.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    // Even the key is matched as a substring here, so a partial key can return
                    // several rows.
                    sql += " and [ZJ_CSGL] like '%'+@ZJ_CSGL+'%'";
                    paras.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sql += " and [ZJ_CSLJGL] like '%'+@ZJ_CSLJGL+'%'";
                    paras.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                // Null or empty properties add no filter; if all are empty the text has no
                // conditions and every row is returned, as in QueryUC_CSGLAll.
                List<UC_CSGLEntity> list = base.ExecuteQuery<UC_CSGLEntity>(sql, paras, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // No match yields null, as in the other list query.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
 /// <summary>
 /// 添加
 /// </summary>
 /// <param name="entity"></param>
 /// <returns></returns>
 public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // ZJ_CSGL comes from the caller; nothing here creates a key. The eight parameters
                // below follow the placeholder order of this text.
                string sql = "insert into [UC_CSGL]([BZ],[QYBZ],[SCBM],[SCBYSJ],[SCMC],[SCSJ],[ZJ_CSGL],[ZJ_CSLJGL]) values (@BZ,@QYBZ,@SCBM,@SCBYSJ,@SCMC,@SCSJ,@ZJ_CSGL,@ZJ_CSLJGL)";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@BZ", entity.BZ));
                paras.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                paras.Add(new OleDbParameter("@SCBM", entity.SCBM));
                paras.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                paras.Add(new OleDbParameter("@SCMC", entity.SCMC));
                paras.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                paras.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                paras.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
 /// <summary>
 /// 修改
 /// </summary>
 /// <param name="entity"></param>
 /// <returns></returns>
 public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // ZJ_CSGL is the only column not set; it picks the row, and every other column is
                // overwritten, with null properties included. A key that matches no row raises no
                // error here.
                string sql = "update [UC_CSGL] set [BZ] = @BZ,[QYBZ] = @QYBZ,[SCBM] = @SCBM,[SCBYSJ] = @SCBYSJ,[SCMC] = @SCMC,[SCSJ] = @SCSJ,[ZJ_CSLJGL] = @ZJ_CSLJGL where [ZJ_CSGL] = @ZJ_CSGL";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                    paras.Add(new OleDbParameter("@BZ", entity.BZ));
                    paras.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                    paras.Add(new OleDbParameter("@SCBM", entity.SCBM));
                    paras.Add(new OleDbParameter("@SCBYSJ", entity.SCBYSJ));
                    paras.Add(new OleDbParameter("@SCMC", entity.SCMC));
                    paras.Add(new OleDbParameter("@SCSJ", entity.SCSJ));
                    paras.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
 // Must stay last: positional binding pairs it with the where placeholder, which follows the seven
 // set placeholders.
 paras.Add(new OleDbParameter("@ZJ_CSGL", entity.ZJ_CSGL));
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }                
        }
 /// <summary>
 /// 删除
 /// </summary>
 /// <param name="deleteGUID"></param>
 /// <returns></returns>
 public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                // Removes every row whose key equals deleteGUID exactly.
                string sql = "delete from [UC_CSGL] where [ZJ_CSGL] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // The result is whatever ExecuteCompilation reports for the command.
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
}
}
