/*
 * Exposes service operations that each authenticate the caller with CheckSSOUser, build a new
 * business-logic object for one kind of record, and pass its result straight back to the client.
 * Three regions offer six operations each (lookup by GUID, full list, Screen, Insert, Update,
 * Delete); every other region offers only a Screen operation. All methods follow the same order:
 * authentication first, then one BLL call, with nothing shared between requests except what the
 * base service provides. Any exception, from authentication or from the BLL, is logged and then
 * rethrown to the client as a FaultException<ErrorEntity>.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.ServiceModel;
using Mibeto.KJPT.Server;
using Mibeto.KJPT.BLL;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService: BaseService,IMibetoService
    {
        #region SB_QYSDS_FZJGSDSFPB_2014_02服务

        /// <summary>
        /// Returns the single entity that the BLL finds for queryGUID. The string is not checked
        /// here, so a null or empty value reaches the BLL unchanged, and any exception it raises
        /// becomes the fault below.
        /// </summary>
        public SB_QYSDS_FZJGSDSFPB_2014_02Entity QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID(UserManagementEntity userEntity
, string queryGUID)
        {
            // The try block covers the authentication call as well as the data call. A failed
            // CheckSSOUser is therefore logged and reported to the client exactly like a data
            // error, and clients cannot tell the two apart from the fault type.
            try
            {
                //认证
                CheckSSOUser(userEntity);

                // A new BLL object is created for every request and dropped on return. No BLL
                // state carries over between calls or between operations, so these methods can run
                // side by side without sharing anything through this file.
                SB_QYSDS_FZJGSDSFPB_2014_02BLL method = new SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                // Whatever the BLL returns, including null, goes back to the client as is. This
                // layer does no mapping, copying or checking of the result.
                return method.QuerySB_QYSDS_FZJGSDSFPB_2014_02ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Logging must come before the throw, because the new fault takes the place of ex.
                // Once it is thrown, the log is the only record of the original exception.
                WritingErrorLog(ex);
                // The ErrorEntity detail is always empty here. The FaultReason holds a general
                // message, so clients must read the reason, not the detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Returns the complete list the BLL produces, with no paging or filtering at this layer.
        /// The size of the reply depends entirely on what the BLL returns.
        /// </summary>
        public List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> QuerySB_QYSDS_FZJGSDSFPB_2014_02All(UserManagementEntity userEntity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_QYSDS_FZJGSDSFPB_2014_02BLL method = new SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                // An empty list from the BLL reaches the client as an empty list. It is not turned
                // into a fault or into null here.
                return method.QuerySB_QYSDS_FZJGSDSFPB_2014_02All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The text sent to the client is a general message; the exception type and stack
                // stay in the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Passes the caller's entity straight to the BLL Screen method. Which of its fields act as
        /// criteria, and what a null entity does, is decided there, not in this method.
        /// </summary>
        public List<SB_QYSDS_FZJGSDSFPB_2014_02Entity> ScreenSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity
, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_QYSDS_FZJGSDSFPB_2014_02BLL method = new SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                // The list comes back exactly as the BLL built it, in the BLL's order.
                return method.ScreenSB_QYSDS_FZJGSDSFPB_2014_02(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Inserts the given entity through the BLL and returns the BLL's int result unchanged.
        /// This layer does not validate the entity, so every input rule lives in the BLL or below.
        /// </summary>
        public int InsertSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity
, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_QYSDS_FZJGSDSFPB_2014_02BLL method = new SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                return method.InsertSB_QYSDS_FZJGSDSFPB_2014_02(entity);
            }
            catch (Exception ex)
            {
                // If the insert throws, the client gets only the general reason text, so the
                // logged exception is the only place to learn which error it was.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Updates through the BLL and passes its int result back. The entity arrives exactly as
        /// the client sent it.
        /// </summary>
        public int UpdateSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity
, SB_QYSDS_FZJGSDSFPB_2014_02Entity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_QYSDS_FZJGSDSFPB_2014_02BLL method = new SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                return method.UpdateSB_QYSDS_FZJGSDSFPB_2014_02(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Deletes through the BLL using deleteGUID as given, and returns the BLL's int unchanged.
        /// No existence check happens here, so a GUID that matches nothing is handled, or not, by
        /// the BLL.
        /// </summary>
        public int DeleteSB_QYSDS_FZJGSDSFPB_2014_02(UserManagementEntity userEntity
, string deleteGUID)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_QYSDS_FZJGSDSFPB_2014_02BLL method = new SB_QYSDS_FZJGSDSFPB_2014_02BLL();
                return method.DeleteSB_QYSDS_FZJGSDSFPB_2014_02(deleteGUID);
            }
            catch (Exception ex)
            {
                // A failed delete is reported with the same general reason as every other failure
                // in this region.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region US_QYRZGL服务

        /// <summary>
        /// Same six-operation pattern as the region above, but using US_QYRZGLBLL. Each call
        /// authenticates first, then builds its own BLL object.
        /// </summary>
        public US_QYRZGLEntity QueryUS_QYRZGLByGUID(UserManagementEntity userEntity
, string queryGUID)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                // A new BLL object per request, so a lookup here cannot see state left behind by
                // an earlier call.
                US_QYRZGLBLL method = new US_QYRZGLBLL();
                return method.QueryUS_QYRZGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Full list from US_QYRZGLBLL, returned without paging or filtering.
        /// </summary>
        public List<US_QYRZGLEntity> QueryUS_QYRZGLAll(UserManagementEntity userEntity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                US_QYRZGLBLL method = new US_QYRZGLBLL();
                return method.QueryUS_QYRZGLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// The entity is handed to the BLL as the screening input without any change here.
        /// </summary>
        public List<US_QYRZGLEntity> ScreenUS_QYRZGL(UserManagementEntity userEntity
, US_QYRZGLEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                US_QYRZGLBLL method = new US_QYRZGLBLL();
                return method.ScreenUS_QYRZGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// Returns the BLL's int for the insert unchanged, with no entity validation in this
        /// method.
        /// </summary>
        public int InsertUS_QYRZGL(UserManagementEntity userEntity
, US_QYRZGLEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                US_QYRZGLBLL method = new US_QYRZGLBLL();
                return method.InsertUS_QYRZGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// The update result is whatever int the BLL returns; this method never rewrites it.
        /// </summary>
        public int UpdateUS_QYRZGL(UserManagementEntity userEntity
, US_QYRZGLEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                US_QYRZGLBLL method = new US_QYRZGLBLL();
                return method.UpdateUS_QYRZGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// deleteGUID is forwarded unchanged, so null or empty values reach the BLL and any
        /// exception it throws becomes the general fault below.
        /// </summary>
        public int DeleteUS_QYRZGL(UserManagementEntity userEntity
, string deleteGUID)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                US_QYRZGLBLL method = new US_QYRZGLBLL();
                return method.DeleteUS_QYRZGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_CWBB2005_ZCFZB服务
        
        /// <summary>
        /// From here on, most regions offer only a Screen operation. Clients cannot fetch, insert,
        /// update or delete these records through this file.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_ZCFZBEntity> ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(UserManagementEntity userEntity
, SB_JRQYCWBB_CWBB2005_ZCFZBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                // The BLL object lives for this one call only.
                SB_JRQYCWBB_CWBB2005_ZCFZBBLL method = new SB_JRQYCWBB_CWBB2005_ZCFZBBLL();
                return method.ScreenSB_JRQYCWBB_CWBB2005_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_CWBB2005_XJLLB服务
        
        /// <summary>
        /// A Screen-only operation with the same authenticate, delegate and return order. The
        /// entity argument is forwarded as is.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_XJLLBEntity> ScreenSB_JRQYCWBB_CWBB2005_XJLLB(UserManagementEntity userEntity
, SB_JRQYCWBB_CWBB2005_XJLLBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_XJLLBBLL method = new SB_JRQYCWBB_CWBB2005_XJLLBBLL();
                return method.ScreenSB_JRQYCWBB_CWBB2005_XJLLB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_CWBB2005_SYB服务
        
        /// <summary>
        /// Same Screen-only shape. A failure in CheckSSOUser or in the BLL ends in the same general
        /// fault.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_SYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYB(UserManagementEntity userEntity
, SB_JRQYCWBB_CWBB2005_SYBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_SYBBLL method = new SB_JRQYCWBB_CWBB2005_SYBBLL();
                return method.ScreenSB_JRQYCWBB_CWBB2005_SYB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_CWBB2005_SYZQYB服务
        
        /// <summary>
        /// This region offers all six operations again. It authenticates first and uses a fresh
        /// SB_JRQYCWBB_CWBB2005_SYZQYBBLL on each call, like the other full regions.
        /// </summary>
        public SB_JRQYCWBB_CWBB2005_SYZQYBEntity QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_SYZQYBBLL method = new SB_JRQYCWBB_CWBB2005_SYZQYBBLL();
                return method.QuerySB_JRQYCWBB_CWBB2005_SYZQYBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // In this region the fault reason carries ex.Message, while the other regions
                // send a general message, so clients of these six operations get the message
                // text. Keep the two styles apart unless every caller is checked.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Returns the full list from the BLL, unfiltered. An empty list stays empty.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll(UserManagementEntity userEntity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_SYZQYBBLL method = new SB_JRQYCWBB_CWBB2005_SYZQYBBLL();
                return method.QuerySB_JRQYCWBB_CWBB2005_SYZQYBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The reason text here is built from the caught exception, so its wording depends
                // on whichever exception reached this handler.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Screening input goes to the BLL untouched, and the resulting list comes back as is.
        /// </summary>
        public List<SB_JRQYCWBB_CWBB2005_SYZQYBEntity> ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity
, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_SYZQYBBLL method = new SB_JRQYCWBB_CWBB2005_SYZQYBBLL();
                return method.ScreenSB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Insert forwards the entity and returns the BLL's int unchanged. A failure reaches the
        /// client with the exception's message as the reason.
        /// </summary>
        public int InsertSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity
, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_SYZQYBBLL method = new SB_JRQYCWBB_CWBB2005_SYZQYBBLL();
                return method.InsertSB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Update result is passed through from the BLL. This method adds no check on the entity.
        /// </summary>
        public int UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity
, SB_JRQYCWBB_CWBB2005_SYZQYBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_SYZQYBBLL method = new SB_JRQYCWBB_CWBB2005_SYZQYBBLL();
                return method.UpdateSB_JRQYCWBB_CWBB2005_SYZQYB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Delete forwards deleteGUID unchanged and returns the BLL's int.
        /// </summary>
        public int DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(UserManagementEntity userEntity
, string deleteGUID)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_CWBB2005_SYZQYBBLL method = new SB_JRQYCWBB_CWBB2005_SYZQYBBLL();
                return method.DeleteSB_JRQYCWBB_CWBB2005_SYZQYB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // This handler uses the same fault type as the rest of the file, so clients can
                // catch FaultException<ErrorEntity> for every operation. Only the reason text
                // differs.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region SB_JRQYCWBB_YBQY_ZCFZB服务
        
        /// <summary>
        /// A Screen-only operation. It reuses the authenticate, delegate and return order, with the
        /// general fault message.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_ZCFZBEntity> ScreenSB_JRQYCWBB_YBQY_ZCFZB(UserManagementEntity userEntity
, SB_JRQYCWBB_YBQY_ZCFZBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_YBQY_ZCFZBBLL method = new SB_JRQYCWBB_YBQY_ZCFZBBLL();
                return method.ScreenSB_JRQYCWBB_YBQY_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_YBQY_XJLLB服务
        
        /// <summary>
        /// Screen-only: the entity is passed to the BLL and its list is returned as is.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_XJLLBEntity> ScreenSB_JRQYCWBB_YBQY_XJLLB(UserManagementEntity userEntity
, SB_JRQYCWBB_YBQY_XJLLBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_YBQY_XJLLBBLL method = new SB_JRQYCWBB_YBQY_XJLLBBLL();
                return method.ScreenSB_JRQYCWBB_YBQY_XJLLB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_YBQY_SYZQYBDB服务
        
        /// <summary>
        /// Screen-only. An authentication failure is caught by this method's own handler and
        /// becomes the general fault, just as a BLL error does.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_SYZQYBDBEntity> ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_SYZQYBDBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_YBQY_SYZQYBDBBLL method = new SB_JRQYCWBB_YBQY_SYZQYBDBBLL();
                return method.ScreenSB_JRQYCWBB_YBQY_SYZQYBDB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_YBQY_LRB服务
        
        /// <summary>
        /// Screen-only: a new BLL object per call, with no state kept between requests.
        /// </summary>
        public List<SB_JRQYCWBB_YBQY_LRBEntity> ScreenSB_JRQYCWBB_YBQY_LRB(UserManagementEntity userEntity, SB_JRQYCWBB_YBQY_LRBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_YBQY_LRBBLL method = new SB_JRQYCWBB_YBQY_LRBBLL();
                return method.ScreenSB_JRQYCWBB_YBQY_LRB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQYFZ_YSZKAZLJGPL服务
        
        /// <summary>
        /// A Screen-only operation. The entity is forwarded without checks, so a null entity is
        /// handled by the BLL.
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity> ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL method = new SB_JRQYCWBB_XQYFZ_YSZKAZLJGPLBLL();
                return method.ScreenSB_JRQYCWBB_XQYFZ_YSZKAZLJGPL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQYFZ_YJSFMXB服务
        
        /// <summary>
        /// Screen-only, same order as the other Screen methods: authenticate, build the BLL, return
        /// its list.
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YJSFMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YJSFMXBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQYFZ_YJSFMXBBLL method = new SB_JRQYCWBB_XQYFZ_YJSFMXBBLL();
                return method.ScreenSB_JRQYCWBB_XQYFZ_YJSFMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQYFZ_YFZGXCMXB服务
       
        /// <summary>
        /// Screen-only: the list from the BLL reaches the client unchanged.
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity> ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_YFZGXCMXBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL method = new SB_JRQYCWBB_XQYFZ_YFZGXCMXBBLL();
                return method.ScreenSB_JRQYCWBB_XQYFZ_YFZGXCMXB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQYFZ_LRFPB服务
        
        /// <summary>
        /// A Screen-only operation. Failures are logged first and then reported with the general
        /// reason.
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_LRFPBEntity> ScreenSB_JRQYCWBB_XQYFZ_LRFPB(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_LRFPBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQYFZ_LRFPBBLL method = new SB_JRQYCWBB_XQYFZ_LRFPBBLL();
                return method.ScreenSB_JRQYCWBB_XQYFZ_LRFPB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQYFZ_GDZCPL服务
        
        /// <summary>
        /// Screen-only: the caller's entity goes straight to the BLL as the screening input.
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_GDZCPLEntity> ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_GDZCPLEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQYFZ_GDZCPLBLL method = new SB_JRQYCWBB_XQYFZ_GDZCPLBLL();
                return method.ScreenSB_JRQYCWBB_XQYFZ_GDZCPL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQYFZ_DQTZDPL服务
        
        /// <summary>
        /// Screen-only. Each request builds and drops its own BLL object.
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_DQTZDPLEntity> ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_DQTZDPLEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQYFZ_DQTZDPLBLL method = new SB_JRQYCWBB_XQYFZ_DQTZDPLBLL();
                return method.ScreenSB_JRQYCWBB_XQYFZ_DQTZDPL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQYFZ_CHPL服务
        
        /// <summary>
        /// Screen-only: the same authenticate, delegate and return sequence, with the general fault
        /// on any exception.
        /// </summary>
        public List<SB_JRQYCWBB_XQYFZ_CHPLEntity> ScreenSB_JRQYCWBB_XQYFZ_CHPL(UserManagementEntity userEntity, SB_JRQYCWBB_XQYFZ_CHPLEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQYFZ_CHPLBLL method = new SB_JRQYCWBB_XQYFZ_CHPLBLL();
                return method.ScreenSB_JRQYCWBB_XQYFZ_CHPL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQY_ZCFZB服务
        
        /// <summary>
        /// A Screen-only operation. The returned list is exactly what the BLL produced, in its
        /// order.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_ZCFZBEntity> ScreenSB_JRQYCWBB_XQY_ZCFZB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_ZCFZBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQY_ZCFZBBLL method = new SB_JRQYCWBB_XQY_ZCFZBBLL();
                return method.ScreenSB_JRQYCWBB_XQY_ZCFZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
        #region SB_JRQYCWBB_XQY_XJLLB_YB服务
        
        /// <summary>
        /// Screen-only: the entity is forwarded unchanged, and the BLL's list is returned without
        /// mapping.
        /// </summary>
        public List<SB_JRQYCWBB_XQY_XJLLB_YBEntity> ScreenSB_JRQYCWBB_XQY_XJLLB_YB(UserManagementEntity userEntity, SB_JRQYCWBB_XQY_XJLLB_YBEntity entity)
        {
            try
            {
                //认证
                CheckSSOUser(userEntity);

                SB_JRQYCWBB_XQY_XJLLB_YBBLL method = new SB_JRQYCWBB_XQY_XJLLB_YBBLL();
                return method.ScreenSB_JRQYCWBB_XQY_XJLLB_YB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The last handler follows the same rule as most others: log the exception, then
                // send only the general reason to the client.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
    }
}
