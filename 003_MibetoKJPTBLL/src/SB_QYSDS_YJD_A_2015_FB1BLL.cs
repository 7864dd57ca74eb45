/*
 * Wraps SB_QYSDS_YJD_A_2015_FB1DAL so callers can query, filter, insert, update and delete
 * SB_QYSDS_YJD_A_2015_FB1 records through one object. Each instance owns its DAL and may also hold
 * a BaseDalEntity from its constructor. Every method follows the same two steps: it applies that
 * entity to the DAL with SetDALConfig if it is present, then delegates and returns. Records can be
 * deleted either by GUID or by CZWDBH. Nothing is validated, transformed or cached here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 表名：SB_QYSDS_YJD_A_2015_FB1
	/// </summary>
	public class SB_QYSDS_YJD_A_2015_FB1BLL:BaseBusiness
	{
        /// <summary>
        /// The optional DAL configuration. It is only ever assigned in the constructor, and a null
        /// value means every method skips SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// A field initializer creates this DAL, so it exists under both constructors and is reused
        /// for every call on the instance.
        /// </summary>
        SB_QYSDS_YJD_A_2015_FB1DAL dal = new SB_QYSDS_YJD_A_2015_FB1DAL();
        /// <summary>
        /// Produces an instance whose DAL is used without SetDALConfig ever being called from here.
        /// </summary>
        public SB_QYSDS_YJD_A_2015_FB1BLL() { }
        public SB_QYSDS_YJD_A_2015_FB1BLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // Accepted as given. Null is allowed and behaves like the parameterless
                // constructor.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据queryGUID查询SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>SB_QYSDS_YJD_A_2015_FB1数据实体</returns>
        public SB_QYSDS_YJD_A_2015_FB1Entity QuerySB_QYSDS_YJD_A_2015_FB1ByGUID(string queryGUID)
        {
            try
            {
                // Configuring first means the DAL already holds the stored settings when the GUID
                // query runs. If the entity is null, the DAL's prior state is used.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity comes straight from the DAL. How a missing GUID is reported is
                // decided by the DAL.
                return dal.QuerySB_QYSDS_YJD_A_2015_FB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Exceptions are passed on to the caller with no handling at this layer.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2015_FB1数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2015_FB1Entity> QuerySB_QYSDS_YJD_A_2015_FB1All()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns every row the DAL yields, without further processing.
                return dal.QuerySB_QYSDS_YJD_A_2015_FB1All();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选所有的SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <returns>SB_QYSDS_YJD_A_2015_FB1数据实体集</returns>
        public List<SB_QYSDS_YJD_A_2015_FB1Entity> ScreenSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The caller's entity is the filter. It goes to the DAL unchanged, and the DAL
                // decides which fields take part in the match.
                return dal.ScreenSB_QYSDS_YJD_A_2015_FB1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB1数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's insert result as it is. A failed insert reported as 0 does not
                // throw here.
                return dal.InsertSB_QYSDS_YJD_A_2015_FB1(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改SB_QYSDS_YJD_A_2015_FB1
        /// </summary>
        /// <param name="entity">SB_QYSDS_YJD_A_2015_FB1数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_QYSDS_YJD_A_2015_FB1(SB_QYSDS_YJD_A_2015_FB1Entity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The update goes through unchanged, and the number from the DAL is returned as
                // is.
                return dal.UpdateSB_QYSDS_YJD_A_2015_FB1(entity);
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
        public int DeleteSB_QYSDS_YJD_A_2015_FB1(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes the single record keyed by the GUID, as the DAL does it, and returns its
                // count.
                return dal.DeleteSB_QYSDS_YJD_A_2015_FB1(deleteGUID);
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
        public int DeleteSB_QYSDS_YJD_A_2015_FB1ByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Uses CZWDBH as the delete key rather than the GUID. Whether this removes one row
                // or several depends on the stored data.
                return dal.DeleteSB_QYSDS_YJD_A_2015_FB1ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
