/*
 * Routes every operation on SB_WHSYJSF_WHSYJSFDKDJBGB records through one
 * SB_WHSYJSF_WHSYJSFDKDJBGBDAL kept by the instance. The operations are lookup by GUID, listing
 * all rows, filtered search, insert, update, and delete by GUID or by CZWDBH. An optional
 * BaseDalEntity from the constructor is passed to that DAL with SetDALConfig at the start of each
 * method when it is not null, so all operations share its configuration. The class adds no
 * validation, conversion or caching. What the DAL returns or throws goes straight back to the
 * caller.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;


namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// 表名：SB_WHSYJSF_WHSYJSFDKDJBGB
	/// </summary>
	public class SB_WHSYJSF_WHSYJSFDKDJBGBBLL:BaseBusiness
	{
        /// <summary>
        /// Holds the constructor's configuration, if one was given. A null value makes each method
        /// skip SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;
        /// <summary>
        /// Created by the field initializer and kept for the object's lifetime. Every method uses
        /// this same DAL, so its configured state carries between calls.
        /// </summary>
        SB_WHSYJSF_WHSYJSFDKDJBGBDAL dal = new SB_WHSYJSF_WHSYJSFDKDJBGBDAL();
        /// <summary>
        /// Gives an instance that never configures its DAL from this class.
        /// </summary>
        public SB_WHSYJSF_WHSYJSFDKDJBGBBLL() { }
        public SB_WHSYJSF_WHSYJSFDKDJBGBBLL(BaseDalEntity baseDALEntity)
        {
            try
            {
                // No checks on the argument. Null makes this constructor act like the
                // parameterless one.
                this.baseDALEntity = baseDALEntity;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 根据queryGUID查询SB_WHSYJSF_WHSYJSFDKDJBGB
        /// </summary>
        /// <param name="queryGUID">queryGUID</param>
        /// <returns>SB_WHSYJSF_WHSYJSFDKDJBGB数据实体</returns>
        public SB_WHSYJSF_WHSYJSFDKDJBGBEntity QuerySB_WHSYJSF_WHSYJSFDKDJBGBByGUID(string queryGUID)
        {
            try
            {
                // Must precede the query so the stored configuration is in effect for it. The step
                // is skipped when no entity was supplied.
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's entity unchanged. The outcome for a GUID with no row is
                // decided by the DAL.
                return dal.QuerySB_WHSYJSF_WHSYJSFDKDJBGBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Exceptions are rethrown to the caller without any recovery.
                throw ex;
            }
        }
        /// <summary>
        /// 查询所有的SB_WHSYJSF_WHSYJSFDKDJBGB
        /// </summary>
        /// <returns>SB_WHSYJSF_WHSYJSFDKDJBGB数据实体集</returns>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> QuerySB_WHSYJSF_WHSYJSFDKDJBGBAll()
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Returns the DAL's full list with nothing filtered or reordered.
                return dal.QuerySB_WHSYJSF_WHSYJSFDKDJBGBAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 筛选所有的SB_WHSYJSF_WHSYJSFDKDJBGB
        /// </summary>
        /// <returns>SB_WHSYJSF_WHSYJSFDKDJBGB数据实体集</returns>
        public List<SB_WHSYJSF_WHSYJSFDKDJBGBEntity> ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The entity's values are the search criteria. They go to the DAL unchanged, and
                // the DAL applies them.
                return dal.ScreenSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 插入SB_WHSYJSF_WHSYJSFDKDJBGB
        /// </summary>
        /// <param name="entity">SB_WHSYJSF_WHSYJSFDKDJBGB数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int InsertSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // The DAL's insert result is passed back directly. A 0 is not reported as an
                // exception.
                return dal.InsertSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 修改SB_WHSYJSF_WHSYJSFDKDJBGB
        /// </summary>
        /// <param name="entity">SB_WHSYJSF_WHSYJSFDKDJBGB数据实体</param>
        /// <returns>成功返回1，否则返回0</returns>
        public int UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(SB_WHSYJSF_WHSYJSFDKDJBGBEntity entity)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Hands the entity to the DAL as is and returns the count it reports.
                return dal.UpdateSB_WHSYJSF_WHSYJSFDKDJBGB(entity);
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
        public int DeleteSB_WHSYJSF_WHSYJSFDKDJBGB(string deleteGUID)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Deletes by GUID and returns the DAL's result unchanged.
                return dal.DeleteSB_WHSYJSF_WHSYJSFDKDJBGB(deleteGUID);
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
        public int DeleteSB_WHSYJSF_WHSYJSFDKDJBGBByCZWDBH(string CZWDBH)
        {
            try
            {
                if (this.baseDALEntity != null)
                {
                    dal.SetDALConfig(this.baseDALEntity);
                }
                // Uses CZWDBH as the key instead of the GUID. How many rows that removes depends
                // on the stored data, and the DAL's count is returned unaltered.
                return dal.DeleteSB_WHSYJSF_WHSYJSFDKDJBGBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
	}
}
