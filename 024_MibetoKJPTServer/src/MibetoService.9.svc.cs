/*
 * Exposes WCF service operations that look up, filter, add, change and remove records of seven
 * tables, one region per table, each backed by its own BLL class. Every operation takes the same
 * path: it hands the caller's UserManagementEntity to CheckSSOUser from BaseService, then builds a
 * fresh BLL object and returns that object's result unchanged. Any exception along the way,
 * including one from CheckSSOUser, is passed to WritingErrorLog and then sent to the client as a
 * FaultException<ErrorEntity> whose reason is the exception's message. These methods keep nothing
 * between calls except what they pass down, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using Mibeto.KJPT.Entity;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using System.Web.Security;
using System.Web;


namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {

        #region 免抵调库算账表信息

        /// <summary>
        /// 通过GUID查询免抵调库算账表信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询的对象</returns>
        public SB_SMALL_ZZSSBFB1Entity QuerySB_SMALL_ZZSSBFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The try covers the user check as well as the BLL call, so a rejected user and a data
            // error both leave through the same logging and fault conversion instead of escaping
            // as a raw exception.
            try
            {
                // The user check runs before the BLL object is created; if it throws, control goes
                // straight to the catch and no lookup is made.
                CheckSSOUser(userEntity);
                // A new BLL object is built per request and dropped when the method returns, so no
                // state held in it carries over between calls or is shared by concurrent requests.
                SB_SMALL_ZZSSBFB1BLL querySB_SMALL_ZZSSBFB1 = new SB_SMALL_ZZSSBFB1BLL();
                // queryGUID is handed over exactly as received, with no null or format check at
                // this layer. If the BLL returns null for an unmatched key, the client gets null
                // rather than a fault; only a thrown exception becomes a fault.
                return querySB_SMALL_ZZSSBFB1.QuerySB_SMALL_ZZSSBFB1ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                // Logging happens before the fault is built, so the server log receives the whole
                // exception object while the client receives only its message. If WritingErrorLog
                // itself throws, that exception leaves the method in place of the fault below.
                WritingErrorLog(e);
                // FaultException is the WCF type that goes back to the client as a SOAP fault. The
                // ErrorEntity is newly constructed and takes nothing from e, so e.Message in the
                // FaultReason is the only text from the original error that the caller sees.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询免抵调库算账表信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSSBFB1Entity> ScreenSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity)
        {
            try
            {
                // As in every operation in this class, the caller is checked before any data work,
                // so a check that throws stops the filter query from running at all.
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1BLL screenSB_SMALL_ZZSSBFB1 = new SB_SMALL_ZZSSBFB1BLL();
                // The entity argument is the only query input and is passed on untouched; which of
                // its fields act as criteria, and what a null entity produces, is decided inside
                // the BLL. The list comes back as the BLL built it, empty or not.
                return screenSB_SMALL_ZZSSBFB1.ScreenSB_SMALL_ZZSSBFB1(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // The type of e is lost here: a client gets the same FaultException<ErrorEntity>
                // whether the user check or the query failed, and can tell the two apart only by
                // the reason text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 添加免抵调库算账表信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">免抵调库算账表实体</param>
        /// <returns>添加成功返回1</returns>
        public int InsertSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1BLL insertSB_SMALL_ZZSSBFB1 = new SB_SMALL_ZZSSBFB1BLL();
                // The int from the BLL insert is returned as it comes. This method does not turn a
                // zero or other unexpected count into a fault, so callers must inspect the value
                // themselves to know whether a row was added.
                return insertSB_SMALL_ZZSSBFB1.InsertSB_SMALL_ZZSSBFB1(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 修改免抵调库算账表信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">免抵调库算账表实体</param>
        /// <returns>修改成功返回1</returns>
        public int UpdateSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1BLL updateSB_SMALL_ZZSSBFB1 = new SB_SMALL_ZZSSBFB1BLL();
                // Only the entity goes to the BLL, so the row to change must be located from
                // values inside it. userEntity is used for the check alone and is not forwarded to
                // the update.
                return updateSB_SMALL_ZZSSBFB1.UpdateSB_SMALL_ZZSSBFB1(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // System.ServiceModel.FaultReason spelled in full names the same type that the
                // using directive makes available as FaultReason, so this throw behaves exactly
                // like the shorter form in the other methods.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 删除免抵调库算账表信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns></returns>
        public int DeleteSB_SMALL_ZZSSBFB1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1BLL deleteSB_SMALL_ZZSSBFB1 = new SB_SMALL_ZZSSBFB1BLL();
                // deleteGUID is forwarded unchanged and the BLL's count is returned unchanged, so
                // a key that matches nothing comes back as whatever count the BLL gives rather
                // than as a fault, unless the BLL throws.
                return deleteSB_SMALL_ZZSSBFB1.DeleteSB_SMALL_ZZSSBFB1(deleteGUID);
            }
            catch (Exception e)
            {
                // catch (Exception) also catches a FaultException raised by CheckSSOUser or the
                // BLL. Such a fault is re-wrapped here, so its own detail object is replaced by a
                // new ErrorEntity and only its message survives.
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        #endregion


        #region 小规模纳税人增值税及附加税费申报汇总

        /// <summary>
        /// 通过GUID查小规模纳税人增值税及附加税费申报汇总信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询的对象</returns>
        public SB_SMALL_ZZSSBZBEntity QuerySB_SMALL_ZZSSBZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // SB_SMALL_ZZSSBZBBLL is a separate class from SB_SMALL_ZZSSBFB1BLL, but each
                // method keeps its own copy of the check, log and fault code, so a change to that
                // handling has to be made in every method of every region.
                SB_SMALL_ZZSSBZBBLL querySB_SMALL_ZZSSBZB = new SB_SMALL_ZZSSBZBBLL();
                // A null returned by the BLL for this table reaches the client as a null
                // SB_SMALL_ZZSSBZBEntity, so callers must test for it instead of waiting for a
                // fault.
                return querySB_SMALL_ZZSSBZB.QuerySB_SMALL_ZZSSBZBByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查小规模纳税人增值税及附加税费申报汇总信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSSBZBEntity> ScreenSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBZBBLL screenSB_SMALL_ZZSSBZB = new SB_SMALL_ZZSSBZBBLL();
                // Same pass-through shape as the other filter methods: the entity is the only
                // input, and the list goes back without paging, sorting or trimming at this layer.
                return screenSB_SMALL_ZZSSBZB.ScreenSB_SMALL_ZZSSBZB(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // The returned list is serialized by WCF after this method has returned, outside
                // the try, so an error during that serialization is not seen by this catch or
                // written by WritingErrorLog.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 添加小规模纳税人增值税及附加税费申报汇总信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">小规模纳税人增值税及附加税费申报汇总实体</param>
        /// <returns>添加成功返回1</returns>
        public int InsertSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBZBBLL insertSB_SMALL_ZZSSBZB = new SB_SMALL_ZZSSBZBBLL();
                // The insert result is forwarded unchanged. A duplicate key or a rejected value
                // reaches the client only if the BLL throws, in which case the catch below turns
                // it into a fault.
                return insertSB_SMALL_ZZSSBZB.InsertSB_SMALL_ZZSSBZB(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 修改小规模纳税人增值税及附加税费申报汇总信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">小规模纳税人增值税及附加税费申报汇总实体</param>
        /// <returns>修改成功返回1</returns>
        public int UpdateSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, SB_SMALL_ZZSSBZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBZBBLL updateSB_SMALL_ZZSSBZB = new SB_SMALL_ZZSSBZBBLL();
                // The update count is passed back as is, so a caller that needs to know whether
                // any row changed must read the returned int itself.
                return updateSB_SMALL_ZZSSBZB.UpdateSB_SMALL_ZZSSBZB(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 删除小规模纳税人增值税及附加税费申报汇总信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除成功返回1</returns>
        public int DeleteSB_SMALL_ZZSSBZB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBZBBLL deleteSB_SMALL_ZZSSBZB = new SB_SMALL_ZZSSBZBBLL();
                // Removal for the summary table is keyed by deleteGUID alone. Any effect on rows
                // in the other tables in this class depends entirely on the BLL, since this method
                // makes one call and nothing else.
                return deleteSB_SMALL_ZZSSBZB.DeleteSB_SMALL_ZZSSBZB(deleteGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        #endregion 


        #region 减免明细表（减按1%）

        /// <summary>
        /// 通过GUID查减免明细表（减按1%）信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询的对象</returns>
        public SB_SMALL_ZZSJMMXB_JMXMEntity QuerySB_SMALL_ZZSJMMXB_JMXMByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_JMXMBLL querySB_SMALL_ZZSJMMXB_JMXM = new SB_SMALL_ZZSJMMXB_JMXMBLL();
                // The key selects one SB_SMALL_ZZSJMMXB_JMXMEntity through the BLL; userEntity
                // plays no part in which record is returned once the check above has passed.
                return querySB_SMALL_ZZSJMMXB_JMXM.QuerySB_SMALL_ZZSJMMXB_JMXMByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查减免明细表（减按1%）信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSJMMXB_JMXMEntity> ScreenSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_JMXMBLL screenSB_SMALL_ZZSJMMXB_JMXM = new SB_SMALL_ZZSJMMXB_JMXMBLL();
                // Filtering for this table keeps the same contract as the summary and FB1 tables:
                // one entity in, one list out, with no values from the user object added to the
                // criteria.
                return screenSB_SMALL_ZZSJMMXB_JMXM.ScreenSB_SMALL_ZZSJMMXB_JMXM(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 添加减免明细表（减按1%）信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">减免明细表（减按1%）实体</param>
        /// <returns>添加成功返回1</returns>
        public int InsertSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_JMXMBLL insertSB_SMALL_ZZSJMMXB_JMXM = new SB_SMALL_ZZSJMMXB_JMXMBLL();
                // The entity is forwarded as received. Any default values, generated keys or
                // validation for a new row have to come from the BLL, since this method sets
                // nothing on the entity before passing it on.
                return insertSB_SMALL_ZZSJMMXB_JMXM.InsertSB_SMALL_ZZSJMMXB_JMXM(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 修改减免明细表（减按1%）信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">减免明细表（减按1%）实体</param>
        /// <returns>修改成功返回1</returns>
        public int UpdateSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_JMXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_JMXMBLL updateSB_SMALL_ZZSJMMXB_JMXM = new SB_SMALL_ZZSJMMXB_JMXMBLL();
                // A fault raised from this update carries e.Message, so whatever text the BLL or
                // the data layer put into its exception is exactly what the client shows; changing
                // those messages changes what callers see.
                return updateSB_SMALL_ZZSJMMXB_JMXM.UpdateSB_SMALL_ZZSJMMXB_JMXM(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 删除减免明细表（减按1%）信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除成功返回1</returns>
        public int DeleteSB_SMALL_ZZSJMMXB_JMXM(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_JMXMBLL deleteSB_SMALL_ZZSJMMXB_JMXM = new SB_SMALL_ZZSJMMXB_JMXMBLL();
                // As with the other deletes, the BLL's return value is the only sign of whether a
                // matching row existed; this method adds no check of its own.
                return deleteSB_SMALL_ZZSJMMXB_JMXM.DeleteSB_SMALL_ZZSJMMXB_JMXM(deleteGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        #endregion


        #region 小规模纳税人增值税及附加税费减免明细

        /// <summary>
        /// 通过GUID查小规模纳税人增值税及附加税费减免明细信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询的对象</returns>
        public SB_SMALL_ZZSJMMXB_MSXMEntity QuerySB_SMALL_ZZSJMMXB_MSXMByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_MSXMBLL querySB_SMALL_ZZSJMMXB_MSXM = new SB_SMALL_ZZSJMMXB_MSXMBLL();
                // The lookup for this table is the same single call with no caching, so two
                // identical requests each reach the BLL.
                return querySB_SMALL_ZZSJMMXB_MSXM.QuerySB_SMALL_ZZSJMMXB_MSXMByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查小规模纳税人增值税及附加税费减免明细信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSJMMXB_MSXMEntity> ScreenSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_MSXMBLL screenSB_SMALL_ZZSJMMXB_MSXM = new SB_SMALL_ZZSJMMXB_MSXMBLL();
                // Whatever the BLL matches for the given entity is returned in full; there is no
                // limit on the list size at this layer.
                return screenSB_SMALL_ZZSJMMXB_MSXM.ScreenSB_SMALL_ZZSJMMXB_MSXM(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 添加小规模纳税人增值税及附加税费减免明细信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">小规模纳税人增值税及附加税费减免明细实体</param>
        /// <returns>添加成功返回1</returns>
        public int InsertSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_MSXMBLL insertSB_SMALL_ZZSJMMXB_MSXM = new SB_SMALL_ZZSJMMXB_MSXMBLL();
                // The new row is stored through SB_SMALL_ZZSJMMXB_MSXMBLL only; this method does
                // not touch the summary table or any other table handled in this class.
                return insertSB_SMALL_ZZSJMMXB_MSXM.InsertSB_SMALL_ZZSJMMXB_MSXM(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // This throw and the one in the update method below spell FaultReason with its
                // namespace; that is a spelling difference only and the client receives the same
                // fault shape.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 修改小规模纳税人增值税及附加税费减免明细信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">小规模纳税人增值税及附加税费减免明细实体</param>
        /// <returns>修改成功返回1</returns>
        public int UpdateSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, SB_SMALL_ZZSJMMXB_MSXMEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_MSXMBLL updateSB_SMALL_ZZSJMMXB_MSXM = new SB_SMALL_ZZSJMMXB_MSXMBLL();
                // Success of the update is reported only through the returned int; a failure
                // inside the BLL that does not throw goes back to the client as a normal return
                // value.
                return updateSB_SMALL_ZZSJMMXB_MSXM.UpdateSB_SMALL_ZZSJMMXB_MSXM(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 删除小规模纳税人增值税及附加税费减免明细信息
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除成功返回1</returns>
        public int DeleteSB_SMALL_ZZSJMMXB_MSXM(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSJMMXB_MSXMBLL deleteSB_SMALL_ZZSJMMXB_MSXM = new SB_SMALL_ZZSJMMXB_MSXMBLL();
                return deleteSB_SMALL_ZZSJMMXB_MSXM.DeleteSB_SMALL_ZZSJMMXB_MSXM(deleteGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // Both the user check and the delete share this one handler, so the log entry
                // written just above is the only place where the two kinds of failure can be told
                // apart by exception type.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        #endregion



        #region 附表1明细二

        /// <summary>
        /// 通过GUID查询附表1明细二
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询的对象</returns>
        public SB_SMALL_ZZSSBFB1MXEntity QuerySB_SMALL_ZZSSBFB1MXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MXBLL querySB_SMALL_ZZSSBFB1MX = new SB_SMALL_ZZSSBFB1MXBLL();
                // A fresh SB_SMALL_ZZSSBFB1MXBLL answers this lookup; the returned entity, or
                // null, goes to the client without any change made here.
                return querySB_SMALL_ZZSSBFB1MX.QuerySB_SMALL_ZZSSBFB1MXByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询附表1明细二
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSSBFB1MXEntity> ScreenSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MXBLL screenSB_SMALL_ZZSSBFB1MX = new SB_SMALL_ZZSSBFB1MXBLL();
                // The filter entity is passed by reference to the BLL; whether the BLL alters it
                // matters little, since WCF received it from the client and nothing here reads it
                // back.
                return screenSB_SMALL_ZZSSBFB1MX.ScreenSB_SMALL_ZZSSBFB1MX(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 添加附表1明细二
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">附表1明细二实体</param>
        /// <returns>添加成功返回1</returns>
        public int InsertSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MXBLL insertSB_SMALL_ZZSSBFB1MX = new SB_SMALL_ZZSSBFB1MXBLL();
                // A failing insert surfaces only as a fault with the exception message; the
                // ErrorEntity in the fault carries no row or field information the client could
                // use to point at the bad value.
                return insertSB_SMALL_ZZSSBFB1MX.InsertSB_SMALL_ZZSSBFB1MX(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 修改附表1明细二
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">附表1明细二实体</param>
        /// <returns>修改成功返回1</returns>
        public int UpdateSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MXBLL updateSB_SMALL_ZZSSBFB1MX = new SB_SMALL_ZZSSBFB1MXBLL();
                // Like the other updates, the method returns immediately with the BLL's count, so
                // any follow-up such as reloading the record is up to the caller.
                return updateSB_SMALL_ZZSSBFB1MX.UpdateSB_SMALL_ZZSSBFB1MX(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 删除附表1明细二
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除成功返回1</returns>
        public int DeleteSB_SMALL_ZZSSBFB1MX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MXBLL deleteSB_SMALL_ZZSSBFB1MX = new SB_SMALL_ZZSSBFB1MXBLL();
                // The delete is one BLL call inside the try; if the check above throws, this line
                // never runs and no record is removed.
                return deleteSB_SMALL_ZZSSBFB1MX.DeleteSB_SMALL_ZZSSBFB1MX(deleteGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }


        #endregion


        #region 附表1明细一（1）

        /// <summary>
        ///通过GUID查询附表1明细一（1）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询的对象</returns>
        public SB_SMALL_ZZSSBFB1MX2Entity QuerySB_SMALL_ZZSSBFB1MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX2BLL querySB_SMALL_ZZSSBFB1MX2 = new SB_SMALL_ZZSSBFB1MX2BLL();
                // Table MX2 offers both a key lookup and, below, two list methods; this one
                // returns a single entity or whatever the BLL yields for a missing key.
                return querySB_SMALL_ZZSSBFB1MX2.QuerySB_SMALL_ZZSSBFB1MX2ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询附表1明细一（1）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSSBFB1MX2Entity> QuerySB_SMALL_ZZSSBFB1MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX2BLL querySB_SMALL_ZZSSBFB1MX2 = new SB_SMALL_ZZSSBFB1MX2BLL();
                // Unlike the filter method below, this takes no criteria beyond the user object,
                // so the whole set the BLL reads for this table is returned in one response; its
                // size grows with the table.
                return querySB_SMALL_ZZSSBFB1MX2.QuerySB_SMALL_ZZSSBFB1MX2All();
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询附表1明细一（1）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSSBFB1MX2Entity> ScreenSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX2BLL screenSB_SMALL_ZZSSBFB1MX2 = new SB_SMALL_ZZSSBFB1MX2BLL();
                // When a caller has criteria, this method should be used instead of the full list
                // above; both end in a List<SB_SMALL_ZZSSBFB1MX2Entity> from the same BLL class.
                return screenSB_SMALL_ZZSSBFB1MX2.ScreenSB_SMALL_ZZSSBFB1MX2(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 添加附表1明细一（1）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">附表1明细一（1）实体</param>
        /// <returns>添加成功返回1</returns>
        public int InsertSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX2BLL insertSB_SMALL_ZZSSBFB1MX2 = new SB_SMALL_ZZSSBFB1MX2BLL();
                // The insert count is forwarded without interpretation; callers treating a
                // non-positive value as failure must do so on their side.
                return insertSB_SMALL_ZZSSBFB1MX2.InsertSB_SMALL_ZZSSBFB1MX2(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 修改附表1明细一（1）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">附表1明细一（1）实体</param>
        /// <returns>修改成功返回1</returns>
        public int UpdateSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX2BLL updateSB_SMALL_ZZSSBFB1MX2 = new SB_SMALL_ZZSSBFB1MX2BLL();
                // A failure in the check or the update reaches the client as a fault built from
                // the exception message, exactly as in the other update methods.
                return updateSB_SMALL_ZZSSBFB1MX2.UpdateSB_SMALL_ZZSSBFB1MX2(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 删除附表1明细一（1）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除成功返回1</returns>
        public int DeleteSB_SMALL_ZZSSBFB1MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX2BLL deleteSB_SMALL_ZZSSBFB1MX2 = new SB_SMALL_ZZSSBFB1MX2BLL();
                // deleteGUID goes straight to the BLL with no trimming or case change, so the
                // caller must send the key in the form the BLL expects.
                return deleteSB_SMALL_ZZSSBFB1MX2.DeleteSB_SMALL_ZZSSBFB1MX2(deleteGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }


        #endregion


        #region 附表1明细一（2）

        /// <summary>
        ///通过GUID查询附表1明细一（2）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>查询的对象</returns>
        public SB_SMALL_ZZSSBFB1MX3Entity QuerySB_SMALL_ZZSSBFB1MX3ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX3BLL querySB_SMALL_ZZSSBFB1MX3 = new SB_SMALL_ZZSSBFB1MX3BLL();
                // The MX3 lookup mirrors MX2: one BLL instance, one call, result passed back
                // unchanged, with null coming back as null.
                return querySB_SMALL_ZZSSBFB1MX3.QuerySB_SMALL_ZZSSBFB1MX3ByGUID(queryGUID);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询附表1明细一（2）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSSBFB1MX3Entity> QuerySB_SMALL_ZZSSBFB1MX3All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX3BLL querySB_SMALL_ZZSSBFB1MX3 = new SB_SMALL_ZZSSBFB1MX3BLL();
                // Returns every record the BLL reads for MX3 with no filter; an empty table yields
                // whatever list the BLL builds for that case, not a fault.
                return querySB_SMALL_ZZSSBFB1MX3.QuerySB_SMALL_ZZSSBFB1MX3All();
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询附表1明细一（2）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <returns>查询对象集合</returns>
        public List<SB_SMALL_ZZSSBFB1MX3Entity> ScreenSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX3BLL screenSB_SMALL_ZZSSBFB1MX3 = new SB_SMALL_ZZSSBFB1MX3BLL();
                // The filter variant takes an SB_SMALL_ZZSSBFB1MX3Entity as criteria and returns
                // the BLL's list as built, with no extra ordering applied here.
                return screenSB_SMALL_ZZSSBFB1MX3.ScreenSB_SMALL_ZZSSBFB1MX3(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 添加附表1明细一（2）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">附表1明细一（2）实体</param>
        /// <returns>添加成功返回1</returns>
        public int InsertSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX3BLL insertSB_SMALL_ZZSSBFB1MX3 = new SB_SMALL_ZZSSBFB1MX3BLL();
                // Insert for MX3 follows the same rule as every insert here: the entity goes in
                // untouched and the BLL's int comes out untouched.
                return insertSB_SMALL_ZZSSBFB1MX3.InsertSB_SMALL_ZZSSBFB1MX3(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 修改附表1明细一（2）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="entity">附表1明细一（2）实体</param>
        /// <returns>修改成功返回1</returns>
        public int UpdateSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, SB_SMALL_ZZSSBFB1MX3Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX3BLL updateSB_SMALL_ZZSSBFB1MX3 = new SB_SMALL_ZZSSBFB1MX3BLL();
                // The update relies on values inside the entity to find its row, since no separate
                // key argument is passed to the BLL.
                return updateSB_SMALL_ZZSSBFB1MX3.UpdateSB_SMALL_ZZSSBFB1MX3(entity);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 删除附表1明细一（2）
        /// </summary>
        /// <param name="userEntity">登陆用户对象</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>删除成功返回1</returns>
        public int DeleteSB_SMALL_ZZSSBFB1MX3(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SMALL_ZZSSBFB1MX3BLL deleteSB_SMALL_ZZSSBFB1MX3 = new SB_SMALL_ZZSSBFB1MX3BLL();
                // Removal is keyed by deleteGUID alone, and the BLL's result is the method's
                // result, so the client learns whether anything was removed only from the returned
                // int.
                return deleteSB_SMALL_ZZSSBFB1MX3.DeleteSB_SMALL_ZZSSBFB1MX3(deleteGUID);
            }
            catch (Exception e)
            {
                // As in the other methods, the full exception goes to the server log here, while
                // the fault thrown next gives the client only its message.
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }


        #endregion

    }
}
