/*
 * Forwards reads and writes for SB_WHSYJSF_YSFWJCXMQD records from callers to one
 * SB_WHSYJSF_YSFWJCXMQDDAL instance created with this object. If a BaseDalEntity was supplied
 * through the second constructor, each method first passes it to the DAL with SetDALConfig and
 * then calls the matching DAL method. The DAL's result is returned without change. Records can be
 * deleted by GUID or by CZWDBH. Every catch rethrows the caught exception, so DAL failures reach
 * the caller with the type the DAL raised.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    /// <summary>
    /// SB_WHSYJSF_YSFWJCXMQD 业务逻辑
    /// </summary>
    public class SB_WHSYJSF_YSFWJCXMQDBLL : BaseBusiness
    {
        /// <summary>
        /// baseDALEntity
        /// </summary>
       private BaseDalEntity baseDALEntity = null;

       /// <summary>
       /// dal 操作
       /// </summary>
       private SB_WHSYJSF_YSFWJCXMQDDAL dal = new SB_WHSYJSF_YSFWJCXMQDDAL();



        /// <summary>
        /// 无参构造函数
        /// </summary>
        public SB_WHSYJSF_YSFWJCXMQDBLL()
        {
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="baseDALEntity"></param>
        public SB_WHSYJSF_YSFWJCXMQDBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                 
                // Stored as given, including null. Null makes every method skip SetDALConfig,
                // matching the parameterless constructor's behaviour.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        ///根据GUID查询实体
        /// </summary>
        /// <param name="queryGUID">GUID</param>
        /// <returns>实体</returns>
        public SB_WHSYJSF_YSFWJCXMQDEntity QuerySB_WHSYJSF_YSFWJCXMQDByGUID(string queryGUID)
        {
            try
            {
                // SetDALConfig is called on every request rather than once. Without a stored
                // BaseDalEntity, the DAL keeps whatever setup it was created with.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's entity directly. The result for a GUID with no match, or a
                // null GUID, is determined by the DAL.
                return dal.QuerySB_WHSYJSF_YSFWJCXMQDByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                 
                // Rethrows the same exception object, leaving its type as the DAL produced it.
                throw ex;
            }
        }

        /// <summary>
        /// 读取全部
        /// </summary>
        /// <returns>实体数组</returns>
        public List<SB_WHSYJSF_YSFWJCXMQDEntity> QuerySB_WHSYJSF_YSFWJCXMQDAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The full list comes back exactly as the DAL assembled it, with nothing filtered
                // or copied here.
                return dal.QuerySB_WHSYJSF_YSFWJCXMQDAll();
            }
            catch (Exception ex)
            {
                 
                throw ex;
            }
        }

        /// <summary>
        /// 根据实体类型对象查询符合条件的数据
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>SB_WHSYJSF_YSFWJCXMQDEntityList</returns>
        public List<SB_WHSYJSF_YSFWJCXMQDEntity> ScreenSB_WHSYJSF_YSFWJCXMQD(SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity's field values are the criteria. The DAL decides which fields
                // restrict the returned rows.
                return dal.ScreenSB_WHSYJSF_YSFWJCXMQD(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        /// <summary>
        /// 新增一条SB_WHSYJSF_YSFWJCXMQDEntity信息到数据库
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>int</returns>
        public int InsertSB_WHSYJSF_YSFWJCXMQD(SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The entity is not validated here before the insert. The DAL's int result is
                // passed back directly.
                return dal.InsertSB_WHSYJSF_YSFWJCXMQD(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 更新一条SB_WHSYJSF_YSFWJCXMQDEntity信息到数据库
        /// </summary>
        /// <param name="entity">entity</param>
        /// <returns>int</returns>
        public int UpdateSB_WHSYJSF_YSFWJCXMQD(SB_WHSYJSF_YSFWJCXMQDEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // The caller's entity goes unchanged to the DAL's update, and its int is returned
                // as is.
                return dal.UpdateSB_WHSYJSF_YSFWJCXMQD(entity);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据GUID,删除数据
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns>int</returns>
        public int DeleteSB_WHSYJSF_YSFWJCXMQD(string deleteGUID)
        {
            try
            {
                
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Only the GUID decides what is deleted. No existence check is made first.
                return dal.DeleteSB_WHSYJSF_YSFWJCXMQD(deleteGUID);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH,删除数据
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>
        public int DeleteSB_WHSYJSF_YSFWJCXMQDByCZWDBH(string CZWDBH)
        {
            try
            {
                
                // Configured the same way as the other methods, so the stored BaseDalEntity also
                // governs this delete.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // This delete keys on CZWDBH instead of GUID. How many rows it touches is up to
                // the DAL, whose int result is returned unchanged.
                return dal.DeleteSB_WHSYJSF_YSFWJCXMQDByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {

                // Failures from the CZWDBH delete are rethrown with their original type.
                throw ex;
            }
        }
    }
}
