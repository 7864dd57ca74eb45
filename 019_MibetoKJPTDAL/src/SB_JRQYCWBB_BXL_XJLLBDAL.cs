/*
 * Reads and writes rows of the SB_JRQYCWBB_BXL_XJLLB table through the BaseDAL helpers
 * ExecuteQuery and ExecuteCompilation, building OleDb SQL text with positional ? placeholders. The
 * three read methods pass the shared entityMap with each query and turn an empty result into null,
 * while the write methods hand back the int from ExecuteCompilation unchanged. Screen, insert and
 * update build their SQL by appending one fragment per entity property, and each fragment that
 * adds a ? adds its OleDbParameter right beside it, so placeholder order and parameter order stay
 * identical. ZJ serves as the row key for the single-row query, the update and one of the two
 * deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 表名:SB_JRQYCWBB_BXL_XJLLB
    /// </summary>
    public class SB_JRQYCWBB_BXL_XJLLBDAL : BaseDAL
    {      
         /// <summary>
         /// Maps each of the eleven column names to the same name; it is filled once in the
         /// constructor and passed to every ExecuteQuery call in this class, so a new column would
         /// need an entry here as well as a branch in each SQL builder below.
         /// </summary>
         private Dictionary<string,string> entityMap= new Dictionary<string,string>();

        /// <summary>
        /// Each instance fills its own dictionary, so separate instances share no mapping state.
        /// </summary>
        public SB_JRQYCWBB_BXL_XJLLBDAL()
        {
            
             // Dictionary.Add throws ArgumentException on a duplicate key, so each name may appear
             // only once in this list.
             entityMap.Add("ZJ","ZJ" );
             entityMap.Add("CZWDBH","CZWDBH" );
             entityMap.Add("CZWDXH","CZWDXH" );
             entityMap.Add("BBXMBM","BBXMBM" );
             entityMap.Add("BBXMMC","BBXMMC" );
             entityMap.Add("BQJE","BQJE" );
             entityMap.Add("SNJE","SNJE" );
             entityMap.Add("BBXMBM1","BBXMBM1" );
             entityMap.Add("BBXMMC1","BBXMMC1" );
             entityMap.Add("BQJE1","BQJE1" );
             entityMap.Add("SNJE1","SNJE1" );

        }

        #region 查询一条记录
        /// <summary>
        /// 根据GUID查询一条记录
        /// </summary>       
        public SB_JRQYCWBB_BXL_XJLLBEntity QuerySB_JRQYCWBB_BXL_XJLLBByGUID(String queryGUID)
        {
            try
            {
                // Table and column names are double-quoted, so under standard SQL quoting they are
                // matched exactly as written; the single ? is bound to queryGUID.
                string sql = @"select * from ""SB_JRQYCWBB_BXL_XJLLB"" where ""ZJ"" = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // OleDb binds ? placeholders by position, not by name, so QueryGUID is only a
                // label; the value is compared against ZJ.
                parameter.Add(new OleDbParameter("QueryGUID", queryGUID));
                List<SB_JRQYCWBB_BXL_XJLLBEntity> items = ExecuteQuery<SB_JRQYCWBB_BXL_XJLLBEntity>(sql,parameter, CommandType.Text, entityMap);
                // Only the first matching row is returned; with no rows the caller gets null
                // rather than an exception, so callers must check the result for null.
                if (items.Count > 0)
                {
                    return items[0];
                }
                return null;
            }
            catch (Exception ex)
            {
                // The caught exception is thrown again to the caller; nothing is logged or wrapped
                // here.
                throw ex;
            }
        }
        #endregion

        #region 查询一组记录

        /// <summary>
        /// 查询所有项目
        /// </summary>       
        public List<SB_JRQYCWBB_BXL_XJLLBEntity> QuerySB_JRQYCWBB_BXL_XJLLBAll()
        {
            try
            {
                // Reads the whole table with no filter and no order by, so row order is whatever
                // the database returns.
                string sql = @"select * from ""SB_JRQYCWBB_BXL_XJLLB""";
                List<SB_JRQYCWBB_BXL_XJLLBEntity> items = ExecuteQuery<SB_JRQYCWBB_BXL_XJLLBEntity>(sql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list, so callers iterating the result
                // must guard against null.
                if (items.Count > 0)
                {
                    return items;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 筛选
        /// </summary>
        public List<SB_JRQYCWBB_BXL_XJLLBEntity> ScreenSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {    
                // Each if-block below appends its clause and adds its parameter together, which
                // keeps the ? placeholders and the parameter list in the same order that OleDb
                // relies on for positional binding.
                List<OleDbParameter> parameter = new List<OleDbParameter>();        
                // The constant where 1=1 lets every optional condition start with and, whatever
                // subset of filters is set; with no filters set the query returns the whole table
                // sorted by CZWDXH.
                string sql = @"select * from ""SB_JRQYCWBB_BXL_XJLLB"" where 1=1";
                // String filters are tested with IsNullOrEmpty, so an empty string means no
                // filter, just like null; entity itself must be non-null or this first property
                // read throws NullReferenceException.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql+=@" and ""ZJ"" = ?";
                    parameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    sql+=@" and ""CZWDBH""  = ?";
                    parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // CZWDXH and the amount fields are tested only against null, so any non-null value
                // on them becomes an exact-match filter.
                if (entity.CZWDXH != null)
                {
                    sql+=@" and ""CZWDXH"" = ?";
                    parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Code and name fields are matched as substrings: || concatenates the %
                    // wildcards around the bound value, so a filter of 12 on BBXMBM matches stored
                    // codes such as 12, 120 or A123.
                    sql+=@" and ""BBXMBM"" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    sql+=@" and ""BBXMMC"" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (entity.BQJE != null)
                {
                    sql+=@" and ""BQJE"" = ?";
                    parameter.Add(new OleDbParameter("BQJE", entity.BQJE));
                }
                if (entity.SNJE != null)
                {
                    sql+=@" and ""SNJE"" = ?";
                    parameter.Add(new OleDbParameter("SNJE", entity.SNJE));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM1))
                {
                    sql+=@" and ""BBXMBM1"" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC1))
                {
                    sql+=@" and ""BBXMMC1"" like '%'||?||'%'";
                    parameter.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                }
                if (entity.BQJE1 != null)
                {
                    sql+=@" and ""BQJE1"" = ?";
                    parameter.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                }
                if (entity.SNJE1 != null)
                {
                    sql+=@" and ""SNJE1"" = ?";
                    parameter.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                }
                // Results are sorted by CZWDXH whichever filters were applied.
                sql += " order by CZWDXH";
                List<SB_JRQYCWBB_BXL_XJLLBEntity> items = ExecuteQuery<SB_JRQYCWBB_BXL_XJLLBEntity>(sql,parameter, CommandType.Text, entityMap);
                // No matching rows gives null, the same as the other read methods.
                if (items.Count > 0)
                {
                    return items;
                }
                return null;
            }
            catch (Exception ex)
            {
                 throw ex;
            }

        }

        #endregion

        #region 插入、更新与删除操作

        #region 插入一条记录
        /// <summary>
        /// 插入一条记录
        /// </summary>
        public int InsertSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
             try
            {
                 // The statement is built in two passes over the same eleven conditions in the
                 // same order: the first writes the column list, the second the matching
                 // placeholders and parameters. For an entity with only ZJ and BQJE set the result
                 // is insert into "SB_JRQYCWBB_BXL_XJLLB"("ZJ","BQJE") values (?,?), with two
                 // parameters in that order.
                 string strSql = @"insert into ""SB_JRQYCWBB_BXL_XJLLB""(";                 
                                        // A property that is null, or an empty string for text
                                        // columns, is left out of the column list entirely, so the
                                        // database applies that column's default rather than
                                        // receiving an explicit value.
                                        if (!string.IsNullOrEmpty(entity.ZJ))
                    {
                        strSql += @"""ZJ"",";
                    } 
                                        if (!string.IsNullOrEmpty(entity.CZWDBH))
                    {
                        strSql += @"""CZWDBH"",";
                    } 
                                        if (entity.CZWDXH != null)
                    {
                        strSql += @"""CZWDXH"",";
                    } 
                                        if (!string.IsNullOrEmpty(entity.BBXMBM))
                    {
                        strSql += @"""BBXMBM"",";
                    } 
                                        if (!string.IsNullOrEmpty(entity.BBXMMC))
                    {
                        strSql += @"""BBXMMC"",";
                    } 
                                        if (entity.BQJE != null)
                    {
                        strSql += @"""BQJE"",";
                    } 
                                        if (entity.SNJE != null)
                    {
                        strSql += @"""SNJE"",";
                    } 
                                        if (!string.IsNullOrEmpty(entity.BBXMBM1))
                    {
                        strSql += @"""BBXMBM1"",";
                    } 
                                        if (!string.IsNullOrEmpty(entity.BBXMMC1))
                    {
                        strSql += @"""BBXMMC1"",";
                    } 
                                        if (entity.BQJE1 != null)
                    {
                        strSql += @"""BQJE1"",";
                    } 
                                        if (entity.SNJE1 != null)
                    {
                        strSql += @"""SNJE1"",";
                    } 
                                                    // Every column name was appended with a trailing
                                                    // comma; this cuts the last one off before the list
                                                    // is closed.
                                                    strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";
                // The conditions from here repeat exactly as in the column pass; OleDb binds by
                // position, so any change to one pass must be mirrored in the other or values land
                // in the wrong columns.
                List<OleDbParameter> parameter = new List<OleDbParameter>();                
                    if (!string.IsNullOrEmpty(entity.ZJ))
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("ZJ", entity.ZJ));
                    } 
                    if (!string.IsNullOrEmpty(entity.CZWDBH))
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                    } 
                    if (entity.CZWDXH != null)
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                    } 
                    if (!string.IsNullOrEmpty(entity.BBXMBM))
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                    } 
                    if (!string.IsNullOrEmpty(entity.BBXMMC))
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                    } 
                    if (entity.BQJE != null)
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("BQJE", entity.BQJE));
                    } 
                    if (entity.SNJE != null)
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("SNJE", entity.SNJE));
                    } 
                    if (!string.IsNullOrEmpty(entity.BBXMBM1))
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                    } 
                    if (!string.IsNullOrEmpty(entity.BBXMMC1))
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                    } 
                    if (entity.BQJE1 != null)
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                    } 
                    if (entity.SNJE1 != null)
                    {
                        strSql += "?,";
                        parameter.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                    } 
                    // Drops the comma after the last placeholder, as was done for the column list.
                    strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";
                // The int result of ExecuteCompilation is returned to the caller unchanged.
                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 修改一条记录
        /// <summary>
        /// 修改一条记录
        /// </summary>
        public int UpdateSB_JRQYCWBB_BXL_XJLLB(SB_JRQYCWBB_BXL_XJLLBEntity entity)
        {
            try
            {
                // Unlike insert, every non-key column is written: a missing value is sent as
                // DBNull.Value, so the update replaces the whole row except ZJ. An entity with
                // only ZJ and BQJE set, for example, sets CZWDBH, CZWDXH, the codes, the names and
                // the other amounts to NULL.
                string strSql = @"update ""SB_JRQYCWBB_BXL_XJLLB"" set ";

                List<OleDbParameter> parameter = new List<OleDbParameter>();

                                                                                                                                                                                                                                                                            // Both branches of each if append the same
                                                                                                                                                                                                                                                                            // assignment text and differ only in the bound
                                                                                                                                                                                                                                                                            // value, so the statement always has ten
                                                                                                                                                                                                                                                                            // placeholders in the set clause plus one for the
                                                                                                                                                                                                                                                                            // key.
                                                                                                                                                                                                                                                                            if (!string.IsNullOrEmpty(entity.CZWDBH))
                    {
                        strSql += @"""CZWDBH"" = ?,";
                        parameter.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                    }
                    else
                    {
                        strSql += @"""CZWDBH"" = ?,";
                        // An empty CZWDBH string is stored as NULL, not as an empty string,
                        // because IsNullOrEmpty sends it down this branch; the same holds for the
                        // other text columns.
                        parameter.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                    
                    }                 
                                    if (entity.CZWDXH != null)
                    {
                        strSql += @"""CZWDXH"" = ?,";
                        parameter.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                    }
                    else
                    {
                        strSql += @"""CZWDXH"" = ?,";
                        // A null CZWDXH or amount is written as DBNull.Value, clearing the stored
                        // value.
                        parameter.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                    
                    }                 
                                    if (!string.IsNullOrEmpty(entity.BBXMBM))
                    {
                        strSql += @"""BBXMBM"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                    }
                    else
                    {
                        strSql += @"""BBXMBM"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                    
                    }                 
                                    if (!string.IsNullOrEmpty(entity.BBXMMC))
                    {
                        strSql += @"""BBXMMC"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                    }
                    else
                    {
                        strSql += @"""BBXMMC"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                    
                    }                 
                                    if (entity.BQJE != null)
                    {
                        strSql += @"""BQJE"" = ?,";
                        parameter.Add(new OleDbParameter("BQJE", entity.BQJE));
                    }
                    else
                    {
                        strSql += @"""BQJE"" = ?,";
                        parameter.Add(new OleDbParameter("BQJE", DBNull.Value));
                    
                    }                 
                                    if (entity.SNJE != null)
                    {
                        strSql += @"""SNJE"" = ?,";
                        parameter.Add(new OleDbParameter("SNJE", entity.SNJE));
                    }
                    else
                    {
                        strSql += @"""SNJE"" = ?,";
                        parameter.Add(new OleDbParameter("SNJE", DBNull.Value));
                    
                    }                 
                                    if (!string.IsNullOrEmpty(entity.BBXMBM1))
                    {
                        strSql += @"""BBXMBM1"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMBM1", entity.BBXMBM1));
                    }
                    else
                    {
                        strSql += @"""BBXMBM1"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMBM1", DBNull.Value));
                    
                    }                 
                                    if (!string.IsNullOrEmpty(entity.BBXMMC1))
                    {
                        strSql += @"""BBXMMC1"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMMC1", entity.BBXMMC1));
                    }
                    else
                    {
                        strSql += @"""BBXMMC1"" = ?,";
                        parameter.Add(new OleDbParameter("BBXMMC1", DBNull.Value));
                    
                    }                 
                                    if (entity.BQJE1 != null)
                    {
                        strSql += @"""BQJE1"" = ?,";
                        parameter.Add(new OleDbParameter("BQJE1", entity.BQJE1));
                    }
                    else
                    {
                        strSql += @"""BQJE1"" = ?,";
                        parameter.Add(new OleDbParameter("BQJE1", DBNull.Value));
                    
                    }                 
                                    if (entity.SNJE1 != null)
                    {
                        strSql += @"""SNJE1"" = ?,";
                        parameter.Add(new OleDbParameter("SNJE1", entity.SNJE1));
                    }
                    else
                    {
                        strSql += @"""SNJE1"" = ?,";
                        parameter.Add(new OleDbParameter("SNJE1", DBNull.Value));
                    
                    }                 
                // Removes the trailing comma after the SNJE1 assignment before the where clause is
                // added.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += @" where ""ZJ"" = ?";

                // The key parameter is added last because its ? is the last placeholder in the
                // statement; its name plays no part in binding. If entity.ZJ matches no row, the
                // update changes nothing.
                parameter.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));

                // Returns the int from ExecuteCompilation for the caller to inspect.
                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        #endregion

        #region 删除一条记录
        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <param name="deleteGUID"></param>
        public int DeleteSB_JRQYCWBB_BXL_XJLLB(String deleteGUID)
        {
            try
            {
                // Removes the row whose ZJ equals deleteGUID; the bound value is positional like
                // every other parameter here.
                string strSql = @"delete from ""SB_JRQYCWBB_BXL_XJLLB"" where ""ZJ"" = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                parameter.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                // The int result of ExecuteCompilation is passed back unchanged; a ZJ that matches
                // no row deletes nothing.
                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除记录
        /// </summary>
        /// <param name="CZWDBH"></param>
        public int DeleteSB_JRQYCWBB_BXL_XJLLBByCZWDBH(String CZWDBH)
        {
            try
            {
                // Deletes every row sharing the given CZWDBH, which can be many rows, unlike the
                // ZJ delete; for a non-empty value this is the same set that Screen selects when
                // only CZWDBH is filled in.
                string strSql = @"delete from SB_JRQYCWBB_BXL_XJLLB where CZWDBH = ?";
                List<OleDbParameter> parameter = new List<OleDbParameter>();
                // The single parameter binds to the single ? by position.
                parameter.Add(new OleDbParameter("CZWDBH", CZWDBH));
                return ExecuteCompilation(strSql, parameter, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #endregion
    }
}
