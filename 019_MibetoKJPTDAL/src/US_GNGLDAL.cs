/*
 * Reads and writes the US_GNGL table of function nodes, which form a tree through F_FJDZJ, and
 * joins it with user, enterprise and role tables to work out which functions a user or role can
 * reach. Each method builds its SQL text and a list of OleDbParameter values side by side, adding
 * a condition and its parameter only for entity fields that are set. Both are then handed to
 * BaseDAL: ExecuteQuery with one of four column maps for reads, and ExecuteCompilation for insert,
 * update and delete. The maps are filled once in the constructor and are the only state kept
 * between calls. The user and role menu queries always merge in rows with GNBZ 2 and QYBZ 1, and
 * the user query falls back to one fixed role when it finds fewer than two rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;

using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.DAL
{
    /// <summary>
    /// Every public method builds and runs a single statement of its own, so the four dictionaries
    /// below are the only instance state and are only read after construction.
    /// </summary>
    public class US_GNGLDAL : BaseDAL
    {
        /// <summary>
        /// Column map for plain US_GNGL rows, with every key equal to its value. It is passed to
        /// ExecuteQuery by the single-row, full-list, children, enterprise, release-message and
        /// manager queries.
        /// </summary>
        private Dictionary<string, string> entityMap = new Dictionary<string, string>();
        /// <summary>
        /// Adds FJDMC, GXRMC and CJRMC to the plain columns: the parent node's JDMC and the DLMC of
        /// the updater and creator rows, produced by the joins in ScreenUS_GNGL, which is the only
        /// method that uses this map.
        /// </summary>
        private Dictionary<string, string> entityNewMap = new Dictionary<string, string>();
        /// <summary>
        /// Matches the reduced SELECT list of ScreenUS_GNGLByYHGL: no audit or time columns, but
        /// JSMC and the two key aliases ZJ_YHGL and ZJ_QYXX.
        /// </summary>
        private Dictionary<string, string> ScreenUS_GNGLByYHGLNewMap = new Dictionary<string, string>();
        /// <summary>
        /// Holds the plain columns plus the four aliases ZJ_YHGL, ZJ_QYXX, BCWZ_QYJSGXGL and MRGN.
        /// Both ScreenUS_GNGLWithUser and ScreenUS_GNGLWithUserByJSZJ read with it, so every branch
        /// of their unions must keep producing those aliases.
        /// </summary>
        private Dictionary<string, string> ScreenUS_GNGLWithUserMap = new Dictionary<string, string>();

        /// <summary>
        /// Fills the maps once per instance. The copy loop for the user map has to run after
        /// entityMap is complete. Dictionary.Add throws on a repeated key, so a column that is
        /// already in entityMap must not be added again to the user map below.
        /// </summary>
        public US_GNGLDAL()
        {
            this.entityMap.Add("ZJ", "ZJ");
            this.entityMap.Add("JDMC", "JDMC");
            this.entityMap.Add("F_FJDZJ", "F_FJDZJ");
            this.entityMap.Add("DJ", "DJ");
            this.entityMap.Add("JDPX", "JDPX");
            this.entityMap.Add("GNBZ", "GNBZ");
            this.entityMap.Add("JDLX", "JDLX");
            this.entityMap.Add("JDSX", "JDSX");
            this.entityMap.Add("REMARK", "REMARK");
            this.entityMap.Add("QYBZ", "QYBZ");
            this.entityMap.Add("GXR", "GXR");
            this.entityMap.Add("CJR", "CJR");
            this.entityMap.Add("GXSJ", "GXSJ");
            this.entityMap.Add("CJSJ", "CJSJ");

            this.entityNewMap.Add("ZJ", "ZJ");
            this.entityNewMap.Add("JDMC", "JDMC");
            this.entityNewMap.Add("F_FJDZJ", "F_FJDZJ");
            this.entityNewMap.Add("FJDMC", "FJDMC");
            this.entityNewMap.Add("DJ", "DJ");
            this.entityNewMap.Add("JDPX", "JDPX");
            this.entityNewMap.Add("GNBZ", "GNBZ");
            this.entityNewMap.Add("JDLX", "JDLX");
            this.entityNewMap.Add("JDSX", "JDSX");
            this.entityNewMap.Add("REMARK", "REMARK");
            this.entityNewMap.Add("QYBZ", "QYBZ");
            this.entityNewMap.Add("GXR", "GXR");
            this.entityNewMap.Add("GXRMC", "GXRMC");
            this.entityNewMap.Add("CJR", "CJR");
            this.entityNewMap.Add("CJRMC", "CJRMC");
            this.entityNewMap.Add("GXSJ", "GXSJ");
            this.entityNewMap.Add("CJSJ", "CJSJ");

            this.ScreenUS_GNGLByYHGLNewMap.Add("ZJ", "ZJ");
            this.ScreenUS_GNGLByYHGLNewMap.Add("JDMC", "JDMC");
            this.ScreenUS_GNGLByYHGLNewMap.Add("F_FJDZJ", "F_FJDZJ");
            this.ScreenUS_GNGLByYHGLNewMap.Add("GNBZ", "GNBZ");
            this.ScreenUS_GNGLByYHGLNewMap.Add("JSMC", "JSMC");
            this.ScreenUS_GNGLByYHGLNewMap.Add("ZJ_YHGL", "ZJ_YHGL");
            this.ScreenUS_GNGLByYHGLNewMap.Add("ZJ_QYXX", "ZJ_QYXX");

            // Copies all fourteen plain columns, so any column added to entityMap above this loop
            // also reaches the user map.
            foreach(var item in this.entityMap)
            {
                this.ScreenUS_GNGLWithUserMap.Add(item.Key, item.Value);
            }
            // These four aliases are the only keys the user map has beyond entityMap.
            this.ScreenUS_GNGLWithUserMap.Add("ZJ_YHGL", "ZJ_YHGL");
            this.ScreenUS_GNGLWithUserMap.Add("ZJ_QYXX", "ZJ_QYXX");
            this.ScreenUS_GNGLWithUserMap.Add("BCWZ_QYJSGXGL", "BCWZ_QYJSGXGL");
            this.ScreenUS_GNGLWithUserMap.Add("MRGN", "MRGN");
        }

        /// <summary>
        /// Looks up one node by its key ZJ through a single positional parameter. It returns the
        /// first row, or null when nothing matches, so callers must test for null.
        /// </summary>
        public US_GNGLEntity QueryUS_GNGLByGUID(string queryGUID)
        {
            try
            {
                string sql = "select * from US_GNGL where ZJ = ?";

                List<OleDbParameter> operList = new List<OleDbParameter>();
                operList.Add(new OleDbParameter("QueryGUID",queryGUID));

                List<US_GNGLEntity> list = base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, entityMap);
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

        /// <summary>
        /// Reads the whole table without a filter. An empty table yields null rather than an empty
        /// list, so callers that loop over the result must check for null first.
        /// </summary>
        public List<US_GNGLEntity> QueryUS_GNGLAll()
        {
            try
            {
                string sql = "select * from US_GNGL";

                List<US_GNGLEntity> list = base.ExecuteQuery<US_GNGLEntity>(sql, CommandType.Text, entityMap);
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

        //搜索用户的功能菜单
        public List<US_GNGLEntity> ScreenUS_GNGLWithUser(US_GNGLEntity entity)
        {
            // Returns the functions one user can reach, filtered by whichever entity fields are
            // set, and merges in the global GNBZ 2 / QYBZ 1 rows. When the merged list has fewer
            // than two rows, it returns the menu of one fixed role instead.
            try
            {
                List<OleDbParameter> operList = new List<OleDbParameter>();

                // The first branch covers user-function links with GXLB 0, which reach a role
                // through an enterprise-role link whose YXZZSJ, compared as yyyymmdd text, is
                // today or later. The second branch covers GXLB other than 0, where F_QYJSGXZJ
                // points straight at a role and the enterprise columns are blank. The outer select
                // lets the filters below name the aliases as plain columns.
                string sql = @" select * from (
                                select gngl.*,yh.zj ZJ_YHGL,qyxx.zj ZJ_QYXX,qygx.bcwz BCWZ_QYJSGXGL,jsgx.mrgn  MRGN  from us_yhgl yh               
                                                                ,us_yhgngl yhgn             
                                                                ,us_qyjsgxgl qygx           
                                                                ,us_qyxx qyxx                                                                 
                                                                ,us_jsgl jsgl             
                                                                ,us_jsgngx jsgx            
                                                                ,us_gngl gngl               
                                                                where yh.zj = yhgn.f_yhzj  and yhgn.gxlb = 0
                                                                and yhgn.f_qyjsgxzj = qygx.zj 
                                                                and qygx.f_qyzj = qyxx.zj    
                                                                and qygx.f_jszj = jsgl.zj     
                                                                and jsgl.zj = jsgx.f_jsgl_zj   
                                                                and jsgx.f_gngl_zj = gngl.zj  
    and to_char(qygx.YXZZSJ,'yyyymmdd') >= to_char(sysdate,'yyyymmdd')
                                union all
                                select gngl.*,yh.zj ZJ_YHGL,''  ZJ_QYXX,null BCWZ_QYJSGXGL,null MRGN 
                                                                from                              
                                                                        us_yhgl yh               
                                                                        ,us_yhgngl yhgn             
                                                                        ,us_jsgl jsgl               
                                                                        ,us_jsgngx jsgx             
                                                                        ,us_gngl gngl               
                                                                        where yh.zj = yhgn.f_yhzj   
                                                                        and yhgn.f_qyjsgxzj = jsgl.zj 
                                                                        and jsgl.zj = jsgx.f_jsgl_zj  
                                                                        and jsgx.f_gngl_zj = gngl.zj  
                                                                        and yhgn.gxlb != 0
                                )
                                where 1=1                                        ";

                //根据用户编码过滤
                if (!string.IsNullOrEmpty(entity.ZJ_YHGL))
                {
                    // This is an exact match on the user key. With ZJ_YHGL empty, no user
                    // restriction is added and the links of every user are returned.
                    sql += " and ZJ_YHGL = ? ";
                    operList.Add(new OleDbParameter("ZJ", entity.ZJ_YHGL));
                }

                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    // A value such as AB matches any ZJ containing AB. The wildcards are built in
                    // SQL with Oracle's || concatenation, so the bound value itself is passed
                    // unchanged.
                    sql += " and ZJ like '%'||:ZJ||'%' ";
                    operList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.JDMC))
                {
                    sql += " and JDMC like '%'||:JDMC||'%' ";
                    operList.Add(new OleDbParameter("JDMC", entity.JDMC));
                }

                if (!string.IsNullOrEmpty(entity.F_FJDZJ))
                {
                    sql += " and F_FJDZJ like '%'||:F_FJDZJ||'%' ";
                    operList.Add(new OleDbParameter("F_FJDZJ", entity.F_FJDZJ));
                }

                // DJ, JDPX, GNBZ, QYBZ and the two time fields are compared with = and add a
                // clause only when the field is not null.
                if (entity.DJ != null)
                {
                    sql += " and DJ = :DJ ";
                    operList.Add(new OleDbParameter("DJ", entity.DJ));
                }

                if (entity.JDPX != null)
                {
                    sql += " and JDPX = :JDPX ";
                    operList.Add(new OleDbParameter("JDPX", entity.JDPX));
                }

                if (entity.GNBZ != null)
                {
                    sql += " and GNBZ = :GNBZ ";
                    operList.Add(new OleDbParameter("GNBZ", entity.GNBZ));
                }

                if (!string.IsNullOrEmpty(entity.JDLX))
                {
                    sql += " and JDLX like '%'||:JDLX||'%' ";
                    operList.Add(new OleDbParameter("JDLX", entity.JDLX));
                }

                if (!string.IsNullOrEmpty(entity.JDSX))
                {
                    sql += " and JDSX like '%'||:JDSX||'%' ";
                    operList.Add(new OleDbParameter("JDSX", entity.JDSX));
                }

                if (!string.IsNullOrEmpty(entity.REMARK))
                {
                    sql += " and REMARK like '%'||:REMARK||'%' ";
                    operList.Add(new OleDbParameter("REMARK", entity.REMARK));
                }

                // QYBZ here refers to the function row's own QYBZ column from gngl.*, not to any
                // flag of the user or role.
                if (entity.QYBZ != null)
                {
                    sql += " and QYBZ = ? ";
                    operList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and GXR like '%'||:GXR||'%' ";
                    operList.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    sql += " and CJR like '%'||:CJR||'%' ";
                    operList.Add(new OleDbParameter("CJR", entity.CJR));
                }

                // The time filters compare the whole stored value with =, not just the day.
                if (entity.GXSJ != null)
                {
                    sql += " and GXSJ = :GXSJ ";
                    operList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (entity.CJSJ != null)
                {
                    sql += " and CJSJ = :CJSJ";
                    operList.Add(new OleDbParameter("CJSJ", entity.CJSJ));
                }

                // This branch is appended after the filters, so the filters restrict only the
                // outer user query, and the GNBZ 2 / QYBZ 1 rows are added on every call whatever
                // the entity holds. Plain UNION removes only rows that are identical in every
                // column, including the alias columns.
                sql += " union  select us_gngl.*,'' ZJ_YHGL,'' ZJ_QYXX,null BCWZ_QYJSGXGL,null MRGN  from us_gngl where gnbz = 2 and qybz=1";
                List<US_GNGLEntity> list =
                    base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, ScreenUS_GNGLWithUserMap);

                // Example: a user with no linked functions and exactly one global GNBZ 2 row gets
                // a one-row list here, so the role fallback runs. If two or more global rows
                // exist, that same user gets only the global rows and no fallback.
                if (list.Count > 1)
                {
                    return list;
                }

                //根据用户筛选的功能节点如果没有数据就显示默认角色的功能
                return ScreenUS_GNGLWithUserByJSZJ("F71AFE80700F1D68E040007F01003020");//角色编号
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //搜索角色的功能菜单
        public List<US_GNGLEntity> ScreenUS_GNGLWithUserByJSZJ(string jszj)
        {
            // Lists the functions with QYBZ 1 that are linked to the given role through US_JSGNGX,
            // plus the global GNBZ 2 rows. The alias columns are blank so the rows fit
            // ScreenUS_GNGLWithUserMap. Unlike the user query, it returns the list as it comes,
            // and the list can be empty.
            try
            {
                List<OleDbParameter> operList = new List<OleDbParameter>();

                string sql =
                    @"select g.*, '' ZJ_YHGL, '' ZJ_QYXX, null BCWZ_QYJSGXGL, null MRGN from us_jsgngx t, us_gngl g where t.f_jsgl_zj = ? "
                    + @" and t.f_gngl_zj = g.zj and g.qybz = 1";
                // Bound to the single ? in the first branch. The global branch appended below
                // takes no parameter.
                operList.Add(new OleDbParameter("jszj", jszj));

                // Both branches select g.* or us_gngl.* with the same blank aliases, so a role
                // function that is also a global row is identical in both and plain UNION keeps it
                // once.
                sql += @" union select us_gngl.*, '' ZJ_YHGL, '' ZJ_QYXX, null BCWZ_QYJSGXGL, null MRGN from us_gngl where gnbz = 2 and qybz = 1";

                return
                    base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, ScreenUS_GNGLWithUserMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 生成消息推送功能菜单
        /// </summary>
        /// <param name="jszj">角色编号</param>
        /// <returns></returns>
        public List<US_GNGLEntity> ScreenReleaseMessageFuntion(string jszj)
        {
            // Returns functions with QYBZ 1 that are linked to the given role, but only when the
            // role row itself has QYBZ 0. It leaves out every function whose F_FJDZJ equals the
            // one fixed node key in the WHERE clause.
            try
            {
                List<OleDbParameter> operList = new List<OleDbParameter>();

                string sql = @" select t1.*
                   from us_gngl t1, us_jsgl t2, us_jsgngx t3
                  where t3.f_jsgl_zj = t2.zj and t1.zj = t3.f_gngl_zj 
                   and t1.qybz = 1 
                   and t2.qybz = 0 
                   and t1.f_fjdzj != 'F71AFE80700F1D68E040007F01003006' and t2.zj = ?";
                // A null role key is sent as DBNull.Value. Because t2.zj = NULL is never true in
                // SQL, the query then returns no rows.
                operList.Add(new OleDbParameter("jszj", (object)jszj ?? DBNull.Value));

                return base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //搜索用户功能菜单
        public List<US_GNGLEntity> ScreenUS_GNGLByYHGL(US_GNGLEntity entity)
        {
            // Lists, per user, each reachable function's key, name, parent and GNBZ together with
            // the JSMC of the role it comes through. In both branches the ZJ_QYXX column here
            // carries JSGL.ZJ. Unlike ScreenUS_GNGLWithUser, the first branch has no YXZZSJ check,
            // so enterprise-role links are used whatever their date.
            try
            {
                List<OleDbParameter> operList = new List<OleDbParameter>();
                string sql = @"select * from ( select gngl.jdmc,gngl.f_fjdzj,gngl.gnbz,gngl.zj,yh.zj ZJ_YHGL,jsgl.jsmc,jsgl.zj ZJ_QYXX 
from us_yhgl yh ,us_yhgngl yhgn ,us_qyjsgxgl qygx ,us_qyxx qyxx ,us_jsgl jsgl ,us_jsgngx jsgx ,us_gngl gngl 
where yh.zj = yhgn.f_yhzj and yhgn.gxlb = 0 and yhgn.f_qyjsgxzj = qygx.zj and qygx.f_qyzj = qyxx.zj 
and qygx.f_jszj = jsgl.zj and jsgl.zj = jsgx.f_jsgl_zj and jsgx.f_gngl_zj = gngl.zj 
union all select gngl.jdmc,gngl.f_fjdzj,gngl.gnbz,gngl.zj,yh.zj ZJ_YHGL,jsgl.jsmc,jsgl.zj ZJ_QYXX 
from us_yhgl yh ,us_yhgngl yhgn ,us_jsgl jsgl ,us_jsgngx jsgx ,us_gngl gngl 
where yh.zj = yhgn.f_yhzj and yhgn.f_qyjsgxzj = jsgl.zj and jsgl.zj = jsgx.f_jsgl_zj and jsgx.f_gngl_zj = gngl.zj and yhgn.gxlb != 0 ) 
where 1=1";


                //根据用户编码过滤
                if (!string.IsNullOrEmpty(entity.ZJ_YHGL))
                {
                    // ZJ_YHGL is the only entity field this method reads. When it is empty, the
                    // rows of every user are returned.
                    sql += " and ZJ_YHGL = ? ";
                    operList.Add(new OleDbParameter("ZJ", entity.ZJ_YHGL));
                }

                return base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, ScreenUS_GNGLByYHGLNewMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //搜索企业功能菜单
        public List<US_GNGLEntity> ScreenUS_GNGLWithEnterprise(US_GNGLEntity entity)
        {
            // Lists the functions reachable through any enterprise-role link, with optional
            // filters on US_GNGL columns. There is no DISTINCT, so a function linked through
            // several enterprises or roles appears once for each linking path.
            try
            {
                List<OleDbParameter> operList = new List<OleDbParameter>();
                string sql = @" select gngl.*                   
                                    from                             
                                        us_qyjsgxgl qygx         
                                        ,us_qyxx qyxx              
                                        ,us_jsgl jsgl             
                                        ,us_jsgngx jsgx           
                                        ,us_gngl gngl               
                                        where qygx.f_qyzj = qyxx.zj    
                                        and qygx.f_jszj = jsgl.zj    
                                        and jsgl.zj = jsgx.f_jsgl_zj  
                                        and jsgx.f_gngl_zj = gngl.zj  
                                ";

                // The conditions name gngl. explicitly because qyxx and jsgl also have a ZJ
                // column, and an unqualified ZJ would be ambiguous in this flat join.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and gngl.ZJ like '%'||:ZJ||'%' ";
                    operList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.JDMC))
                {
                    sql += " and gngl.JDMC like '%'||:JDMC||'%' ";
                    operList.Add(new OleDbParameter("JDMC", entity.JDMC));
                }

                if (!string.IsNullOrEmpty(entity.F_FJDZJ))
                {
                    sql += " and gngl.F_FJDZJ like '%'||:F_FJDZJ||'%' ";
                    operList.Add(new OleDbParameter("F_FJDZJ", entity.F_FJDZJ));
                }

                if (entity.DJ != null)
                {
                    sql += " and gngl.DJ = :DJ ";
                    operList.Add(new OleDbParameter("DJ", entity.DJ));
                }

                if (entity.JDPX != null)
                {
                    sql += " and gngl.JDPX = :JDPX ";
                    operList.Add(new OleDbParameter("JDPX", entity.JDPX));
                }

                if (entity.GNBZ != null)
                {
                    sql += " and gngl.GNBZ = :GNBZ ";
                    operList.Add(new OleDbParameter("GNBZ", entity.GNBZ));
                }

                if (!string.IsNullOrEmpty(entity.JDLX))
                {
                    sql += " and gngl.JDLX like '%'||:JDLX||'%' ";
                    operList.Add(new OleDbParameter("JDLX", entity.JDLX));
                }

                if (!string.IsNullOrEmpty(entity.JDSX))
                {
                    sql += " and gngl.JDSX like '%'||:JDSX||'%' ";
                    operList.Add(new OleDbParameter("JDSX", entity.JDSX));
                }

                if (!string.IsNullOrEmpty(entity.REMARK))
                {
                    sql += " and gngl.REMARK like '%'||:REMARK||'%' ";
                    operList.Add(new OleDbParameter("REMARK", entity.REMARK));
                }

                // Unlike ScreenUS_GNGLWithUser, there is no outer select here, so the appended
                // conditions go straight into the join's WHERE clause.
                if (entity.QYBZ != null)
                {
                    sql += " and gngl.QYBZ = :QYBZ ";
                    operList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and gngl.GXR like '%'||:GXR||'%' ";
                    operList.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    sql += " and gngl.CJR like '%'||:CJR||'%' ";
                    operList.Add(new OleDbParameter("CJR", entity.CJR));
                }

                if (entity.GXSJ != null)
                {
                    sql += " and gngl.GXSJ = :GXSJ ";
                    operList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (entity.CJSJ != null)
                {
                    sql += " and gngl.CJSJ = :CJSJ";
                    operList.Add(new OleDbParameter("CJSJ", entity.CJSJ));
                }

                return base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, entityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists nodes with their parent's name and the DLMC of the updater and creator. The first
        /// branch self-joins US_GNGL to get the parent's JDMC. The second covers root nodes with a
        /// null F_FJDZJ and gives them a blank FJDMC. Both branches are inner joins to US_YHGL, so
        /// a node whose GXR or CJR matches no user is left out, and so is a node whose parent key
        /// matches no node.
        /// </summary>
        public List<US_GNGLEntity> ScreenUS_GNGL(US_GNGLEntity entity)
        {
            try
            {
                List<OleDbParameter> operList = new List<OleDbParameter>();
                string sql =
                    @"select * from (select g1.jdmc fjdmc,gxr.dlmc gxrmc,cjr.dlmc cjrmc,g2.jdmc,g2.f_fjdzj,g2.dj,g2.jdpx,g2.gnbz,g2.jdlx,g2.jdsx,g2.remark,g2.qybz,g2.gxr,g2.cjr,g2.gxsj,g2.cjsj,g2.zj 
from US_GNGL g1,US_GNGL g2,us_yhgl gxr,us_yhgl cjr where g2.f_fjdzj = g1.zj and g2.gxr = gxr.zj and g2.cjr = cjr.zj
union all
select ''fjdmc,gxr.dlmc gxrmc,cjr.dlmc cjrmc,g2.jdmc,g2.f_fjdzj,g2.dj,g2.jdpx,g2.gnbz,g2.jdlx,g2.jdsx,g2.remark,g2.qybz,g2.gxr,g2.cjr,g2.gxsj,g2.cjsj,g2.zj 
from US_GNGL g2,us_yhgl gxr,us_yhgl cjr where g2.gxr = gxr.zj and g2.cjr = cjr.zj and g2.f_fjdzj is null) where 1=1 ";

                // Only ZJ, JDMC, F_FJDZJ, DJ, JDLX, JDSX, GXR and CJR act as filters here; JDPX,
                // GNBZ, REMARK, QYBZ and the two times on the entity are ignored.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += " and ZJ like '%'||:ZJ||'%' ";
                    operList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.JDMC))
                {
                    sql += " and JDMC like '%'||:JDMC||'%' ";
                    operList.Add(new OleDbParameter("JDMC", entity.JDMC));
                }

                if (!string.IsNullOrEmpty(entity.F_FJDZJ))
                {
                    sql += " and F_FJDZJ like '%'||:F_FJDZJ||'%' ";
                    operList.Add(new OleDbParameter("F_FJDZJ", entity.F_FJDZJ));
                }

                if (entity.DJ != null)
                {
                    sql += " and DJ = :DJ ";
                    operList.Add(new OleDbParameter("DJ", entity.DJ));
                }

                if (!string.IsNullOrEmpty(entity.JDLX))
                {
                    sql += " and JDLX like '%'||:JDLX||'%' ";
                    operList.Add(new OleDbParameter("JDLX", entity.JDLX));
                }

                if (!string.IsNullOrEmpty(entity.JDSX))
                {
                    sql += " and JDSX like '%'||:JDSX||'%' ";
                    operList.Add(new OleDbParameter("JDSX", entity.JDSX));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += " and GXR like '%'||:GXR||'%' ";
                    operList.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    sql += " and CJR like '%'||:CJR||'%' ";
                    operList.Add(new OleDbParameter("CJR", entity.CJR));
                }

                return base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, entityNewMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the column list and the VALUES list in two passes that test the same conditions
        /// in the same order, so the nth column lines up with the nth ? and the nth parameter. A
        /// new column must be added to both passes at the same position.
        /// </summary>
        public int InsertUS_GNGL(US_GNGLEntity entity)
        {
            try
            {
                string sql = "insert into US_GNGL(";

                // Empty strings count as unset, just like null, so such a column is left out of
                // the statement entirely instead of being written as an empty value.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "ZJ,";
                }

                if (!string.IsNullOrEmpty(entity.JDMC))
                {
                    sql += "JDMC,";
                }

                if (!string.IsNullOrEmpty(entity.F_FJDZJ))
                {
                    sql += "F_FJDZJ,";
                }

                if (entity.DJ != null)
                {
                    sql += "DJ,";
                }

                if (entity.JDPX != null)
                {
                    sql += "JDPX,";
                }

                if (entity.GNBZ != null)
                {
                    sql += "GNBZ,";
                }

                if (!string.IsNullOrEmpty(entity.JDLX))
                {
                    sql += "JDLX,";
                }

                if (!string.IsNullOrEmpty(entity.JDSX))
                {
                    sql += "JDSX,";
                }

                if (!string.IsNullOrEmpty(entity.REMARK))
                {
                    sql += "REMARK,";
                }

                if (entity.QYBZ != null)
                {
                    sql += "QYBZ,";
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR,";
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    sql += "CJR,";
                }

                // DateTime.MinValue is treated as unset, the same as null, so an uninitialised
                // date is not written.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "GXSJ,";
                }

                if (entity.CJSJ != null && entity.CJSJ != DateTime.MinValue)
                {
                    sql += "CJSJ,";
                }

                // Cuts the comma after the last column name. The method expects at least one field
                // to be set, so that there is a comma to cut.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ") values (";

                List<OleDbParameter> operList = new List<OleDbParameter>();

                // Example: with only ZJ, JDMC and QYBZ set, the statement becomes insert into
                // US_GNGL(ZJ,JDMC,QYBZ) values (?,?,?), with the parameters ZJ, JDMC and QYBZ
                // bound in that order.
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("ZJ", entity.ZJ));
                }

                if (!string.IsNullOrEmpty(entity.JDMC))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("JDMC", entity.JDMC));
                }

                if (!string.IsNullOrEmpty(entity.F_FJDZJ))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("F_FJDZJ", entity.F_FJDZJ));
                }

                if (entity.DJ != null)
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("DJ", entity.DJ));
                }

                if (entity.JDPX != null)
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("JDPX", entity.JDPX));
                }

                if (entity.GNBZ != null)
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("GNBZ", entity.GNBZ));
                }

                if (!string.IsNullOrEmpty(entity.JDLX))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("JDLX", entity.JDLX));
                }

                if (!string.IsNullOrEmpty(entity.JDSX))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("JDSX", entity.JDSX));
                }

                if (!string.IsNullOrEmpty(entity.REMARK))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("REMARK", entity.REMARK));
                }

                if (entity.QYBZ != null)
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("GXR", entity.GXR));
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    sql += "?,";
                    operList.Add(new OleDbParameter("CJR", entity.CJR));
                }

                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    // Each date goes in as a ? wrapped in to_date with a fixed format mask, and
                    // its parameter carries the entity's DateTime value.
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    operList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }

                if (entity.CJSJ != null && entity.CJSJ != DateTime.MinValue)
                {
                    sql += "to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    operList.Add(new OleDbParameter("CJSJ", entity.CJSJ));
                }

                // Removes the comma after the last placeholder before the list is closed.
                sql = sql.Substring(0, sql.Length - 1);

                sql += ")";
                return ExecuteCompilation(sql, operList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Rewrites every column except ZJ on the row whose key is entity.ZJ. A field that is
        /// empty, null or MinValue is written as NULL rather than left as it is. Callers must
        /// therefore pass a fully populated entity, such as one first read with QueryUS_GNGLByGUID,
        /// or the unset columns are cleared.
        /// </summary>
        public int UpdateUS_GNGL(US_GNGLEntity entity)
        {
            try
            {
                string sql = "update US_GNGL set ";
                List<OleDbParameter> operList = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.JDMC))
                {
                    sql += "JDMC = ?,";
                    operList.Add(new OleDbParameter("JDMC", entity.JDMC));
                }
                else
                {
                    sql += "JDMC = ?,";
                    // Both branches emit the same SET fragment, so the statement always has
                    // thirteen SET placeholders plus the key, and only the bound value changes
                    // between a real value and DBNull.Value.
                    operList.Add(new OleDbParameter("JDMC", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.F_FJDZJ))
                {
                    sql += "F_FJDZJ = ?,";
                    operList.Add(new OleDbParameter("F_FJDZJ", entity.F_FJDZJ));
                }
                else
                {
                    sql += "F_FJDZJ = ?,";
                    operList.Add(new OleDbParameter("F_FJDZJ", System.DBNull.Value));
                }

                if (entity.DJ != null)
                {
                    sql += "DJ = ?,";
                    operList.Add(new OleDbParameter("DJ", entity.DJ));
                }
                else
                {
                    sql += "DJ = ?,";
                    operList.Add(new OleDbParameter("DJ", System.DBNull.Value));
                }

                if (entity.JDPX != null)
                {
                    sql += "JDPX = ?,";
                    operList.Add(new OleDbParameter("JDPX", entity.JDPX));
                }
                else
                {
                    sql += "JDPX = ?,";
                    operList.Add(new OleDbParameter("JDPX", System.DBNull.Value));
                }

                if (entity.GNBZ != null)
                {
                    sql += "GNBZ = ?,";
                    operList.Add(new OleDbParameter("GNBZ", entity.GNBZ));
                }
                else
                {
                    sql += "GNBZ = ?,";
                    operList.Add(new OleDbParameter("GNBZ", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JDLX))
                {
                    sql += "JDLX = ?,";
                    operList.Add(new OleDbParameter("JDLX", entity.JDLX));
                }
                else
                {
                    sql += "JDLX = ?,";
                    operList.Add(new OleDbParameter("JDLX", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.JDSX))
                {
                    sql += "JDSX = ?,";
                    operList.Add(new OleDbParameter("JDSX", entity.JDSX));
                }
                else
                {
                    sql += "JDSX = ?,";
                    operList.Add(new OleDbParameter("JDSX", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.REMARK))
                {
                    sql += "REMARK = ?,";
                    operList.Add(new OleDbParameter("REMARK", entity.REMARK));
                }
                else
                {
                    sql += "REMARK = ?,";
                    operList.Add(new OleDbParameter("REMARK", System.DBNull.Value));
                }

                if (entity.QYBZ != null)
                {
                    sql += "QYBZ = ?,";
                    operList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    sql += "QYBZ = ?,";
                    operList.Add(new OleDbParameter("QYBZ", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR = ?,";
                    operList.Add(new OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "GXR = ?,";
                    operList.Add(new OleDbParameter("GXR", System.DBNull.Value));
                }

                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    sql += "CJR = ?,";
                    operList.Add(new OleDbParameter("CJR", entity.CJR));
                }
                else
                {
                    sql += "CJR = ?,";
                    operList.Add(new OleDbParameter("CJR", System.DBNull.Value));
                }

                // The MinValue rule is the same as in the insert, but here an unset date clears
                // the stored value instead of being skipped.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    operList.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    operList.Add(new OleDbParameter("GXSJ", System.DBNull.Value));
                }

                if (entity.CJSJ != null && entity.CJSJ != DateTime.MinValue)
                {
                    sql += "CJSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    operList.Add(new OleDbParameter("CJSJ", entity.CJSJ));
                }
                else
                {
                    sql += "CJSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    operList.Add(new OleDbParameter("CJSJ", System.DBNull.Value));
                }

                // Trims the comma after CJSJ. Unlike the insert, the SET list is never empty, so
                // this always cuts a comma.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = ?";
                // Added last because the ? in the WHERE clause is the last placeholder, and OleDb
                // binds ? markers by position.
                operList.Add(new OleDbParameter("ZJ", entity.ZJ));

                return ExecuteCompilation(sql, operList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes only the row with the given key. Rows whose F_FJDZJ points at it are not touched
        /// by this statement.
        /// </summary>
        public int DeleteUS_GNGL(string deleteGUID)
        {
            try
            {
                string sql = "delete from US_GNGL where ZJ = ?";

                List<OleDbParameter> operList = new List<OleDbParameter>();
                operList.Add(new OleDbParameter("DeleteGUID",deleteGUID));

                return ExecuteCompilation(sql, operList, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询子菜单，如果子菜单数量大于0的话，则不可以删除该功能，如果等于0的话，可以删除该功能
        /// </summary>
        /// <param name="parentid">父节点编号</param>
        /// <returns></returns>
        public List<US_GNGLEntity> GetChildren(string parentid)
        {
            // Matches only direct children, by exact parent key. It returns null rather than an
            // empty list when there are none. Unlike the other methods, it has no try/catch, so
            // exceptions from ExecuteQuery reach the caller directly.
            string sql = @"select * from US_GNGL  where  f_fjdzj= ?";

            List<OleDbParameter> operList = new List<OleDbParameter>();
            operList.Add(new OleDbParameter("parentid",parentid));

            List<US_GNGLEntity> list = base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, entityMap);
            if (list.Count > 0)
            {
                return list;
            }

            return null;
        }

        /// <summary>
        /// 后台管理按条件查询功能菜单：文字条件按片段匹配，数值条件有值时相等
        /// </summary>
        public List<US_GNGLEntity> ScreenUS_GNGLForManager(US_GNGLEntity entity)
        {
            // Builds the same kind of filter as the other screen methods, but reads the text
            // criteria by reflection over a fixed list of column names. Each listed property is
            // read and cast to string, and the clauses follow the list order. Example: JDMC abc
            // and QYBZ 1 give select * from US_GNGL where 1=1 and JDMC like '%'||?||'%' and QYBZ =
            // ?, with the parameters abc and then 1.
            List<OleDbParameter> operList = new List<OleDbParameter>();
            string sql = "select * from US_GNGL where 1=1";
            // Column names in the SQL come only from this fixed array, and every value is passed
            // as a parameter. A name here must match both a US_GNGLEntity property and a table
            // column.
            string[] texts = { "ZJ", "JDMC", "F_FJDZJ", "JDPX", "GNBZ", "JDLX", "JDSX", "REMARK", "GXR", "CJR" };
            foreach (string column in texts)
            {
                string value = (string)typeof(US_GNGLEntity).GetProperty(column).GetValue(entity, null);
                if (!string.IsNullOrEmpty(value))
                {
                    // 排序号、功能标志与其他查询一样取相等，其余文字按片段匹配
                    sql += " and " + column + (column == "JDPX" || column == "GNBZ" ? " = ?" : " like '%'||?||'%'");
                    operList.Add(new OleDbParameter(column, value));
                }
            }
            // DJ and QYBZ are handled outside the loop and compared with = when not null. GXSJ and
            // CJSJ are never filtered by this method.
            if (entity.DJ != null)
            {
                sql += " and DJ = ?";
                operList.Add(new OleDbParameter("DJ", entity.DJ));
            }
            if (entity.QYBZ != null)
            {
                sql += " and QYBZ = ?";
                operList.Add(new OleDbParameter("QYBZ", entity.QYBZ));
            }
            return base.ExecuteQuery<US_GNGLEntity>(sql, operList, CommandType.Text, entityMap);
        }
    }
}
