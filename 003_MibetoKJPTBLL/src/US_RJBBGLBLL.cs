/*
 * Software-version business logic over US_RJBBGLDAL: the CRUD methods pass straight through to one
 * DAL instance that is never given a SetDALConfig call here, and two helpers derive values from
 * what the DAL returns. QueryGXNRByVersion turns a stored text into words, and
 * GetLastestAppVersion picks the highest BBH among rows with QYBZ equal to 1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// 软件版本管理业务
    /// </summary>
    public class US_RJBBGLBLL : BaseBusiness
    {
        private Mibeto.KJPT.DAL.US_RJBBGLDAL dal = new Mibeto.KJPT.DAL.US_RJBBGLDAL();
        /// <summary>
        /// 根据GUID传入
        /// </summary>
        /// <param name="QueryGUID">GUID</param>
        /// <returns></returns>
        public Mibeto.KJPT.Entity.US_RJBBGLEntity QueryByGUID(string QueryGUID)
        {
            try
            {
                return dal.QueryByGUID(QueryGUID);
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 查询所有的软件版本信息列表
        /// </summary>
        /// <returns></returns>
        public List<Mibeto.KJPT.Entity.US_RJBBGLEntity> QueryAll()
        {
            try
            {
                return dal.QueryAll();
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 插入一条软件版本记录
        /// </summary>
        /// <param name="Entity">要插入的记录</param>
        /// <returns></returns>
        public int InsertUS_RJBBGL(Mibeto.KJPT.Entity.US_RJBBGLEntity Entity)
        {
            try
            {
                return dal.InsertUS_RJBBGL(Entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }


        /// <summary>
        /// 更新一条软件版本信息
        /// </summary>
        /// <param name="Entity">软件版本信息实体类</param>
        /// <returns>是否更新成功，成功为正数，失败为负数</returns>
        public int UpdateUS_RJBBGL(Mibeto.KJPT.Entity.US_RJBBGLEntity Entity)
        {
            try
            {
                return dal.UpdateUS_RJBBGL(Entity);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// 根据GUID删除一条软件版本信息
        /// </summary>
        /// <param name="DeleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteUS_RJBBGL(string DeleteGUID)
        {
            try
            {
                return dal.DeleteUS_RJBBGL(DeleteGUID);
            }
            catch (Exception exception)
            {

                throw exception;
            }
        }

        /// <summary>
        /// Splits the DAL's text for the version on single spaces and drops empty pieces: "a  b "
        /// gives ["a", "b"], an empty string gives an empty list, and a null from the DAL gives
        /// null rather than an empty list. DAL exceptions propagate without the try/catch used
        /// elsewhere.
        /// </summary>
        public List<string> QueryGXNRByVersion(string version)
        {
            string lastUpdated = dal.QueryGXNRByVersion(version);
            if (lastUpdated == null)
            {
                return null;
            }
            return lastUpdated.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// 返回最新的程序版本
        /// </summary>
        /// <returns></returns>
        public string GetLastestAppVersion()
        {
            List<US_RJBBGLEntity> list = this.QueryAll();
            if (list == null)
            {
                return null;
            }
            // BBH is sorted as text in descending order with the default string comparer, so of
            // rows with QYBZ 1 holding "1.2" and "1.1", "1.2" is returned; null comes back both
            // when QueryAll returns null and when no row has QYBZ 1.
            list = list.Where(p => p.QYBZ == 1).OrderByDescending(c => c.BBH).ToList();
            if (list==null || list.Count == 0)
            {
                return null;
            }
            return list.First().BBH;
        }
    }
}
