/*
 * Exposes remote operations for seven tax-form tables. Each operation checks the caller and then
 * makes a single call into a per-table BLL class. Every method takes the same path: CheckSSOUser
 * receives the user entity, a fresh BLL object is created, the remaining arguments are handed to
 * it, and its result is returned unchanged. Because the user check and the data call share one try
 * block, an exception from either is passed to WritingErrorLog and then rethrown as a
 * FaultException<ErrorEntity> whose reason is the original message. These methods read or write no
 * fields of MibetoService and build their BLL per call, so nothing here ties one operation to
 * another or forces an order of calls.
 */
using System;
using System.Collections.Generic;

using System.ServiceModel;
using System.Security.Cryptography;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;

using Common = Mibeto.KJPT.Server.Common;

namespace Mibeto.KJPT.Server
{
	public partial class MibetoService : BaseService,IMibetoService
	{
		#region 一般纳税人_增值税_多栏式桌底单_明细3表

		/// <summary>
		///新增一般纳税人_增值税_多栏式桌底单_明细3表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_多栏式桌底单_明细3表实体类</param>
		public int InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity,SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
		{
			// The try opens before CheckSSOUser, so an exception from the user check and one from
			// the insert reach the client in the same fault form. If the check were moved above
			// the try, its exception would leave the method without being logged or wrapped.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//新增一般纳税人_增值税_多栏式桌底单_明细3表
				SB_YBNSR_ZZS_DLQY_CDD_MX3BLL sB_YBNSR_ZZS_DLQY_CDD_MX3BLL = new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL();
				// Only the table entity goes to the BLL; userEntity ends at the check, and nothing
				// from it is added to the entity here. The int from the BLL is returned as is, and
				// this layer gives it no further meaning.
				return sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.InsertSB_YBNSR_ZZS_DLQY_CDD_MX3(entity);
			}
			catch (Exception e)
			{
				// The error is logged before the throw, because the throw ends the method. In the
				// reverse order the log call would never run.
				WritingErrorLog(e);

				// The fault's detail is a newly constructed ErrorEntity that receives nothing from
				// e, and its reason is only e.Message. The client therefore gets no exception
				// type, inner exception or stack trace, only the text.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///修改一般纳税人_增值税_多栏式桌底单_明细3表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_多栏式桌底单_明细3表实体类</param>
		public int UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity,SB_YBNSR_ZZS_DLQY_CDD_MX3Entity entity)
		{
			// Same guard as the insert: the user check and the update fail into one catch, so
			// callers cannot tell them apart by fault type.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//修改一般纳税人_增值税_多栏式桌底单_明细3表
				SB_YBNSR_ZZS_DLQY_CDD_MX3BLL sB_YBNSR_ZZS_DLQY_CDD_MX3BLL = new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL();
				// The whole entity is forwarded. Which stored record it replaces is decided inside
				// the BLL, since this method reads none of the entity's values.
				return sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.UpdateSB_YBNSR_ZZS_DLQY_CDD_MX3(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// Wrapping in FaultException keeps the failure a typed SOAP fault that the client
				// can catch as FaultException<ErrorEntity>, carrying e.Message as the reason text.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///删除一般纳税人_增值税_多栏式桌底单_明细3表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="deleteGUID">删除一般纳税人_增值税_多栏式桌底单_明细3表GUID</param>
		public int DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//删除一般纳税人_增值税_多栏式桌底单_明细3表
				SB_YBNSR_ZZS_DLQY_CDD_MX3BLL sB_YBNSR_ZZS_DLQY_CDD_MX3BLL = new SB_YBNSR_ZZS_DLQY_CDD_MX3BLL();
				// deleteGUID is forwarded as a raw string with no null, empty or format test in
				// this method. Whatever the BLL does with a bad value, including throwing, is all
				// that decides the outcome; a throw becomes a fault below.
				return sB_YBNSR_ZZS_DLQY_CDD_MX3BLL.DeleteSB_YBNSR_ZZS_DLQY_CDD_MX3(deleteGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// A failed delete surfaces here exactly like a failed insert or update. Only the
				// message text distinguishes them.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		#endregion

		#region 一般纳税人_增值税_通栏式销项蓝账底单_明细1

		/// <summary>
		/// 获取一般纳税人_增值税_通栏式销项蓝账底单_明细1（通过GUID）
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="queryGUID">查询GUID</param>
		/// <returns>一般纳税人_增值税_通栏式销项蓝账底单_明细1实体类</returns>
		public SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The read path is guarded the same way as the writes: the user check runs first
			// inside the try, and the BLL is not created unless the check returns normally.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取一般纳税人_增值税_通栏式销项蓝账底单_明细1（通过GUID）
				SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL();
				// queryGUID is passed on unchecked, and the result is not tested. If the BLL
				// yields null for an unknown key, that null goes back to the caller as a normal
				// reply rather than as a fault.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1ByGUID(queryGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// A lookup error reaches the client only as its message; the logged exception
				// passed to WritingErrorLog is the sole place with full detail.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 获取一般纳税人_增值税_通栏式销项蓝账底单_明细1
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <returns>一般纳税人_增值税_通栏式销项蓝账底单_明细1实体类集合</returns>
		public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All(UserManagementEntity userEntity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取一般纳税人_增值税_通栏式销项蓝账底单_明细1
				SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL();
				// Every row the BLL returns is passed back with no paging or per-user narrowing at
				// this layer. userEntity is used only for CheckSSOUser and does not shape the
				// list.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX1All();
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// If building the full list throws partway, no partial list is returned; the
				// caller receives only the fault.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 检索一般纳税人_增值税_通栏式销项蓝账底单_明细1
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_通栏式销项蓝账底单_明细1实体类</param>
		/// <returns>一般纳税人_增值税_通栏式销项蓝账底单_明细1实体类集合</returns>
		public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//检索一般纳税人_增值税_通栏式销项蓝账底单_明细1
				SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL();
				// The argument is of the same entity type as the rows returned and goes untouched
				// to the BLL's Screen method, which alone produces the list. This method neither
				// copies nor inspects it, so a null entity is forwarded as null.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// Errors from the screening call take the same route as every other operation:
				// logged first, then rethrown with e.Message as the fault reason.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///新增一般纳税人_增值税_通栏式销项蓝账底单_明细1
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_通栏式销项蓝账底单_明细1实体类</param>
		public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//新增一般纳税人_增值税_通栏式销项蓝账底单_明细1
				SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL();
				// The BLL's int result is the method's only reply on success. No refetch of the
				// stored entity follows, so callers must rely on that value or query again.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX1(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// The rethrow keeps the operation all-or-fault from the client's view, though
				// whether the BLL left partial changes behind is not decided in this method.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///修改一般纳税人_增值税_通栏式销项蓝账底单_明细1
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_通栏式销项蓝账底单_明细1实体类</param>
		public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity,SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//修改一般纳税人_增值税_通栏式销项蓝账底单_明细1
				SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL();
				// The update is forwarded with the full entity, and the BLL's int comes back
				// unchanged. A caller wanting the stored state afterwards must call the by-GUID
				// query.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX1(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///删除一般纳税人_增值税_通栏式销项蓝账底单_明细1
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="deleteGUID">删除一般纳税人_增值税_通栏式销项蓝账底单_明细1GUID</param>
		public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//删除一般纳税人_增值税_通栏式销项蓝账底单_明细1
				SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL();
				// Deletion is keyed only by the GUID string. This layer checks neither that the
				// row exists nor that it belongs to the user given in userEntity.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX1BLL.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX1(deleteGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// As in every catch in this class, the original exception object is not rethrown;
				// only its message crosses the service boundary.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		#endregion

		#region 一般纳税人_增值税_通栏式销项蓝账底单_明细2表

		/// <summary>
		/// 获取一般纳税人_增值税_通栏式销项蓝账底单_明细2表（通过GUID）
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="queryGUID">查询GUID</param>
		/// <returns>一般纳税人_增值税_通栏式销项蓝账底单_明细2表实体类</returns>
		public SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// This region mirrors the detail-1 region step for step, differing only in the entity
			// and BLL types it passes through.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取一般纳税人_增值税_通栏式销项蓝账底单_明细2表（通过GUID）
				SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL();
				// The entity for queryGUID is returned exactly as the BLL gives it, with no
				// mapping or null check in between.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2ByGUID(queryGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 获取一般纳税人_增值税_通栏式销项蓝账底单_明细2表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <returns>一般纳税人_增值税_通栏式销项蓝账底单_明细2表实体类集合</returns>
		public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All(UserManagementEntity userEntity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取一般纳税人_增值税_通栏式销项蓝账底单_明细2表
				SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL();
				// The complete list from the BLL is returned. An empty list, if the BLL returns
				// one, is a normal reply, not an error.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.QuerySB_YBNSR_ZZS_TLQY_XXCDD_MX2All();
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 检索一般纳税人_增值税_通栏式销项蓝账底单_明细2表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_通栏式销项蓝账底单_明细2表实体类</param>
		/// <returns>一般纳税人_增值税_通栏式销项蓝账底单_明细2表实体类集合</returns>
		public List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//检索一般纳税人_增值税_通栏式销项蓝账底单_明细2表
				SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL();
				// The filter entity is forwarded without change, so any defaults or blank fields
				// in it are interpreted by the BLL, not here.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///新增一般纳税人_增值税_通栏式销项蓝账底单_明细2表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_通栏式销项蓝账底单_明细2表实体类</param>
		public int InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//新增一般纳税人_增值税_通栏式销项蓝账底单_明细2表
				SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL();
				// A new BLL instance per call means no connection or cache is held by this method
				// between requests.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.InsertSB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// Clients see a constraint or data error from the insert only through e.Message,
				// so that text is all they have to act on.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///修改一般纳税人_增值税_通栏式销项蓝账底单_明细2表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">一般纳税人_增值税_通栏式销项蓝账底单_明细2表实体类</param>
		public int UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity,SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//修改一般纳税人_增值税_通栏式销项蓝账底单_明细2表
				SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL();
				// The caller's entity is not modified or validated here before the BLL applies it.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.UpdateSB_YBNSR_ZZS_TLQY_XXCDD_MX2(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///删除一般纳税人_增值税_通栏式销项蓝账底单_明细2表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="deleteGUID">删除一般纳税人_增值税_通栏式销项蓝账底单_明细2表GUID</param>
		public int DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//删除一般纳税人_增值税_通栏式销项蓝账底单_明细2表
				SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL = new SB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL();
				// A GUID that matches nothing still goes to the BLL, and its int result is
				// returned as is. Whether that counts as failure is for the caller to judge from
				// the number.
				return sB_YBNSR_ZZS_TLQY_XXCDD_MX2BLL.DeleteSB_YBNSR_ZZS_TLQY_XXCDD_MX2(deleteGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// Same catch-log-rethrow sequence as above; reordering these two lines would drop
				// the log entry.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		#endregion

		#region 小规模纳税人_增值税专用发票申报汇总表

		/// <summary>
		/// 获取小规模纳税人_增值税专用发票申报汇总表（通过GUID）
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="queryGUID">查询GUID</param>
		/// <returns>小规模纳税人_增值税专用发票申报汇总表实体类</returns>
		public SB_SMALL_ZZSSBTESTZBEntity QuerySB_SMALL_ZZSSBTESTZBByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The summary-table region keeps the same check-then-delegate sequence; the BLL is
			// only constructed after CheckSSOUser returns without throwing.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取小规模纳税人_增值税专用发票申报汇总表（通过GUID）
				SB_SMALL_ZZSSBTESTZBBLL sB_SMALL_ZZSSBTESTZBBLL = new SB_SMALL_ZZSSBTESTZBBLL();
				// The single entity for queryGUID is returned unchanged; nothing here joins it
				// with the detail tables of the same form.
				return sB_SMALL_ZZSSBTESTZBBLL.QuerySB_SMALL_ZZSSBTESTZBByGUID(queryGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 获取小规模纳税人_增值税专用发票申报汇总表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <returns>小规模纳税人_增值税专用发票申报汇总表实体类集合</returns>
		public List<SB_SMALL_ZZSSBTESTZBEntity> QuerySB_SMALL_ZZSSBTESTZBAll(UserManagementEntity userEntity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取小规模纳税人_增值税专用发票申报汇总表
				SB_SMALL_ZZSSBTESTZBBLL sB_SMALL_ZZSSBTESTZBBLL = new SB_SMALL_ZZSSBTESTZBBLL();
				// All summary rows come back in whatever order the BLL supplies; this method
				// applies no sort.
				return sB_SMALL_ZZSSBTESTZBBLL.QuerySB_SMALL_ZZSSBTESTZBAll();
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 检索小规模纳税人_增值税专用发票申报汇总表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报汇总表实体类</param>
		/// <returns>小规模纳税人_增值税专用发票申报汇总表实体类集合</returns>
		public List<SB_SMALL_ZZSSBTESTZBEntity> ScreenSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTZBEntity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//检索小规模纳税人_增值税专用发票申报汇总表
				SB_SMALL_ZZSSBTESTZBBLL sB_SMALL_ZZSSBTESTZBBLL = new SB_SMALL_ZZSSBTESTZBBLL();
				// Screening is entirely delegated; the only work in this method is the user check
				// and the error wrapping around it.
				return sB_SMALL_ZZSSBTESTZBBLL.ScreenSB_SMALL_ZZSSBTESTZB(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///新增小规模纳税人_增值税专用发票申报汇总表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报汇总表实体类</param>
		public int InsertSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTZBEntity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//新增小规模纳税人_增值税专用发票申报汇总表
				SB_SMALL_ZZSSBTESTZBBLL sB_SMALL_ZZSSBTESTZBBLL = new SB_SMALL_ZZSSBTESTZBBLL();
				// The entity is inserted as received; no GUID or timestamp is assigned at this
				// layer before the BLL call.
				return sB_SMALL_ZZSSBTESTZBBLL.InsertSB_SMALL_ZZSSBTESTZB(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///修改小规模纳税人_增值税专用发票申报汇总表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报汇总表实体类</param>
		public int UpdateSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTZBEntity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//修改小规模纳税人_增值税专用发票申报汇总表
				SB_SMALL_ZZSSBTESTZBBLL sB_SMALL_ZZSSBTESTZBBLL = new SB_SMALL_ZZSSBTESTZBBLL();
				// The update result is passed back unchanged, so a zero or other value from the
				// BLL is not turned into a fault here.
				return sB_SMALL_ZZSSBTESTZBBLL.UpdateSB_SMALL_ZZSSBTESTZB(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///删除小规模纳税人_增值税专用发票申报汇总表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="deleteGUID">删除小规模纳税人_增值税专用发票申报汇总表GUID</param>
		public int DeleteSB_SMALL_ZZSSBTESTZB(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//删除小规模纳税人_增值税专用发票申报汇总表
				SB_SMALL_ZZSSBTESTZBBLL sB_SMALL_ZZSSBTESTZBBLL = new SB_SMALL_ZZSSBTESTZBBLL();
				// Deleting a summary row here makes no call to delete rows in any other table;
				// anything beyond the one BLL call is up to that BLL.
				return sB_SMALL_ZZSSBTESTZBBLL.DeleteSB_SMALL_ZZSSBTESTZB(deleteGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// Any failure during the delete, including one from the user check, ends in this
				// fault.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		#endregion

		#region 小规模纳税人_增值税专用发票申报表

		/// <summary>
		/// 获取小规模纳税人_增值税专用发票申报表（通过GUID）
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="queryGUID">查询GUID</param>
		/// <returns>小规模纳税人_增值税专用发票申报表实体类</returns>
		public SB_SMALL_ZZSSBTESTBTEntity QuerySB_SMALL_ZZSSBTESTBTByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// This region offers by-GUID lookup, screening, insert, update and delete; a full list
			// of its rows is obtained through the screen method.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取小规模纳税人_增值税专用发票申报表（通过GUID）
				SB_SMALL_ZZSSBTESTBTBLL sB_SMALL_ZZSSBTESTBTBLL = new SB_SMALL_ZZSSBTESTBTBLL();
				// The BT entity is fetched by GUID and returned directly; an unknown key is
				// handled however the BLL handles it.
				return sB_SMALL_ZZSSBTESTBTBLL.QuerySB_SMALL_ZZSSBTESTBTByGUID(queryGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}


		/// <summary>
		/// 检索小规模纳税人_增值税专用发票申报表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报表实体类</param>
		/// <returns>小规模纳税人_增值税专用发票申报表实体类集合</returns>
		public List<SB_SMALL_ZZSSBTESTBTEntity> ScreenSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTBTEntity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//检索小规模纳税人_增值税专用发票申报表
				SB_SMALL_ZZSSBTESTBTBLL sB_SMALL_ZZSSBTESTBTBLL = new SB_SMALL_ZZSSBTESTBTBLL();
				// With no list-all operation in this region, callers needing many rows pass a
				// filter entity here and receive the BLL's list.
				return sB_SMALL_ZZSSBTESTBTBLL.ScreenSB_SMALL_ZZSSBTESTBT(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///新增小规模纳税人_增值税专用发票申报表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报表实体类</param>
		public int InsertSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTBTEntity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//新增小规模纳税人_增值税专用发票申报表
				SB_SMALL_ZZSSBTESTBTBLL sB_SMALL_ZZSSBTESTBTBLL = new SB_SMALL_ZZSSBTESTBTBLL();
				// The insert goes to SB_SMALL_ZZSSBTESTBTBLL with the entity unchanged, and its
				// int is the reply.
				return sB_SMALL_ZZSSBTESTBTBLL.InsertSB_SMALL_ZZSSBTESTBT(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///修改小规模纳税人_增值税专用发票申报表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报表实体类</param>
		public int UpdateSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTBTEntity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//修改小规模纳税人_增值税专用发票申报表
				SB_SMALL_ZZSSBTESTBTBLL sB_SMALL_ZZSSBTESTBTBLL = new SB_SMALL_ZZSSBTESTBTBLL();
				// Update follows the same single-call path; nothing is cached, so a repeated call
				// sends the entity to the BLL again.
				return sB_SMALL_ZZSSBTESTBTBLL.UpdateSB_SMALL_ZZSSBTESTBT(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///删除小规模纳税人_增值税专用发票申报表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="deleteGUID">删除小规模纳税人_增值税专用发票申报表GUID</param>
		public int DeleteSB_SMALL_ZZSSBTESTBT(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//删除小规模纳税人_增值税专用发票申报表
				SB_SMALL_ZZSSBTESTBTBLL sB_SMALL_ZZSSBTESTBTBLL = new SB_SMALL_ZZSSBTESTBTBLL();
				// Only the GUID identifies the row to delete, and it is passed without any check.
				return sB_SMALL_ZZSSBTESTBTBLL.DeleteSB_SMALL_ZZSSBTESTBT(deleteGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		#endregion

		#region 小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表

		/// <summary>
		/// 获取小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表（通过GUID）
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="queryGUID">查询GUID</param>
		/// <returns>小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表实体类</returns>
		public SB_SMALL_ZZSSBTESTFB1MX1Entity QuerySB_SMALL_ZZSSBTESTFB1_KC3ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The public name uses FB1_KC3, while the work is done by SB_SMALL_ZZSSBTESTFB1MX1BLL.
			// Clients of the service contract see only the KC3 name, so renaming either side must
			// keep this mapping.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表（通过GUID）
				SB_SMALL_ZZSSBTESTFB1MX1BLL sB_SMALL_ZZSSBTESTFB1MX1BLL = new SB_SMALL_ZZSSBTESTFB1MX1BLL();
				// The method is named for KC3 but calls the BLL's FB1MX1 by-GUID query and returns
				// its entity as is.
				return sB_SMALL_ZZSSBTESTFB1MX1BLL.QuerySB_SMALL_ZZSSBTESTFB1MX1ByGUID(queryGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 获取小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <returns>小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表实体类集合</returns>
		public List<SB_SMALL_ZZSSBTESTFB1MX1Entity> QuerySB_SMALL_ZZSSBTESTFB1_KC3All(UserManagementEntity userEntity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
				SB_SMALL_ZZSSBTESTFB1MX1BLL sB_SMALL_ZZSSBTESTFB1MX1BLL = new SB_SMALL_ZZSSBTESTFB1MX1BLL();
				// Returns the BLL's full FB1MX1 list under the KC3 operation name, with no
				// filtering by user.
				return sB_SMALL_ZZSSBTESTFB1MX1BLL.QuerySB_SMALL_ZZSSBTESTFB1MX1All();
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 检索小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表实体类</param>
		/// <returns>小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表实体类集合</returns>
		public List<SB_SMALL_ZZSSBTESTFB1MX1Entity> ScreenSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//检索小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
				SB_SMALL_ZZSSBTESTFB1MX1BLL sB_SMALL_ZZSSBTESTFB1MX1BLL = new SB_SMALL_ZZSSBTESTFB1MX1BLL();
				// The filter entity is of type SB_SMALL_ZZSSBTESTFB1MX1Entity, matching the rows
				// returned, and goes straight to the FB1MX1 screen call.
				return sB_SMALL_ZZSSBTESTFB1MX1BLL.ScreenSB_SMALL_ZZSSBTESTFB1MX1(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///新增小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表实体类</param>
		public int InsertSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//新增小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
				SB_SMALL_ZZSSBTESTFB1MX1BLL sB_SMALL_ZZSSBTESTFB1MX1BLL = new SB_SMALL_ZZSSBTESTFB1MX1BLL();
				// The KC3 insert stores through the FB1MX1 BLL, so rows written here are the same
				// ones the FB1MX1-typed queries above return.
				return sB_SMALL_ZZSSBTESTFB1MX1BLL.InsertSB_SMALL_ZZSSBTESTFB1MX1(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///修改小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表实体类</param>
		public int UpdateSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//修改小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
				SB_SMALL_ZZSSBTESTFB1MX1BLL sB_SMALL_ZZSSBTESTFB1MX1BLL = new SB_SMALL_ZZSSBTESTFB1MX1BLL();
				// Update routes to UpdateSB_SMALL_ZZSSBTESTFB1MX1 with the entity unchanged; the
				// int result is passed back.
				return sB_SMALL_ZZSSBTESTFB1MX1BLL.UpdateSB_SMALL_ZZSSBTESTFB1MX1(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		///删除小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="deleteGUID">删除小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表GUID</param>
		public int DeleteSB_SMALL_ZZSSBTESTFB1_KC3(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//删除小规模纳税人_增值税专用发票申报表附表单1_填开发票（辨认用，不打印）_附表
				SB_SMALL_ZZSSBTESTFB1MX1BLL sB_SMALL_ZZSSBTESTFB1MX1BLL = new SB_SMALL_ZZSSBTESTFB1MX1BLL();
				// The KC3 delete removes through the FB1MX1 BLL by GUID string, checked by nothing
				// here.
				return sB_SMALL_ZZSSBTESTFB1MX1BLL.DeleteSB_SMALL_ZZSSBTESTFB1MX1(deleteGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		#endregion

		#region 小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表

		/// <summary>
		/// 获取小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表（通过GUID）
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="queryGUID">查询GUID</param>
		/// <returns>小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表实体类</returns>
		public SB_SMALL_ZZSSBTESTFB1MX2Entity QuerySB_SMALL_ZZSSBTESTFB1_JS3ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The JS3 operations map to SB_SMALL_ZZSSBTESTFB1MX2BLL in the same way that KC3 maps
			// to the MX1 BLL. This region offers reads only: by GUID, all and screen.
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表（通过GUID）
				SB_SMALL_ZZSSBTESTFB1MX2BLL sB_SMALL_ZZSSBTESTFB1MX2BLL = new SB_SMALL_ZZSSBTESTFB1MX2BLL();
				// The by-GUID lookup is served from the FB1MX2 BLL, and its entity is returned
				// untouched.
				return sB_SMALL_ZZSSBTESTFB1MX2BLL.QuerySB_SMALL_ZZSSBTESTFB1MX2ByGUID(queryGUID);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 获取小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <returns>小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表实体类集合</returns>
		public List<SB_SMALL_ZZSSBTESTFB1MX2Entity> QuerySB_SMALL_ZZSSBTESTFB1_JS3All(UserManagementEntity userEntity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//获取小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表
				SB_SMALL_ZZSSBTESTFB1MX2BLL sB_SMALL_ZZSSBTESTFB1MX2BLL = new SB_SMALL_ZZSSBTESTFB1MX2BLL();
				// All FB1MX2 rows are returned under the JS3 name, in the BLL's order and without
				// paging.
				return sB_SMALL_ZZSSBTESTFB1MX2BLL.QuerySB_SMALL_ZZSSBTESTFB1MX2All();
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		/// <summary>
		/// 检索小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表
		/// </summary>
		/// <param name="userEntity">用户实体</param>
		/// <param name="entity">小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表实体类</param>
		/// <returns>小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表实体类集合</returns>
		public List<SB_SMALL_ZZSSBTESTFB1MX2Entity> ScreenSB_SMALL_ZZSSBTESTFB1_JS3(UserManagementEntity userEntity,SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
		{
			try
			{
				//检查用户信息
				CheckSSOUser(userEntity);

				//检索小规模纳税人_增值税专用发票申报表附表单2_填开发票（拨认用，不打印）_附表
				SB_SMALL_ZZSSBTESTFB1MX2BLL sB_SMALL_ZZSSBTESTFB1MX2BLL = new SB_SMALL_ZZSSBTESTFB1MX2BLL();
				// The filter entity goes unchanged to the FB1MX2 screen call, whose list is
				// returned directly.
				return sB_SMALL_ZZSSBTESTFB1MX2BLL.ScreenSB_SMALL_ZZSSBTESTFB1MX2(entity);
			}
			catch (Exception e)
			{
				WritingErrorLog(e);

				// The last catch in the class keeps the same contract: log first, then a fault
				// whose reason is the exception message.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
			}
		}

		#endregion
	}
}
