/*
 * Delegates every data operation on UC_SB_GY_6LEntity records to a UC_SB_GY_6LDAL object held in
 * the public dal field. These operations are GUID lookup, full listing, filtered listing, insert,
 * update and delete. If a SQLiteBaseDalEntity was supplied at construction, each method gives it
 * to the DAL with SetDALConfig before its operation. Otherwise the DAL is called as it is.
 * Returned values and exceptions pass through without change.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientDAL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.ClientBLL
{
    /// <summary>
    /// 描  述:贵阳就业经办证-就业促进补贴-失业人员再就业登记-业务逻辑类
    /// 时  间:2017-8-21 14:06:34
    /// </summary>
    public class UC_SB_GY_6LBLL : SqlLiteSbDBBusiness
    {
        /// <summary>
        /// Null unless set by the second constructor; the methods skip SetDALConfig while it is
        /// null.
        /// </summary>
        private Mibeto.KJPT.Update.Client.Entity.SQLiteBaseDalEntity _baseDALEntity;
        /// <summary>
        /// DAL对象
        /// </summary>
        public UC_SB_GY_6LDAL dal = new UC_SB_GY_6LDAL();
        /// <summary>
        /// 构造函数
        /// </summary>
        public UC_SB_GY_6LBLL()
        {

        }

        /// <summary>
        /// 用指定连接串构造函数
        /// </summary>
        public UC_SB_GY_6LBLL(Mibeto.KJPT.Update.Client.Entity.SQLiteBaseDalEntity baseDALEntity)
        {
            try
            {
                // Nothing but the assignment happens here; the DAL gets the settings on the next
                // data call.
                _baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 方法

        /// <summary>
        /// 获取信息
        /// 功能描述:根据GUID获取实体信息
        /// </summary>
        /// <param name="queryGUID">指定GUID</param>
        /// <returns>UC_SB_GY_6LEntity</returns>
        public UC_SB_GY_6LEntity QueryUC_SB_GY_6LByGUID(string queryGUID)
        {
            try
            {
                // Doing this on each call rather than once means a replacement object in the
                // public dal field is configured too.
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // The DAL's result for the GUID is returned unchanged, whether or not a record
                // exists.
                return dal.QueryUC_SB_GY_6LByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取信息
        /// 功能描述:获取所有实体信息
        /// </summary>
        /// <returns>UC_SB_GY_6LEntity</returns>
        public List<UC_SB_GY_6LEntity> QueryUC_SB_GY_6LAll()
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // Returns the DAL's full list directly, with no filtering here.
                return dal.QueryUC_SB_GY_6LAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 获取信息
        /// 功能描述:根据对应的条件获取实体信息
        /// </summary>
        /// <returns>UC_SB_GY_6LEntity</returns>
        public List<UC_SB_GY_6LEntity> ScreenUC_SB_GY_6L(UC_SB_GY_6LEntity entity)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // How the entity's fields select records is decided entirely by the DAL.
                return dal.ScreenUC_SB_GY_6L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 增加信息
        /// 功能描述:增加实体信息
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>int 受影响行数</returns>
        public int InsertUC_SB_GY_6L(UC_SB_GY_6LEntity entity)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // The entity reaches the DAL without checks, and the DAL's int is returned.
                return dal.InsertUC_SB_GY_6L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改信息
        /// 功能描述:修改实体信息
        /// </summary>
        /// <param name="entity">实体</param>
        /// <returns>int 受影响行数</returns>
        public int UpdateUC_SB_GY_6L(UC_SB_GY_6LEntity entity)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // Whatever int the DAL reports is returned unchanged.
                return dal.UpdateUC_SB_GY_6L(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除信息
        /// 功能描述:根据GUID删除实体信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>int 受影响行数</returns>
        public int DeleteUC_SB_GY_6L(string deleteGUID)
        {
            try
            {
                if (_baseDALEntity != null)
                {
                    dal.SetDALConfig(_baseDALEntity);
                }
                // deleteGUID is forwarded without null or empty checks.
                return dal.DeleteUC_SB_GY_6L(deleteGUID);
            }
            catch (Exception ex)
            {
                // The caught exception object is rethrown, so callers always learn of a DAL
                // failure.
                throw ex;
            }
        }



        #endregion
    }
}
