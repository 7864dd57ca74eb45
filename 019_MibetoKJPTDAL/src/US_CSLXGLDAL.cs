/*
 * Reads and writes rows of the US_CSLXGL table, keyed by the ZJ column, through the OleDb helpers
 * inherited from BaseDAL. The constructor fills two column maps for each instance. The plain map
 * serves the select-star lookups. The extended map also names the three display columns that only
 * the filtered search computes. Every statement binds values to positional ? placeholders, so each
 * method appends SQL text and its parameter in matching order. Insert writes only the fields that
 * are set, while update rewrites every column and turns unset fields into database NULL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// US_CSLXGLDAL
    /// </summary>
    public class US_CSLXGLDAL : BaseDAL
    {
        /// <summary>
        /// 实体到查询结果映射关系无引用对象
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();

        /// <summary>
        /// 实体到查询结果映射关系有引用对象
        /// </summary>
        private Dictionary<string, string> entityMapAdd = new Dictionary<string, string>();

        /// <summary>
        /// 构造
        /// </summary>
        public US_CSLXGLDAL()
        {
            // Keys and values are identical, so each entity member name is used on both sides of
            // the mapping handed to ExecuteQuery.
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("LXBM", "LXBM");
            entityMap.Add("LXMC", "LXMC");
            entityMap.Add("SFLB", "SFLB");
            entityMap.Add("SFYXSC", "SFYXSC");
            entityMap.Add("LXMS", "LXMS");
            entityMap.Add("QYBZ", "QYBZ");


            // The extended map starts as a copy of the plain one. Dictionary.Add throws on a
            // duplicate key, so none of the names added below may repeat a copied one.
            foreach (KeyValuePair<string, string> o in entityMap)
            {
                entityMapAdd.Add(o.Key, o.Value);
            }

            // These names match the aliases made by the DECODE expressions in ScreenUS_CSLXGL.
            // They are absent from select * results, which is why only that method uses this map.
            entityMapAdd.Add("QYBZView", "QYBZView");
            entityMapAdd.Add("SFSCView", "SFSCView");
            entityMapAdd.Add("SFLBView", "SFLBView"); 
        }

        /// <summary>
        /// 查询类型管理信息
        /// </summary>
        /// <param name="queryGUID">类型管理GUID</param>
        /// <returns>类型管理Entity</returns>
        public US_CSLXGLEntity QueryUS_CSLXGLByGUID(string queryGUID)
        {
            // ZJ is matched exactly, and the name QueryGUID is only a label because OleDb binds ?
            // placeholders by position.
            string sql = "select * from US_CSLXGL where ZJ = ?";

            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("QueryGUID", queryGUID));
            List<US_CSLXGLEntity> list = this.ExecuteQuery<US_CSLXGLEntity>(sql, parameters, CommandType.Text, entityMap);
            // A missing key yields null, so callers must check for it. If several rows shared a
            // ZJ, only the first would be used.
            if (list.Count > 0)
            {
                return list[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 查询所有类型管理
        /// </summary>
        /// <returns></returns>
        public List<US_CSLXGLEntity> QueryUS_CSLXGLAll()
        {
            string sql = "select * from US_CSLXGL";

            List<US_CSLXGLEntity> list = this.ExecuteQuery<US_CSLXGLEntity>(sql, CommandType.Text, entityMap);
            // An empty table gives null rather than an empty list, so callers need a null check
            // before iterating.
            if (list.Count > 0)
            {
                return list;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 筛选类型管理
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns>满足条件的类型管理</returns>
        public List<US_CSLXGLEntity> ScreenUS_CSLXGL(US_CSLXGLEntity entity)
        {
            // The select derives three text columns: QYBZView is 启用 when QYBZ is 1 and 未启用
            // otherwise, while SFSCView and SFLBView are 允许 when SFYXSC or SFLB is 0 and 不允许
            // otherwise. The where 1=1 lets every filter below begin with and.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            //添加select 字段 from 
            String sqlSelect = "select cl.*,decode(cl.qybz,1,'启用','未启用') QYBZView,decode(cl.sfyxsc,0,'允许','不允许') SFSCView, decode(cl.sflb,0,'允许','不允许') SFLBView " +
                      " from US_CSLXGL cl where 1=1";


            // Each filter appends its text and its parameter in the same step, so parameter order
            // follows placeholder order. The text fields use a contains match: an LXBM of AB finds
            // XABY, and any % or _ typed in acts as a wildcard.
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sqlSelect += " and ZJ = ?";
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
            }
            if (!string.IsNullOrEmpty(entity.LXBM))
            {
                sqlSelect += " and LXBM like '%'||?||'%'";
                parameters.Add(new OleDbParameter("LXBM", entity.LXBM));
            }
            if (!string.IsNullOrEmpty(entity.LXMC))
            {
                sqlSelect += " and LXMC like '%'||?||'%'";
                parameters.Add(new OleDbParameter("LXMC", entity.LXMC));
            }
            // SFLB and SFYXSC are tested against null, not empty, so a set value such as 0 still
            // filters.
            if (entity.SFLB != null)
            {
                sqlSelect += " and SFLB = ?";
                parameters.Add(new OleDbParameter("SFLB", entity.SFLB));
            }
            if (entity.SFYXSC != null)
            {
                sqlSelect += " and SFYXSC = ?";
                parameters.Add(new OleDbParameter("SFYXSC", entity.SFYXSC));
            }
            if (!string.IsNullOrEmpty(entity.LXMS))
            {
                sqlSelect += " and LXMS like '%'||?||'%'";
                parameters.Add(new OleDbParameter("LXMS", entity.LXMS));
            }

            // QYBZ is also a contains match, so a criterion of 1 matches any stored QYBZ
            // containing 1, not only an exact 1.
            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sqlSelect += " and QYBZ like '%'||?||'%'";
                parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
            }

           // Unlike the two lookups above, this returns the ExecuteQuery result without turning an
           // empty result into null.
           return this.ExecuteQuery<US_CSLXGLEntity>(sqlSelect, parameters, CommandType.Text, entityMapAdd);
        }

        /// <summary>
        /// 插入类型管理
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int InsertUS_CSLXGL(US_CSLXGLEntity entity)
        {
            //拼接insert语句
            String sqlInsert = "insert into US_CSLXGL(";
            //批量插入值，使用的参数
            List<OleDbParameter> parameters;

            // Columns and values are built in two passes that test the same conditions in the same
            // order. Changing one pass without the other misaligns columns, placeholders and
            // parameters. Unset fields are omitted rather than written as NULL.
            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sqlInsert += "ZJ,";
            }
            if (!string.IsNullOrEmpty(entity.LXBM))
            {
                sqlInsert += "LXBM,";
            }
            if (!string.IsNullOrEmpty(entity.LXMC))
            {
                sqlInsert += "LXMC,";
            }
            if (entity.SFLB != null)
            {
                sqlInsert += "SFLB,";
            }
            if (entity.SFYXSC != null)
            {
                sqlInsert += "SFYXSC,";
            }
            if (!string.IsNullOrEmpty(entity.LXMS))
            {
                sqlInsert += "LXMS,";
            }

            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sqlInsert += "QYBZ,";
            }
            // This drops the trailing comma. At least one field must be set: with none, it cuts
            // the opening parenthesis instead and the statement text is malformed.
            sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
            sqlInsert += ") values (";
            parameters = new List<OleDbParameter>();

            if (!string.IsNullOrEmpty(entity.ZJ))
            {
                sqlInsert += "?,";
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
            }
            if (!string.IsNullOrEmpty(entity.LXBM))
            {
                sqlInsert += "?,";
                parameters.Add(new OleDbParameter("LXBM", entity.LXBM));
            }
            if (!string.IsNullOrEmpty(entity.LXMC))
            {
                sqlInsert += "?,";
                parameters.Add(new OleDbParameter("LXMC", entity.LXMC));
            }
            if (entity.SFLB != null)
            {
                sqlInsert += "?,";
                parameters.Add(new OleDbParameter("SFLB", entity.SFLB));
            }
            if (entity.SFYXSC != null)
            {
                sqlInsert += "?,";
                parameters.Add(new OleDbParameter("SFYXSC", entity.SFYXSC));
            }
            if (!string.IsNullOrEmpty(entity.LXMS))
            {
                sqlInsert += "?,";
                parameters.Add(new OleDbParameter("LXMS", entity.LXMS));
            }
            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sqlInsert += "?,";
                parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
            }
          
            // With ZJ and LXMC set, the final text is insert into US_CSLXGL(ZJ,LXMC) values (?,?),
            // with two parameters in that order.
            sqlInsert = sqlInsert.Substring(0, sqlInsert.Length - 1);
            sqlInsert += ")";

            return ExecuteCompilation(sqlInsert, parameters, CommandType.Text);
        }

        /// <summary>
        /// 更新类型管理
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns></returns>
        public int UpdateUS_CSLXGL(US_CSLXGLEntity entity)
        {
            //拼接update语句
            String sqlUpdate = "update US_CSLXGL set ";

            // Every non-key column is always assigned, and a null or empty member binds
            // DBNull.Value. So a partly filled entity clears the columns it leaves unset instead
            // of keeping their old values.
            List<OleDbParameter> parameters = new List<OleDbParameter>();

            if (!string.IsNullOrEmpty(entity.LXBM))
            {
                sqlUpdate += "LXBM = ?,";
                parameters.Add(new OleDbParameter("LXBM", entity.LXBM));
            }
            else
            {
                sqlUpdate += "LXBM = ?,";
                parameters.Add(new OleDbParameter("LXBM", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.LXMC))
            {
                sqlUpdate += "LXMC = ?,";
                parameters.Add(new OleDbParameter("LXMC", entity.LXMC));
            }
            else
            {
                sqlUpdate += "LXMC = ?,";
                parameters.Add(new OleDbParameter("LXMC", DBNull.Value));
            }

            if (entity.SFLB != null)
            {
                sqlUpdate += "SFLB = ?,";
                parameters.Add(new OleDbParameter("SFLB", entity.SFLB));
            }
            else
            {
                sqlUpdate += "SFLB = ?,";
                parameters.Add(new OleDbParameter("SFLB", DBNull.Value));
            }

            if (entity.SFYXSC != null)
            {
                sqlUpdate += "SFYXSC = ?,";
                parameters.Add(new OleDbParameter("SFYXSC", entity.SFYXSC));
            }
            else
            {
                sqlUpdate += "SFYXSC = ?,";
                parameters.Add(new OleDbParameter("SFYXSC", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.LXMS))
            {
                sqlUpdate += "LXMS = ?,";
                parameters.Add(new OleDbParameter("LXMS", entity.LXMS));
            }
            else
            {
                sqlUpdate += "LXMS = ?,";
                parameters.Add(new OleDbParameter("LXMS", DBNull.Value));
            }

            if (!string.IsNullOrEmpty(entity.QYBZ))
            {
                sqlUpdate += "QYBZ = ?,";
                parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
            }
            else
            {
                sqlUpdate += "QYBZ = ?,";
                parameters.Add(new OleDbParameter("QYBZ", DBNull.Value));
            }
         
            // Six assignments are always written, so this trim always removes a comma.
            sqlUpdate = sqlUpdate.Substring(0, sqlUpdate.Length - 1);
            sqlUpdate += " where ZJ = ?";
            // The key parameter goes last because its placeholder is last. ZJ is never in the set
            // list, so the key itself cannot change here.
            parameters.Add(new OleDbParameter("ZJ", entity.ZJ));

            return ExecuteCompilation(sqlUpdate, parameters, CommandType.Text);
        }

        /// <summary>
        /// 删除类型管理
        /// </summary>
        /// <param name="deleteGUID">删除ID</param>
        /// <returns></returns>
        public int DeleteUS_CSLXGL(string deleteGUID)
        {
            // Deletes by exact ZJ and passes back the int from ExecuteCompilation unchanged.
            string sql = "delete from US_CSLXGL where ZJ = ?";

            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("DeleteGUID", deleteGUID));
            return ExecuteCompilation(sql, parameters, CommandType.Text);
        }
          
    }
}
