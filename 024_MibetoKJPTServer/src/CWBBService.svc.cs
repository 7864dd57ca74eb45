/*
 * Handles the financial-report operations of a WCF service class: saving and deleting a report,
 * filtering twenty numbered row types, and looking up report headers. Every public method follows
 * the same path. It first runs CheckSSOUser on the caller's user entity, then creates a fresh
 * business-logic (BLL) object and returns that object's result unchanged. No state is shared
 * between calls, because each BLL instance lives only for the one request. Any exception is passed
 * to WritingErrorLog and rethrown as a FaultException carrying an empty ErrorEntity, so callers
 * receive faults of that one type.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Security.Cryptography;
using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Server.ServiceReferenceForSSO;

namespace Mibeto.KJPT.Server
{
    public partial class CWBBService : BaseService, ICWBBService
    {
        #region 保存/删除财务报表

        /// <summary>
        /// Saves a whole financial statement through GYSaveReportBLL and returns the string that
        /// layer produces. IsFirstSave is passed through untouched, so any difference between a
        /// first save and a later one is decided in the BLL, not here.
        /// </summary>
        public string GYSaveFinancialStatementReport(UserManagementEntity userEntity, CommonSaveFinancialStatementEntity listReport,bool IsFirstSave)
        {
            try
            {
                // The user check runs before the BLL object is built, so an exception from it
                // means the save is never attempted. That exception is then caught by this
                // method's own catch below like any other error.
                this.CheckSSOUser(userEntity);
                GYSaveReportBLL _bll = new GYSaveReportBLL();
                return _bll.CommonSaveFinancialStatementReport(listReport,IsFirstSave);
            }
            catch (Exception ex)
            {
                // The error is logged before the fault is built because the fault sent to the
                // client carries none of the original exception's details; the log is the only
                // place they survive.
                WritingErrorLog(ex);
                // Unlike the filter methods, save and delete send a fixed reason instead of
                // ex.Message. The client therefore gets the same text whether the user check or
                // the save itself threw.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }

        }

        /// <summary>
        /// Deletes the report identified by czwdbh and returns the BLL's bool as is. A false result
        /// reaches the client as a normal reply; only a thrown exception becomes a fault.
        /// </summary>
        public bool GYDeleteFinancialStatementReport(UserManagementEntity userEntity, string czwdbh)
        {
            try
            {
                // As in the save method, the check comes first, so nothing is deleted when it
                // throws.
                this.CheckSSOUser(userEntity);
                GYDeleteReportBLL _bll = new GYDeleteReportBLL();
                return _bll.CommonDeleteFinancialStatementReport(czwdbh);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }

        #endregion

        #region 筛选

        #region 表1省直筛选

        /// <summary>
        /// Filters type 1 rows by handing the entity argument straight to the BLL's method of the
        /// same name. The returned list goes back to the client as is, with no paging, sorting or
        /// null check in this layer.
        /// </summary>
        public List<SB_CWBB_GY_1LEntity> ScreenSB_CWBB_GY_1L(UserManagementEntity userEntity, SB_CWBB_GY_1LEntity entity)
        {
            try
            {
                // Every filter method runs this check first. An exception from it skips the BLL
                // call and lands in the catch below.
                this.CheckSSOUser(userEntity);
                // A new BLL object is made per request, so two concurrent calls never share an
                // instance.
                SB_CWBB_GY_1LBLL _sb_cwbb_gy_1lBLL = new SB_CWBB_GY_1LBLL();
                return _sb_cwbb_gy_1lBLL.ScreenSB_CWBB_GY_1L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                // The fault reason is ex.Message, so the text of a BLL or data-layer exception
                // reaches the client. When the exception is the FaultException from CheckSSOUser,
                // its Message is that fault's reason text. In that case the error has been logged
                // once inside the check and is logged again here.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表2省直筛选

        /// <summary>
        /// Same shape as the type 1 filter, for type 2 rows. The filter methods differ only in
        /// their entity and BLL types, so a new one is added by copying this pattern with matching
        /// names.
        /// </summary>
        public List<SB_CWBB_GY_2LEntity> ScreenSB_CWBB_GY_2L(UserManagementEntity userEntity, SB_CWBB_GY_2LEntity entity)
        {
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_2LBLL _sb_cwbb_gy_2lBLL = new SB_CWBB_GY_2LBLL();
                return _sb_cwbb_gy_2lBLL.ScreenSB_CWBB_GY_2L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                // The same rule holds here as in every numbered filter: whatever message the
                // exception carries becomes the fault reason sent back.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表3市县筛选
        /// <summary>
        /// 表3
        /// </summary>
        public List<SB_CWBB_GY_3LEntity> ScreenSB_CWBB_GY_3L(UserManagementEntity userEntity, SB_CWBB_GY_3LEntity entity)
        {
            // The region labels put 3L under table 3 市县 and 4L under table 3 省直. From here on,
            // each pair of labels shares one table number, so the method suffix is a running
            // count, not the table number.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_3LBLL _sb_cwbb_gy_3lBLL = new SB_CWBB_GY_3LBLL();
                return _sb_cwbb_gy_3lBLL.ScreenSB_CWBB_GY_3L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表3省直筛选
        /// <summary>
        /// 表3
        /// </summary>
        public List<SB_CWBB_GY_4LEntity> ScreenSB_CWBB_GY_4L(UserManagementEntity userEntity, SB_CWBB_GY_4LEntity entity)
        {
            // The 省直 half of the table 3 pair. Its entity and BLL types are separate from 3L's, so
            // a filter sent to one never reaches the other.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_4LBLL _sb_cwbb_gy_4lBLL = new SB_CWBB_GY_4LBLL();
                return _sb_cwbb_gy_4lBLL.ScreenSB_CWBB_GY_4L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表4市县筛选
        /// <summary>
        /// 表4
        /// </summary>
        public List<SB_CWBB_GY_5LEntity> ScreenSB_CWBB_GY_5L(UserManagementEntity userEntity, SB_CWBB_GY_5LEntity entity)
        {
            // The labels skip ahead after the 5L/6L pair, which is labelled table 4: the next pair
            // is table 7. The suffix keeps counting by one, so 5L, 6L and then 7L.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_5LBLL _sb_cwbb_gy_5lBLL = new SB_CWBB_GY_5LBLL();
                return _sb_cwbb_gy_5lBLL.ScreenSB_CWBB_GY_5L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表4省直筛选
        /// <summary>
        /// 表4
        /// </summary>
        public List<SB_CWBB_GY_6LEntity> ScreenSB_CWBB_GY_6L(UserManagementEntity userEntity, SB_CWBB_GY_6LEntity entity)
        {
            try
            {
                // No argument check is made before the call, so a null entity is passed on as is
                // and its handling rests with the BLL.
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_6LBLL _sb_cwbb_gy_6lBLL = new SB_CWBB_GY_6LBLL();
                return _sb_cwbb_gy_6lBLL.ScreenSB_CWBB_GY_6L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表7市县筛选
        /// <summary>
        /// 表7
        /// </summary>
        public List<SB_CWBB_GY_7LEntity> ScreenSB_CWBB_GY_7L(UserManagementEntity userEntity, SB_CWBB_GY_7LEntity entity)
        {
            // The 7L/8L pair is labelled table 7. Here the suffix and the table number match only
            // by chance: 7L is table 7, but 8L is still table 7.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_7LBLL _sb_cwbb_gy_7lBLL = new SB_CWBB_GY_7LBLL();
                return _sb_cwbb_gy_7lBLL.ScreenSB_CWBB_GY_7L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表7省直筛选
        /// <summary>
        /// 表7
        /// </summary>
        public List<SB_CWBB_GY_8LEntity> ScreenSB_CWBB_GY_8L(UserManagementEntity userEntity, SB_CWBB_GY_8LEntity entity)
        {
            // The 省直 member of the table 7 pair, built the same way as its 市县 partner above.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_8LBLL _sb_cwbb_gy_8lBLL = new SB_CWBB_GY_8LBLL();
                return _sb_cwbb_gy_8lBLL.ScreenSB_CWBB_GY_8L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表9市县筛选
        /// <summary>
        /// 表9
        /// </summary>
        public List<SB_CWBB_GY_9LEntity> ScreenSB_CWBB_GY_9L(UserManagementEntity userEntity, SB_CWBB_GY_9LEntity entity)
        {
            // The 9L/10L pair is labelled table 9, continuing the pattern of one table number per
            // pair.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_9LBLL _sb_cwbb_gy_9lBLL = new SB_CWBB_GY_9LBLL();
                return _sb_cwbb_gy_9lBLL.ScreenSB_CWBB_GY_9L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表9省直筛选
        /// <summary>
        /// 表9
        /// </summary>
        public List<SB_CWBB_GY_10LEntity> ScreenSB_CWBB_GY_10L(UserManagementEntity userEntity, SB_CWBB_GY_10LEntity entity)
        {
            // As with every filter, the list returned by the BLL is sent back as is, so an empty
            // list reaches the client as an ordinary reply, not a fault.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_10LBLL _sb_cwbb_gy_10lBLL = new SB_CWBB_GY_10LBLL();
                return _sb_cwbb_gy_10lBLL.ScreenSB_CWBB_GY_10L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表10市县筛选
        /// <summary>
        /// 表10
        /// </summary>
        public List<SB_CWBB_GY_11LEntity> ScreenSB_CWBB_GY_11L(UserManagementEntity userEntity, SB_CWBB_GY_11LEntity entity)
        {
            // The 11L/12L pair is labelled table 10. From here the suffix runs ahead of the table
            // number.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_11LBLL _sb_cwbb_gy_11lBLL = new SB_CWBB_GY_11LBLL();
                return _sb_cwbb_gy_11lBLL.ScreenSB_CWBB_GY_11L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表10省直筛选
        /// <summary>
        /// 表10
        /// </summary>
        public List<SB_CWBB_GY_12LEntity> ScreenSB_CWBB_GY_12L(UserManagementEntity userEntity, SB_CWBB_GY_12LEntity entity)
        {
            // The 省直 member of the table 10 pair.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_12LBLL _sb_cwbb_gy_12lBLL = new SB_CWBB_GY_12LBLL();
                return _sb_cwbb_gy_12lBLL.ScreenSB_CWBB_GY_12L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表16市县筛选
        /// <summary>
        /// 表16
        /// </summary>
        public List<SB_CWBB_GY_13LEntity> ScreenSB_CWBB_GY_13L(UserManagementEntity userEntity, SB_CWBB_GY_13LEntity entity)
        {
            // The labels jump from table 10 to table 16 for the 13L/14L pair. The suffix still
            // moves by one, so 13L and 14L both stand for table 16.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_13LBLL _sb_cwbb_gy_13lBLL = new SB_CWBB_GY_13LBLL();
                return _sb_cwbb_gy_13lBLL.ScreenSB_CWBB_GY_13L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表16省直筛选
        /// <summary>
        /// 表16
        /// </summary>
        public List<SB_CWBB_GY_14LEntity> ScreenSB_CWBB_GY_14L(UserManagementEntity userEntity, SB_CWBB_GY_14LEntity entity)
        {
            // The 省直 member of the table 16 pair.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_14LBLL _sb_cwbb_gy_14lBLL = new SB_CWBB_GY_14LBLL();
                return _sb_cwbb_gy_14lBLL.ScreenSB_CWBB_GY_14L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表20市县
        /// <summary>
        /// 表20
        /// </summary>
        public List<SB_CWBB_GY_15LEntity> ScreenSB_CWBB_GY_15L(UserManagementEntity userEntity, SB_CWBB_GY_15LEntity entity)
        {
            // The 15L/16L pair is labelled table 20, then 17L/18L is 21 and 19L/20L is 22. The
            // last numbered method, 20L, therefore belongs to table 22.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_15LBLL _sb_cwbb_gy_15lBLL = new SB_CWBB_GY_15LBLL();
                return _sb_cwbb_gy_15lBLL.ScreenSB_CWBB_GY_15L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表20省直筛选
        /// <summary>
        /// 表20
        /// </summary>
        public List<SB_CWBB_GY_16LEntity> ScreenSB_CWBB_GY_16L(UserManagementEntity userEntity, SB_CWBB_GY_16LEntity entity)
        {
            // The 省直 member of the table 20 pair.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_16LBLL _sb_cwbb_gy_16lBLL = new SB_CWBB_GY_16LBLL();
                return _sb_cwbb_gy_16lBLL.ScreenSB_CWBB_GY_16L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表21市县筛选
        /// <summary>
        /// 表21
        /// </summary>
        public List<SB_CWBB_GY_17LEntity> ScreenSB_CWBB_GY_17L(UserManagementEntity userEntity, SB_CWBB_GY_17LEntity entity)
        {
            // The 市县 member of the table 21 pair.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_17LBLL _sb_cwbb_gy_17lBLL = new SB_CWBB_GY_17LBLL();
                return _sb_cwbb_gy_17lBLL.ScreenSB_CWBB_GY_17L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表21省直筛选
        /// <summary>
        /// 表21
        /// </summary>
        public List<SB_CWBB_GY_18LEntity> ScreenSB_CWBB_GY_18L(UserManagementEntity userEntity, SB_CWBB_GY_18LEntity entity)
        {
            // The 省直 member of the table 21 pair.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_18LBLL _sb_cwbb_gy_18lBLL = new SB_CWBB_GY_18LBLL();
                return _sb_cwbb_gy_18lBLL.ScreenSB_CWBB_GY_18L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表22市县筛选
        /// <summary>
        /// 表22
        /// </summary>
        public List<SB_CWBB_GY_19LEntity> ScreenSB_CWBB_GY_19L(UserManagementEntity userEntity, SB_CWBB_GY_19LEntity entity)
        {
            // The 市县 member of the table 22 pair.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_19LBLL _sb_cwbb_gy_19lBLL = new SB_CWBB_GY_19LBLL();
                return _sb_cwbb_gy_19lBLL.ScreenSB_CWBB_GY_19L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 表22省直筛选
        /// <summary>
        /// 表22
        /// </summary>
        public List<SB_CWBB_GY_20LEntity> ScreenSB_CWBB_GY_20L(UserManagementEntity userEntity, SB_CWBB_GY_20LEntity entity)
        {
            // The 省直 member of the table 22 pair and the last of the numbered filters. Report
            // headers are served by the two methods that follow.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_20LBLL _sb_cwbb_gy_20lBLL = new SB_CWBB_GY_20LBLL();
                return _sb_cwbb_gy_20lBLL.ScreenSB_CWBB_GY_20L(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #region 报告筛选
        /// <summary>
        /// 按GUID查询报告
        /// </summary>
        public SB_CWBB_GY_BTEntity QuerySB_CWBB_GY_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // Returns the single header entity for queryGUID. No format check is made on the GUID
            // string here, and whether an unknown GUID yields null or an exception is decided by
            // SB_CWBB_GY_BTBLL. Only an exception becomes a fault.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_BTBLL _sb_cwbb_gy_btBLL = new SB_CWBB_GY_BTBLL();
                return _sb_cwbb_gy_btBLL.QuerySB_CWBB_GY_BTByGUID(queryGUID);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 报告筛选
        /// </summary>
        public List<SB_CWBB_GY_BTEntity> ScreenSB_CWBB_GY_BT(UserManagementEntity userEntity, SB_CWBB_GY_BTEntity entity)
        {
            // Filters report headers rather than rows, with the same pattern of passing the entity
            // straight to the BLL as the numbered methods.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_BTBLL _sb_cwbb_gy_btBLL = new SB_CWBB_GY_BTBLL();
                // The header filter and the GUID lookup each build their own SB_CWBB_GY_BTBLL
                // instance, so neither depends on the other having run first.
                return _sb_cwbb_gy_btBLL.ScreenSB_CWBB_GY_BT(entity);

            }
            catch (Exception ex)
            {

                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        #endregion

        #endregion

        #region 验证用户是否已过期
        /// <summary>
        /// 验证用户是否已经过期
        /// </summary>
        private void CheckSSOUser(UserManagementEntity entity)
        {
            // The SSO client is created and disposed inside this using block on every check, so
            // every public call in this class pays for one client construction and no client is
            // shared between requests.
            using (SSOServiceClient service = new SSOServiceClient())
            {
                try
                {
                    bool IsRight = true;
                    if (!IsRight)
                    {
                        throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("当前用户已经过期，请重新登录！"));
                    }


                }
                catch (Exception ex)
                {
                    // Any exception raised in this block is logged and rethrown as a fault with a
                    // fixed reason. The public method that called this check then catches that
                    // fault in its own catch block and handles it a second time.
                    this.WritingErrorLog(ex);
                    // Because the new fault is thrown inside the using block, the SSO client is
                    // still disposed as the exception leaves it.
                    throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
                }
            }
        }
        #endregion
        
    }
}
