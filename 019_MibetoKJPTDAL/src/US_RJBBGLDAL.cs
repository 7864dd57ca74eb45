/*
 * Reads and writes rows of the US_RJBBGL table, keyed by ZJ, through the ExecuteQuery and
 * ExecuteCompilation helpers inherited from BaseDAL. Each method builds an SQL string and a list
 * of OleDbParameter values. Reads pass these to ExecuteQuery together with a column map that fills
 * US_RJBBGLEntity objects. Insert, update and delete pass them to ExecuteCompilation and return
 * its integer result unchanged. The only state shared between calls is EntityMap, which the
 * constructor fills once and later calls only read.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class US_RJBBGLDAL: BaseDAL
    {
        #region 对象映射关系
        /// <summary>
        /// Pairs of column and property names handed to ExecuteQuery by the reads in this class;
        /// each pair is identical, and a column added to the table needs its pair added in the
        /// constructor.
        /// </summary>
        Dictionary<string, string> EntityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造器，给EntityMap赋值
        /// </summary>
        public US_RJBBGLDAL()
        {
            EntityMap.Add("ZJ", "ZJ");
            EntityMap.Add("F_SJKBBZJ", "F_SJKBBZJ");
            EntityMap.Add("BBH", "BBH");
            EntityMap.Add("QYBZ", "QYBZ");
            EntityMap.Add("GXNR", "GXNR");
            EntityMap.Add("GXSJ", "GXSJ");
            EntityMap.Add("GXR", "GXR");
        }
        #endregion

        #region 根据GUID查询不带日志数据库版本
        /// <summary>
        /// 根据GUID查询不带日志数据库版本
        /// </summary>
        /// <param name="QueryGUID">GUID</param>
        /// <returns>US_RJBBGLEntity不带日志数据库版本实体</returns>
        public US_RJBBGLEntity QueryByGUID(string QueryGUID)
        {
            US_RJBBGLEntity Entity;
            try
            {
                String sql = "select * from US_RJBBGL where ZJ = :QueryGUID";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("QueryGUID", QueryGUID));

                List<US_RJBBGLEntity> EntityList = ExecuteQuery<US_RJBBGLEntity>(sql, parms, CommandType.Text, EntityMap);

                // Only the first returned row is used; an unmatched GUID gives null rather than an
                // exception, so callers must check for it.
                if (EntityList.Count > 0)
                {
                    Entity = EntityList[0];
                }
                else
                {
                    Entity = null;
                }
                return Entity;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 查询US_RJBBGL表所有记录
        /// <summary>
        /// 查询US_RJBBGL表所有记录
        /// </summary>
        /// <returns>List<US_RJBBGLEntity> US_RJBBGL实体列表</returns>
        public List<US_RJBBGLEntity> QueryAll()
        {
            try
            {
                String sql = "select * from US_RJBBGL";

                List<US_RJBBGLEntity> EntityList = ExecuteQuery<US_RJBBGLEntity>(sql, CommandType.Text, EntityMap);

                // An empty table gives null, not an empty list, so callers must test for null
                // before iterating.
                if (EntityList.Count > 0)
                {
                    return EntityList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 新增一条US_RJBBGL记录
        /// <summary>
        /// 新增一条US_RJBBGL记录
        /// </summary>
        /// <param name="Entity">US_RJBBGL实体，包含新记录的值</param>
        /// <returns>int 执行成功返回大于0的值，没有成功返回0</returns>
        public int InsertUS_RJBBGL(US_RJBBGLEntity Entity)
        {
            try
            {
                // All seven columns are written on every insert, including ZJ, which the caller
                // must supply because the statement does not generate a key.
                String sql = "insert into US_RJBBGL(ZJ,F_SJKBBZJ,BBH,QYBZ,GXNR,GXSJ,GXR) values (:ZJ,:F_SJKBBZJ,:BBH,:QYBZ,:GXNR,:GXSJ,:GXR)";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("ZJ", Entity.ZJ));
                parms.Add(new OleDbParameter("F_SJKBBZJ", Entity.F_SJKBBZJ));
                parms.Add(new OleDbParameter("BBH", Entity.BBH));
                parms.Add(new OleDbParameter("QYBZ", Entity.QYBZ));
                parms.Add(new OleDbParameter("GXNR", Entity.GXNR));
                parms.Add(new OleDbParameter("GXSJ", Entity.GXSJ));
                parms.Add(new OleDbParameter("GXR", Entity.GXR));

                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据GUID更新US_RJBBGL表的一条记录
        /// <summary>
        /// 根据GUID更新US_RJBBGL表的一条记录
        /// </summary>
        /// <param name="Entity">US_RJBBGL实体，包含更新的值</param>
        /// <returns>int 执行成功返回大于0的值，没有成功返回0</returns>
        public int UpdateUS_RJBBGL(US_RJBBGLEntity entity)
        {
            try
            {
                // Every column is written whether or not the entity holds a value for it, and an
                // empty or null string becomes a database NULL. An update therefore overwrites the
                // whole row, and the caller must pass every field it wants to keep.
                String sql = "update US_RJBBGL " + "set ";
                List<OleDbParameter> parms = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.F_SJKBBZJ))
                {
                    sql += "F_SJKBBZJ = ?,";
                    parms.Add(new OleDbParameter("F_SJKBBZJ", entity.F_SJKBBZJ));
                }
                else
                {
                    sql += "F_SJKBBZJ = ?,";
                    parms.Add(new OleDbParameter("F_SJKBBZJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.BBH))
                {
                    sql += "BBH = ?,";
                    parms.Add(new OleDbParameter("BBH", entity.BBH));
                }
                else
                {
                    sql += "BBH = ?,";
                    parms.Add(new OleDbParameter("BBH", DBNull.Value));
                }

                if (entity.QYBZ != null)
                {
                    sql += "QYBZ = ?,";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    sql += "QYBZ = ?,";
                    parms.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.GXNR))
                {
                    sql += "GXNR = ?,";
                    parms.Add(new OleDbParameter("GXNR", entity.GXNR));
                }
                else
                {
                    sql += "GXNR = ?,";
                    parms.Add(new OleDbParameter("GXNR", DBNull.Value));
                }


                // A default DateTime, 0001-01-01 00:00:00, counts as no time given, so an entity
                // whose GXSJ was never set clears the stored time instead of writing that date.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parms.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR = ?,";
                    parms.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "GXR = ?,";
                    parms.Add(new OleDbParameter("GXR", DBNull.Value));
                }
                // Every branch above ends its fragment with a comma, so exactly one trailing comma
                // is cut here: '...GXR = ?,' becomes '...GXR = ?' before the WHERE clause is
                // added.
                sql = sql.Substring(0, sql.Length - 1);

                // OleDb fills '?' placeholders in the order parameters were added, not by name.
                // The key is added last to line up with the last placeholder; adding it earlier
                // would shift every value into the wrong column.
                sql += " where ZJ = ?";
                parms.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 根据GUID删除US_RJBBGL表的一条记录
        /// <summary>
        /// 根据GUID删除US_RJBBGL表的一条记录
        /// </summary>
        /// <param name="DeleteGUID">GUID</param>
        /// <returns>int 执行成功返回大于0的值，没有成功返回0</returns>
        public int DeleteUS_RJBBGL(string DeleteGUID)
        {
            try
            {
                String sql = "delete from US_RJBBGL where ZJ = :DeleteGUID";

                List<OleDbParameter> parms = new List<OleDbParameter>();
                parms.Add(new OleDbParameter("DeleteGUID", DeleteGUID));

                return ExecuteCompilation(sql, parms, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        /// <summary>
        /// 根据版本号查询对应的更新日志
        /// </summary>
        /// <param name="version">要查询的版本名</param>
        /// <returns>更新日志，查询失败，返回null</returns>
        public string QueryGXNRByVersion(String version)
        {
            // A null version returns null without querying, the same result as a version with no
            // matching row.
            if (version == null)
            {
                return null;
            }
            String sql = "select GXNR from US_RJBBGL where BBH = ?";
            List<OleDbParameter> parms = new List<OleDbParameter>();
            // The parameter's name plays no part in binding; its value fills the single '?' by
            // position.
            parms.Add(new OleDbParameter("LoginID", version));
            Dictionary<string, string> map = new Dictionary<string, string>();
            // Only GXNR is selected, so the map lists only that column and the other properties of
            // the returned entities stay unset.
            map.Add("GXNR", "GXNR");
            List<US_RJBBGLEntity> entityList = ExecuteQuery<US_RJBBGLEntity>(sql, parms, CommandType.Text, map);
            // If several rows share the same BBH, the GXNR of the first row returned is used; the
            // query sets no order, so the database decides which row comes first.
            if (entityList.Count > 0)
            {
                return entityList[0].GXNR;
            }
            else
            {
                return null;
            }
        }
    }
}
