/*
 * Stores and updates password records in table US_MMB, each keyed by ZJ and tied to a user through
 * F_YHZJ. Reads map rows into UserPasswordEntity with EntityMap, and writes go through
 * ExecuteCompilation and return its int. There are three update paths: UpdateUserPassword rewrites
 * every column of one ZJ row, UpdateUserPasswordByUser changes only the supplied columns across
 * all rows of one user, and UpdatePasswordByDLID finds users by login ID and changes only rows
 * with QYBZ 0. Placeholders are bound by position, so parameters are always added in placeholder
 * order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using System.Data;

namespace Mibeto.KJPT.DAL
{
    using Entity;

    public class UserPasswordDAL : BaseDAL
    {
        /// <summary>
        /// Column-to-member map for the five US_MMB columns. It is filled in the constructor and
        /// passed to every query.
        /// </summary>
        Dictionary<string, string> EntityMap = new Dictionary<string, string>();

        /// <summary>
        /// 构造函数
        /// </summary>
        public UserPasswordDAL()
        {
            EntityMap.Add("ZJ", "ZJ");
            EntityMap.Add("F_YHZJ", "F_YHZJ");
            EntityMap.Add("GXSJ", "GXSJ");
            EntityMap.Add("MM", "MM");
            EntityMap.Add("QYBZ", "QYBZ");
        }

        /// <summary>
        /// 根据GUID获取UserPasswordEntity
        /// </summary>
        /// <param name="QueryGUID">GUID值</param>
        /// <returns></returns>
        public UserPasswordEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                string cmdText = "select * from US_MMB where ZJ = :QueryGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("QueryGUID", QueryGUID));
                List<UserPasswordEntity> list = base.ExecuteQuery<UserPasswordEntity>(cmdText, parameters, CommandType.Text, EntityMap);
                // If several rows share the key, the first one is returned. No row gives null.
                if (list.Count > 0)
                {
                    return list[0];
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
        /// 获取全部UserPasswordEntity
        /// </summary>
        /// <returns></returns>
        public List<UserPasswordEntity> QueryAll()
        {
            try
            {
                string cmdText = "select * from US_MMB";
                List<UserPasswordEntity> list = base.ExecuteQuery<UserPasswordEntity>(cmdText, CommandType.Text, EntityMap);
                // An empty table gives null, whereas QueryUserPassword and
                // QueryUserPasswordByYHGLGUID pass their results straight through.
                if (list.Count > 0)
                {
                    return list;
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
        /// 增添UserPasswordEntity
        /// </summary>
        /// <param name="Entity">实体对象</param>
        /// <returns></returns>
        public int InsertUserPassword(UserPasswordEntity Entity)
        {
            try
            {
                // All five columns are always written, in column-list order, whether or not the
                // entity sets them. The five parameters follow that same order.
                string cmdText = "insert into US_MMB(ZJ,F_YHZJ,GXSJ,MM,QYBZ) values (?,?,?,?,?)";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("ZJ", Entity.ZJ));
                parameters.Add(new OleDbParameter("F_YHZJ", Entity.F_YHZJ));
                parameters.Add(new OleDbParameter("GXSJ", Entity.GXSJ));
                parameters.Add(new OleDbParameter("MM", Entity.MM));
                parameters.Add(new OleDbParameter("QYBZ", Entity.QYBZ));
                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 高级查询UserPassword
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public List<UserPasswordEntity> QueryUserPassword(UserPasswordEntity entity)
        {
            try
            {
                List<OleDbParameter> parameters = new List<OleDbParameter>();

                // The 1=1 lets each filter begin with ' and', and with nothing set every row is
                // returned. MM is compared for exact equality, so the caller must pass the
                // password in the same form it is stored.
                string cmdText = @"select * from US_MMB where 1=1";
                if (!string.IsNullOrEmpty(entity.ZJ))
                {
                    cmdText += " and ZJ = ? ";
                    parameters.Add(new OleDbParameter("ZJ", entity.ZJ));
                }
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    cmdText += " and F_YHZJ = ?";
                    parameters.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                }
                if (!string.IsNullOrEmpty(entity.MM))
                {
                    cmdText += " and MM = :MM ";
                    parameters.Add(new OleDbParameter("MM", entity.MM));
                }
                // QYBZ is nullable here, and a value of 0 still counts as set and filters the
                // rows.
                if (entity.QYBZ.HasValue)
                {
                    cmdText += " and QYBZ = :QYBZ";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }


                return this.ExecuteQuery<UserPasswordEntity>(cmdText, parameters, CommandType.Text, EntityMap);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改UserPasswordEntity
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int UpdateUserPassword(UserPasswordEntity entity)
        {
            try
            {
                // Every column except ZJ is always written, and null or empty fields become
                // DBNull. This clears any column the entity does not carry.
                string cmdText = "update US_MMB set ";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                if (!string.IsNullOrEmpty(entity.F_YHZJ))
                {
                    cmdText += "F_YHZJ = ?,";
                    parameters.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));
                }
                else
                {
                    cmdText += "F_YHZJ = ?,";
                    parameters.Add(new OleDbParameter("F_YHZJ", DBNull.Value));
                }
                // A default DateTime is treated like a missing time and stored as NULL.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    cmdText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                else
                {
                    cmdText += "GXSJ = to_date(?, 'yyyy-mm-dd hh24:mi:ss'),";
                    parameters.Add(new OleDbParameter("GXSJ", DBNull.Value));
                }
                if (!string.IsNullOrEmpty(entity.MM))
                {
                    cmdText += "MM = ?,";
                    parameters.Add(new OleDbParameter("MM", entity.MM));
                }
                else
                {
                    cmdText += "MM = ?,";
                    parameters.Add(new OleDbParameter("MM", DBNull.Value));
                }
                if (entity.QYBZ.HasValue)
                {
                    cmdText += "QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }
                else
                {
                    cmdText += "QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", DBNull.Value));
                }

                // Each branch appends one trailing comma, and exactly one is removed before the
                // WHERE clause. The ZJ parameter is added last to match its placeholder.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += " where ZJ = ?";
                parameters.Add(new OleDbParameter("ZJ", entity.ZJ));


                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 修改UserPasswordEntity（自己修改密码的情况不含用户账号，也不修改过期数字）
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <returns></returns>
        public int UpdateUserPasswordByUser(UserPasswordEntity entity)
        {
            try
            {
                // Only supplied fields are set, and rows are chosen by F_YHZJ instead of ZJ, so
                // every US_MMB row of that user gets the same values. Each fragment begins with a
                // space because the base text ends in 'set'.
                string cmdText = "update US_MMB set";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                // GXSJ is written only when it differs from default DateTime, and it is bound
                // without the to_date wrapper that UpdateUserPassword uses.
                if (entity.GXSJ != null && entity.GXSJ != new DateTime())
                {
                    cmdText += " GXSJ = ?,";
                    parameters.Add(new OleDbParameter("GXSJ", entity.GXSJ));
                }
                // MM is changed only when given, so an empty password leaves the stored one in
                // place rather than clearing it.
                if (!string.IsNullOrEmpty(entity.MM))
                {
                    cmdText += " MM = ?,";
                    parameters.Add(new OleDbParameter("MM", entity.MM));
                }
                if (entity.QYBZ.HasValue)
                {
                    cmdText += " QYBZ = ?,";
                    parameters.Add(new OleDbParameter("QYBZ", entity.QYBZ));
                }

                // Cuts the trailing comma: with GXSJ and MM set, 'update US_MMB set GXSJ = ?, MM =
                // ?,' becomes 'update US_MMB set GXSJ = ?, MM = ?' before ' where F_YHZJ = ?' is
                // added.
                cmdText = cmdText.Substring(0, cmdText.Length - 1);
                cmdText += " where F_YHZJ = ?";
                // The user key is bound last because its ? is the last placeholder.
                parameters.Add(new OleDbParameter("F_YHZJ", entity.F_YHZJ));


                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除UserPasswordEntity
        /// </summary>
        /// <param name="DeleteGUID">GUID值</param>
        /// <returns></returns>
        public int DeleteUserPassword(string DeleteGUID)
        {
            try
            {
                string cmdText = "delete from US_MMB where ZJ = :DeleteGUID";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteGUID", DeleteGUID));
                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 根据用户注记删除UserPasswordEntity
        /// </summary>
        /// <param name="DeleteYHZJ">用户注记</param>
        /// <returns></returns>
        public int DeleteUserPasswordByYHZJ(string DeleteYHZJ)
        {
            try
            {
                // Removes every password row of one user, not a single record.
                string cmdText = "delete from US_MMB where F_YHZJ = ?";
                List<OleDbParameter> parameters = new List<OleDbParameter>();
                parameters.Add(new OleDbParameter("DeleteYHZJ", DeleteYHZJ));
                return base.ExecuteCompilation(cmdText, parameters, CommandType.Text);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据用户管理注记查询密码表
        /// </summary>
        /// <param name="yhglGUID">用户管理注记</param>
        /// <returns></returns>
        public List<UserPasswordEntity> QueryUserPasswordByYHGLGUID(string yhglGUID)
        {
            // There is no try block here, so exceptions propagate directly. A user with no rows
            // gets whatever ExecuteQuery returns, not the null that QueryAll gives.
            string cmdText = "select * from US_MMB where F_YHZJ = ?";
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("yhglGUID", yhglGUID));
            return base.ExecuteQuery<UserPasswordEntity>(cmdText, parameters, CommandType.Text, EntityMap);
        }

        /// <summary>
        /// 修改登录ID为dlid的用户的当前密码（QYBZ 为 0 的那条）
        /// </summary>
        /// <param name="dlid">登录ID</param>
        /// <param name="mm">密码（MD5）</param>
        /// <returns>影响行数</returns>
        public int UpdatePasswordByDLID(string dlid, string mm)
        {
            // MM is added before DLID because its ? comes first in the statement. Swapping them
            // would write the login ID as the password.
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            parameters.Add(new OleDbParameter("MM", mm));
            parameters.Add(new OleDbParameter("DLID", dlid));
            // GXSJ is set from the database clock sysdate, not from the caller. The subquery turns
            // the login ID into user keys from US_YHGL, so the QYBZ 0 row of every matching user
            // is changed.
            return base.ExecuteCompilation("update US_MMB set MM = ?, GXSJ = sysdate where QYBZ = 0 and F_YHZJ in (select ZJ from US_YHGL where DLID = ?)", parameters, CommandType.Text);
        }
    }
}
