using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_YLFB3BLL:XFSaseBusiness
    {
        /// <summary>
        /// A private DAL created when the BLL is constructed. There is no setter, so callers cannot
        /// replace it.
        /// </summary>
        private UC_SB_XFS_YLFB3DAL dal = new UC_SB_XFS_YLFB3DAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_YLFB3Entity QueryUC_SB_XFS_YLFB3ByGUID(string queryGUID)
        {
            try
            {
                // Nothing is cached, so each call asks the DAL again and repeated lookups reflect
                // its current data.
                return dal.QueryUC_SB_XFS_YLFB3ByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_YLFB3Entity> QueryUC_SB_XFS_YLFB3All()
        {
            try
            {
                return dal.QueryUC_SB_XFS_YLFB3All();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_YLFB3Entity> ScreenUC_SB_XFS_YLFB3(UC_SB_XFS_YLFB3Entity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_YLFB3(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_YLFB3(UC_SB_XFS_YLFB3Entity entity)
        {
            try
            {
                // The entity is handed over as given, because this layer sets no fields, such as a
                // GUID or defaults, before the insert.
                return dal.InsertUC_SB_XFS_YLFB3(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_YLFB3(UC_SB_XFS_YLFB3Entity entity)
        {
            try
            {
                return dal.UpdateUC_SB_XFS_YLFB3(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_YLFB3(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_YLFB3(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// Deletes by CZWDBH. The string is neither trimmed nor checked, and the DAL's int result
        /// is returned directly.
        /// </summary>
        public int DeleteUC_SB_XFS_YLFB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_YLFB3ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
