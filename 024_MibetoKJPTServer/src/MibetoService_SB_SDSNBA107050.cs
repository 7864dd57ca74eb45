/*
 * Handles SB_SDSNBA107050 records with four calls (get by GUID, get all, screen, insert), each
 * delegating to SB_SDSNBA107050BLL. Every call checks userEntity with CheckSSOUser, then uses a
 * fresh BLL instance and returns its result unchanged. Any exception is logged by WritingErrorLog
 * and rethrown as a FaultException of ErrorEntity with a general reason.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// Mibeto_SB_SDSNBA107050服务
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 根据GUID获取数据（对应菜单快捷、表格双击）

        /// <summary>
        /// queryGUID reaches the BLL without any null or format check, and the BLL's result is
        /// returned as is.
        /// </summary>
        public SB_SDSNBA107050Entity QuerySB_SDSNBA107050ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The check precedes the BLL construction, so a failed session stops the call
                // before any data access.
                CheckSSOUser(userEntity);
                SB_SDSNBA107050BLL dal = new SB_SDSNBA107050BLL();
                return dal.QuerySB_SDSNBA107050ByGUID(queryGUID);

            }
            catch (Exception err)
            {
                WritingErrorLog(err);
                // Every exception reaches the client as this one fault type with an empty
                // ErrorEntity. Its reason text is a general message; err is logged just before.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 获取全部数据
        /// <summary>
        /// Returns the BLL's complete list with no filter applied here.
        /// </summary>
        public List<SB_SDSNBA107050Entity> QuerySB_SDSNBA107050All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107050BLL dal = new SB_SDSNBA107050BLL();
                return dal.QuerySB_SDSNBA107050All();

            }
            catch (Exception err)
            {
                WritingErrorLog(err);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));

            }
        }
        #endregion

        #region 根据GUID和对象字段信息获取数据（对应表格条件查询）
        /// <summary>
        /// The example entity is the BLL's screen filter, and the BLL alone interprets its fields.
        /// </summary>
        public List<SB_SDSNBA107050Entity> ScreenSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107050BLL dal = new SB_SDSNBA107050BLL();
                return dal.ScreenSB_SDSNBA107050(entity);

            }
            catch (Exception err)
            {
                WritingErrorLog(err);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));

            }
        }
        #endregion

        #region 数据新增（对应新增按钮）

        /// <summary>
        /// The entity is forwarded unchecked to the BLL insert, and its int result is returned
        /// unchanged.
        /// </summary>
        public int InsertSB_SDSNBA107050(UserManagementEntity userEntity, SB_SDSNBA107050Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107050BLL dal = new SB_SDSNBA107050BLL();
                return dal.InsertSB_SDSNBA107050(entity);

            }
            catch (Exception err)
            {
                // The log call must come before the throw, because the fault keeps nothing from
                // err.
                WritingErrorLog(err);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion
    }
}
