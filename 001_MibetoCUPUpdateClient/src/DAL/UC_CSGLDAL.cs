/*
 * Reads and writes the UC_CSGL table through SQLiteHelper and turns rows into UC_CSGLEntity
 * objects with DataRowToEntity. Lookup by ZJ_CSGL, the full listing and the filtered search build
 * SQL with ? placeholders and a matching list of values, while insert, update and delete return
 * the affected row count. Text values that are null go to the database as empty strings, while
 * QYBZ is written into the SQL text as a number. Each query and write method catches any exception
 * and throws it again to the caller.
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
    public class UC_CSGLDAL
    {
        Dictionary<string, string> entityMap = new Dictionary<string, string>(); 
        //对象属性和数据库表字段的对应表
        public UC_CSGLDAL()
        {
            entityMap.Add("BZ", "BZ"); //备注
            entityMap.Add("QYBZ", "QYBZ"); //启用标志
            entityMap.Add("SCBM", "SCBM"); //生成BOM表
            entityMap.Add("SCBYSJ", "SCBYSJ"); //生成编译数据
            entityMap.Add("SCMC", "SCMC"); //生成源码程序
            entityMap.Add("SCSJ", "SCSJ"); //生成时间
            entityMap.Add("ZJ_CSGL", "ZJ_CSGL");//主键_参数关联
            entityMap.Add("ZJ_CSLJGL", "ZJ_CSLJGL"); //参数路径关联
        }

        /// <summary>
        /// 根据关联的主键GUID表名查询对象
        /// </summary>
        public UC_CSGLEntity QueryUC_CSGLByGUID(string queryGUID)
        {
            try
            {
                List<UC_CSGLEntity> list = new List<UC_CSGLEntity>();

                string sqlCmd = string.Empty;
                sqlCmd = "select * from [UC_CSGL] where [ZJ_CSGL] = ?";
                // A null GUID is sent as an empty string, so it matches only rows whose ZJ_CSGL is
                // empty.
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd, queryGUID ?? string.Empty);
                // An empty result still yields one table, so the row count is checked as well.
                // With no match the method returns null.
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null || ds.Tables[0].Rows.Count == 0) return null;

                UC_CSGLEntity entity = new UC_CSGLEntity();
                // Every matching row is mapped and the loop below keeps the last one, so with
                // duplicate keys the result is the last row SQLite returned.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_CSGLEntity temp = new UC_CSGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_CSGLEntity>(row, ref temp);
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
        public List<UC_CSGLEntity> QueryUC_CSGLAll()
        {
            try
            {
                List<UC_CSGLEntity> list = new List<UC_CSGLEntity>();

                string sqlCmd = string.Empty;
                sqlCmd = "select * from [UC_CSGL] ";
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd);
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null) return null;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_CSGLEntity entity = new UC_CSGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_CSGLEntity>(row, ref entity);
                    list.Add(entity);
                }
                // An empty table gives null rather than an empty list, so callers must test for
                // null before iterating.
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
        public List<UC_CSGLEntity> ScreenUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                if (entity == null) { return null; } //如果实体为null则返回
                List<UC_CSGLEntity> list = new List<UC_CSGLEntity>();
                List<object> parameters = new List<object>();
                string sqlCmd = string.Empty;
                // The constant 1=1 lets every optional filter start with " and", whatever filters
                // came before it.
                sqlCmd = "select * from [UC_CSGL] where 1=1 ";
                // Text fields match as substrings: a BZ of "abc" becomes LIKE '%abc%'. Each value
                // is added to parameters in the same order its ? is appended, which positional
                // binding requires.
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sqlCmd = sqlCmd + " and [BZ] like ?";
                    parameters.Add("%" + entity.BZ + "%");
                }
                // A QYBZ of 0 means no filter on the flag. Any other value is written into the SQL
                // as an exact number comparison and needs no parameter.
                if (entity.QYBZ != 0)
                {
                    sqlCmd = sqlCmd + " and [QYBZ] = " + entity.QYBZ + "";
                }
                if (!string.IsNullOrEmpty(entity.SCBM))
                {
                    sqlCmd = sqlCmd + " and [SCBM] like ?";
                    parameters.Add("%" + entity.SCBM + "%");
                }
                if (!string.IsNullOrEmpty(entity.SCBYSJ))
                {
                    sqlCmd = sqlCmd + " and [SCBYSJ] like ?";
                    parameters.Add("%" + entity.SCBYSJ + "%");
                }
                if (!string.IsNullOrEmpty(entity.SCMC))
                {
                    sqlCmd = sqlCmd + " and [SCMC] like ?";
                    parameters.Add("%" + entity.SCMC + "%");
                }
                // SCSJ is the only text field compared for equality, so the stored value must
                // match the given string exactly.
                if (!string.IsNullOrEmpty(entity.SCSJ))
                {
                    sqlCmd = sqlCmd + " and [SCSJ] = ?";
                    parameters.Add(entity.SCSJ);
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSGL))
                {
                    sqlCmd = sqlCmd + " and [ZJ_CSGL] like ?";
                    parameters.Add("%" + entity.ZJ_CSGL + "%");
                }
                if (!string.IsNullOrEmpty(entity.ZJ_CSLJGL))
                {
                    sqlCmd = sqlCmd + " and [ZJ_CSLJGL] like ?";
                    parameters.Add("%" + entity.ZJ_CSLJGL + "%");
                }
                // With no filters set this selects the whole table, the same as QueryUC_CSGLAll.
                DataSet ds = SQLiteHelper.ExecuteDataset(sqlCmd, parameters.ToArray());
                if (ds.Tables == null || ds.Tables.Count == 0 || ds.Tables[0].Rows == null) return null;

                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    UC_CSGLEntity temp = new UC_CSGLEntity();
                    SQLiteHelper.DataRowToEntity<UC_CSGLEntity>(row, ref temp);
                    list.Add(temp);
                }
                // No match yields null, not an empty list.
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
        public int InsertUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                string sqlQuery = string.Empty;
                //插入数据
                sqlQuery = "insert into [UC_CSGL](" +
                       "[BZ],[QYBZ],[SCBM],[SCBYSJ],[SCMC],[SCSJ],[ZJ_CSGL],[ZJ_CSLJGL]" +
                       ") values (?," +
                        entity.QYBZ + ",?,?,?,?,?,?)";


                // Seven values fill the seven ? in column order, skipping QYBZ, which is already
                // in the VALUES text, so the ? count and this argument list must change together.
                // Null strings are stored as empty strings, not NULL.
                int result = SQLiteHelper.ExecuteNonQuery(sqlQuery,
                        entity.BZ ?? string.Empty,
                        entity.SCBM ?? string.Empty,
                        entity.SCBYSJ ?? string.Empty,
                        entity.SCMC ?? string.Empty,
                        entity.SCSJ ?? string.Empty,
                        entity.ZJ_CSGL ?? string.Empty,
                        entity.ZJ_CSLJGL ?? string.Empty);
                // The result is the number of inserted rows, which is 1 when the insert succeeds.
                return result;
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 更新数据库
        /// </summary>
        public int UpdateUC_CSGL(UC_CSGLEntity entity)
        {
            try
            {
                // ZJ_CSGL is the row key and appears only in the where clause, so the update never
                // changes it; the last argument below binds to that where ?.
                string sqlQuery = string.Empty;
                //更新数据
                sqlQuery = "update [UC_CSGL] set " +
                       "[BZ] = ?" +
                       ",[QYBZ] = " + entity.QYBZ +
                       ",[SCBM] = ?" +
                       ",[SCBYSJ] = ?" +
                       ",[SCMC] = ?" +
                       ",[SCSJ] = ?" +
                       ",[ZJ_CSLJGL] = ?" +
                       " where [ZJ_CSGL] = ?";

                // A key that matches no row updates nothing and returns 0. Otherwise every listed
                // column is overwritten, with null strings stored as empty strings.
                return SQLiteHelper.ExecuteNonQuery(sqlQuery,
                       entity.BZ ?? string.Empty,
                       entity.SCBM ?? string.Empty,
                       entity.SCBYSJ ?? string.Empty,
                       entity.SCMC ?? string.Empty,
                       entity.SCSJ ?? string.Empty,
                       entity.ZJ_CSLJGL ?? string.Empty,
                       entity.ZJ_CSGL ?? string.Empty);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }

        /// <summary>
        /// 删除数据库
        /// </summary>
        public int DeleteUC_CSGL(string deleteGUID)
        {
            try
            {
                string sqlQuery = string.Empty;
                //删除数据
                sqlQuery = "delete from [UC_CSGL] where [ZJ_CSGL] = ?";

                // Returns the number of deleted rows. A null GUID becomes an empty string and
                // deletes only rows whose key is empty.
                return SQLiteHelper.ExecuteNonQuery(sqlQuery, deleteGUID ?? string.Empty);
            }
            catch (Exception ee)
            {
                throw ee;
            }
        }
    }
}
