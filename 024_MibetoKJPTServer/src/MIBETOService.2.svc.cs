/*
 * Exposes create, read, update, delete and filter operations for several report tables, each one a
 * thin wrapper around that table's BLL class. Every method follows the same path: it checks the
 * caller's user entity with CheckSSOUser, creates a new BLL object, and returns the BLL result
 * unchanged. No state is shared between calls, because each call works only with its own arguments
 * and the BLL object it creates. Any exception, whether from the user check or from the BLL, is
 * passed to WritingErrorLog and then rethrown as a FaultException<ErrorEntity>. That fault carries
 * the original message as its reason and a newly constructed ErrorEntity as its detail.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 通用服务
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region 1.7.报表附件界定表2（固定资产）
        /// <summary>
        /// 查询（报表附件界定表2（固定资产））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>报表附件界定表2（固定资产）</returns>
        public SB_XFS_TLZBMX2Entity QuerySB_XFS_TLZBMX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The whole body is inside one try, so a failed user check and a failed BLL call reach
            // the caller in the same form, as a fault.
            try
            {
                // The user check runs before any BLL object exists, so a caller it rejects never
                // reaches the table data.
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX2BLL bll = new SB_XFS_TLZBMX2BLL();
                // queryGUID is passed to the BLL as a raw string and is not parsed, trimmed or
                // checked for null here. Whatever entity the BLL returns, null included, goes back
                // unchanged.
                return bll.QuerySB_XFS_TLZBMX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                // Logging comes before the throw, so the full exception, including its stack
                // trace, is kept on the server before only its message is sent on.
                WritingErrorLog(ex);
                // The client receives ex.Message as the fault reason and a new ErrorEntity as the
                // detail. The original exception is not attached, so its type and stack trace stay
                // on the server.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有（报表附件界定表2（固定资产））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <returns>报表附件界定表2（固定资产）集合</returns>
        public List<SB_XFS_TLZBMX2Entity> QuerySB_XFS_TLZBMX2All(UserManagementEntity userEntity)
        {
            try
            {
                // The caller is verified before the list is read, so nothing is fetched for a
                // caller the check rejects.
                CheckSSOUser(userEntity);
                // A new BLL object is created for every call, so nothing held by a BLL instance
                // carries over from one request to the next through this class.
                SB_XFS_TLZBMX2BLL bll = new SB_XFS_TLZBMX2BLL();
                // The BLL's list is returned as it is, with no paging or filtering at this layer.
                // The reply holds every item in that list.
                return bll.QuerySB_XFS_TLZBMX2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The catch takes Exception, so even a FaultException raised inside the BLL is
                // wrapped again here, and its message becomes the new reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 筛选（报表附件界定表2（固定资产））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">筛选条件（不设置的属性请赋null值）</param>
        /// <returns>报表附件界定表2（固定资产）集合</returns>
        public List<SB_XFS_TLZBMX2Entity> ScreenSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                // Filtering is refused when the check fails, in the same way as the plain queries.
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX2BLL bll = new SB_XFS_TLZBMX2BLL();
                // The filter entity is handed over untouched: none of its properties are read
                // here, and a null entity is passed on as null.
                return bll.ScreenSB_XFS_TLZBMX2(entity);
            }
            catch (Exception ex)
            {
                // If WritingErrorLog itself throws, that exception leaves the method and the fault
                // on the next line is never built.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 添加（报表附件界定表2（固定资产））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">报表附件界定表2（固定资产）业务实体</param>
        /// <returns>是否成功</returns>
        public int InsertSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                // The check comes before the write, so a caller it rejects causes no insert.
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX2BLL bll = new SB_XFS_TLZBMX2BLL();
                // The int from the BLL is returned as it is and is not turned into true or false
                // here, so callers read it by whatever the BLL returns.
                return bll.InsertSB_XFS_TLZBMX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Example: a BLL exception whose Message is "timeout" reaches the client as a
                // fault whose reason text is "timeout".
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改（报表附件界定表2（固定资产））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">报表附件界定表2（固定资产）业务实体</param>
        /// <returns>是否成功</returns>
        public int UpdateSB_XFS_TLZBMX2(UserManagementEntity userEntity, SB_XFS_TLZBMX2Entity entity)
        {
            try
            {
                // The check guards the update in the same way it guards the insert.
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX2BLL bll = new SB_XFS_TLZBMX2BLL();
                // The entity reaches the BLL without being read, copied or changed at this layer.
                return bll.UpdateSB_XFS_TLZBMX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Because the entity is not checked here, a null or incomplete entity fails only
                // in the BLL and comes back through this same fault path.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除（报表附件界定表2（固定资产））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_XFS_TLZBMX2(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                // The delete runs only after the user check returns normally.
                CheckSSOUser(userEntity);
                SB_XFS_TLZBMX2BLL bll = new SB_XFS_TLZBMX2BLL();
                // deleteGUID is passed on as given; an empty or unknown value is not caught here,
                // so the result depends on the BLL alone.
                return bll.DeleteSB_XFS_TLZBMX2(deleteGUID);
            }
            catch (Exception ex)
            {
                // The log entry is written even when the failure is a rejected user, because the
                // check sits inside the same try.
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region 1.8.报表附件合格（库存）商品明细表
        /// <summary>
        /// 查询（报表附件合格（库存）商品明细表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>报表附件合格（库存）商品明细表</returns>
        public SB_HGWS_BTEntity QuerySB_HGWS_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The same guard-then-delegate pattern serves this table, with SB_HGWS_BTBLL as the
            // worker.
            try
            {
                CheckSSOUser(userEntity);
                // A local BLL object per call means two concurrent requests never share a BLL
                // instance through this method.
                SB_HGWS_BTBLL bll = new SB_HGWS_BTBLL();
                // The GUID string is passed through unchanged, and a null result from the BLL is
                // returned to the client as null.
                return bll.QuerySB_HGWS_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Only the message text crosses the service boundary, so any details an inner
                // exception holds are visible only in the server log.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有（报表附件合格（库存）商品明细表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <returns>报表附件合格（库存）商品明细表集合</returns>
        public List<SB_HGWS_BTEntity> QuerySB_HGWS_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                // The check must come first, because the list call below has no user argument of
                // its own to restrict results.
                CheckSSOUser(userEntity);
                SB_HGWS_BTBLL bll = new SB_HGWS_BTBLL();
                // Whatever list the BLL builds is returned directly, whether empty or null.
                return bll.QuerySB_HGWS_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault detail is built fresh on every failure and is not filled from the
                // exception here.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 筛选（报表附件合格（库存）商品明细表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">筛选条件（不设置的属性请赋null值）</param>
        /// <returns>报表附件合格（库存）商品明细表集合</returns>
        public List<SB_HGWS_BTEntity> ScreenSB_HGWS_BT(UserManagementEntity userEntity, SB_HGWS_BTEntity entity)
        {
            try
            {
                // The user entity is used only for the check; it is not passed to the BLL, so the
                // filter cannot depend on the caller.
                CheckSSOUser(userEntity);
                SB_HGWS_BTBLL bll = new SB_HGWS_BTBLL();
                // The filter entity's unset properties keep whatever values the client sent, since
                // nothing here resets them.
                return bll.ScreenSB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // A failed filter and a failed user check look alike to the client apart from the
                // message text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 添加（报表附件合格（库存）商品明细表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">报表附件合格（库存）商品明细表业务实体</param>
        /// <returns>是否成功</returns>
        public int InsertSB_HGWS_BT(UserManagementEntity userEntity, SB_HGWS_BTEntity entity)
        {
            try
            {
                // The check must stay above the BLL call so that a rejected caller writes nothing.
                CheckSSOUser(userEntity);
                SB_HGWS_BTBLL bll = new SB_HGWS_BTBLL();
                // The BLL's int is the whole reply; the entity is not sent back, so the client
                // sees no changes the BLL makes to it.
                return bll.InsertSB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // After the log line, the fault is the only thing the client sees of the failure.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改（报表附件合格（库存）商品明细表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">报表附件合格（库存）商品明细表业务实体</param>
        /// <returns>是否成功</returns>
        public int UpdateSB_HGWS_BT(UserManagementEntity userEntity, SB_HGWS_BTEntity entity)
        {
            try
            {
                // Order matters: moving the check below the BLL call would let an update run
                // before the caller is verified.
                CheckSSOUser(userEntity);
                SB_HGWS_BTBLL bll = new SB_HGWS_BTBLL();
                // The update count or status comes straight from the BLL with no check that it is
                // positive.
                return bll.UpdateSB_HGWS_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Each failure is logged once here, before the fault leaves the method.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除（报表附件合格（库存）商品明细表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_HGWS_BT(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                // A delete by an unchecked user is prevented only by this call, as no user is
                // passed to the BLL.
                CheckSSOUser(userEntity);
                SB_HGWS_BTBLL bll = new SB_HGWS_BTBLL();
                // The GUID is forwarded unchanged, and the BLL's int is the only sign of the
                // outcome.
                return bll.DeleteSB_HGWS_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client cannot tell from the fault detail which step failed, only from the
                // reason text.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region 表8：企业研究开发费用情况统计表
        /// <summary>
        /// 查询（表8：企业研究开发费用情况统计表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>表8：企业研究开发费用情况统计表</returns>
        public SB_GDZCJSZJYJQKTJBEntity QuerySB_GDZCJSZJYJQKTJBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This table's operations repeat the pattern with SB_GDZCJSZJYJQKTJBBLL.
            try
            {
                // The user entity is checked again on every call; no result of an earlier check is
                // kept.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJBBLL bll = new SB_GDZCJSZJYJQKTJBBLL();
                // The lookup key is the GUID string as sent, so any change in case or spacing
                // reaches the BLL as it is.
                return bll.QuerySB_GDZCJSZJYJQKTJBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault is thrown from inside the catch, so the method never returns a value
                // after a failure.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有（表8：企业研究开发费用情况统计表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <returns>表8：企业研究开发费用情况统计表集合</returns>
        public List<SB_GDZCJSZJYJQKTJBEntity> QuerySB_GDZCJSZJYJQKTJBAll(UserManagementEntity userEntity)
        {
            try
            {
                // Listing every record is still gated by the per-call user check.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJBBLL bll = new SB_GDZCJSZJYJQKTJBBLL();
                // The list object from the BLL is handed back without being copied.
                return bll.QuerySB_GDZCJSZJYJQKTJBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Example: if the check fails with a message about the session, that message
                // becomes the fault reason and the list is never read.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 筛选（表8：企业研究开发费用情况统计表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">筛选条件（不设置的属性请赋null值）</param>
        /// <returns>表8：企业研究开发费用情况统计表集合</returns>
        public List<SB_GDZCJSZJYJQKTJBEntity> ScreenSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                // The check runs before the BLL is created, so no BLL object is made for a
                // rejected caller.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJBBLL bll = new SB_GDZCJSZJYJQKTJBBLL();
                // The BLL gets the same filter instance the client sent, after deserialization,
                // with no extra conditions added here.
                return bll.ScreenSB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Logging and fault creation are the same as for the lookups, so the log does not
                // record which operation failed beyond the exception itself.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 添加（表8：企业研究开发费用情况统计表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">表8：企业研究开发费用情况统计表业务实体</param>
        /// <returns>是否成功</returns>
        public int InsertSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                // An insert is only attempted for a caller who passes the check.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJBBLL bll = new SB_GDZCJSZJYJQKTJBBLL();
                // Its int result is returned with no mapping, so zero or negative values reach the
                // client as they are.
                return bll.InsertSB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Any partial work the BLL did before throwing is not undone here; this method
                // only logs and rethrows.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改（表8：企业研究开发费用情况统计表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">表8：企业研究开发费用情况统计表业务实体</param>
        /// <returns>是否成功</returns>
        public int UpdateSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJBEntity entity)
        {
            try
            {
                // The check precedes the update for the same reason as the insert.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJBBLL bll = new SB_GDZCJSZJYJQKTJBBLL();
                // The entity, unchanged, is the only input the BLL gets for the update.
                return bll.UpdateSB_GDZCJSZJYJQKTJB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Callers see a fault instead of an int whenever the update throws.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除（表8：企业研究开发费用情况统计表）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_GDZCJSZJYJQKTJB(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                // The check comes first, so an unverified caller cannot trigger this delete.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJBBLL bll = new SB_GDZCJSZJYJQKTJBBLL();
                // The GUID is forwarded without validation and the BLL's int is returned.
                return bll.DeleteSB_GDZCJSZJYJQKTJB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The same fault shape is used for every operation, so one client-side handler can
                // cover all of them.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region 1.10.表8：企业研究开发费用情况统计表补充资料
        /// <summary>
        /// 查询（1.10.表8：企业研究开发费用情况统计表补充资料）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>1.10.表8：企业研究开发费用情况统计表补充资料</returns>
        public SB_GDZCJSZJYJQKTJB_BTEntity QuerySB_GDZCJSZJYJQKTJB_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The supplementary-data table repeats the pattern with SB_GDZCJSZJYJQKTJB_BTBLL.
            try
            {
                // The check comes before any access to this table.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJB_BTBLL bll = new SB_GDZCJSZJYJQKTJB_BTBLL();
                // The string is passed unchanged and the BLL's entity, null included, is returned.
                return bll.QuerySB_GDZCJSZJYJQKTJB_BTByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Only ex.Message leaves the server, so the log is the place to look for the
                // exception type.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有（1.10.表8：企业研究开发费用情况统计表补充资料）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <returns>1.10.表8：企业研究开发费用情况统计表补充资料集合</returns>
        public List<SB_GDZCJSZJYJQKTJB_BTEntity> QuerySB_GDZCJSZJYJQKTJB_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                // List reads for this table are gated by the same user check.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJB_BTBLL bll = new SB_GDZCJSZJYJQKTJB_BTBLL();
                // No filtering happens here; what the BLL returns is sent to the client in full.
                return bll.QuerySB_GDZCJSZJYJQKTJB_BTAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Wrapping here turns every exception, whatever its type, into one fault type.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 筛选（1.10.表8：企业研究开发费用情况统计表补充资料）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">筛选条件（不设置的属性请赋null值）</param>
        /// <returns>1.10.表8：企业研究开发费用情况统计表补充资料集合</returns>
        public List<SB_GDZCJSZJYJQKTJB_BTEntity> ScreenSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                // The check comes first, so the filter never runs for a caller it rejects.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJB_BTBLL bll = new SB_GDZCJSZJYJQKTJB_BTBLL();
                // The filter entity is forwarded as received, and null properties stay null.
                return bll.ScreenSB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Log, then throw: reversing the two would leave the throw unreachable before the
                // log is written.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 添加（1.10.表8：企业研究开发费用情况统计表补充资料）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">1.10.表8：企业研究开发费用情况统计表补充资料业务实体</param>
        /// <returns>是否成功</returns>
        public int InsertSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                // Inserts are allowed only after the check passes.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJB_BTBLL bll = new SB_GDZCJSZJYJQKTJB_BTBLL();
                // The int is returned directly with no conversion.
                return bll.InsertSB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The detail object carries nothing taken from the exception; only the reason
                // carries its message.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改（1.10.表8：企业研究开发费用情况统计表补充资料）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">1.10.表8：企业研究开发费用情况统计表补充资料业务实体</param>
        /// <returns>是否成功</returns>
        public int UpdateSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, SB_GDZCJSZJYJQKTJB_BTEntity entity)
        {
            try
            {
                // The check guards the update.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJB_BTBLL bll = new SB_GDZCJSZJYJQKTJB_BTBLL();
                // The entity reaches the BLL exactly as the client sent it.
                return bll.UpdateSB_GDZCJSZJYJQKTJB_BT(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The failure reaches the client only as this fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除（1.10.表8：企业研究开发费用情况统计表补充资料）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_GDZCJSZJYJQKTJB_BT(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                // The delete is blocked before the BLL is built when the check fails.
                CheckSSOUser(userEntity);
                SB_GDZCJSZJYJQKTJB_BTBLL bll = new SB_GDZCJSZJYJQKTJB_BTBLL();
                // The GUID string goes to the BLL unchanged.
                return bll.DeleteSB_GDZCJSZJYJQKTJB_BT(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The exception is logged before the fault is raised.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region 表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）
        /// <summary>
        /// 查询（表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）</returns>
        public SB_QYSDSNB_FZJG_2014_ZBEntity QuerySB_QYSDSNB_FZJG_2014_ZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The tax return main table repeats the pattern with SB_QYSDSNB_FZJG_2014_ZBBLL.
            try
            {
                // Each lookup checks the caller again, with no caching between calls.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_ZBBLL bll = new SB_QYSDSNB_FZJG_2014_ZBBLL();
                // The raw GUID goes in and the BLL's entity comes out unchanged.
                return bll.QuerySB_QYSDSNB_FZJG_2014_ZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The message becomes the reason; the detail is a newly made ErrorEntity.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有（表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <returns>表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_ZBEntity> QuerySB_QYSDSNB_FZJG_2014_ZBAll(UserManagementEntity userEntity)
        {
            try
            {
                // The check gates the full list read.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_ZBBLL bll = new SB_QYSDSNB_FZJG_2014_ZBBLL();
                // The list is returned as the BLL produced it.
                return bll.QuerySB_QYSDSNB_FZJG_2014_ZBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Every exception type is caught and turned into this one fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 筛选（表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">筛选条件（不设置的属性请赋null值）</param>
        /// <returns>表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_ZBEntity> ScreenSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                // Filtering starts only after the check.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_ZBBLL bll = new SB_QYSDSNB_FZJG_2014_ZBBLL();
                // The filter entity is passed on untouched.
                return bll.ScreenSB_QYSDSNB_FZJG_2014_ZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // If logging throws, that error replaces the fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 添加（表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）业务实体</param>
        /// <returns>是否成功</returns>
        public int InsertSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                // Inserts need a passing check first.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_ZBBLL bll = new SB_QYSDSNB_FZJG_2014_ZBBLL();
                // The BLL's int is the reply with no mapping.
                return bll.InsertSB_QYSDSNB_FZJG_2014_ZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The log keeps the stack trace; the client gets the message only.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改（表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）业务实体</param>
        /// <returns>是否成功</returns>
        public int UpdateSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_ZBEntity entity)
        {
            try
            {
                // The update runs only after the check.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_ZBBLL bll = new SB_QYSDSNB_FZJG_2014_ZBBLL();
                // The entity goes to the BLL unchanged.
                return bll.UpdateSB_QYSDSNB_FZJG_2014_ZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The exception is logged, then the fault is thrown.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除（表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法））
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_QYSDSNB_FZJG_2014_ZB(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                // Deletion is gated by the check.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_ZBBLL bll = new SB_QYSDSNB_FZJG_2014_ZBBLL();
                // The GUID is forwarded as given.
                return bll.DeleteSB_QYSDSNB_FZJG_2014_ZB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The same fault shape is used here as elsewhere in the class.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region 2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额
        /// <summary>
        /// 查询（2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额</returns>
        public SB_QYSDSNB_FZJG_2014_01Entity QuerySB_QYSDSNB_FZJG_2014_01ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The table of current-year totals repeats the pattern with
            // SB_QYSDSNB_FZJG_2014_01BLL.
            try
            {
                // The check runs on every call.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_01BLL bll = new SB_QYSDSNB_FZJG_2014_01BLL();
                // The GUID passes through unchanged, and so does the returned entity.
                return bll.QuerySB_QYSDSNB_FZJG_2014_01ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Only the message reaches the client.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有（2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <returns>2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_01Entity> QuerySB_QYSDSNB_FZJG_2014_01All(UserManagementEntity userEntity)
        {
            try
            {
                // The check gates the list.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_01BLL bll = new SB_QYSDSNB_FZJG_2014_01BLL();
                // The BLL's list is returned directly.
                return bll.QuerySB_QYSDSNB_FZJG_2014_01All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Any exception becomes this fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 筛选（2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">筛选条件（不设置的属性请赋null值）</param>
        /// <returns>2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_01Entity> ScreenSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {
                // The check comes before the filter.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_01BLL bll = new SB_QYSDSNB_FZJG_2014_01BLL();
                // The filter entity is forwarded as received.
                return bll.ScreenSB_QYSDSNB_FZJG_2014_01(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The log is written before the throw.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 添加（2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额业务实体</param>
        /// <returns>是否成功</returns>
        public int InsertSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {
                // The check comes before the insert.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_01BLL bll = new SB_QYSDSNB_FZJG_2014_01BLL();
                // The int result passes through.
                return bll.InsertSB_QYSDSNB_FZJG_2014_01(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The failure surfaces as this fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 修改（2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="entity">2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额业务实体</param>
        /// <returns>是否成功</returns>
        public int UpdateSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, SB_QYSDSNB_FZJG_2014_01Entity entity)
        {
            try
            {
                // The check guards the update.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_01BLL bll = new SB_QYSDSNB_FZJG_2014_01BLL();
                // The entity is unchanged on its way to the BLL.
                return bll.UpdateSB_QYSDSNB_FZJG_2014_01(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The exception is logged, then rethrown as a fault.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 删除（2.1.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）本年累计金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>是否成功</returns>
        public int DeleteSB_QYSDSNB_FZJG_2014_01(UserManagementEntity userEntity, string deleteGUID)
        {

            try
            {
                // The check guards the delete.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_01BLL bll = new SB_QYSDSNB_FZJG_2014_01BLL();
                // The GUID is forwarded unchanged.
                return bll.DeleteSB_QYSDSNB_FZJG_2014_01(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Same fault shape as the other operations.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
        #region 2.2.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）上年实际金额
        /// <summary>
        /// 查询（2.2.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）上年实际金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <param name="queryGUID">GUID</param>
        /// <returns>2.2.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）上年实际金额</returns>
        public SB_QYSDSNB_FZJG_2014_02Entity QuerySB_QYSDSNB_FZJG_2014_02ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The table of prior-year amounts offers a GUID lookup and a full list here, using
            // SB_QYSDSNB_FZJG_2014_02BLL.
            try
            {
                // The caller is checked before the lookup.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_02BLL bll = new SB_QYSDSNB_FZJG_2014_02BLL();
                // The entity comes back unchanged, null included.
                return bll.QuerySB_QYSDSNB_FZJG_2014_02ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The client sees only the message as the reason.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }

        /// <summary>
        /// 查询所有（2.2.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）上年实际金额）
        /// </summary>
        /// <param name="userEntity">操作用户信息</param>
        /// <returns>2.2.表7：查账征收企业所得税年度纳税申报表（国有资源（资产）有偿使用收入）（2014版）（中法）上年实际金额集合</returns>
        public List<SB_QYSDSNB_FZJG_2014_02Entity> QuerySB_QYSDSNB_FZJG_2014_02All(UserManagementEntity userEntity)
        {
            try
            {
                // The list read is gated by the same check.
                CheckSSOUser(userEntity);
                SB_QYSDSNB_FZJG_2014_02BLL bll = new SB_QYSDSNB_FZJG_2014_02BLL();
                // The BLL's list is returned without paging or copying.
                return bll.QuerySB_QYSDSNB_FZJG_2014_02All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // As everywhere in the class, the exception is logged before the fault is thrown.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion
    }
}
