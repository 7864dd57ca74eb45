/**********************************************
 * 类作用：   SB_SMALL_ZZSSBJMSBMXB_MSXMMX1业务逻辑类
 ***********************************************/
using System;
using System.Collections.Generic;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// Thin business-layer class over SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL. Each method follows the
	/// same path: if a BaseDalEntity was supplied, it is applied to the DAL, and then the matching
	/// DAL method is called with the argument as given. Results and exceptions pass back to the
	/// caller unaltered. No method depends on another having run first.
	/// </summary>
	public class SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL:BaseBusiness
	{
		#region 外部实体及DAL
            /// <summary>
            /// Optional DAL configuration. When it is null, the configuration step in each method
            /// is skipped entirely.
            /// </summary>
            private Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity=null;
            /// <summary>
            /// Created per BLL instance by the field initializer, so configuration applied to it by
            /// one method is still in place for the next call on the same object.
            /// </summary>
            private Mibeto.KJPT.DAL.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL dal=new Mibeto.KJPT.DAL.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1DAL();
		#endregion
		#region 构造函数
            #region 无参数构造函数
            /// <summary>
            /// 默认构造函数
            /// </summary>
            public SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL()
            {
                
            }
            #endregion
            #region 带DAL实体构造函数
            /// <summary>
            /// 带DAL实体构造函数
            /// </summary>
            /// <param name="baseDALEntity">DAL实体</param>
            public SB_SMALL_ZZSSBJMSBMXB_MSXMMX1BLL(Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity)
            {
            	try
            	{
            	// Stores the reference without copying or applying it; the first data call is what
            	// hands it to the DAL.
            	this.baseDALEntity=baseDALEntity;
            	}
            	catch(Exception ex)
            	{
            		// Any exception is rethrown as the same object, so callers see the original
            		// exception type.
            		throw ex;
            	}
            }
            #endregion
		#endregion
		#region 查询
            #region 根据GUID查询实体
            /// <summary>
            /// 根据GUID查询实体
            /// </summary>
            /// <param name="queryGUID">GUID</param>
            /// <returns></returns>
            public Mibeto.KJPT.Entity.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(string queryGUID)
            {
            	try
            	{
            	// The configuration is applied on each call, not once, so the DAL takes its
            	// settings from baseDALEntity at the moment of the call.
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The GUID is forwarded unchecked; the DAL method determines the result for a
            	// missing match.
            	return this.dal.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByGUID(queryGUID);
            	}
            	catch(Exception ex)
            	{
            		throw ex;
            	}
            }
            #endregion
            #region 查询所有的记录
            /// <summary>
            /// 查询所有的记录
            /// </summary>
            /// <returns></returns>
            public List<Mibeto.KJPT.Entity.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All()
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// Returns the DAL's list as is, with no filtering or sorting at this layer.
            	return this.dal.QuerySB_SMALL_ZZSSBJMSBMXB_MSXMMX1All();
            	}
            	catch(Exception ex)
            	{
            		throw ex;
            	}
            }
            #endregion
            #region 根据输入的查询实体进行筛选查询
            /// <summary>
            /// 根据输入的查询实体进行筛选查询
            /// </summary>
            /// <param name="entity">查询实体</param>
            /// <returns></returns>
            public List<Mibeto.KJPT.Entity.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Entity.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The query entity is passed through untouched. The DAL method alone decides which
            	// of its fields act as conditions and how null is treated.
            	return this.dal.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(entity);
            	}
            	catch(Exception ex)
            	{
            		throw ex;
            	}
            }
            #endregion
		#endregion
		#region 更新
            #region 增加记录
            /// <summary>
            /// 增加记录
            /// </summary>
            /// <param name="entity">插入实体</param>
            /// <returns></returns>
            public int InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Entity.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The insert goes through without validation, and the DAL's integer result is
            	// returned unchanged.
            	return this.dal.InsertSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(entity);
            	}
            	catch(Exception ex)
            	{
            		throw ex;
            	}
            }
            #endregion
            #region 修改记录
            /// <summary>
            /// 修改记录
            /// </summary>
            /// <param name="entity">修改实体</param>
            /// <returns></returns>
            public int UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Entity.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The entity is forwarded whole; the DAL decides how the target row is identified.
            	return this.dal.UpdateSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(entity);
            	}
            	catch(Exception ex)
            	{
            		throw ex;
            	}
            }
            #endregion
            #region 根据GUID删除记录
            /// <summary>
            /// 根据GUID删除记录
            /// </summary>
            /// <param name="deleteGUID">GUID</param>
            /// <returns></returns>
            public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(string deleteGUID)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The GUID goes straight to the DAL delete method, with no existence check first.
            	return this.dal.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(deleteGUID);
            	}
            	catch(Exception ex)
            	{
            		throw ex;
            	}
            }
            /// <summary>
            /// Deletes through the DAL's CZWDBH-keyed method. The value in deleteGUID is handed
            /// over as its only argument, after the same optional configuration step, and the
            /// integer result comes back unchanged.
            /// </summary>
            public int DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByCZWDBH(string deleteGUID)
            {
                try
                {
                    if (this.baseDALEntity != null)
                        this.dal.SetDALConfig(this.baseDALEntity);
                    // No check is made on the value; the DAL decides what an empty or unmatched
                    // key does.
                    return this.dal.DeleteSB_SMALL_ZZSSBJMSBMXB_MSXMMX1ByCZWDBH(deleteGUID);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            #endregion
		#endregion
	}
}
