using System;
using System.Collections.Generic;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientDAL;

namespace Mibeto.KJPT.ClientBLL
{
    public class UC_SB_XFS_YLZBBLL:XFSaseBusiness
    {
        /// <summary>
        /// The only state of this class, one DAL object for each BLL instance, used by every
        /// method.
        /// </summary>
        private UC_SB_XFS_YLZBDAL dal = new UC_SB_XFS_YLZBDAL();

        /// <summary>
        /// 根据GUID查询实体
        /// </summary>     
        /// <returns>实体</returns>
        public UC_SB_XFS_YLZBEntity QueryUC_SB_XFS_YLZBByGUID(string queryGUID)
        {
            try
            {
                return dal.QueryUC_SB_XFS_YLZBByGUID(queryGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 查询所有实体信息
        /// </summary>
        /// <returns>实体List</returns>
        public List<UC_SB_XFS_YLZBEntity> QueryUC_SB_XFS_YLZBAll()
        {
            try
            {
                // The list comes straight from the DAL, with no sorting, paging or null
                // substitution here.
                return dal.QueryUC_SB_XFS_YLZBAll();
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 筛选方法
        /// </summary>
        /// <returns>实体列表</returns>
        public List<UC_SB_XFS_YLZBEntity> ScreenUC_SB_XFS_YLZB(UC_SB_XFS_YLZBEntity entity)
        {
            try
            {
                return dal.ScreenUC_SB_XFS_YLZB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 插入新纪录
        /// </summary>
        /// <returns>影响行数</returns>
        public int InsertUC_SB_XFS_YLZB(UC_SB_XFS_YLZBEntity entity)
        {
            try
            {
                return dal.InsertUC_SB_XFS_YLZB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 更新一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int UpdateUC_SB_XFS_YLZB(UC_SB_XFS_YLZBEntity entity)
        {
            try
            {
                // Returns the DAL's count, and this method raises no error when that count is
                // zero.
                return dal.UpdateUC_SB_XFS_YLZB(entity);
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 删除一条记录
        /// </summary>
        /// <returns>影响行数</returns>
        public int DeleteUC_SB_XFS_YLZB(string deleteGUID)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_YLZB(deleteGUID);
            }catch(Exception ex)
            {
                throw ex;
            }
        }        
        /// <summary>
        /// Deletes by CZWDBH. This method does not limit how many rows that key may match, unlike
        /// the GUID delete, which names a single record.
        /// </summary>
        public int DeleteUC_SB_XFS_YLZBByCZWDBH(string CZWDBH)
        {
            try
            {
                return dal.DeleteUC_SB_XFS_YLZBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
