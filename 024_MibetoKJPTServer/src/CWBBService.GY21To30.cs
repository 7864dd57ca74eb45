/*
 * Implements ten query operations for the tables SB_CWBB_GY_21L through SB_CWBB_GY_30L, all built
 * the same way. Each checks the caller with CheckSSOUser, creates a fresh BLL object for its
 * table, hands it the filter entity and returns its list. Any exception, whether from the check or
 * from the query, is written with WritingErrorLog. It is then rethrown as a
 * FaultException<ErrorEntity> carrying only the message, matching the ErrorEntity fault contract
 * declared for these operations. Each call creates its own BLL, so no BLL instance is shared
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 服务接口实现：通用报表 21 至 30 栏明细表的条件查询
    /// </summary>
    public partial class CWBBService
    {
        /// <summary>
        /// 条件查询SB_CWBB_GY_21L表数据
        /// </summary>
        public List<SB_CWBB_GY_21LEntity> ScreenSB_CWBB_GY_21L(UserManagementEntity userEntity, SB_CWBB_GY_21LEntity entity)
        {
            // The try also covers the user check, so an exception thrown by CheckSSOUser leaves
            // through the same logged fault as a query failure.
            try
            {
                // Runs before the BLL is created, so if it throws, the query is never reached.
                this.CheckSSOUser(userEntity);
                // A new BLL per call; no instance is reused across requests.
                SB_CWBB_GY_21LBLL _sb_cwbb_gy_21lBLL = new SB_CWBB_GY_21LBLL();
                // The filter entity is passed to the BLL as received, and the BLL's list is
                // returned as is.
                return _sb_cwbb_gy_21lBLL.ScreenSB_CWBB_GY_21L(entity);
            }
            catch (Exception ex)
            {
                // Logged before wrapping, because the fault built next keeps only the message
                // text; the stack trace and inner exceptions do not go to the client.
                WritingErrorLog(ex);
                // The detail is a freshly constructed ErrorEntity that takes nothing from ex, so
                // clients find the error text only in the fault reason while still catching the
                // typed FaultException<ErrorEntity>.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_22L表数据
        /// </summary>
        public List<SB_CWBB_GY_22LEntity> ScreenSB_CWBB_GY_22L(UserManagementEntity userEntity, SB_CWBB_GY_22LEntity entity)
        {
            // Same check, query and fault path as the 21L query, here through SB_CWBB_GY_22LBLL.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_22LBLL _sb_cwbb_gy_22lBLL = new SB_CWBB_GY_22LBLL();
                return _sb_cwbb_gy_22lBLL.ScreenSB_CWBB_GY_22L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_23L表数据
        /// </summary>
        public List<SB_CWBB_GY_23LEntity> ScreenSB_CWBB_GY_23L(UserManagementEntity userEntity, SB_CWBB_GY_23LEntity entity)
        {
            // As above for table 23L; only the entity and BLL types change.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_23LBLL _sb_cwbb_gy_23lBLL = new SB_CWBB_GY_23LBLL();
                return _sb_cwbb_gy_23lBLL.ScreenSB_CWBB_GY_23L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_24L表数据
        /// </summary>
        public List<SB_CWBB_GY_24LEntity> ScreenSB_CWBB_GY_24L(UserManagementEntity userEntity, SB_CWBB_GY_24LEntity entity)
        {
            // Table 24L, same steps; an exception from SB_CWBB_GY_24LBLL is logged and wrapped
            // like the others.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_24LBLL _sb_cwbb_gy_24lBLL = new SB_CWBB_GY_24LBLL();
                return _sb_cwbb_gy_24lBLL.ScreenSB_CWBB_GY_24L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_25L表数据
        /// </summary>
        public List<SB_CWBB_GY_25LEntity> ScreenSB_CWBB_GY_25L(UserManagementEntity userEntity, SB_CWBB_GY_25LEntity entity)
        {
            // Table 25L, same steps in the same order.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_25LBLL _sb_cwbb_gy_25lBLL = new SB_CWBB_GY_25LBLL();
                return _sb_cwbb_gy_25lBLL.ScreenSB_CWBB_GY_25L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_26L表数据
        /// </summary>
        public List<SB_CWBB_GY_26LEntity> ScreenSB_CWBB_GY_26L(UserManagementEntity userEntity, SB_CWBB_GY_26LEntity entity)
        {
            // Table 26L; the filter entity again passes through untouched.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_26LBLL _sb_cwbb_gy_26lBLL = new SB_CWBB_GY_26LBLL();
                return _sb_cwbb_gy_26lBLL.ScreenSB_CWBB_GY_26L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_27L表数据
        /// </summary>
        public List<SB_CWBB_GY_27LEntity> ScreenSB_CWBB_GY_27L(UserManagementEntity userEntity, SB_CWBB_GY_27LEntity entity)
        {
            // Table 27L, same check-then-query sequence.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_27LBLL _sb_cwbb_gy_27lBLL = new SB_CWBB_GY_27LBLL();
                return _sb_cwbb_gy_27lBLL.ScreenSB_CWBB_GY_27L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_28L表数据
        /// </summary>
        public List<SB_CWBB_GY_28LEntity> ScreenSB_CWBB_GY_28L(UserManagementEntity userEntity, SB_CWBB_GY_28LEntity entity)
        {
            // Table 28L, same pattern.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_28LBLL _sb_cwbb_gy_28lBLL = new SB_CWBB_GY_28LBLL();
                return _sb_cwbb_gy_28lBLL.ScreenSB_CWBB_GY_28L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_29L表数据
        /// </summary>
        public List<SB_CWBB_GY_29LEntity> ScreenSB_CWBB_GY_29L(UserManagementEntity userEntity, SB_CWBB_GY_29LEntity entity)
        {
            // Table 29L, same pattern.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_29LBLL _sb_cwbb_gy_29lBLL = new SB_CWBB_GY_29LBLL();
                return _sb_cwbb_gy_29lBLL.ScreenSB_CWBB_GY_29L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 条件查询SB_CWBB_GY_30L表数据
        /// </summary>
        public List<SB_CWBB_GY_30LEntity> ScreenSB_CWBB_GY_30L(UserManagementEntity userEntity, SB_CWBB_GY_30LEntity entity)
        {
            // Table 30L, the last of the ten, same pattern.
            try
            {
                this.CheckSSOUser(userEntity);
                SB_CWBB_GY_30LBLL _sb_cwbb_gy_30lBLL = new SB_CWBB_GY_30LBLL();
                return _sb_cwbb_gy_30lBLL.ScreenSB_CWBB_GY_30L(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
    }
}
