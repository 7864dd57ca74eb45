/*
 * Routes SB_XFS_QTZB operations to SB_XFS_QTZBDAL without checking or transforming any data.
 * Before each DAL call, the BaseDalEntity kept from construction, if any, is handed over through
 * SetDALConfig. For example, with new SB_XFS_QTZBBLL(), QuerySB_XFS_QTZBAll finds the field null,
 * skips that step and returns the DAL's list directly. Exceptions are caught and rethrown to the
 * caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_QTZBBLL : BaseBusiness
    {
        /// <summary>
        /// Null unless supplied to the second constructor, and fixed for the object's lifetime.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per BLL instance, shared by all seven methods.
        /// </summary>
        private SB_XFS_QTZBDAL dal = new SB_XFS_QTZBDAL();

        /// <summary>
        /// Produces an instance that never passes configuration to its DAL.
        /// </summary>
        public SB_XFS_QTZBBLL()
        { }

        /// <summary>
        /// Holds the reference for use by every later call; null acts like the parameterless
        /// constructor.
        /// </summary>
        public SB_XFS_QTZBBLL(BaseDalEntity baseDALEntity)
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
        /// 根据 GUID 查询 SB_XFS_QTZB
        /// </summary>	
        /// <param name="queryGUID">GUID值</param>
        /// <returns>SB_XFS_QTZB 实体</returns>		
        public SB_XFS_QTZBEntity QuerySB_XFS_QTZBByGUID(string queryGUID)
        {
            // The GUID is not checked here, so the DAL handles a null, empty or unknown value.
            try
            {
                // Checked on each call because either constructor may have been used; only a
                // stored value triggers SetDALConfig.
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_QTZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有 SB_XFS_QTZB 列表
        /// </summary>		
        /// <returns>SB_XFS_QTZB 集合</returns>
        public List<SB_XFS_QTZBEntity> QuerySB_XFS_QTZBAll()
        {
            // Everything the DAL returns is passed back; nothing is filtered at this layer.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_QTZBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据 查询条件 获取数据集合
        /// </summary>	
        /// <param name="entity">SB_XFS_QTZB 实体</param>
        /// <returns>SB_XFS_QTZB 集合</returns>
        public List<SB_XFS_QTZBEntity> ScreenSB_XFS_QTZB(SB_XFS_QTZBEntity entity)
        {
            // The entity carries the criteria, and the DAL decides which fields constrain the
            // query.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_XFS_QTZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据插入 SB_XFS_QTZB
        /// </summary>		
        /// <param name="entity">SB_XFS_QTZB 实体</param>
        /// <returns>int</returns>  
        public int InsertSB_XFS_QTZB(SB_XFS_QTZBEntity entity)
        {
            // The caller's entity is inserted as built, with no validation here.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_XFS_QTZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据更新 SB_XFS_QTZB
        /// </summary>		
        /// <param name="entity">SB_XFS_QTZB 实体</param>
        /// <returns>int</returns>		
        public int UpdateSB_XFS_QTZB(SB_XFS_QTZBEntity entity)
        {
            // The update is forwarded unchanged; the DAL's int is returned as received.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_XFS_QTZB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主键 GUID 删除 SB_XFS_QTZB 
        /// </summary>	
        /// <param name="deleteGUID">GUID</param>
        /// <returns>int</returns>		
        public int DeleteSB_XFS_QTZB(string deleteGUID)
        {
            // Deletes by GUID key; the DAL decides what happens when nothing matches.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_QTZB(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主表操作单号 删除 SB_XFS_QTZB 
        /// </summary>	
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>	
        public int DeleteSB_XFS_QTZBByCZWDBH(string CZWDBH)
        {
            // Deletes by CZWDBH; the DAL decides which rows this reaches and what int is returned.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_QTZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
