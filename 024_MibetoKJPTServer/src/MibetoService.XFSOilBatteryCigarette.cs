/*
 * Exposes consumption-tax table operations as service calls, and each one hands the work to a
 * per-table BLL class. Every method follows the same path: CheckSSOUser on the caller's
 * UserManagementEntity, then a new BLL instance, then a single BLL call whose result goes back to
 * the client unchanged. Any exception on that path, including one from the user check, is passed
 * to WritingErrorLog and then raised again as a FaultException<ErrorEntity> whose detail is a new,
 * default ErrorEntity. The fault reason text depends on the table group. The class keeps no fields
 * here, so calls share no state in this file and may come in any order.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Mibeto.KJPT.Entity;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 处理客户端发出的所有请求
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {

        #region 【表SB_XFS_CPYFB2】-增、删、改、查(数据同步使用)

        /// <summary>
        /// 筛选数据，用于数据同步
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public System.Collections.Generic.List<SB_XFS_CPYFB2Entity> ScreenSB_XFS_CPYFB2(UserManagementEntity userEntity, SB_XFS_CPYFB2Entity entity)
        {
            // The user check sits inside the try along with the data call. A throw from
            // CheckSSOUser therefore reaches the same catch, and the client gets the same fault
            // shape as for a data-layer failure, with no list returned.
            try
            {
                // The check runs first. If it throws, the BLL below is never built and the filter
                // entity is never read, so no query is issued for that caller.
                CheckSSOUser(userEntity);
                // A new BLL object is made on each call rather than kept in a field. Two
                // concurrent requests never share an instance through this code.
                BLL.SB_XFS_CPYFB2BLL bll = new BLL.SB_XFS_CPYFB2BLL();
                // The filter entity goes to the BLL as received, null included. The BLL decides
                // what an empty or null filter matches, and the list it returns is the object the
                // client gets.
                return bll.ScreenSB_XFS_CPYFB2(entity);
            }
            catch (Exception ex)
            {
                // Logging runs before the fault is built. If WritingErrorLog itself throws, that
                // exception leaves the method instead of the FaultException, and the client gets a
                // different kind of error.
                WritingErrorLog(ex);
                // The fault reason is a general message; the exception type, message, stack trace
                // and any inner exceptions stay in the log. The DCFB1, DCFB2 and DCZB methods use
                // ex.Message instead and send the top-level message.
                // Keep this in mind if clients parse the reason text.
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="entity">根据此实体类插入数据</param>
        /// <returns>插入是否成功</returns>
        public int InsertSB_XFS_CPYFB2(UserManagementEntity userEntity, SB_XFS_CPYFB2Entity entity)
        {
            // For CPYFB2 this class offers screen, insert, update and delete, but no single-row or
            // whole-table query. Through this service, rows of this table are read only with the
            // screen method and a filter entity.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB2BLL bll = new BLL.SB_XFS_CPYFB2BLL();
                // The int from the BLL insert is returned as is. This layer does not turn it into
                // a success flag or test it, so its meaning follows the BLL's rules.
                return bll.InsertSB_XFS_CPYFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The ErrorEntity detail is freshly constructed, and nothing from ex is copied
                // into it. The client's only clue is the reason text, which here is the fixed
                // general sentence.
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="entity">根据此实体类更新数据</param>
        /// <returns>是否更新成功</returns>
        public int UpdateSB_XFS_CPYFB2(UserManagementEntity userEntity, SB_XFS_CPYFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB2BLL bll = new BLL.SB_XFS_CPYFB2BLL();
                // Update receives the whole entity. Which field picks the row to change is decided
                // by the BLL, and this layer does not check it.
                return bll.UpdateSB_XFS_CPYFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="deleteGUID">要删除的数据的GUID</param>
        /// <returns>是否删除成功</returns>
        public int DeleteSB_XFS_CPYFB2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB2BLL bll = new BLL.SB_XFS_CPYFB2BLL();
                // deleteGUID is forwarded as a raw string and is not parsed or trimmed here. A
                // malformed, empty or null value reaches the BLL unchanged, and any exception it
                // raises becomes the general fault.
                return bll.DeleteSB_XFS_CPYFB2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 【表SB_XFS_CPYFB1】-ScreenSB_XFS_CPYFB1、InsertSB_XFS_CPYFB1、UpdateSB_XFS_CPYFB1、DeleteSB_XFS_CPYFB1
        /// <summary>
        /// 根据guid查询相应实体对象 2016年4月22日02:34:32
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_CPYFB1Entity QuerySB_XFS_CPYFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // CPYFB1 has the full set of six operations: query by GUID, query all, screen, insert,
            // update and delete. Each is built on the same check, new BLL and forward pattern.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB1BLL bll = new BLL.SB_XFS_CPYFB1BLL();
                // The entity comes straight from the BLL. Whether an unknown GUID yields null or
                // an exception is decided there. Null reaches the client as a normal reply, and an
                // exception reaches it as the general fault.
                return bll.QuerySB_XFS_CPYFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The original exception type does not cross this boundary. A client receives
                // FaultException<ErrorEntity> whatever ex was, so it cannot tell a failed user
                // check from a database error by type or, in this group, by text.
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 查询全部实体对象 2016年4月22日02:34:32
        /// </summary>
        /// <returns>实体类列表</returns>
        public List<SB_XFS_CPYFB1Entity> QuerySB_XFS_CPYFB1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB1BLL bll = new BLL.SB_XFS_CPYFB1BLL();
                // QuerySB_XFS_CPYFB1All takes no filter. The number of rows returned is whatever
                // the BLL yields, and this layer adds no paging, so the reply grows with the
                // table.
                return bll.QuerySB_XFS_CPYFB1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年4月22日02:34:32
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_CPYFB1Entity> ScreenSB_XFS_CPYFB1(UserManagementEntity userEntity, SB_XFS_CPYFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB1BLL bll = new BLL.SB_XFS_CPYFB1BLL();
                // Same screen pattern as CPYFB2. The filter entity is forwarded untouched, and the
                // resulting list is returned without being inspected or counted here.
                return bll.ScreenSB_XFS_CPYFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 插入数据 2016年4月22日02:34:32
        /// </summary>
        /// <param name="entity">根据此实体类插入数据</param>
        /// <returns>插入是否成功</returns>
        public int InsertSB_XFS_CPYFB1(UserManagementEntity userEntity, SB_XFS_CPYFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB1BLL bll = new BLL.SB_XFS_CPYFB1BLL();
                // The insert result is the BLL's int returned directly. A caller that needs to
                // know whether a row was written must interpret that value, because no check
                // happens at this level.
                return bll.InsertSB_XFS_CPYFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 更新数据 2016年4月22日02:34:32
        /// </summary>
        /// <param name="entity">根据此实体类更新数据</param>
        /// <returns>是否更新成功</returns>
        public int UpdateSB_XFS_CPYFB1(UserManagementEntity userEntity, SB_XFS_CPYFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB1BLL bll = new BLL.SB_XFS_CPYFB1BLL();
                // As with the other updates, the entity alone carries both the new values and
                // whatever key the BLL uses. Nothing here compares it with the stored row first.
                return bll.UpdateSB_XFS_CPYFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除数据 2016年4月22日02:34:32
        /// </summary>
        /// <param name="deleteGUID">要删除的数据的GUID</param>
        /// <returns>是否删除成功</returns>
        public int DeleteSB_XFS_CPYFB1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_CPYFB1BLL bll = new BLL.SB_XFS_CPYFB1BLL();
                // The table delete removes by GUID through the BLL and returns its int. It does
                // not take or check a whole entity, so the GUID is the only input that matters.
                return bll.DeleteSB_XFS_CPYFB1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 【表SB_XFS_DCFB1】 -筛选数据


        /// <summary>
        /// 根据guid查询单个对象 2016年5月27日14:29:02
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_DCFB1Entity QuerySB_XFS_DCFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The order matches the other groups: user check, then a fresh SB_XFS_DCFB1BLL,
                // then one call. A throw at any step skips the rest and goes to the catch.
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB1BLL bll = new BLL.SB_XFS_DCFB1BLL();
                // A GUID that matches nothing gives whatever the BLL returns. Because this group
                // uses ex.Message, an exception raised there shows its own text to the client.
                return bll.QuerySB_XFS_DCFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // This group uses ex.Message, unlike the general-message groups. The client sees
                // only the outermost message, with no stack trace or inner exception text; the
                // full detail is in the log written just above.
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询全部实体对象 2016年5月27日14:29:02
        /// </summary>
        /// <returns>实体类列表</returns>
        public List<SB_XFS_DCFB1Entity> QuerySB_XFS_DCFB1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB1BLL bll = new BLL.SB_XFS_DCFB1BLL();
                return bll.QuerySB_XFS_DCFB1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // Worked case: if QuerySB_XFS_DCFB1All fails and the BLL throws an exception whose
                // Message is "Timeout expired", the client's fault reason reads exactly "Timeout
                // expired". The same failure in CPYFB1 would show only the general sentence.
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年5月27日14:29:02
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_DCFB1Entity> ScreenSB_XFS_DCFB1(UserManagementEntity userEntity, SB_XFS_DCFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB1BLL bll = new BLL.SB_XFS_DCFB1BLL();
                // The screen result is returned as the BLL's own list. When an exception occurs,
                // its Message, possibly including database wording, becomes the reason the client
                // sees.
                return bll.ScreenSB_XFS_DCFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 插入数据 2016年5月27日14:29:02
        /// </summary>
        /// <param name="entity">根据此实体类插入数据</param>
        /// <returns>插入是否成功</returns>
        public int InsertSB_XFS_DCFB1(UserManagementEntity userEntity, SB_XFS_DCFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB1BLL bll = new BLL.SB_XFS_DCFB1BLL();
                // The insert int is passed back untouched. A constraint error thrown by the BLL
                // reaches the client with its message text, because this group builds the reason
                // from ex.Message.
                return bll.InsertSB_XFS_DCFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 更新数据 2016年5月27日14:29:02
        /// </summary>
        /// <param name="entity">根据此实体类更新数据</param>
        /// <returns>是否更新成功</returns>
        public int UpdateSB_XFS_DCFB1(UserManagementEntity userEntity, SB_XFS_DCFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB1BLL bll = new BLL.SB_XFS_DCFB1BLL();
                // The update entity is forwarded as is. Row selection and any concurrency handling
                // belong to the BLL, not to this method.
                return bll.UpdateSB_XFS_DCFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 删除数据 2016年5月27日14:29:02
        /// </summary>
        /// <param name="deleteGUID">要删除的数据的GUID</param>
        /// <returns>是否删除成功</returns>
        public int DeleteSB_XFS_DCFB1(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB1BLL bll = new BLL.SB_XFS_DCFB1BLL();
                // The delete GUID reaches the BLL unparsed. If the BLL throws, for example over a
                // bad GUID format, that exception's message becomes the fault reason here.
                return bll.DeleteSB_XFS_DCFB1(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        #endregion

        #region 【表SB_XFS_DCFB2】 -筛选数据



        /// <summary>
        /// 根据guid查询单个对象 2016年5月27日14:29:05
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_DCFB2Entity QuerySB_XFS_DCFB2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // DCFB2 mirrors DCFB1 operation for operation, with its own BLL and entity types.
            // Changing the error text in one group does not carry over to the other.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB2BLL bll = new BLL.SB_XFS_DCFB2BLL();
                // The single-row lookup is forwarded with the raw GUID, and the entity or null
                // comes back from the BLL unchanged.
                return bll.QuerySB_XFS_DCFB2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询全部实体对象 2016年5月27日14:29:05
        /// </summary>
        /// <returns>实体类列表</returns>
        public List<SB_XFS_DCFB2Entity> QuerySB_XFS_DCFB2All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB2BLL bll = new BLL.SB_XFS_DCFB2BLL();
                return bll.QuerySB_XFS_DCFB2All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // As in DCFB1, a failing whole-table query surfaces its exception message as the
                // fault reason rather than the general sentence.
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年5月27日14:29:05
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_DCFB2Entity> ScreenSB_XFS_DCFB2(UserManagementEntity userEntity, SB_XFS_DCFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB2BLL bll = new BLL.SB_XFS_DCFB2BLL();
                // The filter entity passes through unchanged. An empty result list is a normal
                // reply and does not raise a fault.
                return bll.ScreenSB_XFS_DCFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 插入数据 2016年5月27日14:29:05
        /// </summary>
        /// <param name="entity">根据此实体类插入数据</param>
        /// <returns>插入是否成功</returns>
        public int InsertSB_XFS_DCFB2(UserManagementEntity userEntity, SB_XFS_DCFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB2BLL bll = new BLL.SB_XFS_DCFB2BLL();
                // The insert's int return comes straight from SB_XFS_DCFB2BLL. The exception path
                // reuses ex.Message for the reason.
                return bll.InsertSB_XFS_DCFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 更新数据 2016年5月27日14:29:05
        /// </summary>
        /// <param name="entity">根据此实体类更新数据</param>
        /// <returns>是否更新成功</returns>
        public int UpdateSB_XFS_DCFB2(UserManagementEntity userEntity, SB_XFS_DCFB2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB2BLL bll = new BLL.SB_XFS_DCFB2BLL();
                // The update forwards the full entity, and the BLL's int is returned without
                // interpretation.
                return bll.UpdateSB_XFS_DCFB2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 删除数据 2016年5月27日14:29:05
        /// </summary>
        /// <param name="deleteGUID">要删除的数据的GUID</param>
        /// <returns>是否删除成功</returns>
        public int DeleteSB_XFS_DCFB2(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCFB2BLL bll = new BLL.SB_XFS_DCFB2BLL();
                // The delete uses the same GUID-string contract as the other table deletes in this
                // class.
                return bll.DeleteSB_XFS_DCFB2(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        #endregion

        #region 【表SB_XFS_DCZB】 -筛选数据



        /// <summary>
        /// 根据guid查询单个对象 2016年5月27日14:29:07
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_DCZBEntity QuerySB_XFS_DCZBByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // DCZB is the third group that sends ex.Message. Its six operations follow the DCFB1
            // layout, with SB_XFS_DCZBBLL doing the work.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCZBBLL bll = new BLL.SB_XFS_DCZBBLL();
                // The lookup result is returned directly, so a null from the BLL reaches the
                // client as a null entity rather than a fault.
                return bll.QuerySB_XFS_DCZBByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 查询全部实体对象 2016年5月27日14:29:07
        /// </summary>
        /// <returns>实体类列表</returns>
        public List<SB_XFS_DCZBEntity> QuerySB_XFS_DCZBAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCZBBLL bll = new BLL.SB_XFS_DCZBBLL();
                // The whole-table query adds no filter or limit here, so the reply contains every
                // row the BLL returns.
                return bll.QuerySB_XFS_DCZBAll();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年5月27日14:29:07
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_DCZBEntity> ScreenSB_XFS_DCZB(UserManagementEntity userEntity, SB_XFS_DCZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCZBBLL bll = new BLL.SB_XFS_DCZBBLL();
                // The screen filter is handed over intact, and the BLL decides which of its fields
                // take part in the match.
                return bll.ScreenSB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 插入数据 2016年5月27日14:29:07
        /// </summary>
        /// <param name="entity">根据此实体类插入数据</param>
        /// <returns>插入是否成功</returns>
        public int InsertSB_XFS_DCZB(UserManagementEntity userEntity, SB_XFS_DCZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCZBBLL bll = new BLL.SB_XFS_DCZBBLL();
                // On failure the client reads the exception's top-level message, and the detail
                // object stays a default ErrorEntity.
                return bll.InsertSB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 更新数据 2016年5月27日14:29:07
        /// </summary>
        /// <param name="entity">根据此实体类更新数据</param>
        /// <returns>是否更新成功</returns>
        public int UpdateSB_XFS_DCZB(UserManagementEntity userEntity, SB_XFS_DCZBEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCZBBLL bll = new BLL.SB_XFS_DCZBBLL();
                // The update result is the BLL's int, returned as is, after the user check has
                // passed.
                return bll.UpdateSB_XFS_DCZB(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        /// <summary>
        /// 删除数据 2016年5月27日14:29:07
        /// </summary>
        /// <param name="deleteGUID">要删除的数据的GUID</param>
        /// <returns>是否删除成功</returns>
        public int DeleteSB_XFS_DCZB(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_DCZBBLL bll = new BLL.SB_XFS_DCZBBLL();
                // The GUID is forwarded unchanged. An error raised by the BLL reaches the client
                // as ex.Message.
                return bll.DeleteSB_XFS_DCZB(deleteGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason(ex.Message));
            }
        }
        #endregion

        #region 【表SB_XFS_JYFB1】-QuerySB_XFS_JYFB1ByGUID、ScreenSB_XFS_JYFB1
        /// <summary>
        /// 根据guid查询相应实体对象 2016年4月22日02:34:35
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_JYFB1Entity QuerySB_XFS_JYFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                // Only the user check and the BLL construction come before the lookup. Whether
                // queryGUID is null or empty is left to the BLL.
                BLL.SB_XFS_JYFB1BLL bll = new BLL.SB_XFS_JYFB1BLL();
                // The JYFB1 region exposes only the GUID query and the screen method, and its
                // faults carry a general message.
                return bll.QuerySB_XFS_JYFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年4月22日02:34:35
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_JYFB1Entity> ScreenSB_XFS_JYFB1(UserManagementEntity userEntity, SB_XFS_JYFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_JYFB1BLL bll = new BLL.SB_XFS_JYFB1BLL();
                // The JYFB1 screen returns the BLL's list directly, and any failure comes back as
                // the general-message fault.
                return bll.ScreenSB_XFS_JYFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 【表SB_XFS_JYZBMX1】-QuerySB_XFS_JYZBMX1ByGUID、ScreenSB_XFS_JYZBMX1
        /// <summary>
        /// 根据guid查询相应实体对象 2016年4月22日02:34:37
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_JYZBMX1Entity QuerySB_XFS_JYZBMX1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_JYZBMX1BLL bll = new BLL.SB_XFS_JYZBMX1BLL();
                // The JYZBMX1 lookup by GUID forwards the string unchanged and returns the BLL's
                // entity.
                return bll.QuerySB_XFS_JYZBMX1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年4月22日02:34:37
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_JYZBMX1Entity> ScreenSB_XFS_JYZBMX1(UserManagementEntity userEntity, SB_XFS_JYZBMX1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_JYZBMX1BLL bll = new BLL.SB_XFS_JYZBMX1BLL();
                // The JYZBMX1 screen passes its filter entity to the BLL, and the list is returned
                // without change in this layer.
                return bll.ScreenSB_XFS_JYZBMX1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 保存卷烟消费税申报数据 2016年4月16日12:36:11
        /// </summary>
        /// <param name="listReport">要保存的申报数据</param>
        /// <param name="IsFirstSave">是否首次保存</param>
        /// <returns>保存结果</returns>
        public string SaveConsumptionTaxCigarette(UserManagementEntity userEntity, SaveConsumptionTaxCigaretteEntity listReport, bool IsFirstSave)
        {
            // Besides the per-table lookup and screen, JYZBMX1 carries a save and a delete that
            // work on a whole declaration, both through SB_XFS_JYZBMX1BLL.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_JYZBMX1BLL bll = new BLL.SB_XFS_JYZBMX1BLL();
                // listReport and IsFirstSave both go to the BLL untouched. This method does not
                // branch on the flag, so any difference between a first save and a later one comes
                // from the BLL. Its string result reaches the client as is, or the general fault
                // if it throws.
                return bll.SaveConsumptionTaxCigarette(listReport, IsFirstSave);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 删除数据 2016年4月16日15:11:27
        /// 根据申报主表guid删除相关的数据
        /// </summary>
        /// <param name="SBZBZJ">申报主表的GUID</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteConsumptionTaxCigarette(UserManagementEntity userEntity, string SBZBZJ)
        {
            // This delete takes a main-table key, SBZBZJ, instead of a row GUID, and the same user
            // check comes first.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_JYZBMX1BLL bll = new BLL.SB_XFS_JYZBMX1BLL();
                // The result here is a bool, not the int returned by the table deletes. A false
                // result is returned to the client as a normal reply, and only an exception is
                // turned into a fault.
                return bll.DeleteConsumptionTaxCigarette(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 【表SB_XFS_JYZBMX2】-QuerySB_XFS_JYZBMX2ByGUID、ScreenSB_XFS_JYZBMX2
        /// <summary>
        /// 根据guid查询相应实体对象 2016年4月22日02:34:40
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_JYZBMX2Entity QuerySB_XFS_JYZBMX2ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // The JYZBMX2 lookup follows the same check, new BLL and forward sequence as the other
            // lookups.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_JYZBMX2BLL bll = new BLL.SB_XFS_JYZBMX2BLL();
                // JYZBMX2 offers read and screen only, with faults carrying a general message.
                return bll.QuerySB_XFS_JYZBMX2ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年4月22日02:34:40
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_JYZBMX2Entity> ScreenSB_XFS_JYZBMX2(UserManagementEntity userEntity, SB_XFS_JYZBMX2Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_JYZBMX2BLL bll = new BLL.SB_XFS_JYZBMX2BLL();
                // The JYZBMX2 screen returns the BLL's list as received, and errors are reported
                // with the general sentence.
                return bll.ScreenSB_XFS_JYZBMX2(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        #endregion

        #region 【表SB_XFS_QTFB1】 - QuerySB_XFS_QTFB1ByGUID、QuerySB_XFS_QTFB1All、ScreenSB_XFS_QTFB1、InsertSB_XFS_QTFB1、UpdateSB_XFS_QTFB1


        /// <summary>
        /// 根据guid查询单个对象 2016年5月27日14:29:16
        /// </summary>
        /// <param name="queryGUID">类目guid</param>
        /// <returns>实体类</returns>
        public SB_XFS_QTFB1Entity QuerySB_XFS_QTFB1ByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // QTFB1 offers query by GUID, query all, screen, insert and update, each with the same
            // user check in front.
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_QTFB1BLL bll = new BLL.SB_XFS_QTFB1BLL();
                // The QTFB1 group uses a general message for its fault reason, unlike the DCFB/DCZB
                // groups.
                return bll.QuerySB_XFS_QTFB1ByGUID(queryGUID);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 查询全部实体对象 2016年5月27日14:29:16
        /// </summary>
        /// <returns>实体类列表</returns>
        public List<SB_XFS_QTFB1Entity> QuerySB_XFS_QTFB1All(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_QTFB1BLL bll = new BLL.SB_XFS_QTFB1BLL();
                // The whole-table query for QTFB1 is returned without paging, like the other
                // QueryAll methods here.
                return bll.QuerySB_XFS_QTFB1All();
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 筛选数据，用于数据同步 2016年5月27日14:29:16
        /// </summary>
        /// <param name="entity">根据此实体类筛选数据</param> 
        /// <returns>筛选后数据</returns>
        public System.Collections.Generic.List<SB_XFS_QTFB1Entity> ScreenSB_XFS_QTFB1(UserManagementEntity userEntity, SB_XFS_QTFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_QTFB1BLL bll = new BLL.SB_XFS_QTFB1BLL();
                // The QTFB1 filter entity is forwarded intact, and the BLL alone decides what it
                // matches.
                return bll.ScreenSB_XFS_QTFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 插入数据 2016年5月27日14:29:16
        /// </summary>
        /// <param name="entity">根据此实体类插入数据</param>
        /// <returns>插入是否成功</returns>
        public int InsertSB_XFS_QTFB1(UserManagementEntity userEntity, SB_XFS_QTFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_QTFB1BLL bll = new BLL.SB_XFS_QTFB1BLL();
                // The insert passes the BLL's int back, and a failure yields the general-message
                // fault, not the exception text.
                return bll.InsertSB_XFS_QTFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }
        /// <summary>
        /// 更新数据 2016年5月27日14:29:16
        /// </summary>
        /// <param name="entity">根据此实体类更新数据</param>
        /// <returns>是否更新成功</returns>
        public int UpdateSB_XFS_QTFB1(UserManagementEntity userEntity, SB_XFS_QTFB1Entity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                BLL.SB_XFS_QTFB1BLL bll = new BLL.SB_XFS_QTFB1BLL();
                // The update forwards the entity and returns the BLL's int unchanged. It is the
                // last operation in this group.
                return bll.UpdateSB_XFS_QTFB1(entity);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                // The fault here has the same shape as every other catch in the class: the
                // exception is logged first, then thrown again as a fault with a default
                // ErrorEntity detail.
                throw new System.ServiceModel.FaultException<ErrorEntity>(new ErrorEntity(), new System.ServiceModel.FaultReason("An error occurred while processing the request."));
            }
        }


        #endregion 
    }
}
