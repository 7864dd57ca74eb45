/*
 * Reads and writes rows of the "SB_JMQYCGWGQYXXBGB_BT" table through BaseDAL's OleDb helpers:
 * ExecuteQuery, given entityMap, runs the selects, and ExecuteCompilation runs insert, update and
 * delete. Each statement is built as text with ? placeholders alongside an OleDbParameter list
 * whose order must match them. Insert and the search use only the fields that are filled, while
 * update writes every non-key column and nulls the empty ones. Selects return null rather than an
 * empty list when nothing matches. Both single-row lookups filter on CZWDBH, and update and delete
 * key on ZJ.
 */
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Its only state is entityMap, which is filled in the constructor and only read afterwards, so
    /// one instance serves any number of calls.
    /// </summary>
    public class SB_JMQYCGWGQYXXBGB_BTDAL:BaseDAL
    {
        /// <summary>
        /// Column-to-property map handed to every ExecuteQuery call in this class.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        public SB_JMQYCGWGQYXXBGB_BTDAL()
        {
            
                    // Each of the fifteen entries maps a name to itself, and the keys are the same
                    // fifteen columns the statements below read and write. Dictionary.Add throws
                    // on a duplicate key, so a repeated entry would make construction fail.
                    entityMap.Add("ZJ","ZJ");
                    entityMap.Add("F_SQZB_ZJ","F_SQZB_ZJ");
                    entityMap.Add("CZWDBH","CZWDBH");
                    entityMap.Add("TBZT","TBZT");
                    entityMap.Add("QYMC","QYMC");
                    entityMap.Add("NSRSBH","NSRSBH");
                    entityMap.Add("WGQYMC","WGQYMC");
                    entityMap.Add("SZGNSRSBH","SZGNSRSBH");
                    entityMap.Add("CLD","CLD");
                    entityMap.Add("ZYYWLX","ZYYWLX");
                    entityMap.Add("BGRCGBL","BGRCGBL");
                    entityMap.Add("GXR","GXR");
                    entityMap.Add("GXSJ","GXSJ");
                    entityMap.Add("WGQYMC_WW","WGQYMC_WW");
                    entityMap.Add("CLD_WW","CLD_WW");
            
                
        }
        #region 基本SQL查询

        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTByGUID(string queryGUID)
        {
            try
            {
                // The filter column is CZWDBH, not the key ZJ, so this returns the same row as
                // QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid for the same argument.
                string strSql = @"select * from ""SB_JMQYCGWGQYXXBGB_BT"" where ""CZWDBH"" = ?";
                var pars = new List<OleDbParameter>();
                // OleDb binds ? placeholders by position, not by name, so "QueryGUID" is only a
                // label and the single value fills the single ?.
                pars.Add(new OleDbParameter("QueryGUID", queryGUID));
                var list = ExecuteQuery<SB_JMQYCGWGQYXXBGB_BTEntity>(strSql, pars, CommandType.Text, entityMap);
                // When several rows share the CZWDBH, only the first one ExecuteQuery returns is
                // kept. The select has no order by, so the database decides which row that is.
                if (list.Count > 0)
                {
                    return list[0];
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public List<SB_JMQYCGWGQYXXBGB_BTEntity> QuerySB_JMQYCGWGQYXXBGB_BTAll()
        {
            try
            {
                // Loads every row with no filter and no parameters.
                string strSql = @"select * from ""SB_JMQYCGWGQYXXBGB_BT""";

                var list = ExecuteQuery<SB_JMQYCGWGQYXXBGB_BTEntity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null rather than an empty list, so callers must check for
                // null before iterating.
                if (list.Count > 0)
                {
                    return list;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据条件查询本体表
        /// </summary>
        /// <param name="entity">传入参数类，各字段用and连接并且匹配的方式</param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_BTEntity> ScreenSB_JMQYCGWGQYXXBGB_BT(SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                // Each filter appends its ? and its parameter together. Because OleDb binds by
                // position, the two must stay in the same order, so a new filter should add both
                // in one block.
                var pars = new List<OleDbParameter>();
                // Starting with the always-true 1=1 lets every optional filter be appended as "
                // and ..." without tracking whether it is the first condition. An entity with no
                // field set therefore returns the whole table, like QuerySB_JMQYCGWGQYXXBGB_BTAll.
                string strSql = @"select * from ""SB_JMQYCGWGQYXXBGB_BT"" where 1=1";
                // Null and empty strings both mean no filter on that field. A null entity fails
                // here with NullReferenceException, which the catch rethrows.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // ZJ and CZWDBH are matched exactly; the other text fields use a contains
                    // match.
                    strSql += " and \"ZJ\" = ?";
                    pars.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    // '%'||?||'%' wraps the bound value in wildcards inside SQL, so the column
                    // matches when it contains the value anywhere. For example, F_SQZB_ZJ = "12"
                    // matches stored "A12B" as well as "12".
                    strSql += " and \"F_SQZB_ZJ\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += @" and ""CZWDBH""  = ?";
                    pars.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += " and \"TBZT\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("TBZT", entity.TBZT));
                }

                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += " and \"QYMC\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("QYMC", entity.QYMC));
                }

                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += " and \"NSRSBH\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }

                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    strSql += " and \"WGQYMC\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("WGQYMC", entity.WGQYMC));
                }

                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    strSql += " and \"SZGNSRSBH\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("SZGNSRSBH", entity.SZGNSRSBH));
                }

                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    strSql += " and \"CLD\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("CLD", entity.CLD));
                }

                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    strSql += " and \"ZYYWLX\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("ZYYWLX", entity.ZYYWLX));
                }
            
                // BGRCGBL is nullable, so HasValue decides whether to filter on it, and a value of
                // zero still filters.
                if (entity.BGRCGBL.HasValue)
                {
                    strSql += " and \"BGRCGBL\" = ?";
                    pars.Add(new OleDbParameter("BGRCGBL", entity.BGRCGBL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += " and \"GXR\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("GXR", entity.GXR));
                }
            
                // GXSJ counts as unset when it is null or equal to DateTime's default value, so a
                // search can't target that exact default time.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSql += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The time is sent as text in the same shape as the to_date mask (four-digit
                    // year, month, day, 24-hour hour, minutes, seconds) so the database can parse
                    // it back. The match is exact to the second.
                    pars.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }

                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    strSql += " and \"WGQYMC_WW\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("WGQYMC_WW", entity.WGQYMC_WW));
                }

                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    strSql += " and \"CLD_WW\" like '%'||?||'%'";
                    pars.Add(new OleDbParameter("CLD_WW", entity.CLD_WW));
                }
            
                // Runs with the parameter list built above, whose order is the order in which the
                // placeholders were appended.
                var list = ExecuteQuery<SB_JMQYCGWGQYXXBGB_BTEntity>(strSql, pars, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list;
                }
                // No matches gives null, not an empty list.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入本体表记录
        /// </summary>
        /// <param name="entity">本体表实体类</param>
        /// <returns></returns>
        public int InsertSB_JMQYCGWGQYXXBGB_BT(SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                // The statement is built in two passes over the same fifteen conditions: first the
                // column list, then the values list. Both passes must test the same fields in the
                // same order, or a column would receive another field's value or the column and
                // value counts would differ.
                string strSql = @"insert into ""SB_JMQYCGWGQYXXBGB_BT""(";
                // Null or empty fields are left out of the column list entirely, so those columns
                // get the table's default, or NULL if there is none.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "\"ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSql += "\"F_SQZB_ZJ\",";
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\",";
                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += "\"TBZT\",";
                }

                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "\"QYMC\",";
                }

                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += "\"NSRSBH\",";
                }

                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    strSql += "\"WGQYMC\",";
                }

                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    strSql += "\"SZGNSRSBH\",";
                }

                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    strSql += "\"CLD\",";
                }

                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    strSql += "\"ZYYWLX\",";
                }
            
                // BGRCGBL is included whenever it has a value, including zero.
                if (entity.BGRCGBL.HasValue)
                {
                    strSql += "\"BGRCGBL\",";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\",";
                }
            
                // Same unset test as in the search: null or DateTime's default value leaves GXSJ
                // out.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSql += "\"GXSJ\",";
                }

                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    strSql += "\"WGQYMC_WW\",";
                }

                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    strSql += "\"CLD_WW\",";
                }
            
                // Every column name was appended with a trailing comma, and this drops the last
                // one before the list is closed. It relies on at least one field being set.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ") values (";

                // Second pass: one ? for each column kept above, with parameters added in the same
                // order so positional binding lines each value up with its column.
                var pars = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("TBZT", entity.TBZT));
                }

                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("QYMC", entity.QYMC));
                }

                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }

                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("WGQYMC", entity.WGQYMC));
                }

                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("SZGNSRSBH", entity.SZGNSRSBH));
                }

                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("CLD", entity.CLD));
                }

                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("ZYYWLX", entity.ZYYWLX));
                }
            
                if (entity.BGRCGBL.HasValue)
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("BGRCGBL", entity.BGRCGBL));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    // GXSJ goes through to_date with the same mask as the search. Here the
                    // entity's value is bound as it is rather than preformatted to text.
                    strSql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    pars.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("WGQYMC_WW", entity.WGQYMC_WW));
                }

                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    strSql += "?,";
                    pars.Add(new OleDbParameter("CLD_WW", entity.CLD_WW));
                }
            
                // Strips the comma after the last placeholder before the values list is closed.
                strSql = strSql.Substring(0, strSql.Length - 1);
                strSql += ")";

                // Returns the integer from ExecuteCompilation; any exception reaches the caller
                // through the catch.
                return ExecuteCompilation(strSql, pars, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 编辑本体表记录
        /// </summary>
        /// <param name="entity">本体表实体类</param>
        /// <returns></returns>
        public int UpdateSB_JMQYCGWGQYXXBGB_BT(SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                // Unlike insert, every column except ZJ is always written. A filled field sends
                // its value and an empty or null one sends DBNull, so the update replaces the
                // whole row and clears any column the entity leaves empty. To change one field, a
                // caller must load the row and pass it back complete.
                string strSql = @"update ""SB_JMQYCGWGQYXXBGB_BT"" set ";
                var pars = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.F_SQZB_ZJ))
                {
                    strSql += "\"F_SQZB_ZJ\" = ?,";
                    pars.Add(new OleDbParameter("F_SQZB_ZJ", entity.F_SQZB_ZJ));
                }
                else
                {
                    // Both branches emit the same SET text and differ only in the bound value.
                    // This keeps the statement at fourteen SET placeholders plus the key, whatever
                    // the entity holds.
                    strSql += "\"F_SQZB_ZJ\" = ?,";
                    pars.Add(new OleDbParameter("F_SQZB_ZJ", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    strSql += "\"CZWDBH\" = ?,";
                    pars.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    strSql += "\"CZWDBH\" = ?,";
                    pars.Add(new OleDbParameter("CZWDBH", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.TBZT))
                {
                    strSql += "\"TBZT\" = ?,";
                    pars.Add(new OleDbParameter("TBZT", entity.TBZT));
                }
                else
                {
                    strSql += "\"TBZT\" = ?,";
                    pars.Add(new OleDbParameter("TBZT", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.QYMC))
                {
                    strSql += "\"QYMC\" = ?,";
                    pars.Add(new OleDbParameter("QYMC", entity.QYMC));
                }
                else
                {
                    strSql += "\"QYMC\" = ?,";
                    pars.Add(new OleDbParameter("QYMC", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.NSRSBH))
                {
                    strSql += "\"NSRSBH\" = ?,";
                    pars.Add(new OleDbParameter("NSRSBH", entity.NSRSBH));
                }
                else
                {
                    strSql += "\"NSRSBH\" = ?,";
                    pars.Add(new OleDbParameter("NSRSBH", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.WGQYMC))
                {
                    strSql += "\"WGQYMC\" = ?,";
                    pars.Add(new OleDbParameter("WGQYMC", entity.WGQYMC));
                }
                else
                {
                    strSql += "\"WGQYMC\" = ?,";
                    pars.Add(new OleDbParameter("WGQYMC", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.SZGNSRSBH))
                {
                    strSql += "\"SZGNSRSBH\" = ?,";
                    pars.Add(new OleDbParameter("SZGNSRSBH", entity.SZGNSRSBH));
                }
                else
                {
                    strSql += "\"SZGNSRSBH\" = ?,";
                    pars.Add(new OleDbParameter("SZGNSRSBH", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.CLD))
                {
                    strSql += "\"CLD\" = ?,";
                    pars.Add(new OleDbParameter("CLD", entity.CLD));
                }
                else
                {
                    strSql += "\"CLD\" = ?,";
                    pars.Add(new OleDbParameter("CLD", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.ZYYWLX))
                {
                    strSql += "\"ZYYWLX\" = ?,";
                    pars.Add(new OleDbParameter("ZYYWLX", entity.ZYYWLX));
                }
                else
                {
                    strSql += "\"ZYYWLX\" = ?,";
                    pars.Add(new OleDbParameter("ZYYWLX", DBNull.Value));

                }

                // A BGRCGBL without a value is written as NULL, and zero is written as zero.
                if (entity.BGRCGBL.HasValue)
                {
                    strSql += "\"BGRCGBL\" = ?,";
                    pars.Add(new OleDbParameter("BGRCGBL", entity.BGRCGBL));
                }
                else
                {
                    strSql += "\"BGRCGBL\" = ?,";
                    pars.Add(new OleDbParameter("BGRCGBL", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    strSql += "\"GXR\" = ?,";
                    pars.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    strSql += "\"GXR\" = ?,";
                    pars.Add(new OleDbParameter("GXR", DBNull.Value));

                }

                // Null or DateTime's default value binds DBNull into to_date. Any other value is
                // bound as it is.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    pars.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    strSql += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    pars.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.WGQYMC_WW))
                {
                    strSql += "\"WGQYMC_WW\" = ?,";
                    pars.Add(new OleDbParameter("WGQYMC_WW", entity.WGQYMC_WW));
                }
                else
                {
                    strSql += "\"WGQYMC_WW\" = ?,";
                    pars.Add(new OleDbParameter("WGQYMC_WW", DBNull.Value));

                }

                if (!string.IsNullOrEmpty(entity.CLD_WW))
                {
                    strSql += "\"CLD_WW\" = ?,";
                    pars.Add(new OleDbParameter("CLD_WW", entity.CLD_WW));
                }
                else
                {
                    strSql += "\"CLD_WW\" = ?,";
                    pars.Add(new OleDbParameter("CLD_WW", DBNull.Value));

                }

                // Drops the comma left by the last SET clause.
                strSql = strSql.Substring(0, strSql.Length - 1);
                // ZJ is only the row selector and is never in the SET list, so this method can't
                // change a key.
                strSql += @" where ""ZJ"" = ?";
                
                // The key parameter is added last because its ? is the last placeholder in the
                // statement; its quoted name has no effect on positional binding. If no row has
                // this ZJ, nothing is updated.
                pars.Add(new OleDbParameter(@"""ZJ""", entity.ZJ));
                return ExecuteCompilation(strSql, pars, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 删除本体表记录
        /// </summary>
        /// <param name="deleteGUID">本体表主键</param>
        /// <returns></returns>
        public int DeleteSB_JMQYCGWGQYXXBGB_BT(string deleteGUID)
        {
            try
            {
                // Removes every row whose ZJ equals deleteGUID, and the integer from
                // ExecuteCompilation is returned.
                string strSql = @"delete from ""SB_JMQYCGWGQYXXBGB_BT"" where ""ZJ"" = ?";
                var pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("DeleteGUID", deleteGUID));
                return ExecuteCompilation(strSql, pars, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region 根据CZWDBH查询本体表
        /// <summary>
        /// 根据CZWDBH查询
        /// </summary>
        /// <param name="queryGUID">CZWDBH的值</param>
        /// <returns></returns>
        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(string queryGUID)
        {
            try
            {
                // Same statement and binding as QuerySB_JMQYCGWGQYXXBGB_BTByGUID: it filters on
                // CZWDBH and keeps only the first row returned.
                string strSql = @"select * from ""SB_JMQYCGWGQYXXBGB_BT"" where ""CZWDBH"" = ?";
                var pars = new List<OleDbParameter>();
                pars.Add(new OleDbParameter("QueryGUID", queryGUID));
                var list = ExecuteQuery<SB_JMQYCGWGQYXXBGB_BTEntity>(strSql, pars, CommandType.Text, entityMap);
                if (list.Count > 0)
                {
                    return list[0];
                }

                // No matching row yields null.
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
