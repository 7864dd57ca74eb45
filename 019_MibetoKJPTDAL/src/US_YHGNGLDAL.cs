/*
 * Manages US_YHGNGL rows, each of which ties a user (F_YHZJ) through F_QYJSGXZJ to either an
 * Us_Qyjsgxgl enterprise-role link or a role in Us_Jsgl. It also reads these links joined with
 * user, enterprise and role data. Three column maps built in the constructor match three result
 * shapes: plain table rows, the enterprise listing of ScreenUS_YHZHGL and the combined listing of
 * ScreenUS_YHGNGLByAdmin. Writes go through ExecuteCompilation with positional ? parameters added
 * in placeholder order. Lookups return null on an empty result, except ScreenUS_YHGNGL and
 * ScreenUS_YHGNGLByAdmin, which pass ExecuteQuery's list straight through.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.Entity;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    public class US_YHGNGLDAL : BaseDAL
    {
        /// <summary>
        /// Map for plain US_YHGNGL rows: the table's eight columns, each key equal to its value.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Map for ScreenUS_YHZHGL; its keys are the names and aliases that query selects, such as
        /// DLZH for yhgl.dlid and QY_QYBZ for qyxx.qybz.
        /// </summary>
        private Dictionary<string, string> entityNewMap = new Dictionary<string, string>();
        /// <summary>
        /// Map for ScreenUS_YHGNGLByAdmin, built below from entityMap's columns, which that query
        /// gets through yhgn.*, plus the joined user, enterprise and role columns.
        /// </summary>
        private Dictionary<string, string> NewentityMap = new Dictionary<string, string>();
        public US_YHGNGLDAL() //定义数据映射
        {
            entityMap.Add("ZJ", "ZJ");
            entityMap.Add("F_YHZJ", "F_YHZJ");
            entityMap.Add("F_QYJSGXZJ", "F_QYJSGXZJ");
            entityMap.Add("GXLB", "GXLB");
            entityMap.Add("BZ", "BZ");
            entityMap.Add("QYBZ", "QYBZ");
            entityMap.Add("GXSJ", "GXSJ");
            entityMap.Add("GXR", "GXR");

            entityNewMap.Add("DLZH", "DLZH");
            entityNewMap.Add("DLMC", "DLMC");
            entityNewMap.Add("QYSH", "QYSH");
            entityNewMap.Add("QYMC", "QYMC");
            entityNewMap.Add("QY_QYBZ", "QY_QYBZ");
            entityNewMap.Add("QYZJ", "QYZJ");
            entityNewMap.Add("SWJGBM", "SWJGBM");
            entityNewMap.Add("SWJGMC", "SWJGMC");
            // entityMap is copied first. None of the eight keys added after it appear in
            // entityMap, and that must stay so because Dictionary.Add throws on a duplicate key.
            foreach (KeyValuePair<string, string> item in entityMap)
            {
                NewentityMap.Add(item.Key, item.Value);
            }
            NewentityMap.Add("QYZJ", "QYZJ");
            NewentityMap.Add("JSZJ", "JSZJ");
            NewentityMap.Add("DLZH", "DLZH");
            NewentityMap.Add("DLMC", "DLMC");
            NewentityMap.Add("QYSH", "QYSH");
            NewentityMap.Add("QYMC", "QYMC");
            NewentityMap.Add("JSMC", "JSMC");
            NewentityMap.Add("YHLB", "YHLB");

        }

        /// <summary>
        /// 根据GUID查询记录
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        public US_YHGNGLEntity QueryUS_YHGNGLByGUID(string queryGUID)
        {

            try
            {

                string strSql = "select * from US_YHGNGL where ZJ = ?";


                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("QueryGUID", queryGUID));

                List<US_YHGNGLEntity> list = ExecuteQuery<US_YHGNGLEntity>(strSql, paramList, CommandType.Text, entityMap);
                // Returns the first row with this ZJ, or null when none exists.
                if (list.Count > 0)
                {
                    return list[0];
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

        /// <summary>
        /// 查询满足条件的记录//去除管理员，查看当前个人拥有的功能
        /// </summary>
        public List<US_YHGNGLEntity> ScreenUS_YHZHGL(US_YHGNGLEntity entity)
        {

            try
            {

                List<OleDbParameter> paramList = new List<OleDbParameter>();


                // Inner joins users, links, enterprise-role links and enterprises, so only links
                // that reach an enterprise through Us_Qyjsgxgl are listed; links whose F_QYJSGXZJ
                // points straight at a role do not appear here.
                string strSql = @"select yhgl.dlid   DLZH,
       yhgl.dlmc,
       qyxx.qysh,
       qyxx.qymc,
       qyxx.qybz   QY_QYBZ,
       qyxx.swjgbm,
       qyxx.swjgmc,
       qyxx.zj     QYZJ
  from Us_Yhgl yhgl, US_YHGNGL yhgn, Us_Qyxx qyxx, Us_Qyjsgxgl qyjs
 where yhgl.zj = yhgn.f_yhzj
   and yhgn.f_qyjsgxzj = qyjs.zj
   and qyjs.f_qyzj = qyxx.zj";
                // Each filter is optional; with F_YHZJ, QYZJ and F_QYJSGXZJ all empty the query
                // lists every user-enterprise pairing found by the joins.
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {

                    strSql += " and yhgl.zj =?";
                    paramList.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                }
                if (!string.IsNullOrEmpty(entity.QYZJ))
                {

                    strSql += " and qyxx.zj =?";
                    paramList.Add(new OleDbParameter("QYZJ", entity.QYZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_QYJSGXZJ))
                {

                    strSql += " and qyjs.zj =?";
                    paramList.Add(new OleDbParameter("F_QYJSGXZJ", entity.F_QYJSGXZJ));

                }

                // entityNewMap holds exactly the names in this select list, which differs from the
                // table's own columns.
                List<US_YHGNGLEntity> list = ExecuteQuery<US_YHGNGLEntity>(strSql, paramList, CommandType.Text, entityNewMap);
                if (list.Count > 0)
                {
                    return list;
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

        /// <summary>
        /// 查询满足条件的记录//查看当前个人拥有的功能同时增加超级管理员权限，含企业
        /// </summary>
        public List<US_YHGNGLEntity> ScreenUS_YHGNGLByAdmin(US_YHGNGLEntity entity)
        {

            try
            {

                List<OleDbParameter> paramList = new List<OleDbParameter>();

                // The first branch covers links whose F_QYJSGXZJ is an Us_Qyjsgxgl key and carries
                // the enterprise and its role. The second covers links whose F_QYJSGXZJ is an
                // Us_Jsgl key, with null in the enterprise columns. UNION ALL takes column names
                // from the first branch, so the unnamed nulls surface as QYSH and QYMC.
                string strSql = @"select *
  from (select yhgn.*,
               yhgl.dlid     DLZH,
               yhgl.dlmc,
               yhgl.userflag YHLB,
               qyxx.qysh,
               qyxx.qymc,
               jsgl.jsmc,
               qyxx.zj       QYZJ,
               jsgl.zj       JSZJ
          from Us_Yhgl     yhgl,
               US_YHGNGL   yhgn,
               Us_Qyxx     qyxx,
               Us_Qyjsgxgl qyjs,
               Us_Jsgl     jsgl
         where yhgl.zj = yhgn.f_yhzj
           and yhgn.f_qyjsgxzj = qyjs.zj
           and qyjs.f_qyzj = qyxx.zj
           and qyjs.f_jszj = jsgl.zj
        union all
        select yhgn.*,
               yhgl.dlid     DLZH,
               yhgl.dlmc,
               yhgl.userflag YHLB,
               null,
               null,
               jsgl.jsmc,
               null          QYZJ,
               jsgl.zj       JSZJ
          from Us_Yhgl yhgl, US_YHGNGL yhgn, Us_Jsgl jsgl
         where yhgl.zj = yhgn.f_yhzj
           and yhgn.f_qyjsgxzj = jsgl.zj)
 where 1 = 1";

                // The DLZH filter sits on the outer query, so it narrows both branches at once;
                // with DLZH empty every user's links are returned.
                if (!string.IsNullOrEmpty(entity.DLZH))
                {

                    strSql += " and DLZH = ? ";
                    paramList.Add(new OleDbParameter("DLZH", entity.DLZH));

                }

                // Unlike ScreenUS_YHZHGL, an empty result is returned as ExecuteQuery gives it
                // instead of being turned into null.
                return ExecuteQuery<US_YHGNGLEntity>(strSql, paramList, CommandType.Text, NewentityMap);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        public List<US_YHGNGLEntity> QueryUS_YHGNGLAll()
        {

            try
            {

                string strSql = "select * from US_YHGNGL";

                List<US_YHGNGLEntity> list = ExecuteQuery<US_YHGNGLEntity>(strSql, CommandType.Text, entityMap);
                // An empty table yields null, not an empty list.
                if (list.Count > 0)
                {
                    return list;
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

        /// <summary>
        /// 查询满足条件的记录
        /// </summary>
        public List<US_YHGNGLEntity> ScreenUS_YHGNGL(US_YHGNGLEntity entity)
        {

            try
            {

                List<OleDbParameter> paramList = new List<OleDbParameter>();

                // 'where 1=1 ' lets each optional condition begin with 'and'; every fragment ends
                // in spaces so the next one stays separated.
                string strSql = "select * from US_YHGNGL where 1=1 ";

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // Key filters are substring matches built with || and % wildcards, so a
                    // partial key, such as the first few characters of a GUID, can match several
                    // rows.
                    strSql += "and ZJ like '%'||?||'%'  ";
                    paramList.Add(new OleDbParameter("ZJ", entity.ZJ));

                }
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    strSql += "and F_YHZJ like '%'||?||'%'  ";
                    paramList.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));

                }
                if (!string.IsNullOrEmpty(entity.F_QYJSGXZJ))
                {
                    strSql += "and F_QYJSGXZJ like '%'||?||'%'  ";
                    paramList.Add(new OleDbParameter("F_QYJSGXZJ", entity.F_QYJSGXZJ));
                }
                // GXLB and QYBZ are compared exactly, and only when they are not null.
                if (entity.GXLB != null)
                {
                    strSql += "and GXLB = ?  ";
                    paramList.Add(new OleDbParameter("GXLB", entity.GXLB));

                }
                if (entity.QYBZ != null)
                {
                    strSql += "and QYBZ = ? ";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));

                }
                return ExecuteQuery<US_YHGNGLEntity>(strSql, paramList, CommandType.Text, entityMap);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 增加US_YHGNGL
        /// </summary>
        /// <param name="entity">US_YHGNGL实体类</param>
        public int InsertUS_YHGNGL(US_YHGNGLEntity entity)
        {

            try
            {

                // Values are bound straight from the entity, without the DBNull substitution that
                // UpdateUS_YHGNGL applies to empty fields.
                string strSql = "insert into US_YHGNGL(ZJ,F_YHZJ,F_QYJSGXZJ,GXLB,BZ,QYBZ,GXSJ,GXR) values (?,?,?,?,?,?,?,?)";


                // Parameter order must follow the column list, since OleDb binds ? by position.
                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("ZJ", entity.ZJ));
                paramList.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                paramList.Add(new OleDbParameter("F_QYJSGXZJ", entity.F_QYJSGXZJ));
                paramList.Add(new OleDbParameter("GXLB", entity.GXLB));
                paramList.Add(new OleDbParameter("BZ", entity.BZ));
                paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                paramList.Add(new OleDbParameter("GXR", entity.GXR));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// 修改US_YHGNGL
        /// </summary>
        /// <param name="entity">US_YHGNGL实体类</param>
        public int UpdateUS_YHGNGL(US_YHGNGLEntity entity)
        {

            try
            {

                // Every column except ZJ is rewritten; empty strings, nulls and the default
                // DateTime become DBNull, so fields left blank on the entity are cleared in the
                // database.
                string sSql = "update US_YHGNGL set ";

                List<OleDbParameter> paramList = new List<OleDbParameter>();
                 
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    sSql += "F_YHZJ = ?,";
                    paramList.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                }
                else
                {
                    sSql += "F_YHZJ = ?,";
                    paramList.Add(new OleDbParameter("F_YHZJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.F_QYJSGXZJ))
                {
                    sSql += "F_QYJSGXZJ = ?,";
                    paramList.Add(new OleDbParameter("F_QYJSGXZJ", entity.F_QYJSGXZJ));
                }
                else
                {
                    sSql += "F_QYJSGXZJ = ?,";
                    paramList.Add(new OleDbParameter("F_QYJSGXZJ", DBNull.Value));
                }
                if (entity.GXLB != null)
                {
                    sSql += "GXLB = ?,";
                    paramList.Add(new OleDbParameter("GXLB", entity.GXLB));
                }
                else
                {
                    sSql += "GXLB = ?,";
                    paramList.Add(new OleDbParameter("GXLB", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sSql += "BZ = ?,";
                    paramList.Add(new OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sSql += "BZ = ?,";
                    paramList.Add(new OleDbParameter("BZ", DBNull.Value));
                }
                if (entity.QYBZ != null)
                {
                    sSql += "QYBZ = ?,";
                    paramList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    sSql += "QYBZ = ?,";
                    paramList.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }
                // A GXSJ equal to new DateTime(), which is DateTime.MinValue, counts as missing
                // and is stored as NULL.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    sSql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sSql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    paramList.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sSql += "GXR = ?,";
                    paramList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sSql += "GXR = ?,";
                    paramList.Add(new OleDbParameter("GXR", DBNull.Value));
                }

                // Trims the comma left by the last SET fragment before the WHERE clause is added;
                // ZJ's parameter then follows all seven SET values, matching placeholder order.
                sSql = sSql.Substring(0, sSql.Length - 1);
                sSql += " where ZJ = ?";

                paramList.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sSql, paramList, CommandType.Text);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 删除US_YHGNGL
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        public int DeleteUS_YHGNGL(string deleteGUID)
        {

            try
            {

                // Deletes a single link by its key; the count comes from ExecuteCompilation.
                string strSql = "delete from US_YHGNGL where ZJ = ?";


                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("DeleteGUID", deleteGUID));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// 设置权限删除原有的权限
        /// </summary>
        /// <param name="deleteYHZJ">用户ID</param>
        public int DeleteUS_YHGNGLByYHZJ(string deleteYHZJ)
        {

            try
            {

                // Removes every link of one user in a single statement, whether each link points
                // at an enterprise-role link or directly at a role.
                string strSql = "delete from US_YHGNGL where F_YHZJ = ?";


                List<OleDbParameter> paramList = new List<OleDbParameter>();
                paramList.Add(new OleDbParameter("deleteYHZJ", deleteYHZJ));

                return ExecuteCompilation(strSql, paramList, CommandType.Text);

            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
