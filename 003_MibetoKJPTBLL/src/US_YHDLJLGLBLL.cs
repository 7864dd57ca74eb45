/*
 * Login-record business logic over US_YHDLJLGLDAL. Most methods forward to one shared DAL that is
 * never configured in this class. The three- and four-argument inserts build a record from the
 * user key and IP, create their own DAL and apply the BaseDalEntity they are given. The remaining
 * methods query, screen, update and delete records, including the latest login for a user and
 * records within a time range.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 用户登录记录管理业务
    /// </summary>
    public class US_YHDLJLGLBLL : BaseBusiness
    {
        private US_YHDLJLGLDAL dal = new US_YHDLJLGLDAL();

        /// <summary>
        /// 根据GUID查询用户登录记录表表
        /// </summary>
        /// <param name="queryGUID">GUID值</param>
        /// <returns></returns>
        public Mibeto.KJPT.Entity.US_YHDLJLGLEntity QueryUS_YHDLJLGLByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUS_YHDLJLGLByGUID(queryGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 查询所有用户登录记录表的信息
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_YHDLJLGLEntity> QueryUS_YHDLJLGLAll()
        {
            try
            {
                return dal.QueryUS_YHDLJLGLAll();
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 插入用户登录记录信息
        /// </summary>
        /// <param name="Entity">用户登录记录实体类</param>
        /// <returns></returns>
        public int InsertUS_YHDLJLGL(Mibeto.KJPT.Entity.US_YHDLJLGLEntity Entity)
        {
            try
            {
                return dal.InsertUS_YHDLJLGL(Entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 插入用户登录记录信息
        /// </summary>
        /// <param name="F_YHGL_ZJ">用户登录id</param>
        /// <param name="Ip">登录ip</param>
        public int InsertUS_YHDLJLGL(string F_YHGL_ZJ, string Ip)
        {
            try
            {
                // Fills the record here: DLSJ is the current local time of this process and ZJ a
                // new GUID in "N" format (32 hex digits, no hyphens), so callers supply only the
                // user key and IP; the insert goes through the shared dal.
                US_YHDLJLGLEntity entity = new US_YHDLJLGLEntity();
                entity.DLIP = Ip;
                entity.DLSJ = DateTime.Now;
                entity.F_YHGL_ZJ = F_YHGL_ZJ;
                entity.ZJ = Guid.NewGuid().ToString("N");
                return dal.InsertUS_YHDLJLGL(entity);
            }
            catch (Exception exception)
            {
                throw exception;
            }

        }

        /// <summary>
        /// 插入用户登录记录信息
        ///<param name="F_YHGL_ZJ">用户登录id</param>
        ///<param name="Ip">登录ip</param>
        ///<param name="entityBaseDal">entityBaseDal</param>
        /// </summary>
        public int InsertUS_YHDLJLGL(string F_YHGL_ZJ, string Ip, Mibeto.KJPT.Entity.BaseDalEntity entityBaseDal)
        {
            try
            {
                US_YHDLJLGLEntity entity = new US_YHDLJLGLEntity();
                entity.DLIP = Ip;
                entity.DLSJ = DateTime.Now;
                entity.F_YHGL_ZJ = F_YHGL_ZJ;
                entity.ZJ = Guid.NewGuid().ToString("N");
                // A fresh DAL configured from entityBaseDal carries this insert, so the shared dal
                // field, which this local shadows, is not touched.
                US_YHDLJLGLDAL dal = new US_YHDLJLGLDAL();
                dal.SetDALConfig(entityBaseDal);
                return dal.InsertUS_YHDLJLGL(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }


        /// <summary>
        /// 插入用户登录记录信息
        /// </summary>
        /// <param name="F_YHGL_ZJ">用户登录id</param>
        /// <param name="Ip">登录ip</param>
        /// <param name="entityBaseDal">数据库信息</param>
        /// <param name="DNXTBB">电脑版本号</param>
        /// <returns></returns>
        public int InsertUS_YHDLJLGL_2017(string F_YHGL_ZJ, string Ip, Mibeto.KJPT.Entity.BaseDalEntity entityBaseDal,string DNXTBB)
        {
            try
            {
                US_YHDLJLGLEntity entity = new US_YHDLJLGLEntity();
                // Same record as the three-argument overload plus DNXTBB, written through the
                // DAL's separate InsertUS_YHDLJLGL_2017 method on a fresh DAL configured from
                // entityBaseDal.
                entity.DNXTBB = DNXTBB;
                entity.DLIP = Ip;
                entity.DLSJ = DateTime.Now;
                entity.F_YHGL_ZJ = F_YHGL_ZJ;
                entity.ZJ = Guid.NewGuid().ToString("N");
                US_YHDLJLGLDAL dal = new US_YHDLJLGLDAL();
                dal.SetDALConfig(entityBaseDal);
                return dal.InsertUS_YHDLJLGL_2017(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 更新一条用户登录记录信息
        /// </summary>
        /// <param name="entity">用户登录记录实体类</param>
        /// <returns>是否更新成功，成功为正数，失败为负数</returns>
        public int UpdateUS_YHDLJLGL(Mibeto.KJPT.Entity.US_YHDLJLGLEntity entity)
        {
            try
            {
                return dal.UpdateUS_YHDLJLGL(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据GUID删除一条用户登录记录信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUS_YHDLJLGL(string deleteGUID)
        {
            try
            {
                return dal.DeleteUS_YHDLJLGL(deleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 查询用户最大的登录时间
        /// </summary>
        /// <returns></returns>
        public Mibeto.KJPT.Entity.US_YHDLJLGLEntity ScreenMaxLoginTimeForUser(Mibeto.KJPT.Entity.US_YHDLJLGLEntity entity)
        {
            try
            {
                // The filter entity goes to the DAL unchanged, and the single record it returns is
                // passed back as is.
                return dal.ScreenMaxLoginTimeForUser(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 筛选用户登录记录表的信息
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_YHDLJLGLEntity> ScreenUS_YHDLJLGL(Mibeto.KJPT.Entity.US_YHDLJLGLEntity entity)
        {
            try
            {
                return dal.ScreenUS_YHDLJLGL(entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        public List<Mibeto.KJPT.Entity.US_YHDLJLGLEntity> GetYhdljlglListByTime(string Btime, string Etime)
        {
            try
            {
                // Btime and Etime are handed to the DAL as raw strings with no parsing or ordering
                // check here, so their format is whatever the DAL expects.
                return dal.GetYhdljlglListByTime(Btime,Etime);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }
    }
}
