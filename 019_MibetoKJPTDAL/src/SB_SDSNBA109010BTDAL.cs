/*
 * Reads and writes rows of the Oracle table SB_SDSNBA109010BT through inherited helpers:
 * ExecuteQuery turns result sets into SB_SDSNBA109010BTEntity lists, and ExecuteCompilation runs
 * insert, update and delete statements. Each method builds its SQL text and a matching
 * OleDbParameter list together, field by field. The order of parameters must follow the order of
 * the ? placeholders, because OleDb binds them by position, not by name. The entityMap filled in
 * the constructor is handed to every query so that columns can be paired with entity members.
 */
using System;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// 实体类SB_SDSNBA109010BTEntity 数据访问类:SB_SDSNBA109010BTDAL
    /// </summary>
    public class SB_SDSNBA109010BTDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-member map passed to ExecuteQuery with every select; it is filled once per
        /// instance by the constructor and shared by all query methods.
        /// </summary>
        Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// 构造函数
        /// </summary>
        public SB_SDSNBA109010BTDAL()
        {
            // Every key maps to the identical name, so the table's column names and the entity's
            // member names are expected to match exactly; a new column needs an entry here as well
            // as in the SQL-building methods.
            entityMap.Add("ZJ","ZJ");
            entityMap.Add("CZWDBH","CZWDBH");
            entityMap.Add("CZWDXH","CZWDXH");
            entityMap.Add("BBXMBM","BBXMBM");
            entityMap.Add("BBXMMC","BBXMMC");
            entityMap.Add("ZJGNSRSBH","ZJGNSRSBH");
            entityMap.Add("YNSDSE", "YNSDSE");
            entityMap.Add("ZJGFTSDSE", "ZJGFTSDSE");
            entityMap.Add("ZJGCZJZFPSDSE", "ZJGCZJZFPSDSE");
            entityMap.Add("FJZGFTSDSE", "FJZGFTSDSE");
            entityMap.Add("GXR","GXR");
            entityMap.Add("GXSJ","GXSJ");

        }
        #region 基本增删改查
        /// <summary>
        /// 根据查询SB_SDSNBA109010BT实体
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SDSNBA109010BTEntity QuerySB_SDSNBA109010BTByGUID(string queryGUID)
        {
            try
            {
                // Column and table names are double-quoted, so Oracle matches them
                // case-sensitively in upper case.
                string query = "select * from \"SB_SDSNBA109010BT\" where \"ZJ\" = ?";

                List<OleDbParameter> listpar = new List<OleDbParameter>();
                // The parameter name is not used for binding; only its position matters, and it
                // fills the single ? in the ZJ condition.
                listpar.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<SB_SDSNBA109010BTEntity> list = this.ExecuteQuery<SB_SDSNBA109010BTEntity>(query, listpar, CommandType.Text, entityMap);
                // Looks up by the key column, so at most the first row is returned even if several
                // rows share the value; an empty result yields null rather than an exception.
                if (list.Count > 0)
                {
                    return list[0];
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据查询SB_SDSNBA109010BT实体
        /// </summary>
        /// <returns></returns>
        public List<SB_SDSNBA109010BTEntity> QuerySB_SDSNBA109010BTAll()
        {
            try
            {
                // Reads the whole table with no filter and no ordering, so row order is whatever
                // the database returns.
                string query = "select * from \"SB_SDSNBA109010BT\"";

                List<SB_SDSNBA109010BTEntity> list = this.ExecuteQuery<SB_SDSNBA109010BTEntity>(query, CommandType.Text, entityMap);
                // Callers get null, not an empty list, when the table has no rows, so the result
                // must be null-checked before it is iterated.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 筛选SB_SDSNBA109010BT实体
        /// </summary>
        /// <param name="entity"></param>
        public List<SB_SDSNBA109010BTEntity> ScreenSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                // SQL conditions and parameters are appended in the same sequence below, which
                // keeps each value aligned with its positional ? placeholder.
                List<OleDbParameter> listpar = new List<OleDbParameter>();  //ORACLE使用参数化查询
                // The always-true 1=1 lets every optional filter begin with " and" whether or not
                // an earlier filter was added; with no filters set, all rows are returned.
                string query = "select * from \"SB_SDSNBA109010BT\" where 1=1";

                // A string filter counts as unset when it is null or empty, so an empty string
                // cannot be used to search for blank values.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    query += " and \"ZJ\" = ?";
                    listpar.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    query += " and \"CZWDBH\"  = ?";
                    listpar.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                // Numeric fields are compared by equality and are skipped only when null, so a
                // value of zero still filters for zero.
                if (entity.CZWDXH != null)
                {
                    query += " and \"CZWDXH\" = ?";
                    listpar.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    // Text fields match as substrings through Oracle's || concatenation; for
                    // example, BBXMBM "01" matches stored values "01", "A01" and "101B".
                    query += " and \"BBXMBM\" like '%'||?||'%'";
                    listpar.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    query += " and \"BBXMMC\" like '%'||?||'%'";
                    listpar.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    query += " and \"ZJGNSRSBH\" like '%'||?||'%'";
                    listpar.Add(new OleDbParameter("ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                if (entity.YNSDSE!=null)
                {
                    query += " and \"YNSDSE\" = ?";
                    listpar.Add(new OleDbParameter("YNSDSE", entity.YNSDSE));
                }
                if (entity.ZJGFTSDSE != null) 
                {
                    query += " and \"ZJGFTSDSE\" = ?";
                    listpar.Add(new OleDbParameter("ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                if (entity.ZJGCZJZFPSDSE != null) 
                {
                    query += " and \"ZJGCZJZFPSDSE\" = ?";
                    listpar.Add(new OleDbParameter("ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                if (entity.FJZGFTSDSE != null) 
                {
                    query += " and \"FJZGFTSDSE\" = ?";
                    listpar.Add(new OleDbParameter("FJZGFTSDSE", entity.FJZGFTSDSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    query += " and \"GXR\" like '%'||?||'%'";
                    listpar.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // GXSJ is skipped when null or equal to the default DateTime, so an entity that
                // was never given a time does not filter on the minimum date.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    query += " and \"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss')";
                    // The value is sent as text in the "yyyy-MM-dd HH:mm:ss" form, which lines up
                    // with the to_date mask 'yyyy-mm-dd hh24:mi:ss'; the comparison is exact to
                    // the second.
                    listpar.Add(new OleDbParameter("GXSJ", Convert.ToDateTime(entity.GXSJ).ToString("yyyy-MM-dd HH:mm:ss")));
                }


                // Results are sorted by CZWDXH, which is the only method here that orders its
                // rows.
                query += " order by \"CZWDXH\"";

                List<SB_SDSNBA109010BTEntity> list = this.ExecuteQuery<SB_SDSNBA109010BTEntity>(query, listpar, CommandType.Text, entityMap);
                
                // As in the other queries, no matching rows gives null rather than an empty list.
                if (list.Count > 0)
                {
                    return list;
                }
                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 新增SB_SDSNBA109010BT实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int InsertSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                // The column list and the values list are built in two passes that use identical
                // conditions, so the Nth column always receives the Nth ? and the Nth parameter.
                string insert = "insert into \"SB_SDSNBA109010BT\"(";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "\"ZJ\",";
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "\"CZWDBH\",";
                }
                if (entity.CZWDXH != null)
                {
                    insert += "\"CZWDXH\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "\"BBXMBM\",";
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "\"BBXMMC\",";
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    insert += "\"ZJGNSRSBH\",";
                }
                if (entity.YNSDSE!=null)
                {
                    insert += "\"YNSDSE\",";
                }
                if (entity.ZJGFTSDSE!=null)
                {
                    insert += "\"ZJGFTSDSE\",";
                }
                if (entity.ZJGCZJZFPSDSE != null )
                {
                    insert += "\"ZJGCZJZFPSDSE\",";
                }
                if (entity.FJZGFTSDSE != null )
                {
                    insert += "\"FJZGFTSDSE\",";
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insert += "\"GXR\",";
                }
                // The default DateTime is treated as "no value", as in the screening query, so the
                // column is left out and the database default or null applies.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insert += "\"GXSJ\",";
                }

                // Drops the trailing comma left by the last column added; this relies on at least
                // one field being set on the entity.
                insert = insert.Substring(0, insert.Length - 1);
                insert += ") values (";

                // Parameters are added only in this second pass, in the same order as the column
                // names above.
                List<OleDbParameter> listpar = new List<OleDbParameter>();//参数化查询
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                if (entity.CZWDXH != null)
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                if (entity.YNSDSE!=null)
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("YNSDSE", entity.YNSDSE));
                }
                if (entity.ZJGFTSDSE!=null )
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                if (entity.ZJGCZJZFPSDSE != null )
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                if (entity.FJZGFTSDSE != null )
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("FJZGFTSDSE", entity.FJZGFTSDSE));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    insert += "?,";
                    listpar.Add(new OleDbParameter("GXR", entity.GXR));
                }
                // Unlike the screening query, the DateTime itself is passed here rather than a
                // formatted string, and it is placed inside to_date with the same mask.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    insert += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    listpar.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                // Removes the comma after the last placeholder before the values list is closed.
                insert = insert.Substring(0, insert.Length - 1);
                insert += ")";

                // Returns whatever ExecuteCompilation reports for the statement.
                return ExecuteCompilation(insert, listpar, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
         
        /// <summary>
        /// 更新SB_SDSNBA109010BT实体
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public int UpdateSB_SDSNBA109010BT(SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                // Every column except ZJ is always written: a set value is stored, and an unset
                // one is written as DBNull. An update therefore overwrites the whole row, so
                // callers should pass a fully populated entity, not only the changed fields.
                string update = "update \"SB_SDSNBA109010BT\" set ";

                List<OleDbParameter> listpar = new List<OleDbParameter>();  //参数化查询

                // An empty string is treated like null here, so clearing a text field stores a
                // database null rather than an empty string.
                if (!string.IsNullOrEmpty(entity.CZWDBH))
                {
                    update += "\"CZWDBH\" = ?,";
                    listpar.Add(new OleDbParameter("CZWDBH", entity.CZWDBH));
                }
                else
                {
                    // The placeholder is still emitted in the else branch so that the count and
                    // order of ? stay fixed regardless of which fields are set.
                    update += "\"CZWDBH\" = ?,";
                    listpar.Add(new OleDbParameter("CZWDBH", DBNull.Value));
                }
                if (entity.CZWDXH != null)
                {
                    update += "\"CZWDXH\" = ?,";
                    listpar.Add(new OleDbParameter("CZWDXH", entity.CZWDXH));
                }
                else
                {
                    update += "\"CZWDXH\" = ?,";
                    listpar.Add(new OleDbParameter("CZWDXH", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMBM))
                {
                    update += "\"BBXMBM\" = ?,";
                    listpar.Add(new OleDbParameter("BBXMBM", entity.BBXMBM));
                }
                else
                {
                    update += "\"BBXMBM\" = ?,";
                    listpar.Add(new OleDbParameter("BBXMBM", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BBXMMC))
                {
                    update += "\"BBXMMC\" = ?,";
                    listpar.Add(new OleDbParameter("BBXMMC", entity.BBXMMC));
                }
                else
                {
                    update += "\"BBXMMC\" = ?,";
                    listpar.Add(new OleDbParameter("BBXMMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.ZJGNSRSBH))
                {
                    update += "\"ZJGNSRSBH\" = ?,";
                    listpar.Add(new OleDbParameter("ZJGNSRSBH", entity.ZJGNSRSBH));
                }
                else
                {
                    update += "\"ZJGNSRSBH\" = ?,";
                    listpar.Add(new OleDbParameter("ZJGNSRSBH", DBNull.Value));
                }
                if (entity.YNSDSE != null)
                {
                    update += "\"YNSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("YNSDSE", entity.YNSDSE));
                }
                else
                {
                    update += "\"YNSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("YNSDSE", DBNull.Value));
                }
                if (entity.ZJGFTSDSE != null)
                {
                    update += "\"ZJGFTSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("ZJGFTSDSE", entity.ZJGFTSDSE));
                }
                else
                {
                    update += "\"ZJGFTSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("ZJGFTSDSE", DBNull.Value));
                }
                if (entity.ZJGCZJZFPSDSE != null)
                {
                    update += "\"ZJGCZJZFPSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("ZJGCZJZFPSDSE", entity.ZJGCZJZFPSDSE));
                }
                else
                {
                    update += "\"ZJGCZJZFPSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("ZJGCZJZFPSDSE", DBNull.Value));
                }
                if (entity.FJZGFTSDSE != null)
                {
                    update += "\"FJZGFTSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("FJZGFTSDSE", entity.FJZGFTSDSE));
                }
                else
                {
                    update += "\"FJZGFTSDSE\" = ?,";
                    listpar.Add(new OleDbParameter("FJZGFTSDSE", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    update += "\"GXR\" = ?,";
                    listpar.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    update += "\"GXR\" = ?,";
                    listpar.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // The default DateTime counts as unset, so GXSJ becomes null when no update time
                // was supplied.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    update += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    listpar.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    update += "\"GXSJ\" = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    listpar.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                // Strips the trailing comma after the last assignment; because every column is
                // always assigned, there is always one to remove.
                update = update.Substring(0, update.Length - 1);
                update += " where \"ZJ\" = ?";
                // The key parameter is added last, matching the final ? in the where clause; all
                // SET parameters must come before it.
                listpar.Add(new OleDbParameter("\"ZJ\"", entity.ZJ));

                return ExecuteCompilation(update, listpar, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除SB_SDSNBA109010BT实体
        /// </summary>
        /// <param name="deleteGUID"></param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA109010BT(string deleteGUID)
        {
            try
            {
                // Deletes by the key column, so at most the row or rows holding that ZJ value are
                // removed.
                string delete = "delete from \"SB_SDSNBA109010BT\" where \"ZJ\" = ?";

                List<OleDbParameter> listpar = new List<OleDbParameter>();
                listpar.Add(new OleDbParameter("DeleteGUID", deleteGUID));
           
                return ExecuteCompilation(delete, listpar, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 通过sql删除
        /// </summary>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public int DeleteSB_SDSNBA109010BTByCZWDBH(string CZWDBH)
        {
            try
            {
                // Removes every row whose CZWDBH equals the given value, which may be many rows
                // rather than one.
                string delete = "delete from \"SB_SDSNBA109010BT\" where \"CZWDBH\" = ?";

                List<OleDbParameter> listpar = new List<OleDbParameter>();
                listpar.Add(new OleDbParameter("CZWDBH", CZWDBH));
           
                // The return value comes from ExecuteCompilation, as for the other write methods.
                return ExecuteCompilation(delete, listpar, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        
        #endregion

    }
}
