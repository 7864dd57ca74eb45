/*
 * Handles the UC_RJBBGL table, keyed by ZJ, with lookup, listing and filtered search that map rows
 * onto UC_RJBBGLEntity. Here BBH, GXSJ and QYBZ are tested against null rather than against 0 or
 * an empty string, and insert and update assemble their column lists from whichever of these are
 * set. Every value, QYBZ included, is bound to a ? placeholder in the order its SQL fragment is
 * appended. Reads return null for no rows, writes return affected row counts, and exceptions are
 * rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.UpdateClient.RJBBGLEntity;
using Mibeto.CUP.UpdateClient.DAL;
using System.Data;
using System.Data.SQLite;
namespace Mibeto.CUP.UpdateClient.DAL
{
    public class UC_RJBBGLDAL
    {
        Dictionary<string, string> entityMap = new Dictionary<string, string>(); 
        //对象属性和数据库表字段的对应表
        public UC_RJBBGLDAL()
        {
            entityMap.Add("BBH", "BBH"); //版本号
            entityMap.Add("GXSJ", "GXSJ"); //更新时间
            entityMap.Add("QYBZ", "QYBZ"); //启用标志
            entityMap.Add("ZJ", "ZJ"); //主键
        }

        /// <summary>
        /// 根据关联的主键GUID表名查询对象
        /// </summary>
        public UC_RJBBGLEntity QueryUC_RJBBGLByGUID(string queryGUID)
        {
            try
            {
                List<UC_RJBBGLEntity> list = new List<UC_RJBBGLEntity>();//存放多个对象

                string sqlCmd = string.Empty;
                sqlCmd = "select * from [UC_RJBBGL] where [ZJ] = ?";
                // A null GUID is sent as an empty string, so it matches only rows whose ZJ is
                // empty.
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd, queryGUID ?? string.Empty);
                // With no matching row this returns null.
                // With several matching rows it returns the last one read.
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null || ds.Tables[0].Rows.Count == 0) return null;

                UC_RJBBGLEntity entity = new UC_RJBBGLEntity();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_RJBBGLEntity temp = new UC_RJBBGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_RJBBGLEntity>(row, ref temp);
                    list.Add(temp);
                }
                foreach (var temp in list)
                {
                    entity = temp;
                }
                return entity;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 查询该共有表的所有对象集合
        /// </summary>
        public List<UC_RJBBGLEntity> QueryUC_RJBBGLAll()
        {
            try
            {
                string sqlCmd = string.Empty;
                sqlCmd = "select * from [UC_RJBBGL]";
                List<UC_RJBBGLEntity> list = new List<UC_RJBBGLEntity>();
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd);
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null) return null;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_RJBBGLEntity entity = new UC_RJBBGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_RJBBGLEntity>(row, ref entity);
                    list.Add(entity);
                }

                // An empty table gives null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 根据条件筛选表集合
        /// </summary> 
        public List<UC_RJBBGLEntity> ScreenUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                // entity must not be null, because its fields are read without a check.
                List<UC_RJBBGLEntity> list = new List<UC_RJBBGLEntity>();
                List<object> parameters = new List<object>();
                string sqlCmd = string.Empty;
                // 1=1 lets each filter be appended with " and".
                sqlCmd = "select * from [UC_RJBBGL] where 1=1";
                // BBH, GXSJ and QYBZ filter by exact equality whenever they are not null, while ZJ
                // and ZJ_XMGL match as substrings. Each value is added in the same order as its ?
                // so that positional binding lines up.
                if (entity.BBH != null)
                {
                    sqlCmd = sqlCmd + " and [BBH] = ?";
                    parameters.Add(entity.BBH);
                }
                if (entity.GXSJ != null)
                {
                    sqlCmd = sqlCmd + " and [GXSJ] = ?";
                    parameters.Add(entity.GXSJ);
                }
                if (entity.QYBZ != null)
                {
                    sqlCmd = sqlCmd + " and [QYBZ] = ?";
                    parameters.Add(entity.QYBZ);
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sqlCmd = sqlCmd + " and [ZJ] like ?";
                    parameters.Add("%" + entity.ZJ + "%");
                }
                if (!string.IsNullOrEmpty(entity.ZJ_XMGL))
                {
                    sqlCmd = sqlCmd + " and [ZJ_XMGL] like ?";
                    parameters.Add("%" + entity.ZJ_XMGL + "%");
                }
                // With no filters set, every row is returned.
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd, parameters.ToArray());
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null) return null;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_RJBBGLEntity temp = new UC_RJBBGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_RJBBGLEntity>(row, ref temp);
                    list.Add(temp);
                }
                // No match yields null.
                if (list.Count > 0)
                {
                    return list;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 插入数据库
        /// </summary>
        public int InsertUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            //动态组装插入SQl语句
            try
            {
                //插入数据
                string strPro = "insert into [UC_RJBBGL](";
                List<object> parameters = new List<object>();
                // The column list and the VALUES list are built in two passes, with the same
                // conditions in the same order. The n-th column therefore always pairs with the
                // n-th ? and the n-th value, so changing one pass means changing the other.
                if (entity.BBH != null)
                {
                    strPro += "[BBH],";
                }
                if (entity.GXSJ != null)
                {
                    strPro += "[GXSJ],";
                }
                if (entity.QYBZ != null)
                {
                    strPro += "[QYBZ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strPro += "[ZJ],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_XMGL))
                {
                    strPro += "[ZJ_XMGL],";
                }

                //去掉末尾逗号, 补上)
                strPro = strPro.Substring(0, strPro.Length - 1);
                // The Substring above drops the trailing comma. With only BBH and ZJ set, the text
                // is now "insert into [UC_RJBBGL]([BBH],[ZJ]" before ") values (" is added.
                strPro += ") values (";      

                if (entity.BBH != null)
                {
                    strPro += "?,";
                    // BBH is bound as its string form, while the other values are bound as they
                    // are.
                    parameters.Add(entity.BBH.ToString());
                }
                if (entity.GXSJ != null)
                {
                    strPro += "?,";
                    parameters.Add(entity.GXSJ);
                }
                if (entity.QYBZ != null)
                {
                    strPro += "?,";
                    parameters.Add(entity.QYBZ);
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strPro += "?,";
                    parameters.Add(entity.ZJ);
                }
                if (!string.IsNullOrEmpty(entity.ZJ_XMGL))
                {
                    strPro += "?,";
                    parameters.Add(entity.ZJ_XMGL);
                }

                //去掉末尾逗号, 补上)
                strPro = strPro.Substring(0, strPro.Length - 1);
                // Continuing the example, the final statement is "insert into
                // [UC_RJBBGL]([BBH],[ZJ]) values (?,?)" with two values. Columns left out receive
                // the table's default or NULL.
                strPro += ")";
                //执行

                return SQLiteHelper.ExecuteNonQuery(strPro, parameters.ToArray());
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        public int UpdateUC_RJBBGL(UC_RJBBGLEntity entity)
        {
            try
            {
                string sqlQuery = "update [UC_RJBBGL] set "; ;
                // Unlike insert, update writes all three of BBH, GXSJ and QYBZ: a null field sets
                // its column to NULL instead of leaving it unchanged.
                List<object> parameters = new List<object>();
                //更新数据
                if (entity.BBH != null)
                {
                    sqlQuery = sqlQuery + "[BBH] = ?,";
                    parameters.Add(entity.BBH.ToString());
                }
                else{
                    sqlQuery = sqlQuery + "[BBH] = NULL,";
                }
                if (entity.GXSJ != null)
                {
                    sqlQuery = sqlQuery + "[GXSJ] = ?,";
                    parameters.Add(entity.GXSJ);
                }
                else
                {
                    sqlQuery = sqlQuery + "[GXSJ] = NULL,";
                }
                if (entity.QYBZ != null)
                {
                    sqlQuery = sqlQuery + "[QYBZ] = ?,";
                    parameters.Add(entity.QYBZ);
                }
                else
                {
                    sqlQuery = sqlQuery + "[QYBZ] = NULL,";
                }
                // Each of the three branches always appends a fragment ending in a comma, so this
                // cut always removes a comma. With BBH and QYBZ set and GXSJ null, the text
                // becomes "update [UC_RJBBGL] set [BBH] = ?,[GXSJ] = NULL,[QYBZ] = ?" with two
                // values.
                sqlQuery = sqlQuery.Substring(0, sqlQuery.Length - 1);
                sqlQuery = sqlQuery + " where [ZJ] = ?";
                // The key value is added last to match the where ?, giving three values in the
                // example. ZJ and ZJ_XMGL are never changed here, and a null ZJ matches only rows
                // with an empty key.
                parameters.Add(entity.ZJ ?? string.Empty);


                // Returns the number of updated rows, which is 0 when no row has the key.
                return SQLiteHelper.ExecuteNonQuery(sqlQuery, parameters.ToArray());
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 删除数据库
        /// </summary>
        public int DeleteUC_RJBBGL(string deleteGUID)
        {
            try
            {
                string sqlQuery = string.Empty;
                //删除数据
                sqlQuery = "delete from [UC_RJBBGL] where [ZJ] = ?";

                // Returns the deleted row count. A null GUID becomes an empty string and matches
                // only rows with an empty ZJ.
                return SQLiteHelper.ExecuteNonQuery(sqlQuery, deleteGUID ?? string.Empty);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
    }
}
