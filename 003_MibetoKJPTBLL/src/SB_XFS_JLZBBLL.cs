/*
 * Relays create, read, update and delete operations for SB_XFS_JLZBEntity rows to one
 * SB_XFS_JLZBDAL created with the instance, adding nothing of its own. Every method follows one
 * pattern. When a BaseDalEntity was passed to the constructor, that entity is given to the DAL
 * with SetDALConfig. Then the corresponding DAL method runs and its result is returned directly.
 * Exceptions are caught and rethrown, so they always surface to the caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_JLZBBLL : BaseBusiness
    {
        /// <summary>
        /// Remains null after the parameterless constructor. Then every method skips SetDALConfig,
        /// leaving the DAL's existing configuration in effect.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// 数据访问对象
        /// </summary>
        SB_XFS_JLZBDAL dal = new SB_XFS_JLZBDAL();

        /// <summary>
        /// No BaseDalEntity is stored, so the DAL is never reconfigured by this instance.
        /// </summary>
        public SB_XFS_JLZBBLL() { }

        /// <summary>
        /// Saves the entity, for example one with a shared Conn and Tansaction, so that each call
        /// below forwards it to the DAL. Null acts as if none was given.
        /// </summary>
        public SB_XFS_JLZBBLL(BaseDalEntity baseDALEntity)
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
        public SB_XFS_JLZBEntity QuerySB_XFS_JLZBByGUID(string queryGUID)
        {
            try
            {
                // Reapplied on every call, so the DAL always works with the stored entity before
                // running the request.
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The object the DAL finds for queryGUID is returned directly. The behaviour for
                // an unknown GUID is the DAL's.
                return dal.QuerySB_XFS_JLZBByGUID(queryGUID);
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
        public List<SB_XFS_JLZBEntity> QuerySB_XFS_JLZBAll()
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Returns the DAL's complete list, without filtering here.
                return dal.QuerySB_XFS_JLZBAll();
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
        public List<SB_XFS_JLZBEntity> ScreenSB_XFS_JLZB(SB_XFS_JLZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL decides which fields of the entity act as conditions.
                return dal.ScreenSB_XFS_JLZB(entity);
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
        public int InsertSB_XFS_JLZB(SB_XFS_JLZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The caller must check the returned value, because this method does not.
                return dal.InsertSB_XFS_JLZB(entity);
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
        public int UpdateSB_XFS_JLZB(SB_XFS_JLZBEntity entity)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // The DAL's result is passed back as is. A failure that does not throw is visible
                // only in this value.
                return dal.UpdateSB_XFS_JLZB(entity);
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
        public int DeleteSB_XFS_JLZB(string deleteGUID)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Deletes the row with this primary key and returns the DAL's result.
                return dal.DeleteSB_XFS_JLZB(deleteGUID);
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
        public int DeleteSB_XFS_JLZBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (baseDALEntity != null)
                {
                    this.dal.SetDALConfig(baseDALEntity);
                }
                // Uses CZWDBH as the match value instead of the primary key.
                return dal.DeleteSB_XFS_JLZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
