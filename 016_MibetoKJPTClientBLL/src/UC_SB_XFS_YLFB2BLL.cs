using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_YLFB2BLL:XFSaseBusiness
    {
        /// <summary>
        /// Built for each BLL object, so creating a new BLL also creates a new DAL object.
        /// </summary>
        private UC_SB_XFS_YLFB2DAL dal = new UC_SB_XFS_YLFB2DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_YLFB2Entity QueryUC_SB_XFS_YLFB2ByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_YLFB2ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_YLFB2Entity> QueryUC_SB_XFS_YLFB2All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_YLFB2All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_YLFB2Entity> ScreenUC_SB_XFS_YLFB2(UC_SB_XFS_YLFB2Entity entity)
        {
            try
            {
                // Screening criteria travel inside the entity, which this method neither copies
                // nor validates.
                return dal.ScreenUC_SB_XFS_YLFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_YLFB2(UC_SB_XFS_YLFB2Entity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_YLFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_YLFB2(UC_SB_XFS_YLFB2Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_YLFB2(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_YLFB2(string deleteGUID)
        {
            try
            {
                // Deletes by GUID. The returned int lets the caller see whether the GUID matched
                // anything.
                return dal.DeleteUC_SB_XFS_YLFB2(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// Removes by CZWDBH instead. One call covers whatever rows the DAL matches on that key, so
        /// no GUID lookup is needed first.
        /// </summary>
        public int DeleteUC_SB_XFS_YLFB2ByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_YLFB2ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
