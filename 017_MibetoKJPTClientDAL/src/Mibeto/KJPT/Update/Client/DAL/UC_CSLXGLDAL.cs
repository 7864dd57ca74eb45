/*
 * Reads and writes rows of the UC_CSLXGL table through the inherited BaseDAL helpers, with OleDb
 * parameters in SQL text. ZJ_CSLJGL is the row key for lookup, update and delete; the same column
 * name also appears in UC_CSGL. Reads pass entityMap to ExecuteQuery, and writes return the
 * integer from ExecuteCompilation. The list queries give null instead of an empty list when
 * nothing matches. Any exception is caught and thrown again to the caller.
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
/// 操作 UC_CSLXGL 信息
/// </summary>
public class UC_CSLXGLDAL : BaseDAL
{
/// <summary>
/// Filled once per instance in the constructor and handed to each ExecuteQuery call; every key
/// equals its value.
/// </summary>
private Dictionary<string, string> entityMap = new Dictionary<string, string>();
public UC_CSLXGLDAL() 
{ 
// Dictionary.Add throws on a repeated key, so each of the seven column names may appear only once.
entityMap.Add("LXBM","LXBM"); 
entityMap.Add("LXMC","LXMC"); 
entityMap.Add("LXMS","LXMS"); 
entityMap.Add("QYBZ","QYBZ"); 
entityMap.Add("SFLB","SFLB"); 
entityMap.Add("SFYXSC","SFYXSC"); 
entityMap.Add("ZJ_CSLJGL","ZJ_CSLJGL"); 
}
 /// <summary>
 ///  获取详细信息
 /// </summary>
 /// <param name="queryGUID">修改实体GUID</param>
 /// <returns></returns>
 public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
        {
            try
            {
                // Matches the key exactly; when several rows share it, only list[0] is returned.
                string sql = "select * from [UC_CSLXGL] where [ZJ_CSLJGL] = @QueryGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // OleDb binds text-command parameters by position, so the name serves only as a
                // label.
                paras.Add(new OleDbParameter("@QueryGUID", queryGUID));
                List<UC_CSLXGLEntity> list = base.ExecuteQuery<UC_CSLXGLEntity>(sql, paras, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }
                // An unknown key gives null, not an exception.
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
 public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
        {
            try
            {
                string sql = "select * from [UC_CSLXGL]";
                // No placeholders in the text, so the overload without parameters is used.
                List<UC_CSLXGLEntity> list = base.ExecuteQuery<UC_CSLXGLEntity>(sql, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // An empty table gives null rather than an empty list.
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
 public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                List<OleDbParameter> paras = new List<OleDbParameter>();
                // The always-true "1=1" lets every optional filter below begin with " and " no
                // matter which filters are present.
                string sql = "select * from [UC_CSLXGL] where 1=1";
                if (!string.IsNullOrEmpty(entity.LXBM))
                {
                    // '%' is joined to the bound value in SQL, making a substring match: LXMC "ab"
                    // matches "xaby".
                    sql += " and [LXBM] like '%'+@LXBM+'%'";
                    // Each Add follows its own sql += so parameter order matches placeholder
                    // order, which positional binding needs.
                    paras.Add(new OleDbParameter("@LXBM", entity.LXBM));
                }
                if (!string.IsNullOrEmpty(entity.LXMC))
                {
                    sql += " and [LXMC] like '%'+@LXMC+'%'";
                    paras.Add(new OleDbParameter("@LXMC", entity.LXMC));
                }
                if (!string.IsNullOrEmpty(entity.LXMS))
                {
                    sql += " and [LXMS] like '%'+@LXMS+'%'";
                    paras.Add(new OleDbParameter("@LXMS", entity.LXMS));
                }
                if (!string.IsNullOrEmpty(entity.QYBZ))
                {
                    sql += " and [QYBZ] like '%'+@QYBZ+'%'";
                    paras.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                }
                if (!string.IsNullOrEmpty(entity.SFLB))
                {
                    sql += " and [SFLB] like '%'+@SFLB+'%'";
                    paras.Add(new OleDbParameter("@SFLB", entity.SFLB));
                }
                if (!string.IsNullOrEmpty(entity.SFYXSC))
                {
                    sql += " and [SFYXSC] like '%'+@SFYXSC+'%'";
                    paras.Add(new OleDbParameter("@SFYXSC", entity.SFYXSC));
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    // The key is matched as a substring too, so a partial key can return several
                    // rows.
                    sql += " and [ZJ_CSLJGL] like '%'+@ZJ_CSLJGL+'%'";
                    paras.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
                }
                // With every property null or empty, no condition is added and the whole table
                // comes back.
                List<UC_CSLXGLEntity> list = base.ExecuteQuery<UC_CSLXGLEntity>(sql, paras, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // No match gives null, as in QueryUC_CSLXGLAll.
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
 public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // The caller must supply ZJ_CSLJGL; no key is created here. The seven parameters
                // below follow the placeholder order.
                string sql = "insert into [UC_CSLXGL]([LXBM],[LXMC],[LXMS],[QYBZ],[SFLB],[SFYXSC],[ZJ_CSLJGL]) values (@LXBM,@LXMC,@LXMS,@QYBZ,@SFLB,@SFYXSC,@ZJ_CSLJGL)";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@LXBM", entity.LXBM));
                paras.Add(new OleDbParameter("@LXMC", entity.LXMC));
                paras.Add(new OleDbParameter("@LXMS", entity.LXMS));
                paras.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                paras.Add(new OleDbParameter("@SFLB", entity.SFLB));
                paras.Add(new OleDbParameter("@SFYXSC", entity.SFYXSC));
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
 public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // All six non-key columns are overwritten, null properties included; ZJ_CSLJGL
                // only selects the row, and a missing key raises no error here.
                string sql = "update [UC_CSLXGL] set [LXBM] = @LXBM,[LXMC] = @LXMC,[LXMS] = @LXMS,[QYBZ] = @QYBZ,[SFLB] = @SFLB,[SFYXSC] = @SFYXSC where [ZJ_CSLJGL] = @ZJ_CSLJGL";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                    paras.Add(new OleDbParameter("@LXBM", entity.LXBM));
                    paras.Add(new OleDbParameter("@LXMC", entity.LXMC));
                    paras.Add(new OleDbParameter("@LXMS", entity.LXMS));
                    paras.Add(new OleDbParameter("@QYBZ", entity.QYBZ));
                    paras.Add(new OleDbParameter("@SFLB", entity.SFLB));
                    paras.Add(new OleDbParameter("@SFYXSC", entity.SFYXSC));
 // Kept last so positional binding pairs it with the where placeholder after the six set
 // placeholders.
 paras.Add(new OleDbParameter("@ZJ_CSLJGL", entity.ZJ_CSLJGL));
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
 public int DeleteUC_CSLXGL(string deleteGUID)
        {
            try
            {
                // Deletes every row whose key equals deleteGUID exactly.
                string sql = "delete from [UC_CSLXGL] where [ZJ_CSLJGL] = @DeleteGUID";
                List<OleDbParameter> paras = new List<OleDbParameter>();
                paras.Add(new OleDbParameter("@DeleteGUID", deleteGUID));
                // Returns whatever ExecuteCompilation reports for the delete.
                return this.ExecuteCompilation(sql, paras, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
}
}
