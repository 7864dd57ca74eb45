/*
 * Exposes service methods that read, add, change and delete SB_YBNSR_ZZSGJB records and records of
 * five SB_YBNSR_ZZS_NCPFB tables numbered 1 to 5, as one part of the partial MibetoService class.
 * Every method has the same shape: it passes the caller's UserManagementEntity to CheckSSOUser,
 * creates a fresh BLL object for its table, and returns that object's result unchanged. No field
 * or state is shared between calls, because each call builds and then drops its own BLL instance.
 * Any exception on that path goes to WritingErrorLog and is replaced by a
 * FaultException<ErrorEntity> carrying an empty ErrorEntity and one fixed reason text, so callers
 * cannot tell failures apart from the fault alone.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务接口实现：增值税发票归集与农产品核定扣除附表
    /// </summary>
    public partial class MibetoService
    {
        /// <summary>
        /// 按条件查询SB_YBNSR_ZZSGJB（一般纳税人增值税发票归集）的记录
        /// </summary>
        public List<SB_YBNSR_ZZSGJBEntity> ScreenSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity)
        {
            // The try block covers the user check, the BLL construction and the BLL call alike, so
            // a failure in any of the three ends in the same catch below.
            try
            {
                // The check runs before any BLL object exists; if it throws, the table is never
                // reached and the caller receives the generic fault.
                CheckSSOUser(userEntity);
                // A new BLL instance is made for each request and is not kept, so concurrent
                // service calls never share one instance through this class.
                SB_YBNSR_ZZSGJBBLL sB_YBNSR_ZZSGJBBLL = new SB_YBNSR_ZZSGJBBLL();
                // The filter entity goes to the BLL exactly as received, with no null check here,
                // and the resulting list is returned without any copying or extra filtering in
                // this layer.
                return sB_YBNSR_ZZSGJBBLL.ScreenSB_YBNSR_ZZSGJB(entity);
            }
            catch (Exception ex)
            {
                // Only the log sees the full exception with its original message and stack;
                // nothing from it is copied into the fault sent back.
                WritingErrorLog(ex);
                // The fault is built without the original exception as an inner exception, its
                // detail is a default ErrorEntity, and its reason is the same English sentence
                // whatever failed, so diagnosis has to go through the log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_YBNSR_ZZSGJB（一般纳税人增值税发票归集）信息
        /// </summary>
        public int InsertSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity)
        {
            try
            {
                // The insert is reached only when CheckSSOUser returns without throwing, the same
                // gate used by every method in this file.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSGJBBLL sB_YBNSR_ZZSGJBBLL = new SB_YBNSR_ZZSGJBBLL();
                // The int from the BLL is returned as it is; this layer gives it no meaning of its
                // own and does not check it for zero or negative values.
                return sB_YBNSR_ZZSGJBBLL.InsertSB_YBNSR_ZZSGJB(entity);
            }
            catch (Exception ex)
            {
                // Logging happens before the throw, so the error is recorded even though the
                // client only sees the fixed reason.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZSGJB（一般纳税人增值税发票归集）信息
        /// </summary>
        public int UpdateSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, SB_YBNSR_ZZSGJBEntity entity)
        {
            // A failed update never yields a return value here; the client receives a fault
            // instead of an error code.
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSGJBBLL sB_YBNSR_ZZSGJBBLL = new SB_YBNSR_ZZSGJBBLL();
                // The whole entity is forwarded; which of its fields identify the row to change is
                // decided in the BLL, not in this method.
                return sB_YBNSR_ZZSGJBBLL.UpdateSB_YBNSR_ZZSGJB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Because the catch takes every Exception, any exception raised inside the try, of
                // whatever type, is replaced by this generic fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_YBNSR_ZZSGJB（一般纳税人增值税发票归集）信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZSGJB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                // Deletion is gated by the same user check; nothing here compares the user with
                // the record being removed.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSGJBBLL sB_YBNSR_ZZSGJBBLL = new SB_YBNSR_ZZSGJBBLL();
                // deleteGUID is forwarded as a plain string with no format, null or empty check in
                // this method, so any such value reaches the BLL unchanged.
                return sB_YBNSR_ZZSGJBBLL.DeleteSB_YBNSR_ZZSGJB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A delete that fails inside the BLL and one refused by the user check look the
                // same to the client, since both end in this one fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据CZWDBH删除SB_YBNSR_ZZSGJB（一般纳税人增值税发票归集）信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZSGJBByCZWDBH(UserManagementEntity userEntity, string CZWDBH)
        {
            try
            {
                // Same order as the other deletes: check first, then create the BLL, so a rejected
                // caller causes no database work here.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSGJBBLL sB_YBNSR_ZZSGJBBLL = new SB_YBNSR_ZZSGJBBLL();
                // This variant hands CZWDBH to a separate BLL method instead of a GUID; it shares
                // only the check and the error handling with the GUID delete above.
                return sB_YBNSR_ZZSGJBBLL.DeleteSB_YBNSR_ZZSGJBByCZWDBH(CZWDBH);
            }
            catch (Exception ex)
            {
                // The string argument is not written to the log here; only the exception object
                // is, so the failing CZWDBH value must be found elsewhere.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）的一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB1Entity QuerySB_YBNSR_ZZS_NCPFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Each NCPFB1 method uses its own SB_YBNSR_ZZS_NCPFB1BLL; no NCPFB1 call touches
                // the ZZSGJB BLL used above.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB1BLL sB_YBNSR_ZZS_NCPFB1BLL = new SB_YBNSR_ZZS_NCPFB1BLL();
                // Whether an unknown GUID yields null or an exception is decided in the BLL; a
                // null result is returned to the caller as is, while an exception becomes the
                // generic fault.
                return sB_YBNSR_ZZS_NCPFB1BLL.QuerySB_YBNSR_ZZS_NCPFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Callers that need to tell "not found" from other failures can only do so through
                // a null result, not through this fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB1Entity> QuerySB_YBNSR_ZZS_NCPFB1All(UserManagementEntity userEntity)
        {
            try
            {
                // This method takes no filter, so the user check is the only input it examines
                // before asking for every record.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB1BLL sB_YBNSR_ZZS_NCPFB1BLL = new SB_YBNSR_ZZS_NCPFB1BLL();
                // The entire list is returned in one response; this layer does no paging or
                // trimming, so its size depends only on the table.
                return sB_YBNSR_ZZS_NCPFB1BLL.QuerySB_YBNSR_ZZS_NCPFB1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB1Entity> ScreenSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            try
            {
                // Every query in this file, including this filtered one, runs the same check, so
                // read access is gated just like writes.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB1BLL sB_YBNSR_ZZS_NCPFB1BLL = new SB_YBNSR_ZZS_NCPFB1BLL();
                // The entity acts as the filter; which of its fields take part and how empty
                // fields are treated is set in the BLL.
                return sB_YBNSR_ZZS_NCPFB1BLL.ScreenSB_YBNSR_ZZS_NCPFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）信息
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            try
            {
                // The insert order is fixed: check, construct, insert; reordering would let an
                // unchecked caller reach the BLL.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB1BLL sB_YBNSR_ZZS_NCPFB1BLL = new SB_YBNSR_ZZS_NCPFB1BLL();
                // The entity is not validated or completed here, so fields such as a GUID must be
                // set by the caller or by the BLL.
                return sB_YBNSR_ZZS_NCPFB1BLL.InsertSB_YBNSR_ZZS_NCPFB1(entity);
            }
            catch (Exception ex)
            {
                // A failed insert leaves no result value; whether a partial write remains is up to
                // the BLL.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）信息
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB1Entity entity)
        {
            try
            {
                // No version or concurrency test happens in this layer before the update is
                // forwarded.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB1BLL sB_YBNSR_ZZS_NCPFB1BLL = new SB_YBNSR_ZZS_NCPFB1BLL();
                // The returned int is passed through unchanged, so a caller reading it as a count
                // gets exactly what the BLL reports.
                return sB_YBNSR_ZZS_NCPFB1BLL.UpdateSB_YBNSR_ZZS_NCPFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_YBNSR_ZZS_NCPFB1（农产品核定扣除附表1）信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                // As with every GUID delete here, the string key is not trimmed or parsed before
                // use.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB1BLL sB_YBNSR_ZZS_NCPFB1BLL = new SB_YBNSR_ZZS_NCPFB1BLL();
                // The BLL result is returned even when it is zero; this layer raises no error on
                // its own when nothing matched.
                return sB_YBNSR_ZZS_NCPFB1BLL.DeleteSB_YBNSR_ZZS_NCPFB1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB2（农产品核定扣除附表2）的一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB2Entity QuerySB_YBNSR_ZZS_NCPFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The NCPFB2 group repeats the NCPFB1 pattern one to one, using
                // SB_YBNSR_ZZS_NCPFB2BLL for each of its six operations.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB2BLL sB_YBNSR_ZZS_NCPFB2BLL = new SB_YBNSR_ZZS_NCPFB2BLL();
                // A null queryGUID reaches the BLL unchanged; what it does with null is decided
                // there.
                return sB_YBNSR_ZZS_NCPFB2BLL.QuerySB_YBNSR_ZZS_NCPFB2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The same fixed reason text is used by all methods, so the client cannot tell
                // from the fault which table or operation failed.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB2（农产品核定扣除附表2）的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB2Entity> QuerySB_YBNSR_ZZS_NCPFB2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB2BLL sB_YBNSR_ZZS_NCPFB2BLL = new SB_YBNSR_ZZS_NCPFB2BLL();
                // No filter and no limit are applied, so every NCPFB2 record the BLL returns is
                // sent back in one list.
                return sB_YBNSR_ZZS_NCPFB2BLL.QuerySB_YBNSR_ZZS_NCPFB2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_YBNSR_ZZS_NCPFB2（农产品核定扣除附表2）的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB2Entity> ScreenSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB2BLL sB_YBNSR_ZZS_NCPFB2BLL = new SB_YBNSR_ZZS_NCPFB2BLL();
                // The filter entity is of the same type as the rows returned, and the BLL decides
                // which of its fields count.
                return sB_YBNSR_ZZS_NCPFB2BLL.ScreenSB_YBNSR_ZZS_NCPFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_YBNSR_ZZS_NCPFB2（农产品核定扣除附表2）信息
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB2BLL sB_YBNSR_ZZS_NCPFB2BLL = new SB_YBNSR_ZZS_NCPFB2BLL();
                // The inserted entity is forwarded as received; defaults or keys are not filled in
                // by this method.
                return sB_YBNSR_ZZS_NCPFB2BLL.InsertSB_YBNSR_ZZS_NCPFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB2（农产品核定扣除附表2）信息
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB2BLL sB_YBNSR_ZZS_NCPFB2BLL = new SB_YBNSR_ZZS_NCPFB2BLL();
                // Update shares nothing with the insert beyond the check and error path; each
                // creates its own BLL instance.
                return sB_YBNSR_ZZS_NCPFB2BLL.UpdateSB_YBNSR_ZZS_NCPFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_YBNSR_ZZS_NCPFB2（农产品核定扣除附表2）信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB2BLL sB_YBNSR_ZZS_NCPFB2BLL = new SB_YBNSR_ZZS_NCPFB2BLL();
                // The GUID passed here is the only key used; no other field of the record is
                // checked before deletion.
                return sB_YBNSR_ZZS_NCPFB2BLL.DeleteSB_YBNSR_ZZS_NCPFB2(deleteGUID);
            }
            catch (Exception ex)
            {
                // Errors are logged before the fault is thrown, so a log entry exists for each
                // failed delete.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB3（农产品核定扣除附表3）的一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB3Entity QuerySB_YBNSR_ZZS_NCPFB3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The NCPFB3 group again pairs each operation with a fresh SB_YBNSR_ZZS_NCPFB3BLL
                // instance.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB3BLL sB_YBNSR_ZZS_NCPFB3BLL = new SB_YBNSR_ZZS_NCPFB3BLL();
                // A single entity or null comes back; the caller must handle both, since nothing
                // here substitutes a default.
                return sB_YBNSR_ZZS_NCPFB3BLL.QuerySB_YBNSR_ZZS_NCPFB3ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB3（农产品核定扣除附表3）的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB3Entity> QuerySB_YBNSR_ZZS_NCPFB3All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB3BLL sB_YBNSR_ZZS_NCPFB3BLL = new SB_YBNSR_ZZS_NCPFB3BLL();
                // The whole table is read in one call; with a large table the full list is still
                // built and returned here.
                return sB_YBNSR_ZZS_NCPFB3BLL.QuerySB_YBNSR_ZZS_NCPFB3All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_YBNSR_ZZS_NCPFB3（农产品核定扣除附表3）的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB3Entity> ScreenSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB3BLL sB_YBNSR_ZZS_NCPFB3BLL = new SB_YBNSR_ZZS_NCPFB3BLL();
                // Any field combination allowed by the BLL is accepted here without checks.
                return sB_YBNSR_ZZS_NCPFB3BLL.ScreenSB_YBNSR_ZZS_NCPFB3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_YBNSR_ZZS_NCPFB3（农产品核定扣除附表3）信息
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB3BLL sB_YBNSR_ZZS_NCPFB3BLL = new SB_YBNSR_ZZS_NCPFB3BLL();
                // The int from the insert is returned without interpretation, the same as for the
                // other tables.
                return sB_YBNSR_ZZS_NCPFB3BLL.InsertSB_YBNSR_ZZS_NCPFB3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB3（农产品核定扣除附表3）信息
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB3BLL sB_YBNSR_ZZS_NCPFB3BLL = new SB_YBNSR_ZZS_NCPFB3BLL();
                // An update that matches nothing surfaces only through the returned int, not
                // through a fault, unless the BLL throws.
                return sB_YBNSR_ZZS_NCPFB3BLL.UpdateSB_YBNSR_ZZS_NCPFB3(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_YBNSR_ZZS_NCPFB3（农产品核定扣除附表3）信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB3BLL sB_YBNSR_ZZS_NCPFB3BLL = new SB_YBNSR_ZZS_NCPFB3BLL();
                // A missing or repeated GUID is not detected here; the BLL result alone tells the
                // caller what happened.
                return sB_YBNSR_ZZS_NCPFB3BLL.DeleteSB_YBNSR_ZZS_NCPFB3(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）的一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB4Entity QuerySB_YBNSR_ZZS_NCPFB4ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The NCPFB4 group follows the same six-method layout, each using
                // SB_YBNSR_ZZS_NCPFB4BLL.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB4BLL sB_YBNSR_ZZS_NCPFB4BLL = new SB_YBNSR_ZZS_NCPFB4BLL();
                // The GUID string is forwarded untouched; case, spacing and format are left to the
                // BLL and database.
                return sB_YBNSR_ZZS_NCPFB4BLL.QuerySB_YBNSR_ZZS_NCPFB4ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB4Entity> QuerySB_YBNSR_ZZS_NCPFB4All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB4BLL sB_YBNSR_ZZS_NCPFB4BLL = new SB_YBNSR_ZZS_NCPFB4BLL();
                // No user-specific filtering is applied here; every caller that passes the check
                // gets the same full list.
                return sB_YBNSR_ZZS_NCPFB4BLL.QuerySB_YBNSR_ZZS_NCPFB4All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB4Entity> ScreenSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB4BLL sB_YBNSR_ZZS_NCPFB4BLL = new SB_YBNSR_ZZS_NCPFB4BLL();
                // Filtering rules belong to the BLL; this method adds none and removes none.
                return sB_YBNSR_ZZS_NCPFB4BLL.ScreenSB_YBNSR_ZZS_NCPFB4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）信息
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB4BLL sB_YBNSR_ZZS_NCPFB4BLL = new SB_YBNSR_ZZS_NCPFB4BLL();
                // The entity is passed by reference to the BLL, so any fields the BLL sets on it
                // stay on that object, though only the int goes back to the client.
                return sB_YBNSR_ZZS_NCPFB4BLL.InsertSB_YBNSR_ZZS_NCPFB4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）信息
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB4Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB4BLL sB_YBNSR_ZZS_NCPFB4BLL = new SB_YBNSR_ZZS_NCPFB4BLL();
                // No check that the entity exists before updating; a missing row shows only in the
                // BLL result.
                return sB_YBNSR_ZZS_NCPFB4BLL.UpdateSB_YBNSR_ZZS_NCPFB4(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_YBNSR_ZZS_NCPFB4（农产品核定扣除附表4）信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB4(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB4BLL sB_YBNSR_ZZS_NCPFB4BLL = new SB_YBNSR_ZZS_NCPFB4BLL();
                // Deletion by GUID for NCPFB4 works the same way as for the other tables, with no
                // extra guard.
                return sB_YBNSR_ZZS_NCPFB4BLL.DeleteSB_YBNSR_ZZS_NCPFB4(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB5（农产品核定扣除附表5）的一条记录
        /// </summary>
        public SB_YBNSR_ZZS_NCPFB5Entity QuerySB_YBNSR_ZZS_NCPFB5ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The NCPFB5 group is the last table group and uses SB_YBNSR_ZZS_NCPFB5BLL for all
                // six of its operations.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB5BLL sB_YBNSR_ZZS_NCPFB5BLL = new SB_YBNSR_ZZS_NCPFB5BLL();
                // A missing record is not turned into a fault here; the caller receives whatever
                // the BLL returns.
                return sB_YBNSR_ZZS_NCPFB5BLL.QuerySB_YBNSR_ZZS_NCPFB5ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询SB_YBNSR_ZZS_NCPFB5（农产品核定扣除附表5）的所有记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB5Entity> QuerySB_YBNSR_ZZS_NCPFB5All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB5BLL sB_YBNSR_ZZS_NCPFB5BLL = new SB_YBNSR_ZZS_NCPFB5BLL();
                // The full record list is returned in one response, without sorting or paging in
                // this layer.
                return sB_YBNSR_ZZS_NCPFB5BLL.QuerySB_YBNSR_ZZS_NCPFB5All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按条件查询SB_YBNSR_ZZS_NCPFB5（农产品核定扣除附表5）的记录
        /// </summary>
        public List<SB_YBNSR_ZZS_NCPFB5Entity> ScreenSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB5BLL sB_YBNSR_ZZS_NCPFB5BLL = new SB_YBNSR_ZZS_NCPFB5BLL();
                // The filter entity is forwarded as is; empty filters are not rejected here.
                return sB_YBNSR_ZZS_NCPFB5BLL.ScreenSB_YBNSR_ZZS_NCPFB5(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 增加SB_YBNSR_ZZS_NCPFB5（农产品核定扣除附表5）信息
        /// </summary>
        public int InsertSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB5BLL sB_YBNSR_ZZS_NCPFB5BLL = new SB_YBNSR_ZZS_NCPFB5BLL();
                // The insert result is an int returned unchanged; failures arrive only as the
                // generic fault.
                return sB_YBNSR_ZZS_NCPFB5BLL.InsertSB_YBNSR_ZZS_NCPFB5(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 修改SB_YBNSR_ZZS_NCPFB5（农产品核定扣除附表5）信息
        /// </summary>
        public int UpdateSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, SB_YBNSR_ZZS_NCPFB5Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB5BLL sB_YBNSR_ZZS_NCPFB5BLL = new SB_YBNSR_ZZS_NCPFB5BLL();
                // The update forwards the entire entity; the BLL alone decides which row and
                // columns change.
                return sB_YBNSR_ZZS_NCPFB5BLL.UpdateSB_YBNSR_ZZS_NCPFB5(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_YBNSR_ZZS_NCPFB5（农产品核定扣除附表5）信息
        /// </summary>
        public int DeleteSB_YBNSR_ZZS_NCPFB5(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZS_NCPFB5BLL sB_YBNSR_ZZS_NCPFB5BLL = new SB_YBNSR_ZZS_NCPFB5BLL();
                // An empty deleteGUID is not refused here and goes straight to the BLL.
                return sB_YBNSR_ZZS_NCPFB5BLL.DeleteSB_YBNSR_ZZS_NCPFB5(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Like every catch in this file, this one swallows the original exception type, so
                // clients always see FaultException<ErrorEntity>.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 按申报记录（SB_SBJLB）的条件查询其发票归集记录
        /// </summary>
        public List<SB_YBNSR_ZZSGJBEntity> QuerySB_YBNSR_ZZSGJBWhereSBJLB(UserManagementEntity userEntity, SB_SBJLBEntity entity)
        {
            try
            {
                // This query is gated by the same check even though it reads records by a record
                // of a different table.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSGJBBLL sB_YBNSR_ZZSGJBBLL = new SB_YBNSR_ZZSGJBBLL();
                // The input is an SB_SBJLBEntity while the rows returned are
                // SB_YBNSR_ZZSGJBEntity; how one is matched to the other is decided in the BLL.
                return sB_YBNSR_ZZSGJBBLL.QuerySB_YBNSR_ZZSGJBWhereSBJLB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 在同一事务中增加多条发票归集记录，返回增加的条数
        /// </summary>
        public string InsertSB_YBNSR_ZZSGJBList(UserManagementEntity userEntity, List<SB_YBNSR_ZZSGJBEntity> Listentity)
        {
            try
            {
                // The list insert runs the user check once for the whole batch, not once per
                // entity.
                CheckSSOUser(userEntity);
                SB_YBNSR_ZZSGJBBLL sB_YBNSR_ZZSGJBBLL = new SB_YBNSR_ZZSGJBBLL();
                // The whole list goes to a single BLL call, and a null or empty list is not caught
                // here; the string result, unlike the int of the single insert, is returned
                // unchanged.
                return sB_YBNSR_ZZSGJBBLL.InsertSB_YBNSR_ZZSGJBList(Listentity);
            }
            catch (Exception ex)
            {
                // If the batch fails part way, what remains stored depends on the BLL; the caller
                // only receives the generic fault.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
    }
}
