/*
 * Exposes search, single-record lookup, list-all, insert, update and delete operations for seven
 * entity types (SB_NDGLYWWL001, 002BT, 002MX and 003MX1 through 003MX4) as methods of
 * MibetoService. Each method follows the same path: it calls CheckSSOUser with the caller's
 * UserManagementEntity, builds a new BLL object for that entity type, and returns that object's
 * result unchanged. On any exception it calls WritingErrorLog and throws a FaultException instead.
 * The SB_NDGLYWWL001 group has no by-GUID or list-all operation. None of these methods reads or
 * writes a field, so calls share no state here.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using System.Web.Services;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
	public partial class MibetoService : BaseService, IMibetoService
	{
		#region SB_NDGLYWWL001
		/// <summary>
		/// 实体：SB_NDGLYWWL001
		/// 实体查询
		/// </summary>
		public List<SB_NDGLYWWL001Entity> ScreenSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity)
		{
			// The try covers the identity check as well as the BLL work, so a rejected or failing
			// user check goes through the same log-and-fault path as a data error.
			try
			{
				// The user check runs before the BLL is built; if it throws, no BLL object is
				// created and the entity is never passed on.
				CheckSSOUser(userEntity);
				// A fresh BLL object is built on every call and dropped when the method returns;
				// no BLL is kept in a field, so concurrent calls never share an instance here.
				SB_NDGLYWWL001BLL bll = new SB_NDGLYWWL001BLL();
				// The entity is passed to the BLL exactly as received, with no null check at this
				// layer, and the list the BLL returns goes back to the client as is.
				return bll.ScreenSB_NDGLYWWL001(entity);
			}
			catch (Exception ex)
			{
				// Logging comes before the throw so the original exception is recorded before the
				// fault replaces it; if WritingErrorLog itself throws, that exception leaves the
				// method instead of the fault, since nothing catches it.
				WritingErrorLog(ex);
				// Any exception, including a failed identity check, reaches the client as a
				// FaultException carrying an empty ErrorEntity and a general message as the fault
				// reason; the exception type, message and stack trace stay in the log. A client
				// cannot tell failures apart from the fault.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL001
		/// 插入数据
		/// </summary>
		public int InsertSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity)
		{
			try
			{
				// Because the check sits inside the try, a caller sees the same fault for a failed
				// identity check as for a failed insert.
				CheckSSOUser(userEntity);
				SB_NDGLYWWL001BLL bll = new SB_NDGLYWWL001BLL();
				// The int from the BLL is returned untouched; this layer neither interprets nor
				// rejects zero or negative values, so the client must read them. For example, a
				// BLL result of 1 reaches the client as 1.
				return bll.InsertSB_NDGLYWWL001(entity);
			}
			catch (Exception ex)
			{
				// The catch takes every Exception type, including any FaultException raised below
				// it, so fault details built deeper down are replaced by the empty ErrorEntity.
				WritingErrorLog(ex);
				// The caught exception is not passed into the new fault, so nothing from it
				// travels to the client.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL001
		/// 更新数据
		/// </summary>
		public int UpdateSB_NDGLYWWL001(UserManagementEntity userEntity, SB_NDGLYWWL001Entity entity)
		{
			try
			{
				// Keep this check as the first statement in the try when changing any of these
				// methods, so it cannot be skipped and its failures are logged.
				CheckSSOUser(userEntity);
				SB_NDGLYWWL001BLL bll = new SB_NDGLYWWL001BLL();
				// No separate key is passed to the update, so whatever identifies the record to
				// change has to travel inside the entity itself.
				return bll.UpdateSB_NDGLYWWL001(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL001
		/// 删除数据
		/// </summary>
		public int DeleteSB_NDGLYWWL001(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL001BLL bll = new SB_NDGLYWWL001BLL();
				// deleteGUID is forwarded as a plain string with no null, empty or format check
				// here, so whatever the client sends reaches the BLL call unchanged.
				return bll.DeleteSB_NDGLYWWL001(deleteGUID);
			}
			catch (Exception ex)
			{
				// Identical handling to the other operations; changing the fault text or detail
				// type here alone would make this operation's failures look different from the
				// rest.
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
		

		#region SB_NDGLYWWL002BT
		/// <summary>
		/// 实体：SB_NDGLYWWL002BT
		/// 实体查询
		/// </summary>
		public SB_NDGLYWWL002BTEntity QuerySB_NDGLYWWL002BTByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002BTBLL bll = new SB_NDGLYWWL002BTBLL();
				// queryGUID is passed through unchanged, and if the BLL returns null for an
				// unknown key, the client receives that null, since no check is made here.
				return bll.QuerySB_NDGLYWWL002BTByGUID(queryGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// Lists every record of this type in one call; there are no filter or paging arguments, so
		/// the result size is whatever QuerySB_NDGLYWWL002BTAll returns.
		/// </summary>
		public List<SB_NDGLYWWL002BTEntity> QuerySB_NDGLYWWL002BTAll(UserManagementEntity userEntity)
		{
			try
			{
				// Even this parameterless listing runs the user check first, so an anonymous
				// caller cannot enumerate records through it.
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002BTBLL bll = new SB_NDGLYWWL002BTBLL();
				return bll.QuerySB_NDGLYWWL002BTAll();
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}		

		/// <summary>
		/// 实体：SB_NDGLYWWL002BT
		/// 实体查询
		/// </summary>
		public List<SB_NDGLYWWL002BTEntity> ScreenSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002BTBLL bll = new SB_NDGLYWWL002BTBLL();
				// Unlike the list-all query, this passes an entity to ScreenSB_NDGLYWWL002BT; how
				// its fields select records is decided in the BLL, not here.
				return bll.ScreenSB_NDGLYWWL002BT(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL002BT
		/// 插入数据
		/// </summary>
		public int InsertSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002BTBLL bll = new SB_NDGLYWWL002BTBLL();
				// As with the other inserts, the BLL result is returned without inspection; if the
				// BLL throws, the client gets the fault and no int.
				return bll.InsertSB_NDGLYWWL002BT(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL002BT
		/// 更新数据
		/// </summary>
		public int UpdateSB_NDGLYWWL002BT(UserManagementEntity userEntity, SB_NDGLYWWL002BTEntity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002BTBLL bll = new SB_NDGLYWWL002BTBLL();
				// The entity reaches UpdateSB_NDGLYWWL002BT unchanged; no fields are filled in or
				// checked at this layer.
				return bll.UpdateSB_NDGLYWWL002BT(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL002BT
		/// 删除数据
		/// </summary>
		public int DeleteSB_NDGLYWWL002BT(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002BTBLL bll = new SB_NDGLYWWL002BTBLL();
				// The GUID string is the only key used; its format is not checked before the BLL
				// call.
				return bll.DeleteSB_NDGLYWWL002BT(deleteGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
		

		#region SB_NDGLYWWL002MX
		/// <summary>
		/// 实体：SB_NDGLYWWL002MX
		/// 实体查询
		/// </summary>
		public SB_NDGLYWWL002MXEntity QuerySB_NDGLYWWL002MXByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002MXBLL bll = new SB_NDGLYWWL002MXBLL();
				// A by-GUID lookup yields a single SB_NDGLYWWL002MXEntity rather than a list;
				// whether a missing key gives null or an exception depends on the BLL.
				return bll.QuerySB_NDGLYWWL002MXByGUID(queryGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// Because this public method implements IMibetoService, changing its name or signature
		/// means changing the interface to match.
		/// </summary>
		public List<SB_NDGLYWWL002MXEntity> QuerySB_NDGLYWWL002MXAll(UserManagementEntity userEntity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002MXBLL bll = new SB_NDGLYWWL002MXBLL();
				// No arguments reach the BLL here; the caller's identity is used only by the check
				// above and is not passed on.
				return bll.QuerySB_NDGLYWWL002MXAll();
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}		

		/// <summary>
		/// 实体：SB_NDGLYWWL002MX
		/// 实体查询
		/// </summary>
		public List<SB_NDGLYWWL002MXEntity> ScreenSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002MXBLL bll = new SB_NDGLYWWL002MXBLL();
				// The same entity type serves as both search input and result element, so a client
				// builds an SB_NDGLYWWL002MXEntity to search for others.
				return bll.ScreenSB_NDGLYWWL002MX(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL002MX
		/// 插入数据
		/// </summary>
		public int InsertSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002MXBLL bll = new SB_NDGLYWWL002MXBLL();
				// Only the entity reaches the BLL; userEntity is not forwarded, so any record of
				// who inserted it must come from the entity's own fields.
				return bll.InsertSB_NDGLYWWL002MX(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL002MX
		/// 更新数据
		/// </summary>
		public int UpdateSB_NDGLYWWL002MX(UserManagementEntity userEntity, SB_NDGLYWWL002MXEntity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002MXBLL bll = new SB_NDGLYWWL002MXBLL();
				// Same flow as the insert: check, build a new BLL, delegate, and return its int.
				return bll.UpdateSB_NDGLYWWL002MX(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL002MX
		/// 删除数据
		/// </summary>
		public int DeleteSB_NDGLYWWL002MX(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL002MXBLL bll = new SB_NDGLYWWL002MXBLL();
				// A BLL exception on delete reaches the client only as the empty fault, so the
				// client cannot tell a missing record from any other failure.
				return bll.DeleteSB_NDGLYWWL002MX(deleteGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
		

		#region SB_NDGLYWWL003MX1
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX1
		/// 实体查询
		/// </summary>
		public SB_NDGLYWWL003MX1Entity QuerySB_NDGLYWWL003MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX1BLL bll = new SB_NDGLYWWL003MX1BLL();
				// The by-GUID lookup and the list-all query below both return
				// SB_NDGLYWWL003MX1Entity, one as a single object and one as a list.
				return bll.QuerySB_NDGLYWWL003MX1ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// Unlike the other regions' operations, this one has no summary comment, but it behaves
		/// the same as its counterparts in the other regions.
		/// </summary>
		public List<SB_NDGLYWWL003MX1Entity> QuerySB_NDGLYWWL003MX1All(UserManagementEntity userEntity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX1BLL bll = new SB_NDGLYWWL003MX1BLL();
				return bll.QuerySB_NDGLYWWL003MX1All();
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}		

		/// <summary>
		/// 实体：SB_NDGLYWWL003MX1
		/// 实体查询
		/// </summary>
		public List<SB_NDGLYWWL003MX1Entity> ScreenSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX1BLL bll = new SB_NDGLYWWL003MX1BLL();
				// The screen call passes the entity straight to the BLL; no part of it is changed
				// or defaulted here.
				return bll.ScreenSB_NDGLYWWL003MX1(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX1
		/// 插入数据
		/// </summary>
		public int InsertSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX1BLL bll = new SB_NDGLYWWL003MX1BLL();
				// Each call to this method builds its own SB_NDGLYWWL003MX1BLL, so nothing from
				// one insert carries over to the next through this class.
				return bll.InsertSB_NDGLYWWL003MX1(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX1
		/// 更新数据
		/// </summary>
		public int UpdateSB_NDGLYWWL003MX1(UserManagementEntity userEntity, SB_NDGLYWWL003MX1Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX1BLL bll = new SB_NDGLYWWL003MX1BLL();
				// The returned int comes straight from UpdateSB_NDGLYWWL003MX1; no retry or second
				// attempt is made if it fails.
				return bll.UpdateSB_NDGLYWWL003MX1(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX1
		/// 删除数据
		/// </summary>
		public int DeleteSB_NDGLYWWL003MX1(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX1BLL bll = new SB_NDGLYWWL003MX1BLL();
				// A null deleteGUID is not rejected here; it reaches DeleteSB_NDGLYWWL003MX1 as
				// null.
				return bll.DeleteSB_NDGLYWWL003MX1(deleteGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
		

		#region SB_NDGLYWWL003MX2
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX2
		/// 实体查询
		/// </summary>
		public SB_NDGLYWWL003MX2Entity QuerySB_NDGLYWWL003MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX2BLL bll = new SB_NDGLYWWL003MX2BLL();
				// The lookup result is returned without copying or trimming, so every field the
				// BLL fills is sent to the client.
				return bll.QuerySB_NDGLYWWL003MX2ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// This list-all query is reached only after the same user check as the single lookup above
		/// it.
		/// </summary>
		public List<SB_NDGLYWWL003MX2Entity> QuerySB_NDGLYWWL003MX2All(UserManagementEntity userEntity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX2BLL bll = new SB_NDGLYWWL003MX2BLL();
				return bll.QuerySB_NDGLYWWL003MX2All();
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}		

		/// <summary>
		/// 实体：SB_NDGLYWWL003MX2
		/// 实体查询
		/// </summary>
		public List<SB_NDGLYWWL003MX2Entity> ScreenSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX2BLL bll = new SB_NDGLYWWL003MX2BLL();
				// Search results are returned as the BLL's List object itself; no sorting or
				// filtering is added here.
				return bll.ScreenSB_NDGLYWWL003MX2(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX2
		/// 插入数据
		/// </summary>
		public int InsertSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX2BLL bll = new SB_NDGLYWWL003MX2BLL();
				// For example, if CheckSSOUser throws for this call, InsertSB_NDGLYWWL003MX2 never
				// runs, the exception is logged, and the client receives the fault.
				return bll.InsertSB_NDGLYWWL003MX2(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX2
		/// 更新数据
		/// </summary>
		public int UpdateSB_NDGLYWWL003MX2(UserManagementEntity userEntity, SB_NDGLYWWL003MX2Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX2BLL bll = new SB_NDGLYWWL003MX2BLL();
				// The update result is passed back as the BLL's int with no mapping to success or
				// failure.
				return bll.UpdateSB_NDGLYWWL003MX2(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX2
		/// 删除数据
		/// </summary>
		public int DeleteSB_NDGLYWWL003MX2(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX2BLL bll = new SB_NDGLYWWL003MX2BLL();
				// Delete takes a key, not an entity, so only deleteGUID reaches the BLL.
				return bll.DeleteSB_NDGLYWWL003MX2(deleteGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
		

		#region SB_NDGLYWWL003MX3
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX3
		/// 实体查询
		/// </summary>
		public SB_NDGLYWWL003MX3Entity QuerySB_NDGLYWWL003MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX3BLL bll = new SB_NDGLYWWL003MX3BLL();
				// queryGUID goes to QuerySB_NDGLYWWL003MX3ByGUID without trimming or case changes.
				return bll.QuerySB_NDGLYWWL003MX3ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// The list-all query takes only userEntity, and it is used solely for the check.
		/// </summary>
		public List<SB_NDGLYWWL003MX3Entity> QuerySB_NDGLYWWL003MX3All(UserManagementEntity userEntity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX3BLL bll = new SB_NDGLYWWL003MX3BLL();
				return bll.QuerySB_NDGLYWWL003MX3All();
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}		

		/// <summary>
		/// 实体：SB_NDGLYWWL003MX3
		/// 实体查询
		/// </summary>
		public List<SB_NDGLYWWL003MX3Entity> ScreenSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX3BLL bll = new SB_NDGLYWWL003MX3BLL();
				// The entity argument may carry any mix of fields; this layer passes all of them
				// to the BLL.
				return bll.ScreenSB_NDGLYWWL003MX3(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX3
		/// 插入数据
		/// </summary>
		public int InsertSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX3BLL bll = new SB_NDGLYWWL003MX3BLL();
				// The BLL insert result is the method's only output; nothing is logged on success.
				return bll.InsertSB_NDGLYWWL003MX3(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX3
		/// 更新数据
		/// </summary>
		public int UpdateSB_NDGLYWWL003MX3(UserManagementEntity userEntity, SB_NDGLYWWL003MX3Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX3BLL bll = new SB_NDGLYWWL003MX3BLL();
				// Any exception from the update, whatever its type, ends in the same logged fault
				// below.
				return bll.UpdateSB_NDGLYWWL003MX3(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX3
		/// 删除数据
		/// </summary>
		public int DeleteSB_NDGLYWWL003MX3(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX3BLL bll = new SB_NDGLYWWL003MX3BLL();
				// Removal by GUID follows the same steps as in every other region: check, build,
				// delegate.
				return bll.DeleteSB_NDGLYWWL003MX3(deleteGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
		

		#region SB_NDGLYWWL003MX4
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX4
		/// 实体查询
		/// </summary>
		public SB_NDGLYWWL003MX4Entity QuerySB_NDGLYWWL003MX4ByGUID(UserManagementEntity userEntity, string queryGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX4BLL bll = new SB_NDGLYWWL003MX4BLL();
				// This single-record lookup for SB_NDGLYWWL003MX4 mirrors the ones in the earlier
				// regions, differing only in the entity and BLL types.
				return bll.QuerySB_NDGLYWWL003MX4ByGUID(queryGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		/// <summary>
		/// The list-all query of this last region likewise lacks a summary comment but keeps the
		/// check-then-delegate order.
		/// </summary>
		public List<SB_NDGLYWWL003MX4Entity> QuerySB_NDGLYWWL003MX4All(UserManagementEntity userEntity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX4BLL bll = new SB_NDGLYWWL003MX4BLL();
				return bll.QuerySB_NDGLYWWL003MX4All();
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}		

		/// <summary>
		/// 实体：SB_NDGLYWWL003MX4
		/// 实体查询
		/// </summary>
		public List<SB_NDGLYWWL003MX4Entity> ScreenSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX4BLL bll = new SB_NDGLYWWL003MX4BLL();
				// The search entity reaches ScreenSB_NDGLYWWL003MX4 as received; any empty or null
				// fields are left for the BLL to handle.
				return bll.ScreenSB_NDGLYWWL003MX4(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX4
		/// 插入数据
		/// </summary>
		public int InsertSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX4BLL bll = new SB_NDGLYWWL003MX4BLL();
				// The insert returns the BLL's int untouched, as in every other region.
				return bll.InsertSB_NDGLYWWL003MX4(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX4
		/// 更新数据
		/// </summary>
		public int UpdateSB_NDGLYWWL003MX4(UserManagementEntity userEntity, SB_NDGLYWWL003MX4Entity entity)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX4BLL bll = new SB_NDGLYWWL003MX4BLL();
				// The update entity is not validated here; whatever the BLL accepts is accepted.
				return bll.UpdateSB_NDGLYWWL003MX4(entity);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		
		/// <summary>
		/// 实体：SB_NDGLYWWL003MX4
		/// 删除数据
		/// </summary>
		public int DeleteSB_NDGLYWWL003MX4(UserManagementEntity userEntity, string deleteGUID)
		{
			try
			{
				CheckSSOUser(userEntity);
				SB_NDGLYWWL003MX4BLL bll = new SB_NDGLYWWL003MX4BLL();
				// deleteGUID is passed as is; this is the last operation in the class and keeps
				// the same check-first order.
				return bll.DeleteSB_NDGLYWWL003MX4(deleteGUID);
			}
			catch (Exception ex)
			{
				WritingErrorLog(ex);
				// Every catch block in this class uses the same fault text, so a client can only
				// tell which operation failed from the call it made.
				throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
			}
		}
		#endregion
	
	}
}
