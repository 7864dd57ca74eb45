/*
 * Serves as the service entry points that save, delete, look up, filter, insert and update report
 * records, each by forwarding its arguments to a business-layer class from Mibeto.KJPT.BLL. Each
 * operation first passes userEntity to CheckSSOUser. It then creates a new business object for
 * that call alone and returns that object's result unchanged. Any exception raised by the check or
 * by the business call is handed to WritingErrorLog and then rethrown as a WCF
 * FaultException<ErrorEntity> whose reason is the exception's message text. No fields are declared
 * here, so no state is shared between calls through these methods.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Web.Script.Serialization;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 年度所得税分支机构
        /// <summary>
        /// 年度所得税分支机构类服务契约需要的方法
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="SBZBZJ">要删除的数据的销号编号</param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxFZJGReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            // The try block covers both the CheckSSOUser call and the business call, so a failure
            // in either one goes through the same catch and reaches the client in the same form.
            try
            {
                // This runs before the business object is created. If it throws, control jumps to
                // the catch, DeleteReportBLL is never built, and no delete is attempted for
                // SBZBZJ.
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // The bool from DeleteReportBLL is returned as it is. No check of SBZBZJ is made
                // here, so an empty or null key goes straight to the business layer.
                return bll.DeleteAnnualIncomeTaxFZJGReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                // Logging comes first because the fault thrown next carries only the message text,
                // and ex with its type and stack trace goes only to WritingErrorLog. If
                // WritingErrorLog itself throws, that exception leaves the method instead of the
                // fault.
                WritingErrorLog(ex);
                // The fault detail is a newly constructed ErrorEntity with default values, and ex
                // is not attached as an inner exception. A WCF client catching
                // FaultException<ErrorEntity> therefore learns what went wrong only from the
                // fault's Reason, which holds ex.Message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 海关完税
        /// <summary>
        /// 海关完税类服务契约需要的方法
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="listReport">要保存的数据</param>
        /// <param name="isFirstSave">是否第一次保存</param>
        /// <returns></returns>
        public string SaveHGWSReport(UserManagementEntity userEntity, SaveHGWSReportEntity listReport, bool isFirstSave)
        {
            try
            {
                // If CheckSSOUser throws, listReport is never handed to SaveReportBLL, so nothing
                // of the report is saved.
                CheckSSOUser(userEntity);
                // A fresh SaveReportBLL is created for this call and dropped when it returns, so
                // this method carries nothing over from one save to the next.
                SaveReportBLL bll = new SaveReportBLL();
                // isFirstSave is forwarded unchanged. How a first save differs from a later one is
                // decided inside SaveReportBLL.SaveHGWSReport, and its string result is returned
                // to the caller untouched.
                return bll.SaveHGWSReport(listReport, isFirstSave);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Every exception type becomes the same fault type here, so a caller cannot tell a
                // failure in CheckSSOUser from a failure in the save by type. Only the message
                // text differs.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 海关完税类服务契约需要的方法
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="SBZBZJ">要删除的数据的销号编号</param>
        /// <returns></returns>
        public bool DeleteHGWSReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                // The check runs before the delete, so the record keyed by SBZBZJ is left as it is
                // when CheckSSOUser throws.
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // When the business layer returns false instead of throwing, nothing is logged
                // here, and false reaches the client as a normal reply rather than a fault.
                return bll.DeleteHGWSReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 土地
        /// <summary>
        /// 土地类服务契约需要的方法
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="listReport">要保存的数据</param>
        /// <param name="isFirstSave">是否第一次保存</param>
        /// <returns></returns>
        public string SaveTLReport(UserManagementEntity userEntity, SaveTLReportEntity listReport, bool isFirstSave)
        {
            try
            {
                // As in the other save operations, the user check must stay ahead of building the
                // business object so that a failed check touches no data.
                CheckSSOUser(userEntity);
                SaveReportBLL bll = new SaveReportBLL();
                // This follows the same contract as the HGWS save but goes to SaveTLReport. The
                // parameter named listReport is a single SaveTLReportEntity object, not a
                // collection.
                return bll.SaveTLReport(listReport, isFirstSave);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The reason text is ex.Message as raised at the point of failure, whether that
                // was in CheckSSOUser or deeper in SaveTLReport.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 土地类服务契约需要的方法
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="SBZBZJ">要删除的数据的销号编号</param>
        /// <returns></returns>
        public bool DeleteTLReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // The bool from DeleteTLReport is passed through unchanged. A false result is a
                // normal reply, and only an exception produces a fault.
                return bll.DeleteTLReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Because the fault replaces ex, any server-side diagnosis beyond the message
                // relies on the entry WritingErrorLog wrote on the line above.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 企业管理
        /// <summary>
        /// 根据GUID查询出相应的企业管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="queryGUID">必须参数，待查询的GUID</param>
        /// <returns></returns>
        public US_QYGLEntity QueryUS_QYGLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYGLBLL bll = new US_QYGLBLL();
                // The entity returned by US_QYGLBLL passes through unchanged. Whatever the
                // business layer returns when queryGUID matches no record is what the client
                // receives, because no not-found handling is added here.
                return bll.QueryUS_QYGLByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有的企业管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <returns></returns>
        public List<US_QYGLEntity> QueryUS_QYGLAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYGLBLL bll = new US_QYGLBLL();
                // No filter is taken, only userEntity. The whole list built by
                // US_QYGLBLL.QueryUS_QYGLAll is returned in one reply.
                return bll.QueryUS_QYGLAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 根据动态传入的条件查询记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，用来筛选的条件</param>
        /// <returns></returns>
        public List<US_QYGLEntity> ScreenUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYGLBLL bll = new US_QYGLBLL();
                // The entity acts as the description of the filter. Which of its fields are used,
                // and how unset fields are treated, is decided in US_QYGLBLL.ScreenUS_QYGL.
                return bll.ScreenUS_QYGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 新增一条企业管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，企业管理实体</param>
        /// <returns></returns>
        public int InsertUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYGLBLL bll = new US_QYGLBLL();
                // The int is returned exactly as InsertUS_QYGL in US_QYGLBLL produced it. Its
                // meaning is set there, and this method neither checks nor converts it.
                return bll.InsertUS_QYGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 更新一条企业管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，企业管理实体</param>
        /// <returns></returns>
        public int UpdateUS_QYGL(UserManagementEntity userEntity, US_QYGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYGLBLL bll = new US_QYGLBLL();
                // The whole entity goes to UpdateUS_QYGL. Which record it targets and which fields
                // are written are decided in the business layer, and the int result is passed back
                // as is.
                return bll.UpdateUS_QYGL(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除一条GUID对应的企业管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="deleteGUID">必须参数，根据GUID删除企业管理记录</param>
        /// <returns></returns>
        public int DeleteUS_QYGL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_QYGLBLL bll = new US_QYGLBLL();
                // Unlike the report deletes above, which return bool, this delete returns an int
                // from US_QYGLBLL. The client receives that value untouched.
                return bll.DeleteUS_QYGL(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID查询出相应的银行企业对应管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="queryGUID">必须参数，待查询的GUID</param>
        /// <returns></returns>
        public US_YHQYEntity QueryUS_YHQYByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The US_YHQY operations below follow the same order as the US_QYGL ones: user
                // check, a new US_YHQYBLL, then a single call whose result is returned.
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // A queryGUID that matches nothing yields whatever US_YHQYBLL returns for that
                // case. No exception is raised here on its behalf.
                return bll.QueryUS_YHQYByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有的银行企业对应管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <returns></returns>
        public List<US_YHQYEntity> QueryUS_YHQYAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // The full result list is returned in one reply. Its size depends only on what
                // US_YHQYBLL.QueryUS_YHQYAll returns.
                return bll.QueryUS_YHQYAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 根据动态传入的条件查询记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，用来筛选的条件</param>
        /// <returns></returns>
        public List<US_YHQYEntity> ScreenUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // The filter semantics of entity live in US_YHQYBLL.ScreenUS_YHQY. This method
                // only gates the call behind CheckSSOUser and translates failures.
                return bll.ScreenUS_YHQY(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 新增一条银行企业对应管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，银行企业对应管理实体</param>
        /// <returns></returns>
        public int InsertUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // A single entity is inserted per call. InsertListUS_YHQY further down is the
                // variant that hands a whole list to the business layer in one call.
                return bll.InsertUS_YHQY(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 更新一条银行企业对应管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，银行企业对应管理实体</param>
        /// <returns></returns>
        public int UpdateUS_YHQY(UserManagementEntity userEntity, US_YHQYEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // The int from UpdateUS_YHQY is returned without interpretation. A result the
                // business layer signals through a value instead of an exception is not logged
                // here.
                return bll.UpdateUS_YHQY(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除一条GUID对应的银行企业对应管理记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="deleteGUID">必须参数，根据GUID删除银行企业对应管理记录</param>
        /// <returns></returns>
        public int DeleteUS_YHQY(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // The record to remove is named only by deleteGUID. The int result comes straight
                // from US_YHQYBLL.DeleteUS_YHQY.
                return bll.DeleteUS_YHQY(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        ///  新增银行企业对应管理列表
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="insrtList">银行企业对应管理列表</param>
        /// <returns></returns>
        public int InsertListUS_YHQY(UserManagementEntity userEntity, List<US_YHQYEntity> insrtList)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // The whole list goes to the business layer in one call. If that call throws
                // partway through, the client sees only a fault carrying the message, and how much
                // was already inserted depends on US_YHQYBLL.InsertListUS_YHQY.
                return bll.InsertListUS_YHQY(insrtList);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        ///  更新或删除银行企业对应管理列表
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="insrtList">要插入的银行企业对应管理列表</param>
        /// <param name="deleteList">要删除的银行企业对应管理列表</param>
        /// <returns></returns>
        public int UpdateListUS_YHQY(UserManagementEntity userEntity, List<US_YHQYEntity> insrtList, List<US_YHQYEntity> deleteList)
        {
            try
            {
                // All the list operations run the user check once per call, not once per element,
                // before any element reaches the business layer.
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // Both lists go to the business layer in one call, insertion list first, then
                // deletion list. An empty list on either side is forwarded as is, and what the
                // single int result counts is set by UpdateListUS_YHQY.
                return bll.UpdateListUS_YHQY(insrtList, deleteList);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        ///  删除银行企业对应管理列表
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="deleteList">要删除的银行企业对应管理列表</param>
        /// <returns></returns>
        public int DeleteListUS_YHQY(UserManagementEntity userEntity, List<US_YHQYEntity> deleteList)
        {
            try
            {
                CheckSSOUser(userEntity);
                US_YHQYBLL bll = new US_YHQYBLL();
                // The entities in deleteList are passed whole. Which of their fields identify the
                // rows to remove is decided in US_YHQYBLL.DeleteListUS_YHQY.
                return bll.DeleteListUS_YHQY(deleteList);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 居民
        /// <summary>
        /// 居民类服务契约需要的方法
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="listReport">要保存的数据</param>
        /// <param name="isFirstSave">是否第一次保存</param>
        /// <returns></returns>
        public string SaveResidentEnterpriseReport(UserManagementEntity userEntity, SaveResidentEnterpriseReportEntity listReport, bool isFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);
                SaveReportBLL bll = new SaveReportBLL();
                // This is the same save pattern as the HGWS and TL reports: isFirstSave is
                // forwarded unchanged, and the string result comes back from SaveReportBLL
                // untouched.
                return bll.SaveResidentEnterpriseReport(listReport, isFirstSave);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 居民类服务契约需要的方法
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="SBZBZJ">要删除的数据的销号编号</param>
        /// <returns></returns>
        public bool DeleteResidentEnterpriseReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // The bool from DeleteResidentEnterpriseReport is returned as is. Only an
                // exception turns into a fault.
                return bll.DeleteResidentEnterpriseReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region 信息报告表
        /// <summary>
        /// 根据申报主表GUID查询出相应的报告表表头记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="queryGUID">必须参数，待查询的GUID</param>
        /// <returns></returns>
        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The SB_JMQYCGWGQYXXBGB operations below also check the user before creating
                // their business object, so a failed check reaches no header or detail records.
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_BTBLL bll = new SB_JMQYCGWGQYXXBGB_BTBLL();
                // This method and QuerySB_JMQYCGWGQYXXBGB_BTByGUID share one signature and differ
                // only in which SB_JMQYCGWGQYXXBGB_BTBLL method receives queryGUID. Passing a GUID
                // to the wrong one is not caught here.
                return bll.QuerySB_JMQYCGWGQYXXBGB_BTBySQZBGuid(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID查询出相应的报告表表头记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="queryGUID">必须参数，待查询的GUID</param>
        /// <returns></returns>
        public SB_JMQYCGWGQYXXBGB_BTEntity QuerySB_JMQYCGWGQYXXBGB_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_BTBLL bll = new SB_JMQYCGWGQYXXBGB_BTBLL();
                // The header entity returned by the business layer is passed through unchanged,
                // including whatever is returned when nothing matches queryGUID.
                return bll.QuerySB_JMQYCGWGQYXXBGB_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有的报告表表头记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_BTEntity> QuerySB_JMQYCGWGQYXXBGB_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_BTBLL bll = new SB_JMQYCGWGQYXXBGB_BTBLL();
                // No argument narrows this query. The full list from QuerySB_JMQYCGWGQYXXBGB_BTAll
                // is returned in a single reply.
                return bll.QuerySB_JMQYCGWGQYXXBGB_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据动态传入的条件查询记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，用来筛选的条件</param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_BTEntity> ScreenSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_BTBLL bll = new SB_JMQYCGWGQYXXBGB_BTBLL();
                // Which fields of entity take part in the filter is decided in
                // SB_JMQYCGWGQYXXBGB_BTBLL. This method adds nothing to the condition.
                return bll.ScreenSB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 新增一条报告表表头记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，报告表表头实体</param>
        /// <returns></returns>
        public int InsertSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_BTBLL bll = new SB_JMQYCGWGQYXXBGB_BTBLL();
                // The int result of the header insert comes straight from the business layer. This
                // method does not link the new header to any detail record.
                return bll.InsertSB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 更新一条报告表表头记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，报告表表头实体</param>
        /// <returns></returns>
        public int UpdateSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_BTBLL bll = new SB_JMQYCGWGQYXXBGB_BTBLL();
                // The whole header entity is forwarded, and the business layer decides which
                // record it updates from the entity's contents.
                return bll.UpdateSB_JMQYCGWGQYXXBGB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除一条GUID对应的报告表表头记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="deleteGUID">必须参数，根据GUID删除报告表表头记录</param>
        /// <returns></returns>
        public int DeleteSB_JMQYCGWGQYXXBGB_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_BTBLL bll = new SB_JMQYCGWGQYXXBGB_BTBLL();
                // Removing a header here goes through a single call on SB_JMQYCGWGQYXXBGB_BTBLL.
                // Whether detail records are touched as well is up to that call.
                return bll.DeleteSB_JMQYCGWGQYXXBGB_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID查询出相应的报告表明细1记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="queryGUID">必须参数，待查询的GUID</param>
        /// <returns></returns>
        public SB_JMQYCGWGQYXXBGB_MX1Entity QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX1BLL bll = new SB_JMQYCGWGQYXXBGB_MX1BLL();
                // The detail operations below use SB_JMQYCGWGQYXXBGB_MX1BLL in place of the header
                // business class but otherwise keep the same check, call and fault order.
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有的报告表明细1记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_MX1Entity> QuerySB_JMQYCGWGQYXXBGB_MX1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX1BLL bll = new SB_JMQYCGWGQYXXBGB_MX1BLL();
                // The complete MX1 list is returned in one reply, in whatever order the business
                // layer produces it.
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据动态传入的条件查询记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，用来筛选的条件</param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_MX1Entity> ScreenSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX1BLL bll = new SB_JMQYCGWGQYXXBGB_MX1BLL();
                // The filter entity goes to ScreenSB_JMQYCGWGQYXXBGB_MX1 unchanged, and the list
                // it returns is handed back as is.
                return bll.ScreenSB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 新增一条报告表明细1记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，报告表明细1实体</param>
        /// <returns></returns>
        public int InsertSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX1BLL bll = new SB_JMQYCGWGQYXXBGB_MX1BLL();
                // The int from the MX1 insert is returned without checks, so its meaning is set by
                // SB_JMQYCGWGQYXXBGB_MX1BLL.
                return bll.InsertSB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 更新一条报告表明细1记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，报告表明细1实体</param>
        /// <returns></returns>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX1BLL bll = new SB_JMQYCGWGQYXXBGB_MX1BLL();
                // The update result is passed back directly. A value that signals no change is not
                // turned into a fault here.
                return bll.UpdateSB_JMQYCGWGQYXXBGB_MX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除一条GUID对应的报告表明细1记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="deleteGUID">必须参数，根据GUID删除报告表明细1记录</param>
        /// <returns></returns>
        public int DeleteSB_JMQYCGWGQYXXBGB_MX1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX1BLL bll = new SB_JMQYCGWGQYXXBGB_MX1BLL();
                // The record is named only by deleteGUID. Any exception during the delete is
                // logged and then reported with its message as the fault reason.
                return bll.DeleteSB_JMQYCGWGQYXXBGB_MX1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据GUID查询出相应的报告表明细2记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="queryGUID">必须参数，待查询的GUID</param>
        /// <returns></returns>
        public SB_JMQYCGWGQYXXBGB_MX2Entity QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX2BLL bll = new SB_JMQYCGWGQYXXBGB_MX2BLL();
                // The MX2 operations repeat the MX1 pattern against SB_JMQYCGWGQYXXBGB_MX2BLL,
                // with the same user check before each business call.
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有的报告表明细2记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_MX2Entity> QuerySB_JMQYCGWGQYXXBGB_MX2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX2BLL bll = new SB_JMQYCGWGQYXXBGB_MX2BLL();
                // The full MX2 list is returned in one reply, however many records the business
                // layer yields.
                return bll.QuerySB_JMQYCGWGQYXXBGB_MX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 根据动态传入的条件查询记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，用来筛选的条件</param>
        /// <returns></returns>
        public List<SB_JMQYCGWGQYXXBGB_MX2Entity> ScreenSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX2BLL bll = new SB_JMQYCGWGQYXXBGB_MX2BLL();
                // How entity narrows the MX2 records is decided in ScreenSB_JMQYCGWGQYXXBGB_MX2,
                // and the matching list comes back unchanged.
                return bll.ScreenSB_JMQYCGWGQYXXBGB_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 新增一条报告表明细2记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，报告表明细2实体</param>
        /// <returns></returns>
        public int InsertSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX2BLL bll = new SB_JMQYCGWGQYXXBGB_MX2BLL();
                // The int result of the MX2 insert is whatever the business layer returns. This
                // method adds no interpretation.
                return bll.InsertSB_JMQYCGWGQYXXBGB_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 更新一条报告表明细2记录
        /// </summary>
        /// <param name="userEntity">唯一验证sso系统的实体</param>
        /// <param name="entity">必须参数，报告表明细2实体</param>
        /// <returns></returns>
        public int UpdateSB_JMQYCGWGQYXXBGB_MX2(UserManagementEntity userEntity, SB_JMQYCGWGQYXXBGB_MX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_JMQYCGWGQYXXBGB_MX2BLL bll = new SB_JMQYCGWGQYXXBGB_MX2BLL();
                // The whole MX2 entity is forwarded for update, and the int result returns to the
                // client unchanged.
                return bll.UpdateSB_JMQYCGWGQYXXBGB_MX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // As everywhere above, the original exception object stays on the server side with
                // WritingErrorLog, and the client receives a default ErrorEntity whose reason is
                // the message text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
