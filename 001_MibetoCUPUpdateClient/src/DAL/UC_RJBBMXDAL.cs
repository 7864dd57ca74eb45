/*
 * Builds SQL for the UC_RJBBMX table by joining strings, runs it through SQLiteHelper and maps
 * each result row into a UC_RJBBMXEntity. Quoted values first pass through EscapeSql, which
 * doubles single quotes, while QYBZ is appended as a bare number everywhere except in the update.
 * Reads return null instead of an empty list when nothing matches, and the by-key read keeps only
 * the first row. Insert and update build their clause lists with a trailing comma that is cut off
 * afterwards; insert therefore needs at least one field set, while update always writes BBH. The
 * methods need no call order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Mibeto.CUP.UpdateClient.Entity;
using System.Data.SQLite;

namespace Mibeto.CUP.UpdateClient.DAL
{
    /**
     * 数据库修改
     * 表名：UC_RJBBMX
     * 中文名称：软件包文件明细
     * 说明 ：数据层
     */
    public class UC_RJBBMXDAL
    {
        #region 数据表字段名称映射
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        //初始化映射关系
        public UC_RJBBMXDAL()
        {
            //准备数据
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("ZJ_WJGL", "ZJ_WJGL");
            entityMap.Add("ZJ_BBGL", "ZJ_BBGL");
            entityMap.Add("BBH", "BBH");
            entityMap.Add("CJR", "CJR");
            entityMap.Add("CJSJ", "CJSJ");
            entityMap.Add("GXR", "GXR");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("BZ", "BZ");
        }
        #endregion

        //转义字符串中的单引号
        private static string EscapeSql(object value)
        {
            // Doubles every single quote, so it's becomes it''s and the quote is read as part of
            // the SQL literal. A null stays null, and concatenating null into the SQL adds
            // nothing, so a null key yields [ZJ] = ''. Non-string values are turned into text by
            // their ToString.
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        //根据GUID查询数据
        public UC_RJBBMXEntity QueryUC_RJBBMXByGUID(string queryGUID)
        {
            try
            {
                // Matches ZJ exactly. Every matching row is mapped, but only the first is
                // returned, so if ZJ is not unique the other rows are dropped.
                List<UC_RJBBMXEntity> listResult = new List<UC_RJBBMXEntity>();
                // 拼装查询语句
                string selectSql = "select * from [UC_RJBBMX] where [ZJ] = '" + EscapeSql(queryGUID) + "'";
                //执行查询
                DataSet searchResult = SQLiteHelper.ExecuteDataset(selectSql);
                // 如果有返回结果，进行处理
                if (searchResult.Tables != null && searchResult.Tables.Count > 0 && searchResult.Tables[0].Rows != null)
                {
                    // 将结果放入集合
                    for (int i = 0; i < searchResult.Tables[0].Rows.Count; ++i)
                    {
                        UC_RJBBMXEntity resultEntity = new UC_RJBBMXEntity();
                        // A new entity for each row matters: reusing one object would put the same
                        // reference into the list several times.
                        SQLiteHelper.DataRowToEntity<UC_RJBBMXEntity>(searchResult.Tables[0].Rows[i], ref resultEntity);
                        listResult.Add(resultEntity);
                    }
                }
                // 返回结果
                if (listResult.Count > 0) return listResult[0];
                // No match yields null rather than an exception, so callers must test for null.
                return null;
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        //查询数据表的所有行
        public List<UC_RJBBMXEntity> QueryUC_RJBBMXAll()
        {
            try
            {
                List<UC_RJBBMXEntity> listResult = new List<UC_RJBBMXEntity>();
                // 拼装查询语句
                string selectSql = "select * from [UC_RJBBMX]";
                //执行查询
                DataSet searchResult = SQLiteHelper.ExecuteDataset(selectSql);
                // 如果有返回结果，进行处理
                if (searchResult.Tables != null && searchResult.Tables.Count > 0 && searchResult.Tables[0].Rows != null)
                {
                    // 将结果放入集合
                    for (int i = 0; i < searchResult.Tables[0].Rows.Count; ++i)
                    {
                        UC_RJBBMXEntity resultEntity = new UC_RJBBMXEntity();
                        SQLiteHelper.DataRowToEntity<UC_RJBBMXEntity>(searchResult.Tables[0].Rows[i], ref resultEntity);
                        listResult.Add(resultEntity);
                    }
                }
                // 返回结果
                if (listResult.Count > 0)
                {
                    return listResult;
                }
                // An empty table also yields null, not an empty list, so iterating the result
                // without a null check throws.
                return null;
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        //根据传递的各种数据筛选查询数据
        public List<UC_RJBBMXEntity> ScreenUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                List<UC_RJBBMXEntity> listResult = new List<UC_RJBBMXEntity>();
                // 拼装查询语句
                string selectSql = "select * from UC_RJBBMX where 1=1 ";
                // Starting from where 1=1 lets every optional filter begin with and, whatever
                // filters came before; an entity with nothing set returns the whole table. A null
                // entity throws a NullReferenceException here, which the catch rethrows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Text fields match by substring: ZJ = 'ab' becomes ZJ like '%ab%' and also
                    // finds 'xaby'. A % or _ in the value acts as a LIKE wildcard, since EscapeSql
                    // changes only quotes.
                    selectSql += " and ZJ like '%" + EscapeSql(entity.ZJ) + "%'";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_BBGL))
                {
                    selectSql += " and ZJ_BBGL like '%" + EscapeSql(entity.ZJ_BBGL) + "%'";
                }

                if (!string.IsNullOrEmpty(entity.ZJ_WJGL))
                {
                    selectSql += " and ZJ_WJGL like  '%" + EscapeSql(entity.ZJ_WJGL) + "%' ";
                }

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    selectSql += " and BBH like '%" + EscapeSql(entity.BBH) + "%' ";
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    selectSql += " and CJR like  '%" + EscapeSql(entity.CJR) + "%' ";
                }

                // The two timestamps are compared for exact equality on their text form, so the
                // stored text must match what ToString gives for the value.
                if (entity.CJSJ != null)
                {
                    selectSql += " and CJSJ=  '" + EscapeSql(entity.CJSJ) + "' ";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    selectSql += " and GXR like '%" + EscapeSql(entity.GXR) + "%' ";
                }

                if (entity.GXSJ != null)
                {
                    selectSql += " and GXSJ= '" + EscapeSql(entity.GXSJ) + "' ";
                }
                if (entity.QYBZ != null)
                {
                    // QYBZ goes in as a bare number. Example: BBH = '2' and QYBZ = 1, all else
                    // empty, builds select * from UC_RJBBMX where 1=1  and BBH like '%2%'  and
                    // QYBZ= 1.
                    selectSql += " and QYBZ= " + entity.QYBZ;
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    selectSql += " and BZ like '%" + EscapeSql(entity.BZ) + "%' ";
                }
                //执行查询
                DataSet searchResult = SQLiteHelper.ExecuteDataset(selectSql);
                // 如果有返回结果，进行处理
                if (searchResult.Tables != null && searchResult.Tables.Count > 0 && searchResult.Tables[0].Rows != null)
                {
                    // 将结果放入集合
                    for (int i = 0; i < searchResult.Tables[0].Rows.Count; ++i)
                    {
                        UC_RJBBMXEntity resultEntity = new UC_RJBBMXEntity();
                        SQLiteHelper.DataRowToEntity<UC_RJBBMXEntity>(searchResult.Tables[0].Rows[i], ref resultEntity);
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
        public int InsertUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // The column list and the value list are built by two passes with the same tests
                // in the same order, so the nth column pairs with the nth value; changing a test
                // in one pass but not the other misaligns them.
                string insertSql = "insert into [UC_RJBBMX](";
                if (!string.IsNullOrEmpty(entity.ZJ_BBGL))
                {
                    insertSql += "[ZJ_BBGL],";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_WJGL))
                {
                    insertSql += "[ZJ_WJGL],";
                }
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    insertSql += "[BBH],";
                }
                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    insertSql += "[CJR],";
                }
                if (entity.CJSJ != null)
                {
                    insertSql += "[CJSJ],";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "[GXR],";
                }
                if (entity.GXSJ != null)
                {
                    insertSql += "[GXSJ],";
                }
                if (entity.QYBZ != null)
                {
                    insertSql += "[QYBZ],";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertSql += "[BZ],";
                }
                // No key is generated here; ZJ gets a value only if the entity carries one.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "[ZJ],";
                }
                // KHDWJLJ is written only by insert; the search and the update in this class never
                // read or change it.
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    insertSql += "[KHDWJLJ],";
                }
                // Cuts the comma after the last column name. At least one field must be set,
                // because with none the character removed is the opening parenthesis.
                insertSql = insertSql.Substring(0, insertSql.Length - 1);
                insertSql += ") values (";
                if (!string.IsNullOrEmpty(entity.ZJ_BBGL))
                {
                    insertSql += "'" + EscapeSql(entity.ZJ_BBGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_WJGL))
                {
                    insertSql += "'" + EscapeSql(entity.ZJ_WJGL) + "',";
                }
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    insertSql += "'" + EscapeSql(entity.BBH) + "',";
                }
                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    insertSql += "'" + EscapeSql(entity.CJR) + "',";
                }
                if (entity.CJSJ != null)
                {
                    insertSql += "'" + EscapeSql(entity.CJSJ) + "',";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insertSql += "'" + EscapeSql(entity.GXR) + "',";
                }
                if (entity.GXSJ != null)
                {
                    insertSql += "'" + EscapeSql(entity.GXSJ) + "',";
                }
                if (entity.QYBZ != null)
                {
                    // QYBZ is written unquoted, matching the numeric comparison used by the
                    // search.
                    insertSql += entity.QYBZ + ",";
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    insertSql += "'" + EscapeSql(entity.BZ) + "',";
                }
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insertSql += "'" + EscapeSql(entity.ZJ) + "',";
                }
                if (!string.IsNullOrEmpty(entity.KHDWJLJ))
                {
                    insertSql += "'" + EscapeSql(entity.KHDWJLJ) + "',";
                }
                insertSql = insertSql.Substring(0, insertSql.Length - 1);

                // Example: BBH = '1.0', QYBZ = 1 and ZJ = 'a', all else empty, give insert into
                // [UC_RJBBMX]([BBH],[QYBZ],[ZJ]) values ('1.0',1,'a').
                insertSql += ")";
                // Passes back whatever SQLiteHelper.ExecuteNonQuery returns; judging success is
                // left to the caller.
                return SQLiteHelper.ExecuteNonQuery(insertSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        //根据GUID更新数据表
        public int UpdateUC_RJBBMX(UC_RJBBMXEntity entity)
        {
            try
            {
                // The entity should hold the full current row, because BBH, ZJ_BBGL, ZJ_WJGL, GXSJ
                // and QYBZ are written on every call.
                string updateSql = "update [UC_RJBBMX] set ";
                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    // BBH always adds a clause in one branch or the other, so the trim below
                    // always finds a comma to remove.
                    updateSql += "[BBH] = '" + EscapeSql(entity.BBH) + "',";
                }
                else
                {
                    // An empty field is stored as SQL NULL, as insert leaves it.
                    updateSql += "[BBH] = NULL,";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_BBGL))
                {
                    updateSql += "[ZJ_BBGL] = '" + EscapeSql(entity.ZJ_BBGL) + "',";
                }
                else
                {
                    updateSql += "[ZJ_BBGL] = NULL,";
                }
                if (!string.IsNullOrEmpty(entity.ZJ_WJGL))
                {
                    updateSql += "[ZJ_WJGL] = '" + EscapeSql(entity.ZJ_WJGL) + "',";
                }
                else
                {
                    updateSql += "[ZJ_WJGL] = NULL,";
                }
                // GXR has no else branch: an empty GXR keeps its stored value instead of becoming
                // NULL.
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    updateSql += "[GXR]='" + EscapeSql(entity.GXR) + "',";
                }
                if (entity.GXSJ != null)
                {
                    updateSql += "[GXSJ] = '" + EscapeSql(entity.GXSJ) + "',";
                }
                else
                {
                    updateSql += "[GXSJ] = NULL,";
                }
                if (entity.QYBZ != null)
                {
                    // Here QYBZ is written inside quotes, as text, unlike the bare number used by
                    // the insert and the search.
                    updateSql += "[QYBZ] = '" + entity.QYBZ + "',";
                }
                else
                {
                    updateSql += "[QYBZ] = NULL,";
                }

                updateSql = updateSql.Substring(0, updateSql.Length - 1);
                // Only the row whose ZJ equals the entity's key changes, and CJR, CJSJ, BZ and
                // KHDWJLJ are never touched. A null ZJ becomes [ZJ] = '', which changes no row
                // unless one has an empty key.
                updateSql += " where [ZJ] = '" + EscapeSql(entity.ZJ) + "'";

                return SQLiteHelper.ExecuteNonQuery(updateSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        //根据GUID删除数据
        public int DeleteUC_RJBBMX(string deleteGUID)
        {
            try
            {
                // Removes the row with exactly this key; a key that matches no row removes
                // nothing.
                string deleteSql = "delete from [UC_RJBBMX] where [ZJ] = '" + EscapeSql(deleteGUID) + "'";
                return SQLiteHelper.ExecuteNonQuery(deleteSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }

        //根据启用标志删除数据
        public int DeleteUC_RJBBMXByGxzt(long QYBZ )
        {
            try
            {
                // Filters on QYBZ, not on a key. The long is appended as a number, so 0 gives
                // where [QYBZ] = 0 and removes every row holding 0.
                string deleteSql = "delete from [UC_RJBBMX] where [QYBZ] = " + QYBZ;
                return SQLiteHelper.ExecuteNonQuery(deleteSql, CommandType.Text);
            }
            catch (Exception error)
            {
                throw error;
            }
        }
    }
}
