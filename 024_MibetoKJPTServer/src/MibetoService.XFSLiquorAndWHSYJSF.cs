using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using System.Collections.Generic;
using System;
namespace Mibeto.KJPT.Server
{
	public partial class MibetoService:BaseService, IMibetoService
	{
		#region SB_XFS_JLFB3
		/// <summary>
		/// 检索
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">实体</param>
		public List<SB_XFS_JLFB3Entity> ScreenSB_XFS_JLFB3(UserManagementEntity userEntity, SB_XFS_JLFB3Entity entity)
		{
			try
			{
			    // The identity check runs inside the try block, so a rejected caller is logged and
			    // receives the same fault as a data-layer failure. Moving it outside the try would
			    // change what a failed check sends back to the client.
			    CheckSSOUser(userEntity);
			    // A new BLL instance is created on every call, so no state from one request
			    // carries into the next. The BLL is built only after the caller passes the check,
			    // so rejected requests never reach it.
			    SB_XFS_JLFB3BLL bll = new SB_XFS_JLFB3BLL();
			    // Whatever list the BLL returns goes back to the client as is. This method does
			    // not replace a null result with an empty list, and it does not filter the rows
			    // any further.
			    return bll.ScreenSB_XFS_JLFB3(entity);
			}
			catch (Exception ex)
			{
			    // Logging runs before the fault is built, so the log entry exists even if building
			    // or sending the fault fails.
			    WritingErrorLog(ex);
			    // The fault's only content is the reason text, a general message; the exception
			    // details stay in the server log. The ErrorEntity detail is constructed with no
			    // values, so clients that read the detail object get nothing beyond an empty
			    // instance.
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 插入 SB_XFS_JLFB3 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB3 实体</param>
		/// <returns>Execute result</returns>
		public int InsertSB_XFS_JLFB3(UserManagementEntity userEntity, SB_XFS_JLFB3Entity entity)
		{
			// Every operation in this class follows the same order: check the caller, call a new
			// BLL, and on any exception log it and rethrow it as a fault. New operations should
			// keep that order so callers see failures the same way.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB3BLL bll = new SB_XFS_JLFB3BLL();
			    // The int is passed through unchanged from the BLL. Its meaning, such as a row
			    // count or a status code, is defined by the BLL and not here.
			    return bll.InsertSB_XFS_JLFB3(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    // A new fault is thrown here instead of rethrowing ex. The original exception
			    // object is not sent over the wire, only a general message.
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 更新 SB_XFS_JLFB3 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB3 实体</param>
		/// <returns>Execute result</returns>
		public int UpdateSB_XFS_JLFB3(UserManagementEntity userEntity, SB_XFS_JLFB3Entity entity)
		{
			// catch (Exception) also catches a FaultException raised by CheckSSOUser or the BLL.
			// That fault is logged and wrapped again, with a general message as the new reason.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB3BLL bll = new SB_XFS_JLFB3BLL();
			    // The entity reaches the BLL exactly as the client sent it. This layer does no
			    // null or field validation, so a null entity fails only inside the BLL or below
			    // and then comes back as a fault.
			    return bll.UpdateSB_XFS_JLFB3(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 删除 SB_XFS_JLFB3 单个信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="deleteGUID">SB_XFS_JLFB3GUID</param>
		/// <returns>Execute result</returns>
		public int DeleteSB_XFS_JLFB3(UserManagementEntity userEntity, string deleteGUID)
		{
			// Delete is keyed only by the GUID string. A null, empty or unknown GUID is passed
			// straight through, and the result depends entirely on the BLL.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB3BLL bll = new SB_XFS_JLFB3BLL();
			    // A repeated delete of the same GUID is not detected here. Any difference in the
			    // returned int comes from the BLL.
			    return bll.DeleteSB_XFS_JLFB3(deleteGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion

		#region SB_XFS_JLFB2
		/// <summary>
		/// 查询 SB_XFS_JLFB2 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="queryGUID">SB_XFS_JLFB2GUID</param>
		/// <returns>Queried result</returns>
		public SB_XFS_JLFB2Entity QuerySB_XFS_JLFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// Lookup by GUID uses the same check-then-call pattern as the other operations. Any
			// exception, including one from the identity check, becomes a fault carrying a general
			// message.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB2BLL bll = new SB_XFS_JLFB2BLL();
			    // If no record matches, whatever the BLL returns, which may be null, goes to the
			    // client without change. No fault is raised for a missing record at this layer.
			    return bll.QuerySB_XFS_JLFB2ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 查询 SB_XFS_JLFB2 所有信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <returns>Query all result</returns>
		public List<SB_XFS_JLFB2Entity> QuerySB_XFS_JLFB2All(UserManagementEntity userEntity)
		{
			// The list-all operation takes no filter besides the caller identity. The whole result
			// from the BLL is returned in one response.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB2BLL bll = new SB_XFS_JLFB2BLL();
			    // There is no paging or size limit at this layer. The size of the response follows
			    // the number of rows the BLL returns.
			    return bll.QuerySB_XFS_JLFB2All();
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 检索
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">实体</param>
		public List<SB_XFS_JLFB2Entity> ScreenSB_XFS_JLFB2(UserManagementEntity userEntity, SB_XFS_JLFB2Entity entity)
		{
			// The entity passed to the screen operation acts as the search criteria for the BLL.
			// Which fields count as filters is decided there.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB2BLL bll = new SB_XFS_JLFB2BLL();
			    // A null criteria entity is forwarded unchanged. How it is handled is up to the
			    // BLL.
			    return bll.ScreenSB_XFS_JLFB2(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 插入 SB_XFS_JLFB2 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB2 实体</param>
		/// <returns>Execute result</returns>
		public int InsertSB_XFS_JLFB2(UserManagementEntity userEntity, SB_XFS_JLFB2Entity entity)
		{
			try
			{
			    // The check must come before the BLL call so that an unchecked caller never writes
			    // data.
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB2BLL bll = new SB_XFS_JLFB2BLL();
			    return bll.InsertSB_XFS_JLFB2(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 更新 SB_XFS_JLFB2 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB2 实体</param>
		/// <returns>Execute result</returns>
		public int UpdateSB_XFS_JLFB2(UserManagementEntity userEntity, SB_XFS_JLFB2Entity entity)
		{
			try
			{
			    // Updates are identified by data inside the entity. This method adds no key check
			    // of its own.
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB2BLL bll = new SB_XFS_JLFB2BLL();
			    return bll.UpdateSB_XFS_JLFB2(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 删除 SB_XFS_JLFB2 单个信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="deleteGUID">SB_XFS_JLFB2GUID</param>
		/// <returns>Execute result</returns>
		public int DeleteSB_XFS_JLFB2(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
			    // The caller is checked before the delete is attempted, and a failed check is
			    // reported as a fault like any other error.
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB2BLL bll = new SB_XFS_JLFB2BLL();
			    return bll.DeleteSB_XFS_JLFB2(deleteGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion

		#region SB_XFS_JLFB1MX3
		/// <summary>
		/// 查询 SB_XFS_JLFB1MX3 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="queryGUID">SB_XFS_JLFB1MX3GUID</param>
		/// <returns>Queried result</returns>
		public SB_XFS_JLFB1MX3Entity QuerySB_XFS_JLFB1MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The lookup follows the same pattern as the other regions. Only the entity and BLL
			// types differ.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX3BLL bll = new SB_XFS_JLFB1MX3BLL();
			    return bll.QuerySB_XFS_JLFB1MX3ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 查询 SB_XFS_JLFB1MX3 所有信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <returns>Query all result</returns>
		public List<SB_XFS_JLFB1MX3Entity> QuerySB_XFS_JLFB1MX3All(UserManagementEntity userEntity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX3BLL bll = new SB_XFS_JLFB1MX3BLL();
			    return bll.QuerySB_XFS_JLFB1MX3All();
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 检索
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">实体</param>
		public List<SB_XFS_JLFB1MX3Entity> ScreenSB_XFS_JLFB1MX3(UserManagementEntity userEntity, SB_XFS_JLFB1MX3Entity entity)
		{
			try
			{
			    // The screen operation returns the BLL's result list directly, with no extra
			    // filtering or sorting.
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX3BLL bll = new SB_XFS_JLFB1MX3BLL();
			    return bll.ScreenSB_XFS_JLFB1MX3(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 插入 SB_XFS_JLFB1MX3 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB1MX3 实体</param>
		/// <returns>Execute result</returns>
		public int InsertSB_XFS_JLFB1MX3(UserManagementEntity userEntity, SB_XFS_JLFB1MX3Entity entity)
		{
			try
			{
			    // Insert passes the entity as is. Any generated key or default values are the
			    // BLL's responsibility.
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX3BLL bll = new SB_XFS_JLFB1MX3BLL();
			    return bll.InsertSB_XFS_JLFB1MX3(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 更新 SB_XFS_JLFB1MX3 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB1MX3 实体</param>
		/// <returns>Execute result</returns>
		public int UpdateSB_XFS_JLFB1MX3(UserManagementEntity userEntity, SB_XFS_JLFB1MX3Entity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX3BLL bll = new SB_XFS_JLFB1MX3BLL();
			    return bll.UpdateSB_XFS_JLFB1MX3(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 删除 SB_XFS_JLFB1MX3 单个信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="deleteGUID">SB_XFS_JLFB1MX3GUID</param>
		/// <returns>Execute result</returns>
		public int DeleteSB_XFS_JLFB1MX3(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
			    // The delete result is an int taken straight from the BLL.
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX3BLL bll = new SB_XFS_JLFB1MX3BLL();
			    return bll.DeleteSB_XFS_JLFB1MX3(deleteGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion

		#region SB_XFS_JLFB1MX2
		/// <summary>
		/// 查询 SB_XFS_JLFB1MX2 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="queryGUID">SB_XFS_JLFB1MX2GUID</param>
		/// <returns>Queried result</returns>
		public SB_XFS_JLFB1MX2Entity QuerySB_XFS_JLFB1MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The identity check sits inside the try, so a failure there is logged before it is
			// returned as a fault.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX2BLL bll = new SB_XFS_JLFB1MX2BLL();
			    return bll.QuerySB_XFS_JLFB1MX2ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 查询 SB_XFS_JLFB1MX2 所有信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <returns>Query all result</returns>
		public List<SB_XFS_JLFB1MX2Entity> QuerySB_XFS_JLFB1MX2All(UserManagementEntity userEntity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX2BLL bll = new SB_XFS_JLFB1MX2BLL();
			    return bll.QuerySB_XFS_JLFB1MX2All();
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 检索
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">实体</param>
		public List<SB_XFS_JLFB1MX2Entity> ScreenSB_XFS_JLFB1MX2(UserManagementEntity userEntity, SB_XFS_JLFB1MX2Entity entity)
		{
			try
			{
			    // The criteria entity goes to the BLL unchanged.
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX2BLL bll = new SB_XFS_JLFB1MX2BLL();
			    return bll.ScreenSB_XFS_JLFB1MX2(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 插入 SB_XFS_JLFB1MX2 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB1MX2 实体</param>
		/// <returns>Execute result</returns>
		public int InsertSB_XFS_JLFB1MX2(UserManagementEntity userEntity, SB_XFS_JLFB1MX2Entity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX2BLL bll = new SB_XFS_JLFB1MX2BLL();
			    return bll.InsertSB_XFS_JLFB1MX2(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 更新 SB_XFS_JLFB1MX2 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB1MX2 实体</param>
		/// <returns>Execute result</returns>
		public int UpdateSB_XFS_JLFB1MX2(UserManagementEntity userEntity, SB_XFS_JLFB1MX2Entity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX2BLL bll = new SB_XFS_JLFB1MX2BLL();
			    return bll.UpdateSB_XFS_JLFB1MX2(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 删除 SB_XFS_JLFB1MX2 单个信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="deleteGUID">SB_XFS_JLFB1MX2GUID</param>
		/// <returns>Execute result</returns>
		public int DeleteSB_XFS_JLFB1MX2(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX2BLL bll = new SB_XFS_JLFB1MX2BLL();
			    return bll.DeleteSB_XFS_JLFB1MX2(deleteGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion

		#region SB_XFS_JLFB1MX1
		/// <summary>
		/// 查询 SB_XFS_JLFB1MX1 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="queryGUID">SB_XFS_JLFB1MX1GUID</param>
		/// <returns>Queried result</returns>
		public SB_XFS_JLFB1MX1Entity QuerySB_XFS_JLFB1MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The same order applies in this region: check, then a new BLL, then log and fault on
			// any error.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX1BLL bll = new SB_XFS_JLFB1MX1BLL();
			    return bll.QuerySB_XFS_JLFB1MX1ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 查询 SB_XFS_JLFB1MX1 所有信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <returns>Query all result</returns>
		public List<SB_XFS_JLFB1MX1Entity> QuerySB_XFS_JLFB1MX1All(UserManagementEntity userEntity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX1BLL bll = new SB_XFS_JLFB1MX1BLL();
			    return bll.QuerySB_XFS_JLFB1MX1All();
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 检索
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">实体</param>
		public List<SB_XFS_JLFB1MX1Entity> ScreenSB_XFS_JLFB1MX1(UserManagementEntity userEntity, SB_XFS_JLFB1MX1Entity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX1BLL bll = new SB_XFS_JLFB1MX1BLL();
			    // This layer does not replace a null list with an empty one.
			    return bll.ScreenSB_XFS_JLFB1MX1(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 插入 SB_XFS_JLFB1MX1 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB1MX1 实体</param>
		/// <returns>Execute result</returns>
		public int InsertSB_XFS_JLFB1MX1(UserManagementEntity userEntity, SB_XFS_JLFB1MX1Entity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX1BLL bll = new SB_XFS_JLFB1MX1BLL();
			    return bll.InsertSB_XFS_JLFB1MX1(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 更新 SB_XFS_JLFB1MX1 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_JLFB1MX1 实体</param>
		/// <returns>Execute result</returns>
		public int UpdateSB_XFS_JLFB1MX1(UserManagementEntity userEntity, SB_XFS_JLFB1MX1Entity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX1BLL bll = new SB_XFS_JLFB1MX1BLL();
			    return bll.UpdateSB_XFS_JLFB1MX1(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 删除 SB_XFS_JLFB1MX1 单个信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="deleteGUID">SB_XFS_JLFB1MX1GUID</param>
		/// <returns>Execute result</returns>
		public int DeleteSB_XFS_JLFB1MX1(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_JLFB1MX1BLL bll = new SB_XFS_JLFB1MX1BLL();
			    return bll.DeleteSB_XFS_JLFB1MX1(deleteGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion

		#region SB_XFS_BT
		/// <summary>
		/// 查询 SB_XFS_BT 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="queryGUID">SB_XFS_BTGUID</param>
		/// <returns>Queried result</returns>
		public SB_XFS_BTEntity QuerySB_XFS_BTByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// The GUID lookup returns whatever the BLL yields for this table.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_BTBLL bll = new SB_XFS_BTBLL();
			    return bll.QuerySB_XFS_BTByGUID(queryGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 查询 SB_XFS_BT 所有信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <returns>Query all result</returns>
		public List<SB_XFS_BTEntity> QuerySB_XFS_BTAll(UserManagementEntity userEntity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_BTBLL bll = new SB_XFS_BTBLL();
			    return bll.QuerySB_XFS_BTAll();
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 检索
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">实体</param>
		public List<SB_XFS_BTEntity> ScreenSB_XFS_BT(UserManagementEntity userEntity, SB_XFS_BTEntity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_BTBLL bll = new SB_XFS_BTBLL();
			    // The screen criteria go to the BLL without validation.
			    return bll.ScreenSB_XFS_BT(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 插入 SB_XFS_BT 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_BT 实体</param>
		/// <returns>Execute result</returns>
		public int InsertSB_XFS_BT(UserManagementEntity userEntity, SB_XFS_BTEntity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_BTBLL bll = new SB_XFS_BTBLL();
			    return bll.InsertSB_XFS_BT(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 更新 SB_XFS_BT 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_XFS_BT 实体</param>
		/// <returns>Execute result</returns>
		public int UpdateSB_XFS_BT(UserManagementEntity userEntity, SB_XFS_BTEntity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_BTBLL bll = new SB_XFS_BTBLL();
			    // The update count comes straight from the BLL.
			    return bll.UpdateSB_XFS_BT(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 删除 SB_XFS_BT 单个信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="deleteGUID">SB_XFS_BTGUID</param>
		/// <returns>Execute result</returns>
		public int DeleteSB_XFS_BT(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_XFS_BTBLL bll = new SB_XFS_BTBLL();
			    return bll.DeleteSB_XFS_BT(deleteGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion

		#region SB_WHSYJSF_YSFWJCXMQD
		/// <summary>
		/// 查询 SB_WHSYJSF_YSFWJCXMQD 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="queryGUID">SB_WHSYJSF_YSFWJCXMQDGUID</param>
		/// <returns>Queried result</returns>
		public SB_WHSYJSF_YSFWJCXMQDEntity QuerySB_WHSYJSF_YSFWJCXMQDByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			// This region wraps its table in the same check-call-fault sequence as the other
			// regions.
			try
			{
			    CheckSSOUser(userEntity);
			    SB_WHSYJSF_YSFWJCXMQDBLL bll = new SB_WHSYJSF_YSFWJCXMQDBLL();
			    return bll.QuerySB_WHSYJSF_YSFWJCXMQDByGUID(queryGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 查询 SB_WHSYJSF_YSFWJCXMQD 所有信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <returns>Query all result</returns>
		public List<SB_WHSYJSF_YSFWJCXMQDEntity> QuerySB_WHSYJSF_YSFWJCXMQDAll(UserManagementEntity userEntity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_WHSYJSF_YSFWJCXMQDBLL bll = new SB_WHSYJSF_YSFWJCXMQDBLL();
			    return bll.QuerySB_WHSYJSF_YSFWJCXMQDAll();
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 检索
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">实体</param>
		public List<SB_WHSYJSF_YSFWJCXMQDEntity> ScreenSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, SB_WHSYJSF_YSFWJCXMQDEntity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_WHSYJSF_YSFWJCXMQDBLL bll = new SB_WHSYJSF_YSFWJCXMQDBLL();
			    // The screen result is passed through without change.
			    return bll.ScreenSB_WHSYJSF_YSFWJCXMQD(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 插入 SB_WHSYJSF_YSFWJCXMQD 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_WHSYJSF_YSFWJCXMQD 实体</param>
		/// <returns>Execute result</returns>
		public int InsertSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, SB_WHSYJSF_YSFWJCXMQDEntity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_WHSYJSF_YSFWJCXMQDBLL bll = new SB_WHSYJSF_YSFWJCXMQDBLL();
			    return bll.InsertSB_WHSYJSF_YSFWJCXMQD(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 更新 SB_WHSYJSF_YSFWJCXMQD 信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="entity">SB_WHSYJSF_YSFWJCXMQD 实体</param>
		/// <returns>Execute result</returns>
		public int UpdateSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, SB_WHSYJSF_YSFWJCXMQDEntity entity)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_WHSYJSF_YSFWJCXMQDBLL bll = new SB_WHSYJSF_YSFWJCXMQDBLL();
			    // The entity is not validated here before the update.
			    return bll.UpdateSB_WHSYJSF_YSFWJCXMQD(entity);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// 删除 SB_WHSYJSF_YSFWJCXMQD 单个信息
		/// </summary>
		/// <param name="userEntity">用户</param>
		/// <param name="deleteGUID">SB_WHSYJSF_YSFWJCXMQDGUID</param>
		/// <returns>Execute result</returns>
		public int DeleteSB_WHSYJSF_YSFWJCXMQD(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
			    CheckSSOUser(userEntity);
			    SB_WHSYJSF_YSFWJCXMQDBLL bll = new SB_WHSYJSF_YSFWJCXMQDBLL();
			    // Delete relies entirely on the BLL for the handling of unknown or empty GUIDs.
			    return bll.DeleteSB_WHSYJSF_YSFWJCXMQD(deleteGUID);
			}
			catch (Exception ex)
			{
			    WritingErrorLog(ex);
			    throw new System.ServiceModel.FaultException<ErrorEntity>(
			        new ErrorEntity(),
			        new System.ServiceModel.FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
	}
}
