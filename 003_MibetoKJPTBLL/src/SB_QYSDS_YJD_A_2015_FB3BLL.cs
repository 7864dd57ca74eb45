/*
 * Exposes SB_QYSDS_YJD_A_2015_FB3 persistence to callers by delegating each operation to a private
 * SB_QYSDS_YJD_A_2015_FB3DAL instance. Supported operations are lookup by GUID, listing all rows,
 * filtered search, insert, update, and delete by GUID or by CZWDBH. A BaseDalEntity passed to the
 * constructor is remembered. Each method applies it to the DAL through SetDALConfig just before
 * delegating, provided it is not null. Nothing is checked or converted on the way in or out.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 表名：SB_QYSDS_YJD_A_2015_FB3
	/// </summary>
	public class SB_QYSDS_YJD_A_2015_FB3BLL:BaseBusiness
	{
        /// <summary>
        /// The configuration to apply to the DAL. Being null, the default, turns off the
        /// SetDALConfig step in every method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Built by the field initializer so it exists however the object is constructed. All
        /// methods work on this same DAL.
        /// </summary>
        SB_QYSDS_YJD_A_2015_FB3DAL dal = new SB_QYSDS_YJD_A_2015_FB3DAL();
        /// <summary>
        /// An instance created this way never configures its DAL.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB3BLL() { }
        public SB_QYSDS_YJD_A_2015_FB3BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Stored without validation. A null argument leaves the instance equivalent to one
                // made with the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据queryGUID查询SB_QYSDS_YJD_A_2015_FB3
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>SB_QYSDS_YJD_A_2015_FB3数据实体</returns>
        public SB_QYSDS_YJD_A_2015_FB3Entity QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(string queryGUID)
        {
            try
            {
                // Ordering matters: the configuration must reach the DAL before the lookup for the
                // lookup to use it.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Passes back the DAL's entity unchanged. What a GUID with no row produces is
                // determined in the DAL.
                return dal.QuerySB_QYSDS_YJD_A_2015_FB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Nothing is handled here; the exception goes on to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的SB_QYSDS_YJD_A_2015_FB3
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2015_FB3数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2015_FB3Entity> QuerySB_QYSDS_YJD_A_2015_FB3All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Hands back the DAL's list as it is.
                return dal.QuerySB_QYSDS_YJD_A_2015_FB3All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选所有的SB_QYSDS_YJD_A_2015_FB3
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2015_FB3数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2015_FB3Entity> ScreenSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The filter entity reaches the DAL untouched, and the DAL's rules decide which of
                // its fields select rows.
                return dal.ScreenSB_QYSDS_YJD_A_2015_FB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入SB_QYSDS_YJD_A_2015_FB3
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB3数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The value the DAL returns for the insert is returned directly. A 0 is not
                // converted into an error.
                return dal.InsertSB_QYSDS_YJD_A_2015_FB3(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2015_FB3
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB3数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB3(SB_QYSDS_YJD_A_2015_FB3Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Delegates the update as given and returns the DAL's count unchanged.
                return dal.UpdateSB_QYSDS_YJD_A_2015_FB3(entity);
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
        public int DeleteSB_QYSDS_YJD_A_2015_FB3(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Removes the record with this GUID through the DAL and returns its result.
                return dal.DeleteSB_QYSDS_YJD_A_2015_FB3(deleteGUID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据传进来CZWDBH进行删除
        /// </summary>
        /// <param name="CZWDBH">CZWDBH</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int DeleteSB_QYSDS_YJD_A_2015_FB3ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by CZWDBH rather than GUID. The result counts whatever rows the DAL
                // removes for that value.
                return dal.DeleteSB_QYSDS_YJD_A_2015_FB3ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
