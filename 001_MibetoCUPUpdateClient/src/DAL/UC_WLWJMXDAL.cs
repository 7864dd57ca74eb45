/*
 * Reads and writes the UC_WLWJMX table in SQLite with SQL assembled from strings and run through
 * SQLiteHelper, turning result rows into UC_WLWJMXEntity objects. Quoted values pass through
 * EscapeSql, which doubles single quotes, and QYBZ is added as a bare number. Reads give null when
 * no row matches, and the by-key read keeps only the first row. Insert includes only the fields
 * that are set, while update can change just ZJ_SSXMGL, ZJ_GLXMGL and QYBZ and keeps stored values
 * for fields left empty. Rows are deleted either by key or by QYBZ value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.CUP.UpdateClient.Entity;
using Mibeto.CUP.UpdateClient.RJBBGLEntity;
using System.Data.SQLite;

namespace Mibeto.CUP.UpdateClient.DAL
{
    /**
     * 数据库修改
     * 表名：UC_WLWJMX
     * 中文名称：物理文件明细
     * 说明 ：数据层
     */
    public class UC_WLWJMXDAL
    {
        #region 数据表字段名称映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        //初始化映射关系
        public UC_WLWJMXDAL()
        {
            //准备数据
            entityMap.Add("ZJ","ZJ");
			entityMap.Add("ZJ_GLXMGL","ZJ_GLXMGL");
			entityMap.Add("ZJ_SSXMGL","ZJ_SSXMGL");
			entityMap.Add("WJMC","WJMC");
			entityMap.Add("MD5","MD5");
			entityMap.Add("QYBZ","QYBZ");
        }
        #endregion

        //转义字符串中的单引号
        private static string EscapeSql(object value)
        {
            // Same quote doubling as UC_RJBBMXDAL.EscapeSql: it's becomes it''s, and a null value
            // adds nothing to the SQL.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        //根据GUID查询数据
        public UC_WLWJMXEntity QueryUC_WLWJMXByGUID(string queryGUID)
        {
            try
            {
                // Exact match on ZJ; if several rows share the key, only the first one SQLite
                // returns is kept.
                List<UC_WLWJMXEntity> listResult = new List<UC_WLWJMXEntity>();
                // 拼装查询语句
                string selectSql = "select * from [UC_WLWJMX] where [ZJ] = '" + EscapeSql(queryGUID) + "'";
                //执行查询
                DataSet searchResult = SQLiteHelper.ExecuteDataset(selectSql);
                // 如果有返回结果，进行处理
                if (searchResult.Tables != null && searchResult.Tables.Count > 0 && searchResult.Tables[0].Rows != null)
                {
                    // 将结果放入集合
                    for (int i = 0; i < searchResult.Tables[0].Rows.Count; ++i)
                    {
                        UC_WLWJMXEntity resultEntity = new UC_WLWJMXEntity();
                        SQLiteHelper.DataRowToEntity<UC_WLWJMXEntity>(searchResult.Tables[0].Rows[i], ref resultEntity);
                        listResult.Add(resultEntity);
                    }
                }
                // 返回结果
                if (listResult.Count > 0) return listResult[0];
                // No match gives null, not an exception.
                return null;
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        //查询数据表的所有行
        public List<UC_WLWJMXEntity> QueryUC_WLWJMXAll()
        {
            try
            {
                List<UC_WLWJMXEntity> listResult = new List<UC_WLWJMXEntity>();
                // 拼装查询语句
                string selectSql = "select * from [UC_WLWJMX]";
                //执行查询
                DataSet searchResult = SQLiteHelper.ExecuteDataset(selectSql);
                // 如果有返回结果，进行处理
                if (searchResult.Tables != null && searchResult.Tables.Count > 0 && searchResult.Tables[0].Rows != null)
                {
                    // 将结果放入集合
                    for (int i = 0; i < searchResult.Tables[0].Rows.Count; ++i)
                    {
                        UC_WLWJMXEntity resultEntity = new UC_WLWJMXEntity();
                        SQLiteHelper.DataRowToEntity<UC_WLWJMXEntity>(searchResult.Tables[0].Rows[i], ref resultEntity);
                        listResult.Add(resultEntity);
                    }
                }
                // 返回结果
                if (listResult.Count > 0)
                {
                    return listResult;
                }
                // An empty table also gives null rather than an empty list.
                return null;
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        //根据传递的各种数据筛选查询数据
        public List<UC_WLWJMXEntity> ScreenUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                List<UC_WLWJMXEntity> listResult = new List<UC_WLWJMXEntity>();
                // 拼装查询语句
                string selectSql = "select * from UC_WLWJMX where 1=1 ";
                // Text filters match by substring after the where 1=1 start; with only ZJ_SSXMGL =
                // 'p1' set, the query is select * from UC_WLWJMX where 1=1  and ZJ_SSXMGL like
                // '%p1%' .
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    selectSql += " and ZJ like '%" + EscapeSql(entity.ZJ) + "%'";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    selectSql += " and ZJ_GLXMGL like '%" + EscapeSql(entity.ZJ_GLXMGL) + "%'";
                }

                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    selectSql += " and ZJ_SSXMGL like '%" + EscapeSql(entity.ZJ_SSXMGL) + "%' ";
                }

                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    // A partial hash finds every row whose MD5 contains it, so a short value can
                    // return many rows.
                    selectSql += " and MD5 like  '%" + EscapeSql(entity.MD5) + "%' ";
                }

                // WJMC is only null-checked, so an empty string adds LIKE '%%', which matches
                // every non-null name.
                if (entity.WJMC != null)
                {
                    selectSql += " and WJMC like  '%" + EscapeSql(entity.WJMC) + "%' ";
                }

                if (entity.QYBZ != null)
                {
                    // QYBZ is compared as a bare number, so 1 adds and QYBZ= 1.
                    selectSql += " and QYBZ= " + entity.QYBZ;
                }
                //执行查询
                DataSet searchResult = SQLiteHelper.ExecuteDataset(selectSql);
                // 如果有返回结果，进行处理
                if (searchResult.Tables != null && searchResult.Tables.Count > 0 && searchResult.Tables[0].Rows != null)
                {
                    // 将结果放入集合
                    for (int i = 0; i < searchResult.Tables[0].Rows.Count; ++i)
                    {
                        UC_WLWJMXEntity resultEntity = new UC_WLWJMXEntity();
                        SQLiteHelper.DataRowToEntity<UC_WLWJMXEntity>(searchResult.Tables[0].Rows[i], ref resultEntity);
                        listResult.Add(resultEntity);
                    }
                }
                // 返回结果
                if (listResult.Count > 0)
                {
                    return listResult;
                }
                return null;
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        //插入数据到数据表
        public int InsertUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // Both passes below use the same tests in the same order, so the nth column pairs
                // with the nth value; a test changed in only one pass misaligns them.
                string insertSql = "insert into [UC_WLWJMX](";
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    insertSql += "[ZJ_GLXMGL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    insertSql += "[ZJ_SSXMGL],";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    insertSql += "[MD5],";
                }
                // WJMC is only null-checked, so an empty name is inserted as '' instead of being
                // left out like the other empty text fields.
                if (entity.WJMC != null)
                {
                    insertSql += "[WJMC],";
                }
                if (entity.QYBZ!=null)
                {
                    insertSql += "[QYBZ],";
                }
                // No key is generated; ZJ is written only when the entity brings one.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "[ZJ],";
                }
               
                // Cuts the comma after the last column, so at least one field must be set, or the
                // opening parenthesis is cut instead.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ") values (";
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    insertSql += "'" + EscapeSql(entity.ZJ_GLXMGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    insertSql += "'" + EscapeSql(entity.ZJ_SSXMGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.MD5))
                {
                    insertSql += "'" + EscapeSql(entity.MD5) + "',";
                }
                if (entity.WJMC != null)
                {
                    insertSql += "'" + EscapeSql(entity.WJMC) + "',";
                }
                if (entity.QYBZ !=null)
                {
                    insertSql += entity.QYBZ + ",";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "'" + EscapeSql(entity.ZJ) + "',";
                }
                insertSql = insertSql.Substring(0, insertSql.Length - 1);

                // Example: MD5 = 'x', QYBZ = 1 and ZJ = 'k', all else null, give insert into
                // [UC_WLWJMX]([MD5],[QYBZ],[ZJ]) values ('x',1,'k').
                insertSql += ")";
                // Returns what SQLiteHelper.ExecuteNonQuery reports, unchanged.
                return SQLiteHelper.ExecuteNonQuery(insertSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        //根据GUID更新数据表
        public int UpdateUC_WLWJMX(UC_WLWJMXEntity entity)
        {
            try
            {
                // Only ZJ_SSXMGL, ZJ_GLXMGL and QYBZ can change; WJMC and MD5 stay as stored, and
                // a field left empty keeps its value instead of being cleared.
                string updateSql = "update [UC_WLWJMX] set ";


                if (!string.IsNullOrEmpty(entity.ZJ_SSXMGL))
                {
                    updateSql += "[ZJ_SSXMGL] = '" + EscapeSql(entity.ZJ_SSXMGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_GLXMGL))
                {
                    updateSql += "[ZJ_GLXMGL] = '" + EscapeSql(entity.ZJ_GLXMGL) + "',";
                }
                if (entity.QYBZ !=null)
                {
                    updateSql += "[QYBZ] = " + entity.QYBZ + ",";
                }
              
              

                // Removes the last character, so at least one of the three fields must be set;
                // with none, the space after set is removed instead of a comma.
                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                // A null ZJ becomes [ZJ] = '', which changes no row unless one has an empty key.
                updateSql += " where [ZJ] = '" + EscapeSql(entity.ZJ) + "'";

                return SQLiteHelper.ExecuteNonQuery(updateSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        //根据GUID删除数据
        public int DeleteUC_WLWJMX(string deleteGUID)
        {
            try
            {
                string deleteSql = "delete from [UC_WLWJMX] where [ZJ] = '" + EscapeSql(deleteGUID) + "'";
                return SQLiteHelper.ExecuteNonQuery(deleteSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }


        //根据启用标志删除数据
        public int DeleteUC_WLWJMXByGxzt(long   QYBZ )
        {
            try
            {
                // Every row whose QYBZ equals the value is removed; 1 gives where [QYBZ] = 1.
                string deleteSql = "delete from [UC_WLWJMX] where [QYBZ] = " + QYBZ;
                return SQLiteHelper.ExecuteNonQuery(deleteSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
