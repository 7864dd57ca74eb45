/*
 * Gives the UC_CSLXGL table lookup, listing, filtered search, insert, update and delete
 * operations, keyed by the ZJ_CSLJGL column and mapped onto UC_CSLXGLEntity by
 * SQLiteHelper.DataRowToEntity. Searches build their where clause piece by piece, with a list of
 * values bound by position to the ? placeholders. Reads return null instead of an empty result,
 * writes return the affected row count, and exceptions are caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.UpdateClient.Entity;
using Mibeto.CUP.UpdateClient.DAL;
using System.Data;
using System.Data.SQLite;
namespace Mibeto.CUP.UpdateClient.DAL
{
    public class UC_CSLXGLDAL
    {
        Dictionary<string, string> entityMap = new Dictionary<string, string>(); 
        //对象属性和数据库表字段的对应表
        public UC_CSLXGLDAL()
        {
            entityMap.Add("LXBM", "LXBM"); //类型编码
            entityMap.Add("LXMC", "LXMC"); //类型名称
            entityMap.Add("LXMS", "LXMS"); //类型描述
            entityMap.Add("QYBZ", "QYBZ"); //启用标志
            entityMap.Add("SFLB", "SFLB"); //是否列表
            entityMap.Add("SFYXSC", "SFYXSC"); //是否允许删除
            entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL"); //主键_参数路径关联
        }

        /// <summary>
        /// 根据关联的主键GUID表名查询对象
        /// </summary>
        public UC_CSLXGLEntity QueryUC_CSLXGLByGUID(string queryGUID)
        {
            try
            {
                List<UC_CSLXGLEntity> list = new List<UC_CSLXGLEntity>();//存放多个对象

                string sqlCmd = string.Empty;
                sqlCmd = "select * from [UC_CSLXGL] where [ZJ_CSLJGL] = ?";
                // A null GUID is sent as an empty string, so it matches only rows with an empty
                // ZJ_CSLJGL.
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd, queryGUID ?? string.Empty);
                // With no matching row this returns null.
                // With several matching rows it returns the last one read.
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null || ds.Tables[0].Rows.Count == 0) return null;

                UC_CSLXGLEntity entity = new UC_CSLXGLEntity();
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_CSLXGLEntity temp = new UC_CSLXGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_CSLXGLEntity>(row, ref temp);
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
        public List<UC_CSLXGLEntity> QueryUC_CSLXGLAll()
        {
            try
            {
                string sqlCmd = string.Empty;
                sqlCmd = "select * from [UC_CSLXGL]";
                List<UC_CSLXGLEntity> list = new List<UC_CSLXGLEntity>();
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd);
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null) return null;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_CSLXGLEntity entity = new UC_CSLXGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_CSLXGLEntity>(row, ref entity);
                    list.Add(entity);
                }

                // An empty table gives null, not an empty list, so callers must check for null.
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
        public List<UC_CSLXGLEntity> ScreenUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // entity must not be null: its fields are read without a check, and the resulting
                // exception is passed on to the caller.
                List<UC_CSLXGLEntity> list = new List<UC_CSLXGLEntity>();
                List<object> parameters = new List<object>();
                string sqlCmd = string.Empty;
                // 1=1 lets each optional filter be appended with " and", whichever filters come
                // before it.
                sqlCmd = "select * from [UC_CSLXGL] where 1=1";
                // Set text fields match as substrings, so an LXMC of "abc" becomes LIKE '%abc%'.
                // Values are added in the same order as their ? so that positional binding lines
                // up.
                if (!string.IsNullOrEmpty(entity.LXBM))
                {
                    sqlCmd = sqlCmd + " and [LXBM] like ?";
                    parameters.Add("%" + entity.LXBM + "%");
                }
                if (!string.IsNullOrEmpty(entity.LXMC))
                {
                    sqlCmd = sqlCmd + " and [LXMC] like ?";
                    parameters.Add("%" + entity.LXMC + "%");
                }
                if (!string.IsNullOrEmpty(entity.LXMS))
                {
                    sqlCmd = sqlCmd + " and [LXMS] like ?";
                    parameters.Add("%" + entity.LXMS + "%");
                }
                // A QYBZ of 0 means no flag filter. Other values go into the SQL text as a LIKE
                // pattern, so the number is compared as text: QYBZ 1 matches stored values 1, 10
                // or 21.
                if (entity.QYBZ != 0)
                {
                    sqlCmd = sqlCmd + " and [QYBZ] like '%" + entity.QYBZ + "%'";
                }
                if (!string.IsNullOrEmpty(entity.SFLB))
                {
                    sqlCmd = sqlCmd + " and [SFLB] like ?";
                    parameters.Add("%" + entity.SFLB + "%");
                }
                if (!string.IsNullOrEmpty(entity.SFYXSC))
                {
                    sqlCmd = sqlCmd + " and [SFYXSC] like ?";
                    parameters.Add("%" + entity.SFYXSC + "%");
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sqlCmd = sqlCmd + " and [ZJ_CSLJGL] like ?";
                    parameters.Add("%" + entity.ZJ_CSLJGL + "%");
                }
                // With no fields set, the where clause is just 1=1 and every row is returned.
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd, parameters.ToArray());
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null) return null;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_CSLXGLEntity temp = new UC_CSLXGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_CSLXGLEntity>(row, ref temp);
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
        public int InsertUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                string sqlQuery = string.Empty;
                //插入数据
                sqlQuery = "insert into [UC_CSLXGL](" +
                       "[LXBM],[LXMC],[LXMS],[QYBZ],[SFLB],[SFYXSC],[ZJ_CSLJGL]" +
                       ") values (?,?,?," +
                        entity.QYBZ + ",?,?,?)";


                // Six values fill the six ? in column order, with QYBZ already written into the
                // VALUES text between LXMS and SFLB. Null strings are stored as empty strings, and
                // the inserted row count is returned.
                return SQLiteHelper.ExecuteNonQuery(sqlQuery,
                        entity.LXBM ?? string.Empty,
                        entity.LXMC ?? string.Empty,
                        entity.LXMS ?? string.Empty,
                        entity.SFLB ?? string.Empty,
                        entity.SFYXSC ?? string.Empty,
                        entity.ZJ_CSLJGL ?? string.Empty);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        public int UpdateUC_CSLXGL(UC_CSLXGLEntity entity)
        {
            try
            {
                // ZJ_CSLJGL is the key: it appears only in the where clause, so it is never
                // changed here, and it is the last argument below.
                string sqlQuery = string.Empty;
                //更新数据
                sqlQuery = "update [UC_CSLXGL] set " +
                       "[LXBM] = ?" +
                       ",[LXMC] = ?" +
                       ",[LXMS] = ?" +
                       ",[QYBZ] = " + entity.QYBZ +
                       ",[SFLB] = ?" +
                       ",[SFYXSC] = ?" +
                       " where [ZJ_CSLJGL] = ?";

                // Returns 0 when no row has the key. Otherwise all listed columns are overwritten,
                // with null strings stored as empty strings.
                return SQLiteHelper.ExecuteNonQuery(sqlQuery,
                       entity.LXBM ?? string.Empty,
                       entity.LXMC ?? string.Empty,
                       entity.LXMS ?? string.Empty,
                       entity.SFLB ?? string.Empty,
                       entity.SFYXSC ?? string.Empty,
                       entity.ZJ_CSLJGL ?? string.Empty);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 删除数据库
        /// </summary>
        public int DeleteUC_CSLXGL(string deleteGUID)
        {
            try
            {
                string sqlQuery = string.Empty;
                //删除数据
                sqlQuery = "delete from [UC_CSLXGL] where [ZJ_CSLJGL] = ?";

                // Returns the deleted row count. A null GUID becomes an empty string and matches
                // only rows with an empty key.
                return SQLiteHelper.ExecuteNonQuery(sqlQuery, deleteGUID ?? string.Empty);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
    }
}
