/*
 * Exposes record operations for a series of SB_SDSNBA record types as service methods on one part
 * of the partial MibetoService class. Every method follows the same path: CheckSSOUser runs on the
 * caller's UserManagementEntity, then a new per-type BLL object is created and the call is
 * forwarded with the remaining argument, and its result is returned unchanged. Any exception on
 * that path is passed to WritingErrorLog and replaced by one FaultException<ErrorEntity>, with the
 * same reason text in every method. Most types get ByGUID, All, Screen, Insert, Update and Delete.
 * SB_SDSNBA107050 has only Update and Delete here, and SB_SDSNBA109010MX has only the three
 * queries.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// Cnct服务器端服务接口实现类
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_SDSNBA107050服务

        #region SB_SDSNBA107050服务

        #region Update操作
        /// <summary>
        /// SB_SDSNBA107050资料修改操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA107050资料实体类</param>
        /// <returns>SB_SDSNBA107050资料修改结果</returns>
        public int UpdateSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity)
        {
            // The session check sits inside the try, so a failed check is logged and reaches the
            // client as the same typed fault that a data-layer error produces. Callers cannot tell
            // an authentication failure from a database failure by the fault type alone. The
            // reason text does not tell them apart either.
            try
            {
                // CheckSSOUser runs before the BLL is built, so if it throws, no data-layer object
                // is created and the update never reaches the store. Moving this call below the
                // BLL call would let the write run before the user check.
                CheckSSOUser(userEntity);
                // A fresh BLL object is made on each call and dropped when the method returns. No
                // BLL instance is kept in a field or shared between requests or between the
                // per-type sections.
                SB_SDSNBA107050BLL bll = new SB_SDSNBA107050BLL();
                // The int from the BLL is handed back as is. This wrapper reads no meaning into it
                // and has no check of its own, so a return of 0 reaches the client as a normal
                // reply, not a fault. Only a thrown exception turns into a fault.
                return bll.UpdateSB_SDSNBA107050(entity);
            }
            catch (Exception ex)
            {
                // Logging happens before the throw, so the server log keeps the original exception
                // even though the client receives only a general message.
                WritingErrorLog(ex);
                // The detail object is a new, empty ErrorEntity. The reason holds a general
                // message; the exception details stay in the server log. Clients that catch
                // FaultException<ErrorEntity> should read the reason, not the detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region Delete操作
        /// <summary>
        /// SB_SDSNBA107050资料删除操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="deleteGUID">SB_SDSNBA107050资料删除主键字符</param>
        /// <returns>SB_SDSNBA107050资料删除结果</returns>
        public int DeleteSB_SDSNBA107050(UserManagementEntity userEntity, string deleteGUID)
        {

            // Delete uses the same try layout as Update above. A user-check failure and a
            // data-layer failure both end in the catch block below, in the same way.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107050BLL bll = new SB_SDSNBA107050BLL();
                // deleteGUID is forwarded untouched. There is no null, empty or format check at
                // this layer, so any such input reaches SB_SDSNBA107050BLL as the client sent it.
                // Whatever that class does with it, including throwing, decides the outcome.
                return bll.DeleteSB_SDSNBA107050(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // If WritingErrorLog itself throws, that exception leaves the catch block before
                // this line runs. The caller then gets that exception instead of this
                // FaultException<ErrorEntity>.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #endregion

        #endregion

        #region SB_SDSNBA108000服务

        #region SB_SDSNBA108000服务

        #region Query操作
        /// <summary>
        /// SB_SDSNBA108000资料按主键查询
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="queryGUID">SB_SDSNBA108000资料查询主键字符</param>
        /// <returns>SB_SDSNBA108000资料实体类</returns>
        public SB_SDSNBA108000Entity QuerySB_SDSNBA108000ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The user check comes first on the read paths as well. A query by key therefore
                // returns nothing to a caller whose check fails; the fault is raised before any
                // lookup.
                CheckSSOUser(userEntity);
                SB_SDSNBA108000BLL bll = new SB_SDSNBA108000BLL();
                // The entity from the BLL is returned directly, so a null result, for example when
                // no record matches queryGUID, reaches the client as a null reply rather than a
                // fault.
                return bll.QuerySB_SDSNBA108000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // The original exception object is not sent over the wire. Only a general message
                // leaves the server, inside the fault reason.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// SB_SDSNBA108000资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <returns>SB_SDSNBA108000资料实体类集合</returns>
        public List<SB_SDSNBA108000Entity> QuerySB_SDSNBA108000All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108000BLL bll = new SB_SDSNBA108000BLL();
                // The All query takes no filter and no paging argument. The whole list the BLL
                // builds is returned in one reply, and an empty list or null is passed through
                // unchanged.
                return bll.QuerySB_SDSNBA108000All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        /// <summary>
        /// SB_SDSNBA108000资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108000资料查询实体类</param>
        /// <returns>SB_SDSNBA108000资料实体类集合</returns>
        public List<SB_SDSNBA108000Entity> ScreenSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity)
        {
            try
            {

                CheckSSOUser(userEntity);
                SB_SDSNBA108000BLL bll = new SB_SDSNBA108000BLL();
                // The entity argument serves as the criteria object and is passed whole to
                // ScreenSB_SDSNBA108000. Which of its fields take part in the filter, and how
                // empty fields are treated, is decided inside the BLL, not here.
                return bll.ScreenSB_SDSNBA108000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        #endregion

        #region Insert操作
        /// <summary>
        /// SB_SDSNBA108000资料新增操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108000资料新增实体类</param>
        /// <returns>SB_SDSNBA108000资料新增结果</returns>
        public int InsertSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity)
        {
            // Insert wraps the whole call, so a key clash or constraint error from the store comes
            // back as a fault carrying a general message.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108000BLL bll = new SB_SDSNBA108000BLL();
                // The entity goes to the BLL exactly as it was deserialized. This method sets no
                // key or default fields before the insert, so any such values must come from the
                // client or from SB_SDSNBA108000BLL.
                return bll.InsertSB_SDSNBA108000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region Update操作
        /// <summary>
        /// SB_SDSNBA108000资料修改操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108000资料修改实体类</param>
        /// <returns>SB_SDSNBA108000资料修改结果</returns>
        public int UpdateSB_SDSNBA108000(UserManagementEntity userEntity, SB_SDSNBA108000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108000BLL bll = new SB_SDSNBA108000BLL();
                // catch (Exception) also catches an exception thrown by CheckSSOUser. If that
                // exception is already a FaultException of some kind, it is logged and replaced by
                // this method's own FaultException<ErrorEntity>, so its own reason does not reach
                // the client.
                return bll.UpdateSB_SDSNBA108000(entity);
            }
            catch (Exception ex)
            {
                // The exception is logged first, then a fault with a general reason is thrown, so
                // the error details stay in the log.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region Delete操作
        /// <summary>
        /// SB_SDSNBA108000资料删除操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="deleteGUID">SB_SDSNBA108000资料删除主键字符</param>
        /// <returns>SB_SDSNBA108000资料删除结果</returns>
        public int DeleteSB_SDSNBA108000(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108000BLL bll = new SB_SDSNBA108000BLL();
                // Delete for SB_SDSNBA108000 takes only the key string, not the entity. Any rule
                // about whether a record may be removed has to live in the BLL, since nothing is
                // checked at this layer apart from the user.
                return bll.DeleteSB_SDSNBA108000(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #endregion

        #endregion

        #region SB_SDSNBA108010服务

        #region SB_SDSNBA108010服务

        #region Query操作
        /// <summary>
        /// SB_SDSNBA108010资料按主键查询
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="queryGUID">SB_SDSNBA108010资料查询主键字符</param>
        /// <returns>SB_SDSNBA108010资料实体类</returns>
        public SB_SDSNBA108010Entity QuerySB_SDSNBA108010ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108010BLL bll = new SB_SDSNBA108010BLL();
                // The lookup by key for SB_SDSNBA108010 follows the same flow as SB_SDSNBA108000.
                // A null or unknown queryGUID is not screened here and reaches the BLL as given.
                return bll.QuerySB_SDSNBA108010ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// SB_SDSNBA108010资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <returns>SB_SDSNBA108010资料实体类集合</returns>
        public List<SB_SDSNBA108010Entity> QuerySB_SDSNBA108010All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108010BLL bll = new SB_SDSNBA108010BLL();
                // The list is built fresh by a new SB_SDSNBA108010BLL on each call. This class
                // caches nothing, so two calls in a row each reach the data layer.
                return bll.QuerySB_SDSNBA108010All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        /// <summary>
        /// SB_SDSNBA108010查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108010资料查询实体类</param>
        /// <returns>SB_SDSNBA108010资料实体类集合</returns>
        public List<SB_SDSNBA108010Entity> ScreenSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity)
        {
            try
            {

                CheckSSOUser(userEntity);
                SB_SDSNBA108010BLL bll = new SB_SDSNBA108010BLL();
                // The reply is whatever list the BLL builds from the criteria entity. A null
                // entity is not replaced by a default here, so a null criteria argument goes to
                // ScreenSB_SDSNBA108010 as null.
                return bll.ScreenSB_SDSNBA108010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        #endregion

        #region Insert操作
        /// <summary>
        /// SB_SDSNBA108010资料新增操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108010资料新增实体类</param>
        /// <returns>SB_SDSNBA108010资料新增结果</returns>
        public int InsertSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108010BLL bll = new SB_SDSNBA108010BLL();
                // An insert that fails at any point, from the user check to the store, ends as one
                // fault with the fixed reason text. The int result is returned only when the BLL
                // call completes without throwing.
                return bll.InsertSB_SDSNBA108010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region Update操作
        /// <summary>
        /// SB_SDSNBA108010资料修改操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108010资料修改实体类</param>
        /// <returns>SB_SDSNBA108010资料修改结果</returns>
        public int UpdateSB_SDSNBA108010(UserManagementEntity userEntity, SB_SDSNBA108010Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108010BLL bll = new SB_SDSNBA108010BLL();
                // Update passes the full entity, so the BLL receives every field the client sent.
                // There is no merge with the stored record at this layer.
                return bll.UpdateSB_SDSNBA108010(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region Delete操作
        /// <summary>
        /// SB_SDSNBA108010资料删除操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="deleteGUID">SB_SDSNBA108010资料删除主键字符</param>
        /// <returns>SB_SDSNBA108010资料删除结果</returns>
        public int DeleteSB_SDSNBA108010(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108010BLL bll = new SB_SDSNBA108010BLL();
                // The same key-only delete as the other types. Each record type has its own BLL
                // class, so a delete for SB_SDSNBA108010 never goes through another type's delete
                // method.
                return bll.DeleteSB_SDSNBA108010(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #endregion

        #endregion

        #region SB_SDSNBA108020服务

        #region SB_SDSNBA108020服务

        #region Query操作
        /// <summary>
        /// SB_SDSNBA108020资料按主键查询
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="queryGUID">SB_SDSNBA108020资料查询主键字符</param>
        /// <returns>SB_SDSNBA108020资料实体类</returns>
        public SB_SDSNBA108020Entity QuerySB_SDSNBA108020ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108020BLL bll = new SB_SDSNBA108020BLL();
                // The key lookup for SB_SDSNBA108020 goes to SB_SDSNBA108020BLL. Apart from the
                // type names, the steps match the other ByGUID methods: check the user, forward
                // the key, return the result.
                return bll.QuerySB_SDSNBA108020ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// SB_SDSNBA108020资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <returns>SB_SDSNBA108020资料实体类集合</returns>
        public List<SB_SDSNBA108020Entity> QuerySB_SDSNBA108020All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108020BLL bll = new SB_SDSNBA108020BLL();
                return bll.QuerySB_SDSNBA108020All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        /// <summary>
        /// SB_SDSNBA108020查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108020资料查询实体类</param>
        /// <returns>SB_SDSNBA108020资料实体类集合</returns>
        public List<SB_SDSNBA108020Entity> ScreenSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity)
        {
            try
            {

                CheckSSOUser(userEntity);
                SB_SDSNBA108020BLL bll = new SB_SDSNBA108020BLL();
                // The criteria entity is the same type as the records returned. The method hands
                // it over unchanged, and the BLL turns it into the filtered list sent back.
                return bll.ScreenSB_SDSNBA108020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        #endregion

        #region Insert操作
        /// <summary>
        /// SB_SDSNBA108020资料新增操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108020资料新增实体类</param>
        /// <returns>SB_SDSNBA108020资料新增结果</returns>
        public int InsertSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108020BLL bll = new SB_SDSNBA108020BLL();
                // Because the BLL call is the last statement in the try, a failed insert leaves no
                // partial reply: the method either returns the BLL's int or throws the fault
                // below.
                return bll.InsertSB_SDSNBA108020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region Update操作
        /// <summary>
        /// SB_SDSNBA108020资料修改操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108020资料修改实体类</param>
        /// <returns>SB_SDSNBA108020资料修改结果</returns>
        public int UpdateSB_SDSNBA108020(UserManagementEntity userEntity, SB_SDSNBA108020Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108020BLL bll = new SB_SDSNBA108020BLL();
                return bll.UpdateSB_SDSNBA108020(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region Delete操作
        /// <summary>
        /// SB_SDSNBA108020资料删除操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="deleteGUID">SB_SDSNBA108020资料删除主键字符</param>
        /// <returns>SB_SDSNBA108020资料删除结果</returns>
        public int DeleteSB_SDSNBA108020(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108020BLL bll = new SB_SDSNBA108020BLL();
                // The delete key for SB_SDSNBA108020 reaches the BLL only after CheckSSOUser
                // returns normally. A failed check stops the call before a BLL object exists.
                return bll.DeleteSB_SDSNBA108020(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #endregion

        #endregion

        #region SB_SDSNBA108030服务

        #region SB_SDSNBA108030服务

        #region Query操作
        /// <summary>
        /// SB_SDSNBA108030资料按主键查询
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="queryGUID">SB_SDSNBA108030资料查询主键字符</param>
        /// <returns>SB_SDSNBA108030资料实体类</returns>
        public SB_SDSNBA108030Entity QuerySB_SDSNBA108030ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108030BLL bll = new SB_SDSNBA108030BLL();
                // The key lookup for SB_SDSNBA108030 forwards queryGUID as given. A found entity,
                // a null and an exception each reach the caller as the BLL produced them; an
                // exception arrives as the fault below.
                return bll.QuerySB_SDSNBA108030ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// SB_SDSNBA108030资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <returns>SB_SDSNBA108030资料实体类集合</returns>
        public List<SB_SDSNBA108030Entity> QuerySB_SDSNBA108030All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108030BLL bll = new SB_SDSNBA108030BLL();
                return bll.QuerySB_SDSNBA108030All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        /// <summary>
        /// SB_SDSNBA108030查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108030资料查询实体类</param>
        /// <returns>SB_SDSNBA108030资料实体类集合</returns>
        public List<SB_SDSNBA108030Entity> ScreenSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity)
        {
            try
            {

                CheckSSOUser(userEntity);
                SB_SDSNBA108030BLL bll = new SB_SDSNBA108030BLL();
                return bll.ScreenSB_SDSNBA108030(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The reason string is identical in every method, so the fault alone does not show
                // which operation or record type failed. Matching a client error to its cause
                // relies on whatever WritingErrorLog records on the server.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        #endregion

        #region Insert操作
        /// <summary>
        /// SB_SDSNBA108030资料新增操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108030资料新增实体类</param>
        /// <returns>SB_SDSNBA108030资料新增结果</returns>
        public int InsertSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108030BLL bll = new SB_SDSNBA108030BLL();
                return bll.InsertSB_SDSNBA108030(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region Update操作
        /// <summary>
        /// SB_SDSNBA108030资料修改操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA108030资料修改实体类</param>
        /// <returns>SB_SDSNBA108030资料修改结果</returns>
        public int UpdateSB_SDSNBA108030(UserManagementEntity userEntity, SB_SDSNBA108030Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108030BLL bll = new SB_SDSNBA108030BLL();
                // No transaction or retry is opened here. Whether an update of SB_SDSNBA108030 is
                // atomic depends on SB_SDSNBA108030BLL.
                return bll.UpdateSB_SDSNBA108030(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region Delete操作
        /// <summary>
        /// SB_SDSNBA108030资料删除操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="deleteGUID">SB_SDSNBA108030资料删除主键字符</param>
        /// <returns>SB_SDSNBA108030资料删除结果</returns>
        public int DeleteSB_SDSNBA108030(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA108030BLL bll = new SB_SDSNBA108030BLL();
                return bll.DeleteSB_SDSNBA108030(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #endregion

        #endregion

        #region SB_SDSNBA109000服务

        #region SB_SDSNBA109000服务

        #region Query操作
        /// <summary>
        /// SB_SDSNBA109000资料按主键查询
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="queryGUID">SB_SDSNBA109000资料查询主键字符</param>
        /// <returns>SB_SDSNBA109000资料实体类</returns>
        public SB_SDSNBA109000Entity QuerySB_SDSNBA109000ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109000BLL bll = new SB_SDSNBA109000BLL();
                // The SB_SDSNBA109000 operations use their own entity and BLL types but follow the
                // same order: check the user, create the BLL, then make the call.
                return bll.QuerySB_SDSNBA109000ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// SB_SDSNBA109000资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <returns>SB_SDSNBA109000资料实体类集合</returns>
        public List<SB_SDSNBA109000Entity> QuerySB_SDSNBA109000All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109000BLL bll = new SB_SDSNBA109000BLL();
                return bll.QuerySB_SDSNBA109000All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        /// <summary>
        /// SB_SDSNBA109000查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA109000资料查询实体类</param>
        /// <returns>SB_SDSNBA109000资料实体类集合</returns>
        public List<SB_SDSNBA109000Entity> ScreenSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity)
        {
            try
            {

                CheckSSOUser(userEntity);
                SB_SDSNBA109000BLL bll = new SB_SDSNBA109000BLL();
                // Screen results are not post-processed. The list is not sorted, trimmed or
                // counted here, so its order and size are what ScreenSB_SDSNBA109000 returns.
                return bll.ScreenSB_SDSNBA109000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        #endregion

        #region Insert操作
        /// <summary>
        /// SB_SDSNBA109000资料新增操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA109000资料新增实体类</param>
        /// <returns>SB_SDSNBA109000资料新增结果</returns>
        public int InsertSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109000BLL bll = new SB_SDSNBA109000BLL();
                return bll.InsertSB_SDSNBA109000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region Update操作
        /// <summary>
        /// SB_SDSNBA109000资料修改操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA109000资料修改实体类</param>
        /// <returns>SB_SDSNBA109000资料修改结果</returns>
        public int UpdateSB_SDSNBA109000(UserManagementEntity userEntity, SB_SDSNBA109000Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109000BLL bll = new SB_SDSNBA109000BLL();
                // The int from UpdateSB_SDSNBA109000 goes back unchanged. A client that needs to
                // know whether a record was changed has to interpret that value itself, because
                // this method turns no result value into a fault.
                return bll.UpdateSB_SDSNBA109000(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region Delete操作
        /// <summary>
        /// SB_SDSNBA109000资料删除操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="deleteGUID">SB_SDSNBA109000资料删除主键字符</param>
        /// <returns>SB_SDSNBA109000资料删除结果</returns>
        public int DeleteSB_SDSNBA109000(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109000BLL bll = new SB_SDSNBA109000BLL();
                // deleteGUID for SB_SDSNBA109000 is not parsed here. A value the BLL cannot handle
                // ends as the general fault after logging, not as a separate validation error.
                return bll.DeleteSB_SDSNBA109000(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #endregion

        #endregion

        #region SB_SDSNBA109010BT服务

        #region SB_SDSNBA109010BT服务

        #region Query操作
        /// <summary>
        /// SB_SDSNBA109010BT资料按主键查询
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="queryGUID">SB_SDSNBA109010BT资料查询主键字符</param>
        /// <returns>SB_SDSNBA109010BT资料实体类</returns>
        public SB_SDSNBA109010BTEntity QuerySB_SDSNBA109010BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109010BTBLL bll = new SB_SDSNBA109010BTBLL();
                // The key lookup for SB_SDSNBA109010BT follows the same flow as the others and
                // uses SB_SDSNBA109010BTBLL. A null reply means the BLL returned null, not that
                // the user check failed, because a failed check always throws.
                return bll.QuerySB_SDSNBA109010BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// SB_SDSNBA109010BT资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <returns>SB_SDSNBA109010BT资料实体类集合</returns>
        public List<SB_SDSNBA109010BTEntity> QuerySB_SDSNBA109010BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109010BTBLL bll = new SB_SDSNBA109010BTBLL();
                return bll.QuerySB_SDSNBA109010BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        /// <summary>
        /// SB_SDSNBA109010BT查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA109010BT资料查询实体类</param>
        /// <returns>SB_SDSNBA109010BT资料实体类集合</returns>
        public List<SB_SDSNBA109010BTEntity> ScreenSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity)
        {
            try
            {

                CheckSSOUser(userEntity);
                SB_SDSNBA109010BTBLL bll = new SB_SDSNBA109010BTBLL();
                // The BT criteria entity goes straight through. Clients that need only some
                // SB_SDSNBA109010BT records should use this method rather than
                // QuerySB_SDSNBA109010BTAll, which takes no filter.
                return bll.ScreenSB_SDSNBA109010BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        #endregion

        #region Insert操作
        /// <summary>
        /// SB_SDSNBA109010BT资料新增操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA109010BT资料新增实体类</param>
        /// <returns>SB_SDSNBA109010BT资料新增结果</returns>
        public int InsertSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109010BTBLL bll = new SB_SDSNBA109010BTBLL();
                return bll.InsertSB_SDSNBA109010BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region Update操作
        /// <summary>
        /// SB_SDSNBA109010BT资料修改操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA109010BT资料修改实体类</param>
        /// <returns>SB_SDSNBA109010BT资料修改结果</returns>
        public int UpdateSB_SDSNBA109010BT(UserManagementEntity userEntity, SB_SDSNBA109010BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109010BTBLL bll = new SB_SDSNBA109010BTBLL();
                // As in every method here, the catch below includes exceptions from the BLL
                // constructor on the line above. A failure there produces the same fault as a
                // failed update.
                return bll.UpdateSB_SDSNBA109010BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #region Delete操作
        /// <summary>
        /// SB_SDSNBA109010BT资料删除操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="deleteGUID">SB_SDSNBA109010BT资料删除主键字符</param>
        /// <returns>SB_SDSNBA109010BT资料删除结果</returns>
        public int DeleteSB_SDSNBA109010BT(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109010BTBLL bll = new SB_SDSNBA109010BTBLL();
                // This is the last delete operation in the file. The SB_SDSNBA109010MX section
                // that follows has no Insert, Update or Delete methods.
                return bll.DeleteSB_SDSNBA109010BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }
        #endregion

        #endregion

        #endregion

        #region SB_SDSNBA109010MX服务

        #region SB_SDSNBA109010MX服务

        #region Query操作
        /// <summary>
        /// SB_SDSNBA109010MX资料按主键查询
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="queryGUID">SB_SDSNBA109010MX资料查询主键字符</param>
        /// <returns>SB_SDSNBA109010MX资料实体类</returns>
        public SB_SDSNBA109010MXEntity QuerySB_SDSNBA109010MXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The SB_SDSNBA109010MX section has only read operations: the key lookup, the full
            // list and Screen.
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109010MXBLL bll = new SB_SDSNBA109010MXBLL();
                // A missing key, an empty string or an unknown GUID is handled only by
                // SB_SDSNBA109010MXBLL. This wrapper forwards queryGUID and returns the entity or
                // null that comes back.
                return bll.QuerySB_SDSNBA109010MXByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// SB_SDSNBA109010MX资料查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <returns>SB_SDSNBA109010MX资料实体类集合</returns>
        public List<SB_SDSNBA109010MXEntity> QuerySB_SDSNBA109010MXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA109010MXBLL bll = new SB_SDSNBA109010MXBLL();
                // The full list of SB_SDSNBA109010MX records is returned in one reply with no size
                // limit applied here. A large table therefore produces one correspondingly large
                // message.
                return bll.QuerySB_SDSNBA109010MXAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        /// <summary>
        /// SB_SDSNBA109010MX查询操作
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="entity">SB_SDSNBA109010MX资料查询实体类</param>
        /// <returns>SB_SDSNBA109010MX资料实体类集合</returns>
        public List<SB_SDSNBA109010MXEntity> ScreenSB_SDSNBA109010MX(UserManagementEntity userEntity, SB_SDSNBA109010MXEntity entity)
        {
            try
            {

                CheckSSOUser(userEntity);
                SB_SDSNBA109010MXBLL bll = new SB_SDSNBA109010MXBLL();
                // The criteria entity is the only input apart from the user. With the same
                // criteria the method passes the same request to the BLL, so any difference
                // between two replies comes from the data, not from this layer.
                return bll.ScreenSB_SDSNBA109010MX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The final fault mirrors every other method in the file: an empty ErrorEntity
                // plus a fixed reason. Clients can handle every operation here with one
                // FaultException<ErrorEntity> catch.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }



        #endregion

        #endregion

        #endregion

    }
}
