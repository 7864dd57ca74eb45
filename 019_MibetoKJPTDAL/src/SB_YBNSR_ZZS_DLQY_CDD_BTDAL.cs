/*
 * Reads and writes rows of the table SB_YBNSR_ZZS_DLQY_CDD_BT over OLE DB: lookup by the key
 * column ZJ, a full read, a filtered search, an insert, a full-row update, and deletes by ZJ or by
 * CZWDBH. Each method builds its SQL text with "?" placeholders and fills a matching list of
 * OleDbParameter objects. It then hands both to the inherited ExecuteQuery, together with
 * entityMap, or to ExecuteCompilation. OLE DB binds "?" placeholders by position, not by name, so
 * the order in which parameters are added must match the order of placeholders in the text. The
 * parameter names themselves play no part in binding. The three read methods return null rather
 * than an empty list when nothing matches, so callers must test for null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using Mibeto.KJPT.Entity;

namespace  Mibeto.KJPT.DAL
{
    public  class SB_YBNSR_ZZS_DLQY_CDD_BTDAL:BaseDAL
    {
        /// <summary>
        /// Pairs each of the fourteen column names with an identical name. The same map is passed
        /// to every ExecuteQuery call in this class. Dictionary.Add throws on a duplicate key, so a
        /// new column must be added here under a name not already present.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Each instance fills its own copy of the map. Every query method reads it, so the map
        /// must be filled before any of them runs.
        /// </summary>
        public SB_YBNSR_ZZS_DLQY_CDD_BTDAL()
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("CZWDBH", "CZWDBH");
            entityMap.Add("CZWDXH", "CZWDXH");
            entityMap.Add("BBXMBM", "BBXMBM");
            entityMap.Add("BBXMMC", "BBXMMC");
            entityMap.Add("NSRDJH", "NSRDJH");
            entityMap.Add("SSDLJT", "SSDLJT");
            entityMap.Add("NSTMC", "NSTMC");
            entityMap.Add("FDDBR", "FDDBR");
            entityMap.Add("YYDZ", "YYDZ");
            entityMap.Add("KFYH", "KFYH");
            entityMap.Add("YHZH", "YHZH");
            entityMap.Add("QYLX", "QYLX");
            entityMap.Add("DHHM", "DHHM");
        }
        
        /// <summary>
        /// 主键查询SB_YBNSR_ZZS_DLQY_CDD_BT对象
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_YBNSR_ZZS_DLQY_CDD_BTEntity QuerySB_YBNSR_ZZS_DLQY_CDD_BTByGUID(string queryGUID)
        {
            try
            {
                // A single placeholder compares ZJ. The parameter name QueryGUID is not matched
                // against anything, because binding is by position.
                string sql = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_BT\" where \"ZJ\" = ?";
                List<OleDbParameter> oleDbParamList = new List<OleDbParameter>();
                oleDbParamList.Add(new OleDbParameter("QueryGUID",queryGUID));
                List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> SB_YBNSR_ZZS_DLQY_CDD_BTEntityList = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_BTEntity>(sql, oleDbParamList, CommandType.Text, entityMap);

                // If several rows share the same ZJ, only the first row returned is used. The
                // statement has no ORDER BY, so which row comes first is up to the database. With
                // no rows the method returns null.
                if (SB_YBNSR_ZZS_DLQY_CDD_BTEntityList.Count > 0)
                {
                    return SB_YBNSR_ZZS_DLQY_CDD_BTEntityList[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

            /// <summary>
        /// 查询全部SB_YBNSR_ZZS_DLQY_CDD_BT对象
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> QuerySB_YBNSR_ZZS_DLQY_CDD_BTAll()
        {
            try
            {
                // Reads every row with no filter and no parameters.
                string sql = "select * from \"SB_YBNSR_ZZS_DLQY_CDD_BT\"";
                List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> SB_YBNSR_ZZS_DLQY_CDD_BTEntityList = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_BTEntity>(sql, CommandType.Text, entityMap);

                // An empty table gives null, not an empty list. For example, a caller that takes
                // .Count of the result must check for null first.
                if (SB_YBNSR_ZZS_DLQY_CDD_BTEntityList.Count > 0)
                {
                    return SB_YBNSR_ZZS_DLQY_CDD_BTEntityList;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// 有条件查询SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParamList = new List<OleDbParameter>();
                // The constant "where 1=1" lets each filter below append " and ..." without
                // tracking whether it is the first condition. If every field of entity is null or
                // empty, no filter is added and the method returns the whole table, or null if the
                // table is empty. A null entity throws at the first field access.
                string sql = @"select * from ""SB_YBNSR_ZZS_DLQY_CDD_BT"" where 1=1";
                // ZJ and CZWDBH filter by exact equality. A null or empty string skips the filter,
                // so this method cannot search for rows whose value is an empty string.
                if(!string.IsNullOrEmpty( entity.ZJ))
                {
                     sql+=@" and ""ZJ"" = ?";
                    oleDbParamList.Add(new OleDbParameter("ZJ",entity.ZJ ));
                }

                if(!string.IsNullOrEmpty( entity.CZWDBH))
                {
                     sql+=@" and ""CZWDBH"" = ?";
                    oleDbParamList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH ));
                }

                // CZWDXH is tested against null rather than with IsNullOrEmpty. Any non-null value
                // therefore adds an exact-match filter.
                if(entity.CZWDXH!=null)
                {
                     sql+=@" and ""CZWDXH"" = ?";
                    oleDbParamList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH ));
                }

                // This and the following string fields match anywhere in the column. The value is
                // wrapped in '%' using the SQL || concatenation operator. For example, BBXMMC =
                // "ab" builds LIKE '%ab%', which matches "xaby". Any % or _ inside the value also
                // acts as a LIKE wildcard.
                if(!string.IsNullOrEmpty( entity.BBXMBM))
                {
                     sql+=@" and ""BBXMBM"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("BBXMBM",entity.BBXMBM ));
                }

                if(!string.IsNullOrEmpty( entity.BBXMMC))
                {
                     sql+=@" and ""BBXMMC"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("BBXMMC",entity.BBXMMC ));
                }

                if(!string.IsNullOrEmpty( entity.NSRDJH))
                {
                     sql+=@" and ""NSRDJH"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("NSRDJH",entity.NSRDJH ));
                }

                if(!string.IsNullOrEmpty( entity.SSDLJT))
                {
                     sql+=@" and ""SSDLJT"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("SSDLJT",entity.SSDLJT ));
                }

                if(!string.IsNullOrEmpty( entity.NSTMC))
                {
                     sql+=@" and ""NSTMC"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("NSTMC",entity.NSTMC ));
                }

                if(!string.IsNullOrEmpty( entity.FDDBR))
                {
                     sql+=@" and ""FDDBR"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("FDDBR",entity.FDDBR ));
                }

                if(!string.IsNullOrEmpty( entity.YYDZ))
                {
                     sql+=@" and ""YYDZ"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("YYDZ",entity.YYDZ ));
                }

                if(!string.IsNullOrEmpty( entity.KFYH))
                {
                     sql+=@" and ""KFYH"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("KFYH",entity.KFYH ));
                }

                if(!string.IsNullOrEmpty( entity.YHZH))
                {
                     sql+=@" and ""YHZH"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("YHZH",entity.YHZH ));
                }

                if(!string.IsNullOrEmpty( entity.QYLX))
                {
                     sql+=@" and ""QYLX"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("QYLX",entity.QYLX ));
                }

                if(!string.IsNullOrEmpty( entity.DHHM))
                {
                     sql+=@" and ""DHHM"" like '%'||?||'%'";
                    oleDbParamList.Add(new OleDbParameter("DHHM",entity.DHHM ));
                }


                // Every branch above adds its parameter right after its placeholder, so the list
                // order matches the placeholder order in sql.
                List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> SB_YBNSR_ZZS_DLQY_CDD_BTEntityList = ExecuteQuery<SB_YBNSR_ZZS_DLQY_CDD_BTEntity>(sql, oleDbParamList, CommandType.Text, entityMap);

                // No matching rows gives null, the same as in the other read methods.
                if (SB_YBNSR_ZZS_DLQY_CDD_BTEntityList.Count > 0)
                {
                    return SB_YBNSR_ZZS_DLQY_CDD_BTEntityList;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// 插入SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        public int InsertSB_YBNSR_ZZS_DLQY_CDD_BT( SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            try
            {
                List<OleDbParameter> oleDbParamList;
                // The first pass lists only the columns whose field is set; the same null or empty
                // tests are used as in the search. Fields left out are not mentioned in the
                // statement at all, so the database decides their stored value.
                string sql = "insert into \"SB_YBNSR_ZZS_DLQY_CDD_BT\"(";
                if (!string.IsNullOrEmpty( entity.ZJ))
                {
                    sql+=@"""ZJ"",";
                }
                if (!string.IsNullOrEmpty( entity.CZWDBH))
                {
                    sql+=@"""CZWDBH"",";
                }
                if (entity.CZWDXH != null)
                {
                    sql+=@"""CZWDXH"",";
                }
                if (!string.IsNullOrEmpty( entity.BBXMBM))
                {
                    sql+=@"""BBXMBM"",";
                }
                if (!string.IsNullOrEmpty( entity.BBXMMC))
                {
                    sql+=@"""BBXMMC"",";
                }
                if (!string.IsNullOrEmpty( entity.NSRDJH))
                {
                    sql+=@"""NSRDJH"",";
                }
                if (!string.IsNullOrEmpty( entity.SSDLJT))
                {
                    sql+=@"""SSDLJT"",";
                }
                if (!string.IsNullOrEmpty( entity.NSTMC))
                {
                    sql+=@"""NSTMC"",";
                }
                if (!string.IsNullOrEmpty( entity.FDDBR))
                {
                    sql+=@"""FDDBR"",";
                }
                if (!string.IsNullOrEmpty( entity.YYDZ))
                {
                    sql+=@"""YYDZ"",";
                }
                if (!string.IsNullOrEmpty( entity.KFYH))
                {
                    sql+=@"""KFYH"",";
                }
                if (!string.IsNullOrEmpty( entity.YHZH))
                {
                    sql+=@"""YHZH"",";
                }
                if (!string.IsNullOrEmpty( entity.QYLX))
                {
                    sql+=@"""QYLX"",";
                }
                if (!string.IsNullOrEmpty( entity.DHHM))
                {
                    sql+=@"""DHHM"",";
                }
                // Removes the trailing comma after the last column name. For example, `insert into
                // "T"("ZJ","NSTMC",` becomes `insert into "T"("ZJ","NSTMC"`. This relies on at
                // least one field being set, so that the last character is a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ") values (";
                // The second pass repeats the tests of the first pass, in the same order. This
                // keeps the count and order of "?" and parameters equal to the column list.
                // Changing a test or the order in only one pass shifts values into the wrong
                // columns.
                oleDbParamList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty( entity.ZJ))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("ZJ",entity.ZJ));
                }
                if (!string.IsNullOrEmpty( entity.CZWDBH))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty( entity.BBXMBM))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty( entity.BBXMMC))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty( entity.NSRDJH))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("NSRDJH",entity.NSRDJH));
                }
                if (!string.IsNullOrEmpty( entity.SSDLJT))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("SSDLJT",entity.SSDLJT));
                }
                if (!string.IsNullOrEmpty( entity.NSTMC))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("NSTMC",entity.NSTMC));
                }
                if (!string.IsNullOrEmpty( entity.FDDBR))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("FDDBR",entity.FDDBR));
                }
                if (!string.IsNullOrEmpty( entity.YYDZ))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("YYDZ",entity.YYDZ));
                }
                if (!string.IsNullOrEmpty( entity.KFYH))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("KFYH",entity.KFYH));
                }
                if (!string.IsNullOrEmpty( entity.YHZH))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("YHZH",entity.YHZH));
                }
                if (!string.IsNullOrEmpty( entity.QYLX))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("QYLX",entity.QYLX));
                }
                if (!string.IsNullOrEmpty( entity.DHHM))
                {
                    sql += "?,";
                    oleDbParamList.Add(new OleDbParameter("DHHM",entity.DHHM));
                }
                // Removes the comma after the last "?" before the values list is closed, in the
                // same way as the column list above.
                sql = sql.Substring(0, sql.Length - 1);
                sql += ")";
                // The int returned by ExecuteCompilation is passed to the caller unchanged.
                return ExecuteCompilation(sql, oleDbParamList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// 更新SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_DLQY_CDD_BT(SB_YBNSR_ZZS_DLQY_CDD_BTEntity entity)
        {
            try
            {
                // Unlike insert, update writes all thirteen non-key columns on every call. A field
                // that is null or empty is written as DBNull.Value. For example, an entity with
                // only NSTMC set clears the other twelve columns of that row to NULL, so callers
                // must pass a fully loaded entity.
                string sql = @"update ""SB_YBNSR_ZZS_DLQY_CDD_BT"" set ";
                List<OleDbParameter> oleDbParamList = new List<OleDbParameter>();
                // Both branches append the same "= ?" fragment and differ only in the bound value.
                // The statement text is therefore identical on every call, with thirteen set
                // placeholders plus one for the key.
                if (!string.IsNullOrEmpty( entity.CZWDBH))
                {
                    sql += @"""CZWDBH"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("CZWDBH",entity.CZWDBH));
                }
                else {
                    sql += "\"CZWDBH\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                // CZWDXH uses a null test here, in line with the search and insert methods.
                if (entity.CZWDXH != null)
                {
                    sql += @"""CZWDXH"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("CZWDXH",entity.CZWDXH));
                }
                else {
                    sql += "\"CZWDXH\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.BBXMBM))
                {
                    sql += @"""BBXMBM"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("BBXMBM",entity.BBXMBM));
                }
                else {
                    sql += "\"BBXMBM\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.BBXMMC))
                {
                    sql += @"""BBXMMC"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("BBXMMC",entity.BBXMMC));
                }
                else {
                    sql += "\"BBXMMC\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.NSRDJH))
                {
                    sql += @"""NSRDJH"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("NSRDJH",entity.NSRDJH));
                }
                else {
                    sql += "\"NSRDJH\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("NSRDJH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.SSDLJT))
                {
                    sql += @"""SSDLJT"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("SSDLJT",entity.SSDLJT));
                }
                else {
                    sql += "\"SSDLJT\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("SSDLJT", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.NSTMC))
                {
                    sql += @"""NSTMC"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("NSTMC",entity.NSTMC));
                }
                else {
                    sql += "\"NSTMC\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("NSTMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.FDDBR))
                {
                    sql += @"""FDDBR"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("FDDBR",entity.FDDBR));
                }
                else {
                    sql += "\"FDDBR\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("FDDBR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.YYDZ))
                {
                    sql += @"""YYDZ"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("YYDZ",entity.YYDZ));
                }
                else {
                    sql += "\"YYDZ\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("YYDZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.KFYH))
                {
                    sql += @"""KFYH"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("KFYH",entity.KFYH));
                }
                else {
                    sql += "\"KFYH\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("KFYH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.YHZH))
                {
                    sql += @"""YHZH"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("YHZH",entity.YHZH));
                }
                else {
                    sql += "\"YHZH\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("YHZH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.QYLX))
                {
                    sql += @"""QYLX"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("QYLX",entity.QYLX));
                }
                else {
                    sql += "\"QYLX\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("QYLX", DBNull.Value));
                }
                if (!string.IsNullOrEmpty( entity.DHHM))
                {
                    sql += @"""DHHM"" = ?,";
                    oleDbParamList.Add(new OleDbParameter("DHHM",entity.DHHM));
                }
                else {
                    sql += "\"DHHM\" = ?,";
                    oleDbParamList.Add(new OleDbParameter("DHHM", DBNull.Value));
                }
                // Removes the comma after the last set clause. That comma is always present,
                // because every column is appended in one branch or the other.
                sql = sql.Substring(0, sql.Length - 1);
                // The key placeholder comes last in the text, so its parameter must be added last.
                // It is added after all thirteen set parameters.
                sql += @" where ""ZJ"" = ?";
                // The parameter name includes literal quotes, which has no effect because binding
                // is by position. The key is bound without an emptiness test, so ZJ must identify
                // an existing row for the update to touch anything.
                oleDbParamList.Add(new OleDbParameter(@"""ZJ""",entity.ZJ));
                // The result of ExecuteCompilation is returned as is; the method does not check
                // how many rows it reports.
                return ExecuteCompilation(sql, oleDbParamList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
        /// <summary>
        /// 删除SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_BT(string deleteGUID)
        {
            try
            {
                // Deletes by the key column ZJ with one positional parameter. The name DeleteGUID
                // is not used in matching.
                string sql = @"delete from ""SB_YBNSR_ZZS_DLQY_CDD_BT"" where ""ZJ"" = ?";
                List<OleDbParameter> oleDbParamList = new List<OleDbParameter>();
                oleDbParamList.Add(new OleDbParameter("DeleteGUID",deleteGUID));
                // Returns ExecuteCompilation's result directly. Nothing here checks whether a row
                // was found.
                return ExecuteCompilation(sql, oleDbParamList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// 删除SB_YBNSR_ZZS_DLQY_CDD_BT
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_DLQY_CDD_BTCZWDBH(string CZWDBH)
        {
            try
            {
                // Deletes by CZWDBH rather than by the key. Every row holding that value is
                // removed, which can be many rows or none.
                string sql = @"delete from ""SB_YBNSR_ZZS_DLQY_CDD_BT"" where ""CZWDBH"" = ?";
                List<OleDbParameter> oleDbParamList = new List<OleDbParameter>();
                oleDbParamList.Add(new OleDbParameter("CZWDBH",CZWDBH));
                // Like the other write methods, this passes ExecuteCompilation's result straight
                // back to the caller.
                return ExecuteCompilation(sql, oleDbParamList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
