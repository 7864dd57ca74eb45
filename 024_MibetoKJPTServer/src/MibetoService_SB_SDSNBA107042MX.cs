/*
 * Lets clients read, screen, insert, update and delete SB_SDSNBA107042MX records by delegating to
 * SB_SDSNBA107042MXBLL. In every method, CheckSSOUser validates userEntity first, then a new BLL
 * object handles just that call, and its result is returned unchanged. This code shares no state
 * between calls. Exceptions anywhere on the path are sent to WritingErrorLog and turned into a
 * FaultException of ErrorEntity with a general reason.
 */
using System;
using System.Collections.Generic;

using Mibeto.KJPT.Entity;
using Mibeto.KJPT.BLL;
using System.ServiceModel;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// Mibeto_SB_SDSNBA107042MX服务
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 根据GUID获取数据（对应菜单快捷、表格双击）

        /// <summary>
        /// Returns the BLL's answer for queryGUID directly. The GUID gets no null or format check
        /// here.
        /// </summary>
        public SB_SDSNBA107042MXEntity QuerySB_SDSNBA107042MXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // Placing the session check before the BLL is created keeps a rejected caller away
                // from all data calls.
                CheckSSOUser(userEntity);
                SB_SDSNBA107042MXBLL dal = new SB_SDSNBA107042MXBLL();
                return dal.QuerySB_SDSNBA107042MXByGUID(queryGUID);

            }
            catch (Exception err)
            {
                WritingErrorLog(err);
                // Every exception reaches the client as this one fault type with an empty
                // ErrorEntity. Its reason text is a general message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 获取全部数据
        /// <summary>
        /// The BLL's whole list is returned with no filtering or paging at this layer.
        /// </summary>
        public List<SB_SDSNBA107042MXEntity> QuerySB_SDSNBA107042MXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107042MXBLL dal = new SB_SDSNBA107042MXBLL();
                return dal.QuerySB_SDSNBA107042MXAll();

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
        /// entity acts as the filter for the BLL screen. Which fields count is settled inside the
        /// BLL.
        /// </summary>
        public List<SB_SDSNBA107042MXEntity> ScreenSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107042MXBLL dal = new SB_SDSNBA107042MXBLL();
                return dal.ScreenSB_SDSNBA107042MX(entity);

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
        /// The entity is forwarded to the BLL insert as given, null included, and the BLL's int is
        /// returned.
        /// </summary>
        public int InsertSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107042MXBLL dal = new SB_SDSNBA107042MXBLL();
                return dal.InsertSB_SDSNBA107042MX(entity);

            }
            catch (Exception err)
            {
                WritingErrorLog(err);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 数据更新（对应修改按钮）

        /// <summary>
        /// Works the same way as the insert: the entity is passed to the BLL update and its int
        /// result goes back unchanged.
        /// </summary>
        public int UpdateSB_SDSNBA107042MX(UserManagementEntity userEntity, SB_SDSNBA107042MXEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107042MXBLL dal = new SB_SDSNBA107042MXBLL();
                return dal.UpdateSB_SDSNBA107042MX(entity);

            }
            catch (Exception err)
            {
                WritingErrorLog(err);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 数据删除(对应菜单删除、表格删除按钮)

        /// <summary>
        /// No check is made on deleteGUID before the BLL delete, and its int result is the reply.
        /// </summary>
        public int DeleteSB_SDSNBA107042MX(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA107042MXBLL dal = new SB_SDSNBA107042MXBLL();
                return dal.DeleteSB_SDSNBA107042MX(deleteGUID);

            }
            catch (Exception err)
            {
                // The log call comes before the throw, since the fault holds none of err's details
                // and the throw ends the method.
                WritingErrorLog(err);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

    }
}
