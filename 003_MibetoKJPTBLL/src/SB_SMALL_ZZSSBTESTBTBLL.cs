/**********************************************
 * 类作用：   SB_SMALL_ZZSSBTESTBT业务逻辑类
 ***********************************************/
using System;
using System.Collections.Generic;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.DAL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.BLL
{
	/// <summary>
	/// Forwarding layer for SB_SMALL_ZZSSBTESTBT records. Each public method may configure the
	/// class's own SB_SMALL_ZZSSBTESTBTDAL from the stored BaseDalEntity, then calls the matching
	/// DAL method and returns its result unchanged. Unlike several neighbouring BLL classes, this
	/// one offers only a GUID-keyed delete, with no CZWDBH variant.
	/// </summary>
	public class SB_SMALL_ZZSSBTESTBTBLL:BaseBusiness
	{
		#region 外部实体及DAL
            /// <summary>
            /// Stays null after the parameterless constructor. Each method then skips SetDALConfig
            /// and relies on the DAL's existing configuration.
            /// </summary>
            private Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity=null;
            /// <summary>
            /// The field initializer creates this per BLL object, so all methods on one object
            /// share the same DAL and any configuration set on it.
            /// </summary>
            private Mibeto.KJPT.DAL.SB_SMALL_ZZSSBTESTBTDAL dal=new Mibeto.KJPT.DAL.SB_SMALL_ZZSSBTESTBTDAL();
		#endregion
		#region 构造函数
            #region 无参数构造函数
            /// <summary>
            /// 默认构造函数
            /// </summary>
            public SB_SMALL_ZZSSBTESTBTBLL()
            {
                
            }
            #endregion
            #region 带DAL实体构造函数
            /// <summary>
            /// 带DAL实体构造函数
            /// </summary>
            /// <param name="baseDALEntity">DAL实体</param>
            public SB_SMALL_ZZSSBTESTBTBLL(Mibeto.KJPT.Entity.BaseDalEntity baseDALEntity)
            {
            	try
            	{
            	// Only stores the reference; the DAL is configured from it at the start of each
            	// data method.
            	this.baseDALEntity=baseDALEntity;
            	}
            	catch(Exception ex)
            	{
            		// The exception is rethrown as the same object, leaving error handling to the
            		// caller.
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
            public Mibeto.KJPT.Entity.SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBTESTBTByGUID(string queryGUID)
            {
            	try
            	{
            	// The configuration is applied on every call, not only the first, whenever a
            	// BaseDalEntity was given.
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The GUID is not checked here; the DAL determines the result for null or
            	// unmatched values.
            	return this.dal.QuerySB_SMALL_ZZSSBTESTBTByGUID(queryGUID);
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
            public List<Mibeto.KJPT.Entity.SB_SMALL_ZZSSBTESTBTEntity> QuerySB_SMALL_ZZSSBTESTBTAll()
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The DAL's list is returned unaltered.
            	return this.dal.QuerySB_SMALL_ZZSSBTESTBTAll();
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
            public List<Mibeto.KJPT.Entity.SB_SMALL_ZZSSBTESTBTEntity> ScreenSB_SMALL_ZZSSBTESTBT(Mibeto.KJPT.Entity.SB_SMALL_ZZSSBTESTBTEntity entity)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The entity is passed as the filter; its interpretation, including a null entity,
            	// is left entirely to the DAL's ScreenSB_SMALL_ZZSSBTESTBT.
            	return this.dal.ScreenSB_SMALL_ZZSSBTESTBT(entity);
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
            public int InsertSB_SMALL_ZZSSBTESTBT(Mibeto.KJPT.Entity.SB_SMALL_ZZSSBTESTBTEntity entity)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// No validation precedes the insert, and the DAL's integer result is returned as
            	// received.
            	return this.dal.InsertSB_SMALL_ZZSSBTESTBT(entity);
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
            public int UpdateSB_SMALL_ZZSSBTESTBT(Mibeto.KJPT.Entity.SB_SMALL_ZZSSBTESTBTEntity entity)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// The whole entity goes to the DAL, which decides how the row to update is
            	// identified.
            	return this.dal.UpdateSB_SMALL_ZZSSBTESTBT(entity);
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
            public int DeleteSB_SMALL_ZZSSBTESTBT(string deleteGUID)
            {
            	try
            	{
            	if(this.baseDALEntity!=null)
            	this.dal.SetDALConfig(this.baseDALEntity);
            	// Forwards the GUID for deletion; this class has no other delete path.
            	return this.dal.DeleteSB_SMALL_ZZSSBTESTBT(deleteGUID);
            	}
            	catch(Exception ex)
            	{
            		throw ex;
            	}
            }
            #endregion
		#endregion
	}
}
