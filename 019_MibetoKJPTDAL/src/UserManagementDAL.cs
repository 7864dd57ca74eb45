/*
 * Reads and writes user rows in the US_YHGL table through the inherited helpers ExecuteQuery,
 * ExecuteQueryCount and ExecuteCompilation, passing hand-built SQL text and a list of OleDb
 * parameters. The constructor fills three property-to-column maps, and each query passes
 * ExecuteQuery the one that fits the columns its SELECT returns: the base map for plain US_YHGL
 * rows, an extended map for the joined screening queries, and a map with MM for queries joined to
 * us_mmb. Update and filter methods grow the SQL string step by step and add each parameter
 * together with its "?" marker, because OleDb binds "?" markers by position. Some list queries
 * turn an empty result into null, while others return the list exactly as ExecuteQuery gives it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

// 用户管理
namespace Mibeto.KJPT.DAL
{
    public class UserManagementDAL : BaseDAL
    {
        /// <summary>
        /// Keys are UserManagementEntity property names and values are US_YHGL column names; for
        /// example, the Guid property maps to the ZJ key column. It covers exactly the 14 columns
        /// that InsertUserManagement writes.
        /// </summary>
        private Dictionary<string, string> EntityMap = new Dictionary<string, string>();
        /// <summary>
        /// The base map plus MM, for QueryUserList and QueryUserManagementByDLID, whose SELECT adds
        /// mmb.mm from us_mmb to the US_YHGL columns.
        /// </summary>
        private Dictionary<string, string> _entityQueryUserList = new Dictionary<string, string>();

        /// <summary>
        /// The base map plus the five aliases GXRMC, CJRMC, SSQYDM, QYSH and QYMC, which the joined
        /// queries in ScreenUserManagement and ScreenUserManageYHQY return next to yhgl.*.
        /// </summary>
        private Dictionary<string, string> entityNewMap = new Dictionary<string, string>();

        public UserManagementDAL()
        {
            // These entries must be added before the two copy loops below, since those loops copy
            // whatever EntityMap holds at that moment. Dictionary.Add throws on a repeated key, so
            // each name may appear only once.
            EntityMap.Add("Guid", "ZJ");
            EntityMap.Add("DLID", "DLID");
            EntityMap.Add("DLMC", "DLMC");
            EntityMap.Add("YHLX", "YHLX");
            EntityMap.Add("USERFLAG", "USERFLAG");
            EntityMap.Add("DH", "DH");
            EntityMap.Add("DLCS", "DLCS");
            EntityMap.Add("QYBZ", "QYBZ");
            EntityMap.Add("GXR", "GXR");
            EntityMap.Add("CJR", "CJR");
            EntityMap.Add("GXSJ", "GXSJ");
            EntityMap.Add("CJSJ", "CJSJ");
            EntityMap.Add("BZ", "BZ");
            EntityMap.Add("DZYX", "DZYX");
            foreach (var item in EntityMap)
            {
                entityNewMap.Add(item.Key, item.Value);
            }

            // None of these keys is in EntityMap. Adding a key that was already copied over would
            // make Add throw and the constructor fail.
            entityNewMap.Add("GXRMC", "GXRMC");
            entityNewMap.Add("CJRMC", "CJRMC");
            entityNewMap.Add("SSQYDM", "SSQYDM");
            entityNewMap.Add("QYSH", "QYSH");
            entityNewMap.Add("QYMC", "QYMC");

            foreach (var item in EntityMap)
            {
                _entityQueryUserList.Add(item.Key, item.Value);
            }

            // MM matches the mmb.mm column that QueryUserList and QueryUserManagementByDLID
            // select.
            _entityQueryUserList.Add("MM", "MM");
        }

        /// <summary>
        /// 根据GUID查询用户管理信息GUID主键唯一，返回单条记录
        /// </summary>
        /// <param name="QueryGUID">用户GUID</param>
        /// <returns>返回查询唯一记录</returns>
        public Mibeto.KJPT.Entity.UserManagementEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                // Returns the first matching row or null when none matches; if several rows shared
                // a ZJ, only the first would be returned.
                string sql = @"select * from US_YHGL where ZJ = :QueryGUID";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                parameters.Add(new System.Data.OleDb.OleDbParameter("QueryGUID", QueryGUID));
                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);
                if (tempList.Count > 0)
                {
                    return tempList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有用户管理信息
        /// </summary>
        /// <returns>返回所有用户管理信息列表</returns>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> QueryAll()
        {
            try
            {
                string sql = @"select * from US_YHGL";
                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, System.Data.CommandType.Text, EntityMap);
                // An empty table gives null rather than an empty list, so callers must check for
                // null before iterating.
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #region 信息发布下边需要用到的方法

        /// <summary>
        /// 根据角色主键获取启用的用户集合
        /// </summary>
        /// <returns>返回用户集合信息</returns>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> ScreenReleaseMessageUser(string strJSZJ)
        {
            try
            {
                // Joins each user (t1) to its link rows in us_yhgngl (t2), and through
                // t2.f_qyjsgxzj to us_jsgl (t3). A row is returned only when t1.qybz and t3.qybz
                // are 0 and t2.qybz is 1, so the same flag column is tested against different
                // values in different tables.
                string sql = @"select t1.*   from us_yhgl t1, us_yhgngl t2, us_jsgl t3    where t1.zj = t2.f_yhzj       and t2.f_qyjsgxzj = t3.zj    and t1.qybz = 0     and t2.qybz = 1     and t3.qybz = 0     and t3.zj = ?";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // A null strJSZJ is sent as DBNull, and "t3.zj = NULL" is never true in SQL, so
                // the method then returns null.
                parameters.Add(new System.Data.OleDb.OleDbParameter("JSZJ", (object)strJSZJ ?? DBNull.Value));

                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);

                // No match gives null instead of an empty list; a user linked to the role through
                // several us_yhgngl rows appears once per row.
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// 向用户管理表中插入新记录
        /// </summary>
        /// <param name="Entity">用户管理Entity实体</param>
        /// <returns>影响记录数</returns>
        public int InsertUserManagement(Mibeto.KJPT.Entity.UserManagementEntity Entity)
        {
            try
            {
                // The column list, the placeholder count and the parameter order below must stay
                // aligned one to one (14 columns, 14 "?" markers, 14 parameters), since OleDb
                // binds by position and ignores the parameter names.
                string sql = @"insert into US_YHGL(ZJ,DLID,DLMC,YHLX,USERFLAG,DH,DLCS,QYBZ,GXR,CJR,GXSJ,CJSJ,BZ,DZYX) values (?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                parameters.Add(new System.Data.OleDb.OleDbParameter("ZJ", Entity.Guid));
                parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", Entity.DLID));
                parameters.Add(new System.Data.OleDb.OleDbParameter("DLMC", Entity.DLMC));
                parameters.Add(new System.Data.OleDb.OleDbParameter("YHLX", Entity.YHLX));
                parameters.Add(new System.Data.OleDb.OleDbParameter("USERFLAG", Entity.USERFLAG));
                parameters.Add(new System.Data.OleDb.OleDbParameter("DH", Entity.DH));
                parameters.Add(new System.Data.OleDb.OleDbParameter("DLCS", Entity.DLCS));
                parameters.Add(new System.Data.OleDb.OleDbParameter("QYBZ", Entity.QYBZ));
                parameters.Add(new System.Data.OleDb.OleDbParameter("GXR", Entity.GXR));
                parameters.Add(new System.Data.OleDb.OleDbParameter("CJR", Entity.CJR));
                parameters.Add(new System.Data.OleDb.OleDbParameter("GXSJ", Entity.GXSJ));
                parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJ", Entity.CJSJ));
                parameters.Add(new System.Data.OleDb.OleDbParameter("BZ", Entity.BZ));
                parameters.Add(new System.Data.OleDb.OleDbParameter("DZYX", Entity.DZYX));
                // Returns whatever ExecuteCompilation reports for the insert. This method does not
                // look for an existing ZJ, DLID, DH or DZYX first; IsKeyCanbeReg is the lookup
                // over DLID, DH and DZYX.
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改用户管理表中记录
        /// </summary>
        /// <param name="entity">用户管理Entity实体</param>
        /// <returns>影响记录数</returns>
        public int UpdateUserManagement(Mibeto.KJPT.Entity.UserManagementEntity entity)
        {
            try
            {
                // Each branch appends "column = ?," together with its parameter, so the marker
                // order in the SET list always equals the parameter order. The ZJ parameter is
                // added last to match the trailing where clause.
                string sql = @"update US_YHGL set ";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // YHLX, USERFLAG and DLCS are written only when not null, leaving the stored value
                // unchanged otherwise. Every other column in this method is always written, and a
                // null or empty value is turned into DBNull, which clears that column.
                if (entity.YHLX!= null)
                {
                    sql += "YHLX = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("YHLX", entity.YHLX));
                   
                }
                if (entity.USERFLAG != null)
                {
                    sql += "USERFLAG = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("USERFLAG", entity.USERFLAG));
                  
                }
                // For example, an entity with DH = "" and BZ = "x" produces "DH = ?" bound to
                // DBNull and "BZ = ?" bound to "x", so an empty string clears the stored DH.
                if (!string.IsNullOrEmpty(entity.DH))
                {
                    sql += "DH = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DH", entity.DH));
                }
                else
                {
                    sql += "DH = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DH", DBNull.Value));
                }
                if (entity.DLCS != null)
                {
                    sql += "DLCS = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLCS", entity.DLCS));
                }
                // A null QYBZ is not skipped like YHLX; it is written as DBNull.
                if (entity.QYBZ != null)
                {
                    sql += "QYBZ = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    sql += "QYBZ = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("QYBZ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.GXR))
                {
                    sql += "GXR = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("GXR", entity.GXR));
                }
                else
                {
                    sql += "GXR = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("GXR", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.CJR))
                {
                    sql += "CJR = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJR", entity.CJR));
                }
                else
                {
                    sql += "CJR = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJR", DBNull.Value));
                }
                
                // DateTime.MinValue is treated like a missing time and stored as NULL. to_date
                // reads the bound value with the 'yyyy-mm-dd hh24:mi:ss' mask, and a DBNull
                // parameter gives a NULL date.
                if (entity.GXSJ != null && entity.GXSJ != DateTime.MinValue)
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    sql += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("GXSJ", DBNull.Value));
                }
                if (entity.CJSJ != null && entity.CJSJ != DateTime.MinValue)
                {
                    sql += "CJSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJ", entity.CJSJ));
                }
                else
                {
                    sql += "CJSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.BZ))
                {
                    sql += "BZ = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("BZ", entity.BZ));
                }
                else
                {
                    sql += "BZ = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("BZ", DBNull.Value));
                }

                // DLID, DLMC and DZYX are also always written, so passing an entity that carries
                // only a few fields clears the always-written columns it leaves empty.
                // UpdateUserManagementYHGL is the variant that touches only DLID and DLMC.
                if (!string.IsNullOrEmpty(entity.DLID))
                {
                    sql += "DLID = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", entity.DLID));
                }
                else
                {
                    sql += "DLID = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DLMC))
                {
                    sql += "DLMC = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLMC", entity.DLMC));
                }
                else
                {
                    sql += "DLMC = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLMC", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.DZYX))
                {
                    sql += "DZYX = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DZYX", entity.DZYX));
                }
                else
                {
                    sql += "DZYX = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DZYX", DBNull.Value));
                }
                // Drops the comma left by the last "column = ?," before the where clause is
                // attached. Because DH and the later columns are always appended, the SET list
                // here is never empty.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = ?";
                // ZJ is bound last because its marker is the last one in the statement; a Guid
                // that matches no row updates nothing.
                parameters.Add(new System.Data.OleDb.OleDbParameter("ZJ", entity.Guid));
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改用户管理表中记录
        /// </summary>
        /// <param name="entity">用户管理Entity实体</param>
        /// <returns>影响记录数</returns>
        public int UpdateUserManagementYHGL(Mibeto.KJPT.Entity.UserManagementEntity entity)
        {
            try
            {
                string sql = @"update US_YHGL set ";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // Only a non-empty DLID or DLMC is set; a null or empty value leaves that column
                // as stored.
                if (!string.IsNullOrEmpty(entity.DLID))
                {
                    sql += "DLID = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", entity.DLID));
                }
                if (!string.IsNullOrEmpty(entity.DLMC))
                {
                    sql += "DLMC = ?,";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLMC", entity.DLMC));
                }
                // Removes the trailing comma of the last appended assignment before the where
                // clause.
                sql = sql.Substring(0, sql.Length - 1);
                sql += " where ZJ = ?";
                parameters.Add(new System.Data.OleDb.OleDbParameter("ZJ", entity.Guid));
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 根据Guid删除用户管理表中记录
        /// </summary>
        /// <param name="DeleteGUID">用户GUID</param>
        /// <returns>影响记录数</returns>
        public int DeleteUserManagement(string DeleteGUID)
        {
            try
            {

                // Deletes by ZJ only; the name "DeleteGUID" on the parameter has no effect on
                // binding, since the "?" marker is matched by position.
                string sql = @"delete from US_YHGL where ZJ = ?";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                parameters.Add(new System.Data.OleDb.OleDbParameter("DeleteGUID", DeleteGUID));
                return ExecuteCompilation(sql, parameters, System.Data.CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 查询用户列表
        /// </summary>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> QueryUserList(Mibeto.KJPT.Entity.UserManagementEntity entity)
        {
            try
            {
                // An inner join to us_mmb with mmb.qybz = 0: a user without such a row is left
                // out, and a user with several such rows appears once per row.
                string sql = @"select yhgl.*,mmb.mm from US_YHGL yhgl,us_mmb mmb  where yhgl.zj = mmb.f_yhzj and mmb.qybz = 0";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // Only an exact empty string skips this filter; a null SearchKey still adds it.
                if (entity.SearchKey != "")
                {
                    // The same key is bound three times because each "?" is a separate positional
                    // slot. It matches rows whose DLID, DH or DZYX equals the key exactly.
                    sql += " and (yhgl.DLID = ? or yhgl.dh = ? or yhgl.dzyx = ?)";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLIDKey", entity.SearchKey));
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DHKey", entity.SearchKey));
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DZYXKey", entity.SearchKey));
                }

                // The QYBZ filter is added only when set, after the key markers, so its parameter
                // follows theirs.
                if (entity.QYBZ != null)
                {
                    sql += " and yhgl.qybz = ?";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("QYBZ", entity.QYBZ));
                }
                // The list from ExecuteQuery is returned as is, without the empty-to-null step
                // used by QueryAll and the Screen methods.
                return ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, _entityQueryUserList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据用户登录ID查询用户信息
        /// </summary>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> QueryUserManagementByDLID(string DLID)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // Uses the same us_mmb join as QueryUserList, so one DLID can yield several rows
                // or none, and the result is always a list.
                string sql = @"select yhgl.*,mmb.mm from US_YHGL yhgl,us_mmb mmb  where yhgl.zj = mmb.f_yhzj and mmb.qybz = 0 and yhgl.DLID = ?";
                parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", DLID));
                return ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, _entityQueryUserList);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检查indexKey能否作为用户注册名
        /// </summary>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> IsKeyCanbeReg(string key)
        {
            // Returns every US_YHGL row whose DLID, DH or DZYX equals key; an empty list means no
            // user holds key in any of the three columns.
            string sql = @"select * from US_YHGL where DLID = :DLID or DH = :DH or DZYX = :DZYX";
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", key));
            parameters.Add(new System.Data.OleDb.OleDbParameter("DH", key));
            parameters.Add(new System.Data.OleDb.OleDbParameter("DZYX", key));
            return ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);
        }

        public List<Mibeto.KJPT.Entity.UserManagementEntity> QueryUserByEmail(string Email)
        {
            // An exact match on DZYX, returned as a list, since nothing here limits the result to
            // one row.
            string sql = @"select * from US_YHGL where DZYX = :Email";
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new System.Data.OleDb.OleDbParameter("Email", Email));
            return ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);
        }

        public List<Mibeto.KJPT.Entity.UserManagementEntity> QueryUserByPhoneNum(string PhoneNum)
        {
            // An exact match on DH, returned as a list, so more than one user sharing a DH value
            // are all returned.
            string sql = @"select * from US_YHGL where DH = :PhoneNum";
            List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
            parameters.Add(new System.Data.OleDb.OleDbParameter("PhoneNum", PhoneNum));
            return ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);
        }

        public double SFWSCBbyDLID(string DLID)
        {
            try
            {
                // Counts distinct s.qysh values in us_qyxx that also appear as d.nsrsbh and as
                // a.nsrsbh in the table reached through the @FWSKCX link. It is limited to
                // s.swjgbm starting with a fixed prefix, a.zt_bz = '1' and a short a.jsk_no.
                // Because s.qysh is pinned to the single argument, the count is 0 or 1.
                string sql = @"select count(distinct s.qysh) from us_qyxx s, edrs_process.fwsk_fx_qy_nsrxx d, HTJS.FX_QY_KPJXX@FWSKCX a where s.qysh = d.nsrsbh and s.swjgbm like '15101%' and length(a.jsk_no) < '12' and a.nsrsbh = s.qysh  and a.zt_bz='1' and s.qysh = ?";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                // The DLID argument is bound to s.qysh, not to any DLID column.
                parameters.Add(new System.Data.OleDb.OleDbParameter("qysh", DLID));
                // ExecuteQueryCount returns the count as a double, so a caller can test it against
                // 0.
                double tempList = ExecuteQueryCount<Mibeto.KJPT.Entity.US_QYXXEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);
                return tempList;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID查询用户管理信息GUID主键唯一，返回单条记录
        /// </summary>
        /// <param name="queryGUID">用户GUID</param>
        /// <returns>返回查询唯一记录</returns>
        public Mibeto.KJPT.Entity.UserManagementEntity QueryUserManagementByGUID(string queryGUID)
        {
            try
            {
                // The same lookup as QueryByGUID but with a "?" marker; it returns the first row
                // or null.
                string sql = @"select * from US_YHGL where ZJ = ?";
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();
                parameters.Add(new System.Data.OleDb.OleDbParameter("QueryGUID", queryGUID));
                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);
                if (tempList.Count > 0)
                {
                    return tempList[0];
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有用户管理信息
        /// </summary>
        /// <returns>返回所有用户管理信息列表</returns>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> QueryUserManagementAll()
        {
            try
            {
                string sql = @"select * from US_YHGL";
                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, System.Data.CommandType.Text, EntityMap);
                // As in QueryAll, an empty table gives null instead of an empty list.
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获取用户管理集合
        /// </summary>
        /// <returns>返回用户集合信息</returns>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> ScreenUserManagement(Mibeto.KJPT.Entity.UserManagementEntity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // Joins US_YHGL to itself twice, as gxr and cjr, to read the DLMC of the users
                // stored in GXR and CJR. These are inner joins, so a user whose GXR or CJR matches
                // no ZJ (or is null) is not returned. The three null columns give the result the
                // same shape as the enterprise branch of ScreenUserManageYHQY, so entityNewMap
                // fits both.
                string sql = @"select yhgl.*,
       gxr.dlmc GXRMC,
       cjr.dlmc CJRMC,
       null     SSQYDM,
       null     QYSH,
       null     QYMC
  from Us_Yhgl yhgl, Us_Yhgl gxr, Us_Yhgl cjr
 where yhgl.gxr = gxr.zj
   and yhgl.cjr = cjr.zj";

                // Each optional filter appends its condition and its parameter together; the
                // filters are tested in a fixed order, which is also the parameter order.
                if (!string.IsNullOrEmpty(entity.Guid))
                {
                    sql += " and yhgl.zj = ?";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("ZJ", entity.Guid));
                }
                if (!string.IsNullOrEmpty(entity.DLID))
                {
                    // The '%'||?||'%' pattern turns the value into a contains-match, and any % or
                    // _ inside the value also acts as a wildcard.
                    sql += " and yhgl.dlid like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", entity.DLID));
                }
                if (!string.IsNullOrEmpty(entity.DLMC))
                {
                    sql += " and yhgl.dlmc like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLMC", entity.DLMC));
                }
                // A USERFLAG of 100 means no userflag filter; any other value, including 0, is
                // matched exactly.
                if (entity.USERFLAG != 100)
                {
                    sql += " and yhgl.userflag = ?";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("USERFLAG", entity.USERFLAG));
                }
                //帅选条件:CJSJQ 表示起始时间,统一按天为单位查询 格式为"2013/07/07".
                if (!string.IsNullOrEmpty(entity.CJSJQ))
                {
                    // Both bounds are strict, and to_date with 'yyyy/mm/dd' gives midnight of that
                    // day. A start day D keeps rows created after midnight of D, and an end day E
                    // keeps rows created before midnight of E, so rows on E itself are excluded.
                    sql += " and to_date(?,'yyyy/mm/dd') < yhgl.cjsj";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJQ", entity.CJSJQ));

                }
                if (!string.IsNullOrEmpty(entity.CJSJZ))
                {
                    sql += " and yhgl.cjsj < to_date(?,'yyyy/mm/dd')";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJZ", entity.CJSJZ));

                }

                // entityNewMap supplies property names for GXRMC, CJRMC and the three null
                // columns.
                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, entityNewMap);


                // No match gives null rather than an empty list.
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获取用户管理集合
        /// </summary>
        /// <returns>返回用户集合信息</returns>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> ScreenUserManagementYHGL(Mibeto.KJPT.Entity.UserManagementEntity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // "where 1=1" lets each optional filter begin with " and"; with an empty DLID,
                // every US_YHGL row is returned.
                string sql = @"select * from US_YHGL where 1=1" ;
                if (!string.IsNullOrEmpty(entity.DLID))
                {
                    sql += " and DLID like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", entity.DLID));
                }

                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);


                // Returns null when no row matches.
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据查询条件获取用户管理集合
        /// </summary>
        /// <returns>返回用户集合信息</returns>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> ScreenUserManagementYHGLY(Mibeto.KJPT.Entity.UserManagementEntity entity)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // Builds the same statement and uses the same map as ScreenUserManagementYHGL: a
                // DLID contains-match, or every row when DLID is empty.
                string sql = @"select * from US_YHGL where 1=1" ;
                if (!string.IsNullOrEmpty(entity.DLID))
                {
                    sql += " and DLID like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", entity.DLID));
                }

                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, EntityMap);


                // Returns null when no row matches.
                if (tempList.Count > 0)
                {
                    return tempList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 产品设计控件专用查询
        /// </summary>
        public List<Mibeto.KJPT.Entity.UserManagementEntity> ScreenUserManageYHQY(Mibeto.KJPT.Entity.UserManagementEntity entity,string stSql)
        {
            try
            {
                List<System.Data.OleDb.OleDbParameter> parameters = new List<System.Data.OleDb.OleDbParameter>();

                // The first branch reaches us_qyxx through us_yhgngl and us_qyjsgxgl and returns
                // its qysh, qymc and SSQYDM = substr(swjgbm, 2, 4), the four characters starting
                // at position 2; for example, "ABCDEF" gives "BCDE".
                string sql = @"select yhgl.*,
       gxr.dlmc    GXRMC,
       cjr.dlmc    CJRMC,
       substr(qyxx.swjgbm, 2, 4) SSQYDM,
       qyxx.qysh,
       qyxx.qymc
  from Us_Yhgl     yhgl,
       Us_Yhgngl   yhgn,
       Us_Qyjsgxgl qyjs,
       Us_Qyxx     qyxx,
       Us_Yhgl     gxr,
       Us_Yhgl     cjr
 where yhgl.zj = yhgn.f_yhzj
   and yhgn.f_qyjsgxzj = qyjs.zj
   and qyjs.f_qyzj = qyxx.zj
   and yhgl.gxr = gxr.zj
   and yhgl.cjr = cjr.zj";
                // The second branch reaches us_jsgl through us_yhgngl and fills the three
                // enterprise columns with null in the same positions, since a union pairs columns
                // by position. union all keeps duplicates, so a user appears once per matching
                // link row in each branch.
                string strQyjs = @" union all
select yhgl.*,
       gxr.dlmc GXRMC,
       cjr.dlmc CJRMC,
       null     SSQYDM,
       null     QYSH,
       null     QYMC
  from Us_Yhgl yhgl, Us_Yhgngl yhgn, Us_Jsgl jsgl, Us_Yhgl gxr, Us_Yhgl cjr
 where yhgl.zj = yhgn.f_yhzj
   and yhgn.f_qyjsgxzj = jsgl.zj
   and yhgl.gxr = gxr.zj
   and yhgl.cjr = cjr.zj";
                // The first branch's filters are appended here. The same filters are repeated for
                // the second branch below, so a filled DLID adds two DLID parameters.
                if (!string.IsNullOrEmpty(entity.DLID))
                {
                    sql += " and yhgl.dlid like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", entity.DLID));
                }
                if (!string.IsNullOrEmpty(entity.DLMC))
                {
                    sql += " and yhgl.dlmc like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLMC", entity.DLMC));
                }
                if (entity.USERFLAG != 100)
                {
                    sql += " and yhgl.userflag = ?";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("USERFLAG", entity.USERFLAG));
                }
                //帅选条件:CJSJQ 表示起始时间,统一按天为单位查询 格式为"2013/07/07".
                if (!string.IsNullOrEmpty(entity.CJSJQ))
                {
                    sql += " and to_date(?,'yyyy/mm/dd') < yhgl.cjsj";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJQ", entity.CJSJQ));

                }
                if (!string.IsNullOrEmpty(entity.CJSJZ))
                {
                    sql += " and yhgl.cjsj < to_date(?,'yyyy/mm/dd')";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJZ", entity.CJSJZ));

                }

                // The second branch's filters are added after all first-branch parameters, so the
                // parameter order follows the final SQL text. For example, DLID and DLMC filled,
                // USERFLAG 100 and no dates give four parameters: DLID, DLMC, DLID, DLMC.
                if (!string.IsNullOrEmpty(entity.DLID))
                {
                    strQyjs += " and yhgl.dlid like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLID", entity.DLID));
                    
                }
                if (!string.IsNullOrEmpty(entity.DLMC))
                {
                    strQyjs += " and yhgl.dlmc like '%'||?||'%'";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("DLMC", entity.DLMC));
                    
                }
                if (entity.USERFLAG != 100)
                {
                    strQyjs += " and yhgl.userflag = ?";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("USERFLAG", entity.USERFLAG));
                    
                }
                //帅选条件:CJSJQ 表示起始时间,统一按天为单位查询 格式为"2013/07/07".
                if (!string.IsNullOrEmpty(entity.CJSJQ))
                {
                    strQyjs += " and to_date(?,'yyyy/mm/dd') < yhgl.cjsj";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJQ", entity.CJSJQ));

                }
                if (!string.IsNullOrEmpty(entity.CJSJZ))
                {
                    strQyjs += " and yhgl.cjsj < to_date(?,'yyyy/mm/dd')";
                    parameters.Add(new System.Data.OleDb.OleDbParameter("CJSJZ", entity.CJSJZ));

                }
                // stSql goes into the first branch only, after its filters and before "union all".
                // No parameter is added for it, so it must be complete SQL text starting with a
                // connective such as " and" and holding no "?" marker, or the positional binding
                // shifts.
                if (!string.IsNullOrEmpty(stSql))
                {

                    sql += stSql;
                }
                // The second branch is appended last, so its markers follow every first-branch
                // marker and any text from stSql.
                sql += strQyjs;

                // Both branches return yhgl.* plus five named columns, which is the set
                // entityNewMap maps; no match gives null below.
                List<Mibeto.KJPT.Entity.UserManagementEntity> tempList = ExecuteQuery<Mibeto.KJPT.Entity.UserManagementEntity>(sql, parameters, System.Data.CommandType.Text, entityNewMap);


                if (tempList.Count > 0)
                {
                    return tempList;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
