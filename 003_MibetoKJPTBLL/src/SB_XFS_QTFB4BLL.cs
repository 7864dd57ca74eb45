/*
 * Gives callers SB_XFS_QTFB4 access through SB_XFS_QTFB4DAL, forwarding each request unchanged.
 * Every method first calls SetDALConfig with the stored BaseDalEntity if one exists. It then
 * invokes the DAL method of the same name and returns its result. Errors are caught and thrown
 * again, so the caller sees any failure from configuration or data access.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
    public class SB_XFS_QTFB4BLL : BaseBusiness
    {
        /// <summary>
        /// Only the second constructor can make this non-null; it is read before every DAL call.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Reused across all seven methods of the instance.
        /// </summary>
        private SB_XFS_QTFB4DAL dal = new SB_XFS_QTFB4DAL();

        /// <summary>
        /// No configuration is stored, so calls go to the DAL without SetDALConfig.
        /// </summary>
        public SB_XFS_QTFB4BLL()
        { }

        /// <summary>
        /// Keeps the given reference; a null argument means SetDALConfig is always skipped.
        /// </summary>
        public SB_XFS_QTFB4BLL(BaseDalEntity baseDALEntity)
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
        /// 根据 GUID 查询 SB_XFS_QTFB4
        /// </summary>	
        /// <param name="queryGUID">GUID值</param>
        /// <returns>SB_XFS_QTFB4 实体</returns>		
        public SB_XFS_QTFB4Entity QuerySB_XFS_QTFB4ByGUID(string queryGUID)
        {
            // Looks up by GUID; the DAL alone decides what comes back for a null, empty or
            // unmatched value.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                // Reached only after the optional configuration step, so the DAL runs with the
                // stored settings when there are any.
                return dal.QuerySB_XFS_QTFB4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有 SB_XFS_QTFB4 列表
        /// </summary>		
        /// <returns>SB_XFS_QTFB4 集合</returns>
        public List<SB_XFS_QTFB4Entity> QuerySB_XFS_QTFB4All()
        {
            // Hands back the DAL's list directly, with no filtering or paging here.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.QuerySB_XFS_QTFB4All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据 查询条件 获取数据集合
        /// </summary>	
        /// <param name="entity">SB_XFS_QTFB4 实体</param>
        /// <returns>SB_XFS_QTFB4 集合</returns>
        public List<SB_XFS_QTFB4Entity> ScreenSB_XFS_QTFB4(SB_XFS_QTFB4Entity entity)
        {
            // Filter values are read from the entity by the DAL; this method only forwards it.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.ScreenSB_XFS_QTFB4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据插入 SB_XFS_QTFB4
        /// </summary>		
        /// <param name="entity">SB_XFS_QTFB4 实体</param>
        /// <returns>int</returns>  
        public int InsertSB_XFS_QTFB4(SB_XFS_QTFB4Entity entity)
        {
            // No validation or key generation here; the DAL's int is returned as is.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.InsertSB_XFS_QTFB4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据更新 SB_XFS_QTFB4
        /// </summary>		
        /// <param name="entity">SB_XFS_QTFB4 实体</param>
        /// <returns>int</returns>		
        public int UpdateSB_XFS_QTFB4(SB_XFS_QTFB4Entity entity)
        {
            // Forwards the entity unchanged and returns the DAL's int.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.UpdateSB_XFS_QTFB4(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主键 GUID 删除 SB_XFS_QTFB4 
        /// </summary>	
        /// <param name="deleteGUID">GUID</param>
        /// <returns>int</returns>		
        public int DeleteSB_XFS_QTFB4(string deleteGUID)
        {
            // Deletes by GUID key; a GUID that matches nothing is handled by the DAL.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_QTFB4(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 根据主表操作单号 删除 SB_XFS_QTFB4 
        /// </summary>	
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>int</returns>	
        public int DeleteSB_XFS_QTFB4ByCZWDBH(string CZWDBH)
        {
            // Targets records by CZWDBH instead of GUID; the DAL decides how many are removed.
            try
            {
                if (baseDALEntity != null)
                {
                    dal.SetDALConfig(baseDALEntity);
                }
                return dal.DeleteSB_XFS_QTFB4ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
