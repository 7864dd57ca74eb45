/*
 * Passes SB_QYSDS_YJD_A_2014_BT lookups, filtered searches, inserts, updates and deletes straight
 * to one SB_QYSDS_YJD_A_2014_BTDAL owned by the instance. Its only state is that DAL and an
 * optional BaseDalEntity. When the entity is set, each method first hands it to the DAL through
 * SetDALConfig, then makes the one matching DAL call and returns its result. Deletion here works
 * only by GUID.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 表名：SB_QYSDS_YJD_A_2014_BT
	/// </summary>
	public class SB_QYSDS_YJD_A_2014_BTBLL:BaseBusiness
	{
        /// <summary>
        /// Null by default. When set through the constructor, it is the configuration every method
        /// applies to the DAL before using it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// One DAL per BLL object. Because it lives as long as the instance, settings given to it
        /// persist between calls.
        /// </summary>
        SB_QYSDS_YJD_A_2014_BTDAL dal = new SB_QYSDS_YJD_A_2014_BTDAL();
        /// <summary>
        /// With this constructor, the DAL is never configured from this class.
        /// </summary>
        public SB_QYSDS_YJD_A_2014_BTBLL() { }
        public SB_QYSDS_YJD_A_2014_BTBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The value is not validated. A null leaves the instance behaving as if it were
                // built without arguments.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据queryGUID查询SB_QYSDS_YJD_A_2014_BT
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>SB_QYSDS_YJD_A_2014_BT数据实体</returns>
        public SB_QYSDS_YJD_A_2014_BTEntity QuerySB_QYSDS_YJD_A_2014_BTByGUID(string queryGUID)
        {
            try
            {
                // The null test stops an instance made with the parameterless constructor from
                // calling SetDALConfig with nothing.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Whatever the DAL returns for the GUID, including its result for a GUID with no
                // row, is passed back unchanged.
                return dal.QuerySB_QYSDS_YJD_A_2014_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Exceptions are not handled here; they propagate to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的SB_QYSDS_YJD_A_2014_BT
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2014_BT数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2014_BTEntity> QuerySB_QYSDS_YJD_A_2014_BTAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's full list untouched.
                return dal.QuerySB_QYSDS_YJD_A_2014_BTAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选所有的SB_QYSDS_YJD_A_2014_BT
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2014_BT数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2014_BTEntity> ScreenSB_QYSDS_YJD_A_2014_BT(SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity serves as the search criteria and is forwarded as is. The matching
                // rules live in the DAL.
                return dal.ScreenSB_QYSDS_YJD_A_2014_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入SB_QYSDS_YJD_A_2014_BT
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2014_BT数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_QYSDS_YJD_A_2014_BT(SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The insert result from the DAL goes back as is. A 0 is not raised as an error.
                return dal.InsertSB_QYSDS_YJD_A_2014_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2014_BT
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2014_BT数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_QYSDS_YJD_A_2014_BT(SB_QYSDS_YJD_A_2014_BTEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The update count is returned unchanged. The DAL decides which row the entity
                // identifies.
                return dal.UpdateSB_QYSDS_YJD_A_2014_BT(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据传进来deleteGUID进行删除
        /// </summary>
        /// <param name="deleteGUID">deleteGUID</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_QYSDS_YJD_A_2014_BT(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID only and returns the DAL's result directly.
                return dal.DeleteSB_QYSDS_YJD_A_2014_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
