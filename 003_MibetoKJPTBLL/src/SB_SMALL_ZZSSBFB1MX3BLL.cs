/*
 * Forwards create, read, update and delete requests for SB_SMALL_ZZSSBFB1MX3Entity records to a
 * single SB_SMALL_ZZSSBFB1MX3DAL object without adding rules. Before every forwarded call, the
 * BaseDalEntity saved at construction is applied to the DAL through SetDALConfig, but only if it
 * is not null; the matching DAL method then runs and its result is returned unchanged. The
 * configuration field is the only state the methods share and is never reassigned after
 * construction. Exceptions from the DAL are caught and thrown again, so the caller still receives
 * them.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.DAL;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// Each instance holds a separate DAL object, so configuration never leaks between instances.
	/// </summary>
	public class SB_SMALL_ZZSSBFB1MX3BLL:BaseBusiness
	{
        /// <summary>
        /// Stays null after the parameterless constructor; then no method calls SetDALConfig.
        /// </summary>
        private BaseDalEntity baseDALEntity = null;  
        /// <summary>
        /// Built once per instance and used by every method; it is never swapped out.
        /// </summary>
        private SB_SMALL_ZZSSBFB1MX3DAL dal = new SB_SMALL_ZZSSBFB1MX3DAL();
        public SB_SMALL_ZZSSBFB1MX3BLL()
		{}       
		/// <summary>
		/// If null is passed, the instance acts as if the parameterless constructor had been used.
		/// </summary>
		public SB_SMALL_ZZSSBFB1MX3BLL(BaseDalEntity baseDALEntity)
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
		/// 根据GUID查询单条记录
        /// </summary>
		/// <param name="queryGUID">GUID码</param>
		/// <returns>SB_SMALL_ZZSSBFB1MX3Entity单条数据实体</returns>	
		public SB_SMALL_ZZSSBFB1MX3Entity QuerySB_SMALL_ZZSSBFB1MX3ByGUID(string queryGUID)
		{
            try
            {
                if (baseDALEntity != null)
                {
        		    // Runs before each operation with the same object, since the field is fixed
        		    // after construction.
        		    dal.SetDALConfig(baseDALEntity); 
                }
                
                // Returns the DAL's entity as is, including any null it gives for a missing row.
                return dal.QuerySB_SMALL_ZZSSBFB1MX3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {                
                // The DAL's exception continues up to the caller; this layer does not recover from
                // it.
                throw ex;
            }
		}
        /// <summary>
		/// 查询所有记录
		/// </summary> 
		/// <returns>SB_SMALL_ZZSSBFB1MX3Entity数据列表</returns>	
		public List<SB_SMALL_ZZSSBFB1MX3Entity> QuerySB_SMALL_ZZSSBFB1MX3All()
		{
            try
            {
                if (baseDALEntity != null)
                {
        		    dal.SetDALConfig(baseDALEntity); 
                }
                
                // The full list comes from the DAL without extra filtering or sorting.
                return dal.QuerySB_SMALL_ZZSSBFB1MX3All();
            }
            catch (Exception ex)
            {                
                throw ex;
            }
		}
        
        /// <summary>
		/// 根据查询条件查询单表所有记录
		/// </summary>
        /// <param name="entity">查询条件实体</param>
		/// <returns>SB_SMALL_ZZSSBFB1MX3Entity数据列表</returns>	
		public List<SB_SMALL_ZZSSBFB1MX3Entity> ScreenSB_SMALL_ZZSSBFB1MX3(SB_SMALL_ZZSSBFB1MX3Entity entity)
		{
            try
            {
                if (baseDALEntity != null)
                {
        		    dal.SetDALConfig(baseDALEntity); 
                }
                
                // The entity is passed through unread as conditions; the DAL chooses which fields
                // filter.
                return dal.ScreenSB_SMALL_ZZSSBFB1MX3(entity);
            }
            catch (Exception ex)
            {                
                throw ex;
            }
		}
        /// <summary>
		/// 添加一条记录
		/// </summary>
		/// <param name="entity">实体类</param>
		/// <returns>int</returns>
		public int InsertSB_SMALL_ZZSSBFB1MX3(SB_SMALL_ZZSSBFB1MX3Entity entity)
		{
            try
            {
                if (baseDALEntity != null)
                {
        		    dal.SetDALConfig(baseDALEntity); 
                }
                
                // The DAL's int is returned without any check or conversion.
                return dal.InsertSB_SMALL_ZZSSBFB1MX3(entity);
            }
            catch (Exception ex)
            {                
                throw ex;
            }
		}
        /// <summary>
		/// 修改一条记录
		/// </summary>
		/// <param name="entity">实体类</param>
		/// <returns>int</returns>
		public int UpdateSB_SMALL_ZZSSBFB1MX3(SB_SMALL_ZZSSBFB1MX3Entity entity)
		{         
            try
            {
                if (baseDALEntity != null)
                {
        		    dal.SetDALConfig(baseDALEntity); 
                }
                
                // No validation of the entity happens before the update is forwarded.
                return dal.UpdateSB_SMALL_ZZSSBFB1MX3(entity);
            }
            catch (Exception ex)
            {                
                throw ex;
            }
		}
        
		/// <summary>
		/// 删除一条记录
		/// </summary>
		/// <param name="deleteGUID">GUID码</param>
		/// <returns>int</returns>	
		public int DeleteSB_SMALL_ZZSSBFB1MX3(string deleteGUID)
		{
            try
            {
                if (baseDALEntity != null)
                {
        		    dal.SetDALConfig(baseDALEntity); 
                }
                
                // Deletes by the GUID string exactly as supplied, including null or empty values.
                return dal.DeleteSB_SMALL_ZZSSBFB1MX3(deleteGUID);
            }
            catch (Exception ex)
            {                
                throw ex;
            }
		}
        /// <summary>
		/// 根据创建文档编号需要删除所有记录
		/// </summary>
		/// <param name="CZWDBH">创建文档编号</param>
		/// <returns>int</returns>	
		public int DeleteSB_SMALL_ZZSSBFB1MX3ByCZWDBH(string CZWDBH)
		{
            try
            {
                if (baseDALEntity != null)
                {
        		    dal.SetDALConfig(baseDALEntity); 
                }
                
                // Keyed by CZWDBH in a dedicated DAL delete that can affect several rows; its int
                // comes back unchanged.
                return dal.DeleteSB_SMALL_ZZSSBFB1MX3ByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {                
                throw ex;
            }
		}
	}
}
