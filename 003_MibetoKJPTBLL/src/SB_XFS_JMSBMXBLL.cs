/*
 * Hands create, read, update and delete calls for SB_XFS_JMSBMXEntity rows to one SB_XFS_JMSBMXDAL
 * kept by the instance, with no validation in between. Each method applies the constructor's
 * BaseDalEntity to the DAL through SetDALConfig when one exists. It then calls the DAL method of
 * the same name and returns its result untouched. Both delete methods follow this pattern, one
 * matching CZWDBH and one the primary key. Caught exceptions are rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_JMSBMXBLL : BaseBusiness
    {
        /// <summary>
        /// Null after the parameterless constructor. In that case SetDALConfig is skipped
        /// everywhere and the DAL keeps its own settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 数据访问对象
        /// </summary>
        SB_XFS_JMSBMXDAL dal = new SB_XFS_JMSBMXDAL();

        /// <summary>
        /// Leaves the DAL unconfigured by this class.
        /// </summary>
        public SB_XFS_JMSBMXBLL() { }

        /// <summary>
        /// Stores the entity so that every method can pass it to the DAL before working. A null
        /// argument changes nothing.
        /// </summary>
        public SB_XFS_JMSBMXBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询某个消费税卷烟卷烟成本计算表对象
        /// </summary>
        /// <param name="queryGUID">对象ＧＵＩＤ</param>
        /// <returns>返回能查询指定'guid'消费税卷烟卷烟成本计算表对象 </returns>
        public SB_XFS_JMSBMXEntity QuerySB_XFS_JMSBMXByGUID(string queryGUID)
        {
            try
            {
                // Applied before each request, not only once, so the DAL sees the stored entity on
                // every call.
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's object for the GUID as is.
                return dal.QuerySB_XFS_JMSBMXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 查询所有消费税卷烟卷烟成本计算表对象
        /// </summary>
        /// <returns>返回 所有消费税卷烟卷烟成本计算表对象</returns>
        public List<SB_XFS_JMSBMXEntity> QuerySB_XFS_JMSBMXAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Passes on every row the DAL returns.
                return dal.QuerySB_XFS_JMSBMXAll();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 根据条件　筛选消费税卷烟卷烟成本计算表对象
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>消费税卷烟卷烟成本计算表对象</returns>
        public List<SB_XFS_JMSBMXEntity> ScreenSB_XFS_JMSBMX(SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The entity's fields serve as the filter, interpreted by the DAL.
                return dal.ScreenSB_XFS_JMSBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// new消费税卷烟卷烟成本计算表
        /// </summary>
        /// <param name="entity">消费税卷烟卷烟成本计算表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int InsertSB_XFS_JMSBMX(SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's return value is not examined here.
                return dal.InsertSB_XFS_JMSBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改消费税卷烟卷烟成本计算表
        /// </summary>
        /// <param name="entity">消费税卷烟卷烟成本计算表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int UpdateSB_XFS_JMSBMX(SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's result for the update without checking it.
                return dal.UpdateSB_XFS_JMSBMX(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据CZWDBH删除消费税卷烟卷烟成本计算表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JMSBMXByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Removes rows matched by CZWDBH and returns the DAL's result.
                return dal.DeleteSB_XFS_JMSBMXByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the row with the given primary key, using the same configure-then-call steps as
        /// the other methods.
        /// </summary>
        public int DeleteSB_XFS_JMSBMX(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_JMSBMX(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
