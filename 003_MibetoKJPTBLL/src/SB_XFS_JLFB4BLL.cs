/*
 * Forwards create, read, update and delete calls for SB_XFS_JLFB4Entity rows to a single
 * SB_XFS_JLFB4DAL held by the instance, with no logic of its own in between. Each method first
 * checks whether a BaseDalEntity was supplied at construction. If one was, it pushes that entity
 * into the DAL through SetDALConfig, then calls the DAL method of the same name and returns its
 * result unchanged. Any exception is caught and thrown again to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_JLFB4BLL : BaseBusiness
    {
        /// <summary>
        /// Null unless the second constructor supplied one. While it is null, SetDALConfig is never
        /// called and the DAL keeps its own settings.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;

        /// <summary>
        /// Created once per instance and shared by all methods, so the same DAL object receives
        /// every SetDALConfig call and every request.
        /// </summary>
        SB_XFS_JLFB4DAL dal = new SB_XFS_JLFB4DAL();

        /// <summary>
        /// With no BaseDalEntity, all calls go to the DAL without SetDALConfig.
        /// </summary>
        public SB_XFS_JLFB4BLL() { }

        /// <summary>
        /// Stores the entity for use on every later call. Passing null gives the same behaviour as
        /// the parameterless constructor.
        /// </summary>
        public SB_XFS_JLFB4BLL(BaseDalEntity baseDALEntity)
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
        /// 查询某个消费税卷烟销售价格申报使用卷烟数量分布申报表从表对象
        /// </summary>
        /// <param name="queryGUID">对象ＧＵＩＤ</param>
        /// <returns>返回能查询指定'guid'消费税卷烟销售价格申报使用卷烟数量分布申报表从表对象 </returns>
        public SB_XFS_JLFB4Entity QuerySB_XFS_JLFB4ByGUID(string queryGUID)
        {
            try
            {
                // Runs before each DAL call rather than once, so the DAL is reconfigured with the
                // stored entity every time.
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's result for this GUID directly. The outcome for an unknown GUID
                // depends on the DAL.
                return dal.QuerySB_XFS_JLFB4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 查询所有消费税卷烟销售价格申报使用卷烟数量分布申报表从表对象
        /// </summary>
        /// <returns>返回 所有消费税卷烟销售价格申报使用卷烟数量分布申报表从表对象</returns>
        public List<SB_XFS_JLFB4Entity> QuerySB_XFS_JLFB4All()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Every row the DAL returns is passed on, without filtering.
                return dal.QuerySB_XFS_JLFB4All();
            }
            catch (Exception ex)
            {
                throw ex; ;
            }

        }

        /// <summary>
        /// 根据条件　筛选消费税卷烟销售价格申报使用卷烟数量分布申报表从表对象
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns>消费税卷烟销售价格申报使用卷烟数量分布申报表从表对象</returns>
        public List<SB_XFS_JLFB4Entity> ScreenSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Filtering is done entirely by the DAL, using the fields of the given entity.
                return dal.ScreenSB_XFS_JLFB4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// new消费税卷烟销售价格申报使用卷烟数量分布申报表从表
        /// </summary>
        /// <param name="entity">消费税卷烟销售价格申报使用卷烟数量分布申报表从表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int InsertSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The value from the DAL is returned without inspection, so success must be judged
                // by the caller.
                return dal.InsertSB_XFS_JLFB4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// 修改消费税卷烟销售价格申报使用卷烟数量分布申报表从表
        /// </summary>
        /// <param name="entity">消费税卷烟销售价格申报使用卷烟数量分布申报表从表</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int UpdateSB_XFS_JLFB4(SB_XFS_JLFB4Entity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Same contract as insert: the DAL's result is handed back unchecked.
                return dal.UpdateSB_XFS_JLFB4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除消费税卷烟销售价格申报使用卷烟数量分布申报表从表
        /// </summary>
        /// <param name="deleteGUID">主键guid</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JLFB4(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Removes by primary key and returns the DAL's result.
                return dal.DeleteSB_XFS_JLFB4(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据CZWDBH删除消费税卷烟销售价格申报使用卷烟数量分布申报表从表
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>成功＝1，失败＝-1</returns>
        public int DeleteSB_XFS_JLFB4ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Matches on CZWDBH instead of the primary key, so it targets whatever rows the
                // DAL finds for that value.
                return dal.DeleteSB_XFS_JLFB4ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
