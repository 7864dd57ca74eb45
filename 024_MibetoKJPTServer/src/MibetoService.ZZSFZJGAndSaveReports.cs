/*
 * Exposes service operations that let a client read and change several declaration tables and save
 * or delete whole declaration reports, each operation being a thin wrapper over a business-layer
 * class. An operation that takes a UserManagementEntity first hands it to CheckSSOUser, then
 * creates a fresh BLL object and returns that object's result unchanged, so calls share no state
 * here beyond what the base class and the BLL classes hold. Because the check runs inside the try
 * block, a failed check takes the same path as a data error: WritingErrorLog records it and the
 * client receives a FaultException<ErrorEntity>. The table operations near the top put the caught
 * exception's own message into the fault reason, while the SB_SBZB operations and the report
 * operations send one fixed English text instead.
 */
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    public partial class MibetoService : BaseService, IMibetoService
    {
        
        #region SB_YBNSR_ZZSDXQYFZJG_MX2

        /// <summary>
        /// 更新 申报_一般纳税人_增值税定享企业非正劵账簿明细表2 记录
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            // The try covers the user check as well as the BLL call, so an exception from either
            // one is logged and reshaped into a fault by the same catch block below.
            try
            {
                // Runs before any BLL object exists; if it throws, no update is attempted and the
                // caller gets a fault instead of a count.
                CheckSSOUser(userEntity);

                // A new BLL instance is made for every call and dropped when the method returns,
                // so nothing from one request is carried into the next one through this class.
                SB_YBNSR_ZZSDXQYFZJG_MX2BLL bll = new SB_YBNSR_ZZSDXQYFZJG_MX2BLL();
                // The int comes straight from the BLL update and is passed back unchanged; this
                // layer adds no check on its value and does not look at the entity's fields before
                // handing it on.
                return bll.UpdateSB_YBNSR_ZZSDXQYFZJG_MX2(entity);

            }
            catch (Exception e)
            {
                // Logging happens before the fault is built, so the original exception, with its
                // type and stack, is recorded on the server before it is replaced.
                WritingErrorLog(e);
                // The client sees e.Message as the fault reason and a newly constructed
                // ErrorEntity as the fault detail; the original exception object is not attached,
                // so its type and stack stay on the server side.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        
        /// <summary>
        /// 删除 申报_一般纳税人_增值税定享企业非正劵账簿明细表2 记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                // Same order as the update: the user check first, then the BLL. deleteGUID is
                // forwarded exactly as received, with no null, empty or format test at this level.
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSDXQYFZJG_MX2BLL bll = new SB_YBNSR_ZZSDXQYFZJG_MX2BLL();
                // Whatever the BLL delete does with a GUID that matches no record, or with a null
                // one, reaches the caller unchanged, either as this int or as a fault from the
                // catch below.
                return bll.DeleteSB_YBNSR_ZZSDXQYFZJG_MX2(deleteGUID);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // A failed delete is reported the same way as a failed update: logged first, then
                // turned into a fault whose reason is the exception message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        #endregion
        
        #region SB_YBNSR_ZZSHZNSQY_FZJGXX

        /// <summary>
        /// 查询指定的 申报_一般纳税人_增值税核准类非正劵企业_非正劵账簿信息表 记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_YBNSR_ZZSHZNSQY_FZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // A query also needs a passing user check; a read is not let through when the
                // check throws, because the lookup sits after it inside the same try.
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_FZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL();
                // Returns whatever the BLL lookup yields for queryGUID; this method does not test
                // for an absent record, so the caller must be ready for the BLL's own answer in
                // that case.
                return bll.QuerySB_YBNSR_ZZSHZNSQY_FZJGXXByGUID(queryGUID);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询 申报_一般纳税人_增值税核准类非正劵企业_非正劵账簿信息表 所有记录
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_FZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL();
                // All records of the table are loaded by the BLL and returned in one list; there
                // is no paging or filtering in this layer, so the size of the reply grows with the
                // table.
                return bll.QuerySB_YBNSR_ZZSHZNSQY_FZJGXXAll();

            }
            catch (Exception e)
            {
                // Errors while loading the full list are logged and returned as a fault, so a
                // client never receives a partly filled list from this method.
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询 申报_一般纳税人_增值税核准类非正劵企业_非正劵账簿信息表 记录集
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_FZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL();
                // The entity serves as the filter for the screen; which of its fields take part
                // and how they are matched is decided inside the BLL Screen method, not here.
                return bll.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        
        /// <summary>
        /// 新增 申报_一般纳税人_增值税核准类非正劵企业_非正劵账簿信息表 记录
        /// </summary>
        /// <returns></returns>
        public int InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_FZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL();
                // The new record is passed as given; any key generation or field defaulting
                // happens in the BLL insert, and its int result is returned untouched.
                return bll.InsertSB_YBNSR_ZZSHZNSQY_FZJGXX(entity);

            }
            catch (Exception e)
            {
                // An insert that fails in the BLL, for example on a database error, is logged and
                // converted the same way, so the client learns of it only through the fault.
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        
        /// <summary>
        /// 更新 申报_一般纳税人_增值税核准类非正劵企业_非正劵账簿信息表 记录
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_FZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL();
                // Update mirrors the insert: the entity goes to the BLL unchanged and the BLL
                // result is the method's result.
                return bll.UpdateSB_YBNSR_ZZSHZNSQY_FZJGXX(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        
        /// <summary>
        /// 删除 申报_一般纳税人_增值税核准类非正劵企业_非正劵账簿信息表 记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_FZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_FZJGXXBLL();
                // The delete is keyed only by deleteGUID; no other field of the record is needed
                // or checked by this method.
                return bll.DeleteSB_YBNSR_ZZSHZNSQY_FZJGXX(deleteGUID);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        #endregion

        #region SB_YBNSR_ZZSHZNSQY_ZJGXX
        /// <summary>
        /// 查询指定的 申报_一般纳税人_增值税核准类非正劵企业_财务报表-资产负债表账簿信息表 记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_YBNSR_ZZSHZNSQY_ZJGXXEntity QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The operations for this table follow the same check, create, delegate and fault
                // pattern as the table above, with their own BLL class.
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_ZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL();
                // The single-record lookup returns the BLL result for queryGUID directly, with no
                // caching between calls.
                return bll.QuerySB_YBNSR_ZZSHZNSQY_ZJGXXByGUID(queryGUID);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询 申报_一般纳税人_增值税核准类非正劵企业_财务报表-资产负债表账簿信息表 所有记录
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_ZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL();
                // As with the other full queries, the complete list from the BLL is returned as
                // one reply.
                return bll.QuerySB_YBNSR_ZZSHZNSQY_ZJGXXAll();

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }

        /// <summary>
        /// 查询 申报_一般纳税人_增值税核准类非正劵企业_财务报表-资产负债表账簿信息表 记录集
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_ZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL();
                // The screen entity is forwarded unchanged and acts as the filter inside the BLL.
                return bll.ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        
        /// <summary>
        /// 新增 申报_一般纳税人_增值税核准类非正劵企业_财务报表-资产负债表账簿信息表 记录
        /// </summary>
        /// <returns></returns>
        public int InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_ZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL();
                // Insert result from the BLL is returned as is; this method neither assigns nor
                // validates any field.
                return bll.InsertSB_YBNSR_ZZSHZNSQY_ZJGXX(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        
        /// <summary>
        /// 更新 申报_一般纳税人_增值税核准类非正劵企业_财务报表-资产负债表账簿信息表 记录
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_ZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL();
                // The update is passed through to the BLL; concurrency or existence checks, if
                // any, live there.
                return bll.UpdateSB_YBNSR_ZZSHZNSQY_ZJGXX(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        
        /// <summary>
        /// 删除 申报_一般纳税人_增值税核准类非正劵企业_财务报表-资产负债表账簿信息表 记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_YBNSR_ZZSHZNSQY_ZJGXXBLL bll = new SB_YBNSR_ZZSHZNSQY_ZJGXXBLL();
                // Delete by GUID goes straight to the BLL, and its int result is returned without
                // interpretation.
                return bll.DeleteSB_YBNSR_ZZSHZNSQY_ZJGXX(deleteGUID);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        #endregion
        
        #region SB_YBNSR_BFCPXSTJB
        /// <summary>
        /// 查询 申报_一般纳税人_扣除加计抵减销售统计表信息 记录集
        /// </summary>
        /// <returns></returns>
        public List<SB_YBNSR_BFCPXSTJBEntity> ScreenSB_YBNSR_BFCPXSTJB(UserManagementEntity userEntity, SB_YBNSR_BFCPXSTJBEntity entity)
        {
            try
            {
                // Only a screen operation is offered for this table in this class; the filter
                // entity goes straight to its BLL.
                CheckSSOUser(userEntity);

                SB_YBNSR_BFCPXSTJBBLL bll = new SB_YBNSR_BFCPXSTJBBLL();
                // The returned list is whatever the BLL screen yields for the given filter entity.
                return bll.ScreenSB_YBNSR_BFCPXSTJB(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(e.Message));
            }
        }
        #endregion

        #region SB_SBZB

        /// <summary>
        /// 查询指定的 申报_申报主表 记录
        /// </summary>
        /// <param name="queryGUID"></param>
        /// <returns></returns>
        public SB_SBZBEntity QuerySB_SBZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The main declaration table uses the same check and delegate sequence, but its
                // fault text differs, as shown in the catch below.
                CheckSSOUser(userEntity);

                SB_SBZBBLL bll = new SB_SBZBBLL();
                // Lookup of one main-table record by GUID, returned as produced by the BLL.
                return bll.QuerySB_SBZBByGUID(queryGUID);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // From here on the fault reason is a fixed sentence rather than e.Message, so a
                // client cannot read the underlying error text; the details are kept only in the
                // log written just before.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询 申报_申报主表 所有记录
        /// </summary>
        /// <returns></returns>
        public List<SB_SBZBEntity> QuerySB_SBZBAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SBZBBLL bll = new SB_SBZBBLL();
                // Every record of the main table is returned in one list; the size of the reply
                // grows with the table.
                return bll.QuerySB_SBZBAll();

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 查询 申报_申报主表 记录集
        /// </summary>
        /// <returns></returns>
        public List<SB_SBZBEntity> ScreenSB_SBZB(UserManagementEntity userEntity, SB_SBZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SBZBBLL bll = new SB_SBZBBLL();
                // The filter entity is handed to the BLL screen unchanged.
                return bll.ScreenSB_SBZB(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 新增 申报_申报主表 记录
        /// </summary>
        /// <returns></returns>
        public int InsertSB_SBZB(UserManagementEntity userEntity, SB_SBZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SBZBBLL bll = new SB_SBZBBLL();
                // Insert into the main table; the int from the BLL is the method's result.
                return bll.InsertSB_SBZB(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 更新 申报_申报主表 记录
        /// </summary>
        /// <returns></returns>
        public int UpdateSB_SBZB(UserManagementEntity userEntity, SB_SBZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SBZBBLL bll = new SB_SBZBBLL();
                // Update of a main-table record, passed through without checks here.
                return bll.UpdateSB_SBZB(entity);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 删除 申报_申报主表 记录
        /// </summary>
        /// <returns></returns>
        public int DeleteSB_SBZB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);

                SB_SBZBBLL bll = new SB_SBZBBLL();
                // Delete of a main-table record by GUID; anything tied to it elsewhere is handled,
                // if at all, inside the BLL.
                return bll.DeleteSB_SBZB(deleteGUID);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region 保存报表数据

        /// <summary>
        /// 申报_资产负债表
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="listReport">申报_资产负债表</param>
        /// <returns></returns>
        public string SaveCombinedFinancialStatementReport(UserManagementEntity userEntity, SaveCombinedFinancialStatementEntity listReport, bool IsFirstSave)
        {
            try
            {
                // Report saves run the user check first as well, so no part of a report is written
                // when the check throws.
                CheckSSOUser(userEntity);

                // SaveReportBLL holds one save method per report kind; each call here makes a new
                // instance and uses exactly one of those methods.
                SaveReportBLL bll = new SaveReportBLL();
                // IsFirstSave is forwarded unchanged, so the choice between a first save and a
                // later one is made by the BLL; the string result is returned to the client as
                // produced there.
                return bll.SaveCombinedFinancialStatementReport(listReport, IsFirstSave);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // Any error during the save, including one from the user check, ends in the same
                // fixed fault text after being logged.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 申报_利润表
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="listReport">申报_利润表</param>
        /// <returns></returns>
        public string SaveFinancialStatementReport(UserManagementEntity userEntity, SaveFinancialStatementEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);

                SaveReportBLL bll = new SaveReportBLL();
                // Same pattern as the previous save, with the entity type and BLL method for this
                // report.
                return bll.SaveFinancialStatementReport(listReport, IsFirstSave);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 申报_增值税纳税申报表（一般纳税人适用）
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="listReport">申报_增值税纳税申报表（一般纳税人适用）</param>
        /// <returns></returns>
        public string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);

                SaveReportBLL bll = new SaveReportBLL();
                // The entity and flag go to SaveVATGeneralTaxpayerReport in the BLL;
                // TestSaveReport further down calls the same BLL method.
                return bll.SaveVATGeneralTaxpayerReport(listReport, IsFirstSave);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 申报_增值税预缴申报表（房地产开发企业适用）
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="listReport">增值税预缴申报表（房地产开发企业适用）</param>
        /// <returns></returns>
        public string SaveVATDeclareInAdvance(UserManagementEntity userEntity, SaveVATDeclareInAdvanceEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);

                SaveReportBLL bll = new SaveReportBLL();
                // The BLL counterpart of this operation is SaveZZSYJNSSBReport, not a method named
                // like the operation, so a search for the operation name alone will not find it.
                return bll.SaveZZSYJNSSBReport(listReport, IsFirstSave);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 申报_财务会计报表
        /// </summary>
        /// <param name="userEntity">用户登录信息</param>
        /// <param name="listReport">申报_财务会计报表(报表名称)</param>
        /// <returns></returns>
        public string SaveFinancialEnterprisesReport(UserManagementEntity userEntity, SaveFinancialEnterprisesReportEntity listReport, bool IsFirstSave, string CWBBLB_DM)
        {
            try
            {
                CheckSSOUser(userEntity);

                SaveReportBLL bll = new SaveReportBLL();
                // CWBBLB_DM is passed along with the entity and flag, so which kind of financial
                // report is written is decided by that value inside the BLL.
                return bll.SaveFinancialEnterprisesReport(listReport, IsFirstSave, CWBBLB_DM);

            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存企业所得（A类）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveCorporateIncomeTaxAReport(UserManagementEntity userEntity, SaveCorporateIncomeTaxAReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);

                SaveReportBLL bll = new SaveReportBLL();
                // Entity and IsFirstSave go to the BLL unchanged, and its string result is
                // returned.
                return bll.SaveCorporateIncomeTaxAReport(listReport, IsFirstSave);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存文化事业建设付费预申报
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveCulturalUndertakingReport(UserManagementEntity userEntity, SaveCulturalUndertakingEntity listReport, bool IsFirstSave, string reportCategory)
        {
            try
            {
                CheckSSOUser(userEntity);

                SaveReportBLL bll = new SaveReportBLL();
                // reportCategory travels with the entity to the BLL, which uses it to pick how
                // this report is saved; this layer does not check its value.
                return bll.SaveCulturalUndertakingReport(listReport, IsFirstSave, reportCategory);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存可选报消费税报表
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <param name="KSBXFSFLDM"></param>
        /// <returns></returns>
        public string SaveConsumptionTaxReport(UserManagementEntity userEntity, SaveConsumptionTaxReportEntity listReport, bool IsFirstSave, string KSBXFSFLDM)
        {
            try
            {
                CheckSSOUser(userEntity);

                SaveReportBLL bll = new SaveReportBLL();
                // KSBXFSFLDM is forwarded as given along with the entity and flag; its meaning is
                // handled inside the BLL.
                return bll.SaveConsumptionTaxReport(listReport, IsFirstSave, KSBXFSFLDM);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存报表
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string TestSaveReport(SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                // Builds the same BLL object as the other save operations.
                SaveReportBLL bll = new SaveReportBLL();
                // Runs the same BLL save as SaveVATGeneralTaxpayerReport, with the same entity
                // type and IsFirstSave flag.
                return bll.SaveVATGeneralTaxpayerReport(listReport, IsFirstSave);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存固定资产
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveFixedAssetsReport(UserManagementEntity userEntity, SaveFixedAssetsEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);
                SaveReportBLL bll = new SaveReportBLL();
                // The fixed-asset report entity and flag go straight to the BLL save, and its
                // string result is returned.
                return bll.SaveFixedAssetsReport(listReport, IsFirstSave);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        /// <summary>
        /// 保存海关完税凭证抵扣清单
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="IsFirstSave"></param>
        /// <returns></returns>
        public string SaveHGWSPZDKQDReport(UserManagementEntity userEntity, SaveHGWSPZDKQDReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                CheckSSOUser(userEntity);
                SaveReportBLL bll = new SaveReportBLL();
                // Same pass-through for this report: entity and flag in, the BLL's string out.
                return bll.SaveHGWSPZDKQDReport(listReport, IsFirstSave);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region 删除报表数据

        /// <summary>
        /// 删除资产负债表信息（申报_资产负债表）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public bool DeleteCombinedFinancialStatementReport(UserManagementEntity userEntity,  string CZWDBH)
        {
            try
            {
                // Report deletes use DeleteReportBLL and return a bool from it; as with the saves,
                // the user check runs first inside the same try.
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // This delete is keyed by CZWDBH, while most deletes below are keyed by SBZBZJ;
                // the key goes to the BLL unchanged.
                return bll.DeleteCombinedFinancialStatementReport(CZWDBH);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除增值税纳税申报表（一般纳税人适用）（申报_增值税纳税申报表（一般纳税人适用））
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteVATGeneralTaxpayerReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // SBZBZJ is forwarded as received, and the bool from the BLL is returned without
                // change.
                return bll.DeleteVATGeneralTaxpayerReport(SBZBZJ);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除增值税预缴申报表（房地产开发企业适用）（申报_增值税预缴申报表（房地产开发企业适用））
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteVATDeclareInAdvance(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // Same SBZBZJ-keyed delete pattern, using the BLL method for this report.
                return bll.DeleteVATDeclareInAdvance(SBZBZJ);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除财务会计报表（申报_财务会计报表(报表名称)）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="SBZBZJ"></param>
        /// <param name="CWBBLB_DM"></param>
        /// <returns></returns>
        public bool DeleteFinancialEnterprisesReport(UserManagementEntity userEntity, string SBZBZJ,string CWBBLB_DM)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // This overload deletes by SBZBZJ together with CWBBLB_DM, so the report kind is
                // chosen by that code inside the BLL.
                return bll.DeleteFinancialEnterprisesReport(SBZBZJ, CWBBLB_DM);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除财务会计报表（申报_财务会计报表(报表名称)）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="CZWDBH"></param>
        /// <returns></returns>
        public bool DeleteFinancialEnterprisesReport(UserManagementEntity userEntity, string CZWDBH)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // This overload deletes by CZWDBH alone, reaching a different BLL overload than
                // the SBZBZJ and CWBBLB_DM version above.
                return bll.DeleteFinancialEnterprisesReport(CZWDBH);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除企业所得（A类）（申报_企业所得（A类））
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteCorporateIncomeTaxAReport(UserManagementEntity userEntity, string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // SBZBZJ-keyed delete; the bool from the BLL is passed back as is.
                return bll.DeleteCorporateIncomeTaxAReport(SBZBZJ);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除文化事业建设付费预申报（申报_文化事业建设付费预申报）
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="SBZBZJ"></param>
        /// <param name="reportCategory"></param>
        /// <returns></returns>
        public bool DeleteCulturalUndertakingReport(UserManagementEntity userEntity, string SBZBZJ, string reportCategory)
        {
            try
            {
                CheckSSOUser(userEntity);
                DeleteReportBLL bll = new DeleteReportBLL();
                // reportCategory is forwarded with SBZBZJ, matching the extra argument taken by
                // the corresponding save operation.
                return bll.DeleteCulturalUndertakingReport(SBZBZJ, reportCategory);
            }
            catch (Exception e)
            {
                WritingErrorLog(e);
                // A failed delete is logged and reported with the same fixed fault text as the
                // other report operations.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
    }
}
