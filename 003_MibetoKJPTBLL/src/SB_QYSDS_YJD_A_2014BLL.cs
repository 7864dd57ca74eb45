/*
 * Forwards every create, read, update and delete request for SB_QYSDS_YJD_A_2014 records to one
 * SB_QYSDS_YJD_A_2014DAL held by each instance, and adds no business logic of its own. An optional
 * BaseDalEntity given to the constructor is kept in a field. When that field is not null, each
 * method first passes it to the DAL through SetDALConfig, so the call that follows runs under that
 * configuration. When the parameterless constructor is used, the DAL keeps whatever settings it
 * already has. Results and exceptions from the DAL reach the caller unchanged.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 表名：SB_QYSDS_YJD_A_2014
	/// </summary>
	public class SB_QYSDS_YJD_A_2014BLL:BaseBusiness
	{
        /// <summary>
        /// Stays null unless the second constructor receives a non-null value. Every method tests
        /// this field to decide whether to configure the DAL before using it.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created once per BLL instance and shared by all its methods, so a configuration set on
        /// it by one call is still in place for the next.
        /// </summary>
        SB_QYSDS_YJD_A_2014DAL dal = new SB_QYSDS_YJD_A_2014DAL();
        /// <summary>
        /// Leaves baseDALEntity null, so no method here ever calls SetDALConfig.
        /// </summary>
        public SB_QYSDS_YJD_A_2014BLL() { }
        public SB_QYSDS_YJD_A_2014BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // The reference is stored without checks. Passing null gives the same behaviour as
                // the parameterless constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据queryGUID查询SB_QYSDS_YJD_A_2014
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>SB_QYSDS_YJD_A_2014数据实体</returns>
        public SB_QYSDS_YJD_A_2014Entity QuerySB_QYSDS_YJD_A_2014ByGUID(string queryGUID)
        {
            try
            {
                // The configuration is applied before the lookup so the query runs under it. With
                // no stored entity, this step is skipped.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is returned exactly as the DAL gives it. What comes back when no row
                // has this GUID is decided in the DAL.
                return dal.QuerySB_QYSDS_YJD_A_2014ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Nothing is recovered here. Any exception from configuring or querying the DAL
                // propagates to the caller.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的SB_QYSDS_YJD_A_2014
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2014数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2014Entity> QuerySB_QYSDS_YJD_A_2014All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The list is passed back as the DAL built it, with no filtering or sorting added.
                return dal.QuerySB_QYSDS_YJD_A_2014All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选所有的SB_QYSDS_YJD_A_2014
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2014数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2014Entity> ScreenSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The filter entity is handed over unchanged. Which of its fields narrow the
                // result is decided by the DAL's ScreenSB_QYSDS_YJD_A_2014.
                return dal.ScreenSB_QYSDS_YJD_A_2014(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入SB_QYSDS_YJD_A_2014
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2014数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's count is returned as is. A 0 is not turned into an exception, so
                // callers must check the number themselves.
                return dal.InsertSB_QYSDS_YJD_A_2014(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2014
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2014数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_QYSDS_YJD_A_2014(SB_QYSDS_YJD_A_2014Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL decides which stored row the entity identifies. Its result is passed
                // back unaltered.
                return dal.UpdateSB_QYSDS_YJD_A_2014(entity);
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
        public int DeleteSB_QYSDS_YJD_A_2014(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Removes by GUID and returns the DAL's result directly.
                return dal.DeleteSB_QYSDS_YJD_A_2014(deleteGUID);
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
        public int DeleteSB_QYSDS_YJD_A_2014ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Removes by CZWDBH instead of GUID. How many rows one value matches depends on
                // the data and the DAL, and the returned number is passed back unaltered.
                return dal.DeleteSB_QYSDS_YJD_A_2014ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
