/*
 * Acts as a pass-through layer between callers and SB_QYSDS_YJD_A_2015_FB2DAL for
 * SB_QYSDS_YJD_A_2015_FB2 records, covering lookup by GUID, full listing, filtered search, insert,
 * update and delete by GUID or CZWDBH. An instance keeps one DAL and, optionally, a BaseDalEntity.
 * Before each DAL call, a method sends that entity to the DAL with SetDALConfig when it is not
 * null, so every operation runs under the same configuration. Return values and exceptions are not
 * altered.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 表名：SB_QYSDS_YJD_A_2015_FB2
	/// </summary>
	public class SB_QYSDS_YJD_A_2015_FB2BLL:BaseBusiness
	{
        /// <summary>
        /// Remains null for instances made with the parameterless constructor. Otherwise it holds
        /// the configuration re-sent to the DAL at the start of each method.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Owned by this instance alone and shared by its methods. Its state after SetDALConfig
        /// carries over from one call to the next.
        /// </summary>
        SB_QYSDS_YJD_A_2015_FB2DAL dal = new SB_QYSDS_YJD_A_2015_FB2DAL();
        /// <summary>
        /// Leaves the DAL unconfigured by this class.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB2BLL() { }
        public SB_QYSDS_YJD_A_2015_FB2BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // No check is made on the argument; a null simply disables the SetDALConfig step.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据queryGUID查询SB_QYSDS_YJD_A_2015_FB2
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>SB_QYSDS_YJD_A_2015_FB2数据实体</returns>
        public SB_QYSDS_YJD_A_2015_FB2Entity QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(string queryGUID)
        {
            try
            {
                // This step must come before the query for the stored configuration to apply to
                // it. It is skipped when no entity was given.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's result for the GUID is returned unchanged, including whatever it gives
                // when no row matches.
                return dal.QuerySB_QYSDS_YJD_A_2015_FB2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Any exception propagates; this layer does not log or recover.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的SB_QYSDS_YJD_A_2015_FB2
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2015_FB2数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2015_FB2Entity> QuerySB_QYSDS_YJD_A_2015_FB2All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The complete list from the DAL is returned with nothing added or removed.
                return dal.QuerySB_QYSDS_YJD_A_2015_FB2All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选所有的SB_QYSDS_YJD_A_2015_FB2
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2015_FB2数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2015_FB2Entity> ScreenSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity's values act as criteria. They are forwarded as is, and the DAL
                // decides how they select rows.
                return dal.ScreenSB_QYSDS_YJD_A_2015_FB2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入SB_QYSDS_YJD_A_2015_FB2
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB2数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's insert result is passed back as is. A 0 does not cause an exception.
                return dal.InsertSB_QYSDS_YJD_A_2015_FB2(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2015_FB2
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB2数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB2(SB_QYSDS_YJD_A_2015_FB2Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity is handed over unchanged, and the DAL's count is returned directly.
                return dal.UpdateSB_QYSDS_YJD_A_2015_FB2(entity);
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
        public int DeleteSB_QYSDS_YJD_A_2015_FB2(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID and returns exactly what the DAL reports.
                return dal.DeleteSB_QYSDS_YJD_A_2015_FB2(deleteGUID);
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
        public int DeleteSB_QYSDS_YJD_A_2015_FB2ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Keys the delete on CZWDBH instead of the GUID. The count returned reflects
                // however many rows the DAL removes for that value.
                return dal.DeleteSB_QYSDS_YJD_A_2015_FB2ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
