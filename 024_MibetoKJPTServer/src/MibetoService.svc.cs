/*
 * Exposes service operations that each take the caller's user entity, run CheckSSOUser on it,
 * build a new business object for one record type and return that object's result unchanged. Each
 * record type can be screened by an example entity; six types also offer lookup by GUID string,
 * insert, update and delete, and five of those also offer a full listing. No business object or
 * other state is kept between calls, because each operation creates its own. Any exception raised
 * inside an operation, including one from the user check, is logged through WritingErrorLog and
 * rethrown as a FaultException carrying a new ErrorEntity, with the original message as the fault
 * reason.
 */
namespace Mibeto.KJPT.Server
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using Mibeto.KJPT.BLL;
    using Mibeto.KJPT.Entity;

    /// <summary>
    /// 说明：[MibetoService]
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {

        #region SB_YBNSR_ZZSSBBQDKJXSEJGMXB
        #region //Screen
        /// <summary>
        /// Screens SB_YBNSR_ZZSSBBQDKJXSEJGMXB records. The caller's entity is handed to the
        /// business object as the filter, and the list it returns is passed back as it stands. A
        /// null entity is forwarded as well, so how it is treated depends on the business object.
        /// </summary>
        public List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                // The user check runs before the business object is created. If it throws, no
                // business object is built and no data call is made, and the exception goes to the
                // catch block below like any other.
                CheckSSOUser(userEntity);
                // A new business object is created on every call, so nothing carries over from one
                // request to the next. The user entity is used only for the check above and is not
                // passed on.
                SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL bll = new SB_YBNSR_ZZSSBBQDKJXSEJGMXBBLL();
                return bll.ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(entity);
            }
            catch (Exception ex)
            {
                // The exception is handed to WritingErrorLog before the fault is thrown, because
                // after the throw this method has no further chance to record it.
                WritingErrorLog(ex);
                // The client receives a typed fault whose ErrorEntity detail is newly constructed
                // with no values set here, and only ex.Message as the reason. The original
                // exception type and stack trace are not carried over, so clients must catch
                // FaultException<ErrorEntity>.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_YBNSR_ZZSSBFB5
        #region //Screen
        /// <summary>
        /// Screens SB_YBNSR_ZZSSBFB5 records along the same path. The entity acts as the filter,
        /// and the business object's list comes back without change. This type has no
        /// single-record, insert, update or delete operation here.
        /// </summary>
        public List<SB_YBNSR_ZZSSBFB5Entity> ScreenSB_YBNSR_ZZSSBFB5(UserManagementEntity userEntity, SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                // Because this check is inside the try block, a failure here is logged and turned
                // into the same fault as a data error. The client therefore cannot tell the two
                // apart by exception type, only by message.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBFB5BLL bll = new SB_YBNSR_ZZSSBFB5BLL();
                return bll.ScreenSB_YBNSR_ZZSSBFB5(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_YBNSR_ZZSSBTLJSJJNSSBB
        #region //Screen
        /// <summary>
        /// Screens SB_YBNSR_ZZSSBTLJSJJNSSBB records. The filter entity and the resulting list pass
        /// through this layer without any change or validation.
        /// </summary>
        public List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBTLJSJJNSSBBBLL bll = new SB_YBNSR_ZZSSBTLJSJJNSSBBBLL();
                return bll.ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_YBNSR_ZZSSBZZSYJSKB
        #region //Screen
        /// <summary>
        /// Screens SB_YBNSR_ZZSSBZZSYJSKB records, the last of the screen-only types in this group.
        /// Check, business call and fault handling follow the same order as the operations above.
        /// </summary>
        public List<SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(UserManagementEntity userEntity, SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSSBZZSYJSKBBLL bll = new SB_YBNSR_ZZSSBZZSYJSKBBLL();
                return bll.ScreenSB_YBNSR_ZZSSBZZSYJSKB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_2016SDSNBA105081
        #region //Query
        /// <summary>
        /// Fetches one SB_2016SDSNBA105081 record by the queryGUID string. The string is forwarded
        /// without validation, so an empty or unknown GUID yields whatever the business object
        /// returns for it, which may include null.
        /// </summary>
        public SB_2016SDSNBA105081Entity QuerySB_2016SDSNBA105081ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_2016SDSNBA105081BLL bll = new SB_2016SDSNBA105081BLL();
                return bll.QuerySB_2016SDSNBA105081ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Screen
        /// <summary>
        /// Screens SB_2016SDSNBA105081 records with the given entity as the filter. This type has
        /// no full-listing operation, so screening is the only way to get several records at once.
        /// </summary>
        public List<SB_2016SDSNBA105081Entity> ScreenSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_2016SDSNBA105081BLL bll = new SB_2016SDSNBA105081BLL();
                return bll.ScreenSB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Insert
        /// <summary>
        /// Inserts the entity through the business object and returns its int result unchanged.
        /// This layer neither sets nor checks any field of the entity before the call.
        /// </summary>
        public int InsertSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                // The check comes first so that an insert is never attempted for a request whose
                // user check throws.
                CheckSSOUser(userEntity);
                SB_2016SDSNBA105081BLL bll = new SB_2016SDSNBA105081BLL();
                return bll.InsertSB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Update
        /// <summary>
        /// Updates through the business object and returns its int result as given. Which record is
        /// changed is decided entirely by the business object from the entity's contents.
        /// </summary>
        public int UpdateSB_2016SDSNBA105081(UserManagementEntity userEntity, SB_2016SDSNBA105081Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_2016SDSNBA105081BLL bll = new SB_2016SDSNBA105081BLL();
                return bll.UpdateSB_2016SDSNBA105081(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Delete
        /// <summary>
        /// Deletes by the deleteGUID string and returns the business object's int result. The GUID
        /// is not checked here, so a null or empty value reaches the business object as it stands.
        /// </summary>
        public int DeleteSB_2016SDSNBA105081(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_2016SDSNBA105081BLL bll = new SB_2016SDSNBA105081BLL();
                return bll.DeleteSB_2016SDSNBA105081(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_XFS_JLFB4
        #region //Query
        /// <summary>
        /// Fetches one SB_XFS_JLFB4 record by queryGUID. Like the other lookups, it returns the
        /// business object's result without change, including a null result.
        /// </summary>
        public SB_XFS_JLFB4Entity QuerySB_XFS_JLFB4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_JLFB4BLL bll = new SB_XFS_JLFB4BLL();
                return bll.QuerySB_XFS_JLFB4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Lists SB_XFS_JLFB4 records using only the user entity, which is checked but not passed
        /// on. The business call therefore takes no filter at all, and the list it returns is
        /// handed back as it stands.
        /// </summary>
        public List<SB_XFS_JLFB4Entity> QuerySB_XFS_JLFB4All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_JLFB4BLL bll = new SB_XFS_JLFB4BLL();
                return bll.QuerySB_XFS_JLFB4All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Screen
        /// <summary>
        /// Screens SB_XFS_JLFB4 records by example entity. Unlike the full listing above, the
        /// caller's entity reaches the business object and narrows the result.
        /// </summary>
        public List<SB_XFS_JLFB4Entity> ScreenSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_JLFB4BLL bll = new SB_XFS_JLFB4BLL();
                return bll.ScreenSB_XFS_JLFB4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Insert
        /// <summary>
        /// Inserts an SB_XFS_JLFB4 record. The int result comes straight from the business object,
        /// so its meaning is set there and not in this layer.
        /// </summary>
        public int InsertSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_JLFB4BLL bll = new SB_XFS_JLFB4BLL();
                return bll.InsertSB_XFS_JLFB4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Update
        /// <summary>
        /// Updates an SB_XFS_JLFB4 record from the given entity and returns the business object's
        /// int result.
        /// </summary>
        public int UpdateSB_XFS_JLFB4(UserManagementEntity userEntity, SB_XFS_JLFB4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_JLFB4BLL bll = new SB_XFS_JLFB4BLL();
                return bll.UpdateSB_XFS_JLFB4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Delete
        /// <summary>
        /// Deletes an SB_XFS_JLFB4 record by deleteGUID. Any exception from the delete is logged
        /// and returned as a fault rather than as a result value.
        /// </summary>
        public int DeleteSB_XFS_JLFB4(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_JLFB4BLL bll = new SB_XFS_JLFB4BLL();
                return bll.DeleteSB_XFS_JLFB4(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_XFS_JMSBMX
        #region //Screen
        /// <summary>
        /// Screens SB_XFS_JMSBMX records, the only SB_XFS type here with no lookup, insert, update
        /// or delete operation.
        /// </summary>
        public List<SB_XFS_JMSBMXEntity> ScreenSB_XFS_JMSBMX(UserManagementEntity userEntity, SB_XFS_JMSBMXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_JMSBMXBLL bll = new SB_XFS_JMSBMXBLL();
                return bll.ScreenSB_XFS_JMSBMX(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_XFS_TLBT
        #region //Query
        /// <summary>
        /// Fetches one SB_XFS_TLBT record by queryGUID and returns the business object's result
        /// unchanged.
        /// </summary>
        public SB_XFS_TLBTEntity QuerySB_XFS_TLBTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLBTBLL bll = new SB_XFS_TLBTBLL();
                return bll.QuerySB_XFS_TLBTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Lists SB_XFS_TLBT records. The user entity is consumed by the check, and the business
        /// call itself receives no arguments.
        /// </summary>
        public List<SB_XFS_TLBTEntity> QuerySB_XFS_TLBTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLBTBLL bll = new SB_XFS_TLBTBLL();
                return bll.QuerySB_XFS_TLBTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Screen
        /// <summary>
        /// Screens SB_XFS_TLBT records using the entity as the filter. A new business object is
        /// built for this call alone.
        /// </summary>
        public List<SB_XFS_TLBTEntity> ScreenSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLBTBLL bll = new SB_XFS_TLBTBLL();
                return bll.ScreenSB_XFS_TLBT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Insert
        /// <summary>
        /// Inserts an SB_XFS_TLBT record and passes back the business object's int result.
        /// </summary>
        public int InsertSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLBTBLL bll = new SB_XFS_TLBTBLL();
                return bll.InsertSB_XFS_TLBT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Update
        /// <summary>
        /// Updates an SB_XFS_TLBT record. The check precedes the business call, so a throwing check
        /// leaves the data untouched.
        /// </summary>
        public int UpdateSB_XFS_TLBT(UserManagementEntity userEntity, SB_XFS_TLBTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLBTBLL bll = new SB_XFS_TLBTBLL();
                return bll.UpdateSB_XFS_TLBT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Delete
        /// <summary>
        /// Deletes an SB_XFS_TLBT record by deleteGUID and returns the int from the business
        /// object.
        /// </summary>
        public int DeleteSB_XFS_TLBT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLBTBLL bll = new SB_XFS_TLBTBLL();
                return bll.DeleteSB_XFS_TLBT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_XFS_TLFB1
        #region //Query
        /// <summary>
        /// Fetches one SB_XFS_TLFB1 record by queryGUID. The GUID string is not parsed or validated
        /// in this layer.
        /// </summary>
        public SB_XFS_TLFB1Entity QuerySB_XFS_TLFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB1BLL bll = new SB_XFS_TLFB1BLL();
                return bll.QuerySB_XFS_TLFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Lists SB_XFS_TLFB1 records. Apart from the user check, no input shapes the result.
        /// </summary>
        public List<SB_XFS_TLFB1Entity> QuerySB_XFS_TLFB1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB1BLL bll = new SB_XFS_TLFB1BLL();
                return bll.QuerySB_XFS_TLFB1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Screen
        /// <summary>
        /// Screens SB_XFS_TLFB1 records by the given example entity and returns the list unchanged.
        /// </summary>
        public List<SB_XFS_TLFB1Entity> ScreenSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB1BLL bll = new SB_XFS_TLFB1BLL();
                return bll.ScreenSB_XFS_TLFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Insert
        /// <summary>
        /// Inserts an SB_XFS_TLFB1 record and returns the business object's int result unchanged.
        /// </summary>
        public int InsertSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB1BLL bll = new SB_XFS_TLFB1BLL();
                return bll.InsertSB_XFS_TLFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Update
        /// <summary>
        /// Updates an SB_XFS_TLFB1 record. Failures in the business object surface to the client
        /// only as a fault carrying their message.
        /// </summary>
        public int UpdateSB_XFS_TLFB1(UserManagementEntity userEntity, SB_XFS_TLFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB1BLL bll = new SB_XFS_TLFB1BLL();
                return bll.UpdateSB_XFS_TLFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Delete
        /// <summary>
        /// Deletes an SB_XFS_TLFB1 record by deleteGUID and returns the business object's int
        /// result.
        /// </summary>
        public int DeleteSB_XFS_TLFB1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB1BLL bll = new SB_XFS_TLFB1BLL();
                return bll.DeleteSB_XFS_TLFB1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_XFS_TLFB2
        #region //Query
        /// <summary>
        /// Fetches one SB_XFS_TLFB2 record by queryGUID and forwards whatever the business object
        /// returns.
        /// </summary>
        public SB_XFS_TLFB2Entity QuerySB_XFS_TLFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB2BLL bll = new SB_XFS_TLFB2BLL();
                return bll.QuerySB_XFS_TLFB2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Lists SB_XFS_TLFB2 records with no filter. Only the user entity is accepted, and it
        /// serves just for the check.
        /// </summary>
        public List<SB_XFS_TLFB2Entity> QuerySB_XFS_TLFB2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB2BLL bll = new SB_XFS_TLFB2BLL();
                return bll.QuerySB_XFS_TLFB2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Screen
        /// <summary>
        /// Screens SB_XFS_TLFB2 records with the entity as the filter and returns the resulting
        /// list.
        /// </summary>
        public List<SB_XFS_TLFB2Entity> ScreenSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB2BLL bll = new SB_XFS_TLFB2BLL();
                return bll.ScreenSB_XFS_TLFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Insert
        /// <summary>
        /// Inserts an SB_XFS_TLFB2 record and returns the business object's int result.
        /// </summary>
        public int InsertSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB2BLL bll = new SB_XFS_TLFB2BLL();
                return bll.InsertSB_XFS_TLFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Update
        /// <summary>
        /// Updates an SB_XFS_TLFB2 record from the given entity and returns the business object's
        /// int result.
        /// </summary>
        public int UpdateSB_XFS_TLFB2(UserManagementEntity userEntity, SB_XFS_TLFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB2BLL bll = new SB_XFS_TLFB2BLL();
                return bll.UpdateSB_XFS_TLFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Delete
        /// <summary>
        /// Deletes an SB_XFS_TLFB2 record by deleteGUID. The string reaches the business object
        /// exactly as received.
        /// </summary>
        public int DeleteSB_XFS_TLFB2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLFB2BLL bll = new SB_XFS_TLFB2BLL();
                return bll.DeleteSB_XFS_TLFB2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
        #region SB_XFS_TLZBMX1
        #region //Query
        /// <summary>
        /// Fetches one SB_XFS_TLZBMX1 record by queryGUID and returns the business object's result
        /// as given.
        /// </summary>
        public SB_XFS_TLZBMX1Entity QuerySB_XFS_TLZBMX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX1BLL bll = new SB_XFS_TLZBMX1BLL();
                return bll.QuerySB_XFS_TLZBMX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// Lists SB_XFS_TLZBMX1 records. The business call takes no arguments, and the user entity
        /// is used only by the check.
        /// </summary>
        public List<SB_XFS_TLZBMX1Entity> QuerySB_XFS_TLZBMX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX1BLL bll = new SB_XFS_TLZBMX1BLL();
                return bll.QuerySB_XFS_TLZBMX1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Screen
        /// <summary>
        /// Screens SB_XFS_TLZBMX1 records, with the example entity passed to the business object as
        /// the filter.
        /// </summary>
        public List<SB_XFS_TLZBMX1Entity> ScreenSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX1BLL bll = new SB_XFS_TLZBMX1BLL();
                return bll.ScreenSB_XFS_TLZBMX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Insert
        /// <summary>
        /// Inserts an SB_XFS_TLZBMX1 record and returns the business object's int result without
        /// change.
        /// </summary>
        public int InsertSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX1BLL bll = new SB_XFS_TLZBMX1BLL();
                return bll.InsertSB_XFS_TLZBMX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Update
        /// <summary>
        /// Updates an SB_XFS_TLZBMX1 record. As everywhere in this class, the check runs before the
        /// business object is created.
        /// </summary>
        public int UpdateSB_XFS_TLZBMX1(UserManagementEntity userEntity, SB_XFS_TLZBMX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX1BLL bll = new SB_XFS_TLZBMX1BLL();
                return bll.UpdateSB_XFS_TLZBMX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region //Delete
        /// <summary>
        /// Deletes an SB_XFS_TLZBMX1 record by deleteGUID and returns the business object's int
        /// result. Errors are logged and rethrown as a FaultException&lt;ErrorEntity&gt; with the
        /// original message.
        /// </summary>
        public int DeleteSB_XFS_TLZBMX1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX1BLL bll = new SB_XFS_TLZBMX1BLL();
                return bll.DeleteSB_XFS_TLZBMX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #endregion
    }
}
