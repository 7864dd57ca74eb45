/*
 * Passes create, read, update and delete requests for SB_XFS_JLFB3Entity rows to one
 * SB_XFS_JLFB3DAL owned by the instance, and adds no checks of its own. Every public method takes
 * the same two steps. If a BaseDalEntity was given to the constructor, it is handed to the DAL
 * with SetDALConfig. Then the matching DAL method is called and its result is returned as is.
 * Exceptions from either step reach the caller through catch blocks that rethrow the caught
 * object.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_JLFB3BLL : BaseBusiness
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. In that case no method calls
        /// SetDALConfig, and the DAL runs with whatever configuration it already has.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 数据访问对象
        /// </summary>
        SB_XFS_JLFB3DAL dal = new SB_XFS_JLFB3DAL();

        /// <summary>
        /// Leaves baseDALEntity null, so each method below skips SetDALConfig.
        /// </summary>
        public SB_XFS_JLFB3BLL() { }

        /// <summary>
        /// Keeps the given BaseDalEntity, which can carry a shared Conn and Tansaction, so each
        /// later call passes it to the DAL. A null argument behaves like the parameterless
        /// constructor.
        /// </summary>
        public SB_XFS_JLFB3BLL(BaseDalEntity baseDALEntity)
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
        /// 查询某个消费税卷烟销售价格申报使用卷烟数量分布申报表主表对象
        /// </summary>
        /// <param name="queryGUID">对象ＧＵＩＤ</param>
        /// <returns>返回能查询指定'guid'消费税卷烟销售价格申报使用卷烟数量分布申报表主表对象 </returns>
        public SB_XFS_JLFB3Entity QuerySB_XFS_JLFB3ByGUID(string queryGUID)
        {
            try
            {
                // The configuration is applied again before each call, not once, so the DAL always
                // receives the stored entity before it does any work.
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's object for queryGUID comes back directly. What an unknown or null GUID
                // yields is decided by the DAL.
                return dal.QuerySB_XFS_JLFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 查询所有消费税卷烟销售价格申报使用卷烟数量分布申报表主表对象
        /// </summary>
        /// <returns>返回 所有消费税卷烟销售价格申报使用卷烟数量分布申报表主表对象</returns>
        public List<SB_XFS_JLFB3Entity> QuerySB_XFS_JLFB3All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's list is returned as given, with no filtering, paging or sorting added
                // here.
                return dal.QuerySB_XFS_JLFB3All();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 根据条件　筛选消费税卷烟销售价格申报使用卷烟数量分布申报表主表对象
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>消费税卷烟销售价格申报使用卷烟数量分布申报表主表对象</returns>
        public List<SB_XFS_JLFB3Entity> ScreenSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The entity serves as the filter. Which of its fields take part in the match is
                // decided by the DAL.
                return dal.ScreenSB_XFS_JLFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// new消费税卷烟销售价格申报使用卷烟数量分布申报表主表
        /// </summary>
        /// <param name="entity">消费税卷烟销售价格申报使用卷烟数量分布申报表主表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int InsertSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's return value is not checked here, so the caller must test it for
                // success.
                return dal.InsertSB_XFS_JLFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改消费税卷烟销售价格申报使用卷烟数量分布申报表主表
        /// </summary>
        /// <param name="entity">消费税卷烟销售价格申报使用卷烟数量分布申报表主表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int UpdateSB_XFS_JLFB3(SB_XFS_JLFB3Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // As with insert, a failed update shows up only in the returned value or as an
                // exception.
                return dal.UpdateSB_XFS_JLFB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除消费税卷烟销售价格申报使用卷烟数量分布申报表主表
        /// </summary>
        /// <param name="deleteGUID">主键guid</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JLFB3(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Deletes by primary key. The DAL's result goes back to the caller unchecked.
                return dal.DeleteSB_XFS_JLFB3(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除消费税卷烟销售价格申报使用卷烟数量分布申报表主表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JLFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Unlike DeleteSB_XFS_JLFB3, the argument is matched against CZWDBH rather than
                // the primary key.
                return dal.DeleteSB_XFS_JLFB3ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
