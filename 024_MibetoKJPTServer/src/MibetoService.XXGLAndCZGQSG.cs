/*
 * Exposes WCF service operations on MibetoService. Each one builds a new business-layer object,
 * hands it the client's arguments unchanged and returns its result unchanged. Most operations
 * first call CheckSSOUser with the caller's userEntity inside the same try block. The SB_XXGL
 * query and screen operations skip that call, and ScreenSB_XXGLForNotLogin takes no user at all.
 * Every operation catches any exception, passes it to WritingErrorLog and rethrows it as a
 * FaultException<ErrorEntity> whose reason is the original message text. The only ordering the
 * code needs is that the check, where present, runs before the business call.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Mibeto.KJPT.BLL;
using Mibeto.KJPT.Entity;
using System.Data.SqlClient;
using System.ServiceModel.Activation;

namespace Mibeto.KJPT.Server
{
    /// <summary>
    /// 创建自定义服务
    /// </summary>
    public partial class MibetoService : BaseService, IMibetoService
    {
        #region SB_XXGL

        /// <summary>
        /// SB_XXGL加载实体
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="XXBM">查询条件：XXBM</param>
        /// <returns>SB_XXGL实例</returns>
        public SB_XXGLEntity QuerySB_XXGLByXXBM(UserManagementEntity userEntity, string XXBM)
        {
            // The try wraps only the business call. No CheckSSOUser call runs first, so userEntity
            // is accepted but not read. The XXBM value, null or empty included, reaches the
            // business layer exactly as the client sent it.
            try
            {
                // A new SB_XXGLBLL is built for this request alone and dropped when the method
                // returns, so no business object is shared between requests through this method.
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                //到业务逻辑层加载实体
                return sB_XXGLBLL.QuerySB_XXGLByXXBM(XXBM);
            }
            catch (Exception ee)
            {
                // Logging comes before the throw so the server keeps the full exception, with its
                // type and stack trace. The fault built on the next line carries only the message
                // text.
                WritingErrorLog(ee);
                // catch (Exception) catches everything thrown in the try, a FaultException from
                // lower down included, and rewraps it. The new fault gets an empty ErrorEntity as
                // detail and ee.Message as reason, and ee is not attached as an inner exception. A
                // database error, for example, reaches the client only as its message string.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// SB_XXGL加载实体
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="queryGUID">查询条件：GUID</param>
        /// <returns>SB_XXGL实例</returns>
        public SB_XXGLEntity QuerySB_XXGLByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            // This has the same shape as the XXBM lookup: no CheckSSOUser call runs first.
            // queryGUID stays a string and is not parsed here, so a malformed value is not
            // rejected at this level.
            try
            {
                // Whatever the business layer returns, a null result included, goes back to the
                // client unchanged.
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                //到业务逻辑层加载实体
                return sB_XXGLBLL.QuerySB_XXGLByGUID(queryGUID);
            }
            catch (Exception ee)
            {
                // If WritingErrorLog itself threw, its exception would leave the method in place
                // of the fault built below.
                WritingErrorLog(ee);
                // Throwing FaultException<ErrorEntity> lets WCF send a typed fault that a client
                // can catch as FaultException<ErrorEntity>, rather than the generic fault WCF
                // produces for other exceptions.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 查询并返回实体集合
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="entity">查询条件封装的实体</param>
        /// <returns>SB_XXGL</returns>
        public List<SB_XXGLEntity> ScreenSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            // The entity argument acts as the filter: its fields are the search conditions. It is
            // handed to ScreenSB_XXGL as is, and the business layer decides how empty fields
            // match.
            try
            {
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                // The list comes straight from the business layer and is not copied, sorted or
                // trimmed here. No CheckSSOUser call precedes this read.
                return sB_XXGLBLL.ScreenSB_XXGL(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 不登录查询并返回实体集合
        /// </summary>
        /// <param name="entity">查询条件封装的实体</param>
        /// <returns>SB_XXGL</returns>
        public List<SB_XXGLEntity> ScreenSB_XXGLForNotLogin(SB_XXGLEntity entity)
        {
            // This version takes no userEntity, so it has nothing to check. It calls the same
            // SB_XXGLBLL.ScreenSB_XXGL as the version above, so for the same filter and data both
            // return the same rows.
            try
            {
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                return sB_XXGLBLL.ScreenSB_XXGL(entity);
            }
            catch (Exception ee)
            {
                // The no-user path still logs failures and turns them into faults the same way as
                // the other operations.
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 增加SB_XXGL信息
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="entity">SB_XXGL实例</param>
        /// <returns>1：成功 0：失败</returns>
        public int InsertSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            try
            {
                // Write operations start with CheckSSOUser. Because the call sits inside the try,
                // anything it throws is logged and faulted like a business error, and the insert
                // is never attempted.
                CheckSSOUser(userEntity);
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                // The int from the business layer is returned as is. A 0 is not turned into an
                // exception here, so the client must check the value itself.
                return sB_XXGLBLL.InsertSB_XXGL(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 修改SB_XXGL信息
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="entity">SB_XXGL实例</param>
        /// <returns>1：成功 0：失败</returns>
        public int UpdateSB_XXGL(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            try
            {
                // The check has to stay ahead of creating the business object and calling it.
                // Moving it after the call would let the update run before the caller's entity is
                // examined.
                CheckSSOUser(userEntity);
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                // The key fields inside entity decide which record changes, and the business layer
                // reads them. Nothing here tests entity for null before passing it on.
                return sB_XXGLBLL.UpdateSB_XXGL(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// Twin of UpdateSB_XXGL, with the same check and the same fault handling. It calls the
        /// business layer's UpdateSB_XXGLByZJ instead, so records are matched the way that method
        /// matches them rather than the way UpdateSB_XXGL does.
        /// </summary>
        public int UpdateSB_XXGLByZJ(UserManagementEntity userEntity, SB_XXGLEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                return sB_XXGLBLL.UpdateSB_XXGLByZJ(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_XXGL信息
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>1：成功 0：失败</returns>
        public int DeleteSB_XXGL(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                // deleteGUID is forwarded as an unparsed string. An unknown value gets whatever
                // result DeleteSB_SDSNBA-style business code gives for it, returned without
                // change.
                CheckSSOUser(userEntity);
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                return sB_XXGLBLL.DeleteSB_XXGL(deleteGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 根据传入的实体集合删除信息
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="delList">实体集合</param>
        /// <returns>1：成功 0：失败</returns>
        public int DeleteSB_XXGLByList(UserManagementEntity userEntity, List<SB_XXGLEntity> delList)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_XXGLBLL sB_XXGLBLL = new SB_XXGLBLL();
                // The whole list goes to the business layer in one call and a single int comes
                // back. Nothing here checks the list first, so a null or empty list gets whatever
                // DeleteSB_XXGLByList does with it.
                return sB_XXGLBLL.DeleteSB_XXGLByList(delList);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }
        #endregion
        #region 保存与删除报表

        /// <summary>
        /// 报表保存
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="listReport">填充报表实体集体</param>
        /// <param name="isFirstSave">是否第一次点暂存:标示是否存入申报总表 true：第一次，不存入申报总表</param>
        /// <returns>申报主表GUID</returns>
        public string SaveSMALLVATReport(UserManagementEntity userEntity, SaveSMALLVATReportEntity listReport, bool isFirstSave)
        {
            try
            {
                // Report saving also passes the user check first. listReport and isFirstSave
                // travel together to SaveReportBLL, so the flag changes behaviour only inside that
                // class, not in this method.
                CheckSSOUser(userEntity);
                SaveReportBLL saveReportBLL = new SaveReportBLL();
                // The string from SaveSMALLVATReport is returned unchanged. When an exception
                // occurs, no string comes back at all; the client receives the fault instead.
                return saveReportBLL.SaveSMALLVATReport(listReport, isFirstSave);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="userEntity">用户信息实体</param>
        /// <param name="SBZBZJ">Guid主键</param>
        /// <returns>是否删除成功</returns>
        public bool DeleteSMALLVATReport(UserManagementEntity userEntity,string SBZBZJ)
        {
            try
            {
                CheckSSOUser(userEntity);
                // Deletion goes through DeleteReportBLL, a different business class from the
                // SaveReportBLL used for saving, even though the local variable is named
                // saveReportBLL.
                DeleteReportBLL saveReportBLL = new DeleteReportBLL();
                // The bool is forwarded as is. A false reaches the client as an ordinary return
                // value, while an exception arrives as a fault, so callers must handle both
                // outcomes.
                return saveReportBLL.DeleteSMALLVATReport(SBZBZJ);
            }
            catch (Exception ex)
            {
                WritingErrorLog(ex);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ex.Message));
            }
        }
        #endregion

        #region BD_SB_CZWD 代码生成

        #region SB_SDSNBA_CZ_CLBG

        /// <summary>
        /// SB_SDSNBA_CZ_CLBG根据CZWDBH查询数据
        /// </summary>
        /// <param name="queryGUID">查询条件：CZWDBH</param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGByCZWDBH(UserManagementEntity userEntity, string queryGUID)
        {
            // The parameter is named queryGUID, but it is passed on as the CZWDBH condition. The
            // return type is a list, so one CZWDBH value can yield several rows.
            try
            {
                // From this region to the end, every operation calls CheckSSOUser before touching
                // its business class, reads included.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL();
                return sB_SDSNBA_CZ_CLBGBLL.QuerySB_SDSNBA_CZ_CLBGByCZWDBH(queryGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// SB_SDSNBA_CZ_CLBG根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">查询条件：GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_CLBGEntity QuerySB_SDSNBA_CZ_CLBGByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL();
                // This returns a single entity looked up by GUID, while the CZWDBH lookup returns
                // a list. Both use the same business class.
                return sB_SDSNBA_CZ_CLBGBLL.QuerySB_SDSNBA_CZ_CLBGByGUID(queryGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// SB_SDSNBA_CZ_CLBG
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_CLBGEntity> QuerySB_SDSNBA_CZ_CLBGAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL();
                // Returns everything QuerySB_SDSNBA_CZ_CLBGAll yields. No paging or limit is
                // applied at this level, and WCF serialises the whole list into one response.
                return sB_SDSNBA_CZ_CLBGBLL.QuerySB_SDSNBA_CZ_CLBGAll();
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 查询并返回实体集合
        /// </summary>
        /// <param name="entity">查询条件封装的实体</param>
        /// <returns>SB_SDSNBA_CZ_CLBGEntity</returns>
        public List<SB_SDSNBA_CZ_CLBGEntity> ScreenSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL();
                // The filter entity goes to the business layer untouched, and that layer decides
                // how unset fields are matched.
                return sB_SDSNBA_CZ_CLBGBLL.ScreenSB_SDSNBA_CZ_CLBG(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA_CZ_CLBG信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_CLBGEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int InsertSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL();
                // The insert result comes back unchanged. An exception during the user check stops
                // the call before the business object is even created.
                return sB_SDSNBA_CZ_CLBGBLL.InsertSB_SDSNBA_CZ_CLBG(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA_CZ_CLBG信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_CLBGEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int UpdateSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, SB_SDSNBA_CZ_CLBGEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL();
                // The method only adds the user check and exception handling around the business
                // update. Any field validation belongs to SB_SDSNBA_CZ_CLBGBLL.
                return sB_SDSNBA_CZ_CLBGBLL.UpdateSB_SDSNBA_CZ_CLBG(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_SDSNBA_CZ_CLBG信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>1:成功 0:失败</returns>
        public int DeleteSB_SDSNBA_CZ_CLBG(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_CLBGBLL sB_SDSNBA_CZ_CLBGBLL = new SB_SDSNBA_CZ_CLBGBLL();
                // Whether an unknown GUID gives 0 or an exception is settled in the business
                // layer. An exception reaches the client as a fault carrying only its message.
                return sB_SDSNBA_CZ_CLBGBLL.DeleteSB_SDSNBA_CZ_CLBG(deleteGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        #endregion
        #region SB_SDSNBA_CZ_GQSG_BT

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_BT根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">查询条件：GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_GQSG_BTEntity QuerySB_SDSNBA_CZ_GQSG_BTByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                // The BT, GQSG and GQZC regions each offer the same six operations: query by GUID,
                // query all, screen, insert, update and delete. The XMMX region offers only the
                // two queries. Each operation creates its own BLL class per call.
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_BTBLL sB_SDSNBA_CZ_GQSG_BTBLL = new SB_SDSNBA_CZ_GQSG_BTBLL();
                return sB_SDSNBA_CZ_GQSG_BTBLL.QuerySB_SDSNBA_CZ_GQSG_BTByGUID(queryGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_BT
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_GQSG_BTEntity> QuerySB_SDSNBA_CZ_GQSG_BTAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_BTBLL sB_SDSNBA_CZ_GQSG_BTBLL = new SB_SDSNBA_CZ_GQSG_BTBLL();
                // The full list is returned in one message, so its size follows whatever the
                // business layer returns.
                return sB_SDSNBA_CZ_GQSG_BTBLL.QuerySB_SDSNBA_CZ_GQSG_BTAll();
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 查询并返回实体集合
        /// </summary>
        /// <param name="entity">查询条件封装的实体</param>
        /// <returns>SB_SDSNBA_CZ_GQSG_BTEntity</returns>
        public List<SB_SDSNBA_CZ_GQSG_BTEntity> ScreenSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_BTBLL sB_SDSNBA_CZ_GQSG_BTBLL = new SB_SDSNBA_CZ_GQSG_BTBLL();
                // The screening entity is passed through without being read or changed here.
                return sB_SDSNBA_CZ_GQSG_BTBLL.ScreenSB_SDSNBA_CZ_GQSG_BT(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA_CZ_GQSG_BT信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_GQSG_BTEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int InsertSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_BTBLL sB_SDSNBA_CZ_GQSG_BTBLL = new SB_SDSNBA_CZ_GQSG_BTBLL();
                // The check runs first, then a fresh SB_SDSNBA_CZ_GQSG_BTBLL performs the insert.
                // Its int result is the return value.
                return sB_SDSNBA_CZ_GQSG_BTBLL.InsertSB_SDSNBA_CZ_GQSG_BT(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA_CZ_GQSG_BT信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_GQSG_BTEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_BTBLL sB_SDSNBA_CZ_GQSG_BTBLL = new SB_SDSNBA_CZ_GQSG_BTBLL();
                // The update touches only what SB_SDSNBA_CZ_GQSG_BTBLL.UpdateSB_SDSNBA_CZ_GQSG_BT
                // decides from the entity's fields.
                return sB_SDSNBA_CZ_GQSG_BTBLL.UpdateSB_SDSNBA_CZ_GQSG_BT(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_SDSNBA_CZ_GQSG_BT信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>1:成功 0:失败</returns>
        public int DeleteSB_SDSNBA_CZ_GQSG_BT(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_BTBLL sB_SDSNBA_CZ_GQSG_BTBLL = new SB_SDSNBA_CZ_GQSG_BTBLL();
                // The GUID string is forwarded unparsed, as in every delete above.
                return sB_SDSNBA_CZ_GQSG_BTBLL.DeleteSB_SDSNBA_CZ_GQSG_BT(deleteGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        #endregion
        #region SB_SDSNBA_CZ_GQSG_GQSG

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_GQSG根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">查询条件：GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_GQSG_GQSGEntity QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQSGBLL sB_SDSNBA_CZ_GQSG_GQSGBLL = new SB_SDSNBA_CZ_GQSG_GQSGBLL();
                // The GUID string is passed through unchanged, and the entity or null that comes
                // back is returned without inspection.
                return sB_SDSNBA_CZ_GQSG_GQSGBLL.QuerySB_SDSNBA_CZ_GQSG_GQSGByGUID(queryGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_GQSG
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> QuerySB_SDSNBA_CZ_GQSG_GQSGAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQSGBLL sB_SDSNBA_CZ_GQSG_GQSGBLL = new SB_SDSNBA_CZ_GQSG_GQSGBLL();
                // The all-records read for this table goes through the user check like the other
                // reads in these regions.
                return sB_SDSNBA_CZ_GQSG_GQSGBLL.QuerySB_SDSNBA_CZ_GQSG_GQSGAll();
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 查询并返回实体集合
        /// </summary>
        /// <param name="entity">查询条件封装的实体</param>
        /// <returns>SB_SDSNBA_CZ_GQSG_GQSGEntity</returns>
        public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> ScreenSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQSGBLL sB_SDSNBA_CZ_GQSG_GQSGBLL = new SB_SDSNBA_CZ_GQSG_GQSGBLL();
                // As with the other screen operations, the entity's fields act as the search
                // conditions, and they are interpreted only in the business layer.
                return sB_SDSNBA_CZ_GQSG_GQSGBLL.ScreenSB_SDSNBA_CZ_GQSG_GQSG(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA_CZ_GQSG_GQSG信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_GQSG_GQSGEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int InsertSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQSGBLL sB_SDSNBA_CZ_GQSG_GQSGBLL = new SB_SDSNBA_CZ_GQSG_GQSGBLL();
                // A failure in CheckSSOUser or in the insert takes the same log-then-fault path,
                // so the client cannot tell the two apart by exception type.
                return sB_SDSNBA_CZ_GQSG_GQSGBLL.InsertSB_SDSNBA_CZ_GQSG_GQSG(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA_CZ_GQSG_GQSG信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_GQSG_GQSGEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQSGBLL sB_SDSNBA_CZ_GQSG_GQSGBLL = new SB_SDSNBA_CZ_GQSG_GQSGBLL();
                // The update result is forwarded unchanged. Treating 0 as success or failure is
                // left to the caller.
                return sB_SDSNBA_CZ_GQSG_GQSGBLL.UpdateSB_SDSNBA_CZ_GQSG_GQSG(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_SDSNBA_CZ_GQSG_GQSG信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>1:成功 0:失败</returns>
        public int DeleteSB_SDSNBA_CZ_GQSG_GQSG(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQSGBLL sB_SDSNBA_CZ_GQSG_GQSGBLL = new SB_SDSNBA_CZ_GQSG_GQSGBLL();
                // The delete returns the business layer's int. Removal of any dependent rows, if
                // it happens, is that layer's concern.
                return sB_SDSNBA_CZ_GQSG_GQSGBLL.DeleteSB_SDSNBA_CZ_GQSG_GQSG(deleteGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        #endregion
        #region SB_SDSNBA_CZ_GQSG_GQZC

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_GQZC根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">查询条件：GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_GQSG_GQZCEntity QuerySB_SDSNBA_CZ_GQSG_GQZCByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQZCBLL sB_SDSNBA_CZ_GQSG_GQZCBLL = new SB_SDSNBA_CZ_GQSG_GQZCBLL();
                // This is the GQZC lookup by GUID. It follows the same check, per-call business
                // object and pass-through return as the sibling regions.
                return sB_SDSNBA_CZ_GQSG_GQZCBLL.QuerySB_SDSNBA_CZ_GQSG_GQZCByGUID(queryGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_GQZC
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_GQSG_GQZCEntity> QuerySB_SDSNBA_CZ_GQSG_GQZCAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQZCBLL sB_SDSNBA_CZ_GQSG_GQZCBLL = new SB_SDSNBA_CZ_GQSG_GQZCBLL();
                // The whole GQZC list comes back in a single response. No limit is applied here.
                return sB_SDSNBA_CZ_GQSG_GQZCBLL.QuerySB_SDSNBA_CZ_GQSG_GQZCAll();
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 查询并返回实体集合
        /// </summary>
        /// <param name="entity">查询条件封装的实体</param>
        /// <returns>SB_SDSNBA_CZ_GQSG_GQZCEntity</returns>
        public List<SB_SDSNBA_CZ_GQSG_GQZCEntity> ScreenSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQZCBLL sB_SDSNBA_CZ_GQSG_GQZCBLL = new SB_SDSNBA_CZ_GQSG_GQZCBLL();
                // The screening entity goes through unchanged to SB_SDSNBA_CZ_GQSG_GQZCBLL.
                return sB_SDSNBA_CZ_GQSG_GQZCBLL.ScreenSB_SDSNBA_CZ_GQSG_GQZC(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 增加SB_SDSNBA_CZ_GQSG_GQZC信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_GQSG_GQZCEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int InsertSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQZCBLL sB_SDSNBA_CZ_GQSG_GQZCBLL = new SB_SDSNBA_CZ_GQSG_GQZCBLL();
                // The insert proceeds only if CheckSSOUser returns without throwing.
                return sB_SDSNBA_CZ_GQSG_GQZCBLL.InsertSB_SDSNBA_CZ_GQSG_GQZC(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 修改SB_SDSNBA_CZ_GQSG_GQZC信息
        /// </summary>
        /// <param name="entity">SB_SDSNBA_CZ_GQSG_GQZCEntity实例</param>
        /// <returns>1:成功 0:失败</returns>
        public int UpdateSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQZCBLL sB_SDSNBA_CZ_GQSG_GQZCBLL = new SB_SDSNBA_CZ_GQSG_GQZCBLL();
                // The entity reaches the business update as received. Nothing here checks it for
                // null or validates its fields.
                return sB_SDSNBA_CZ_GQSG_GQZCBLL.UpdateSB_SDSNBA_CZ_GQSG_GQZC(entity);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// 根据GUID删除SB_SDSNBA_CZ_GQSG_GQZC信息
        /// </summary>
        /// <param name="deleteGUID">GUID</param>
        /// <returns>1:成功 0:失败</returns>
        public int DeleteSB_SDSNBA_CZ_GQSG_GQZC(UserManagementEntity userEntity, string deleteGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_GQZCBLL sB_SDSNBA_CZ_GQSG_GQZCBLL = new SB_SDSNBA_CZ_GQSG_GQZCBLL();
                // The GUID string is forwarded unparsed, and the int result goes back unchanged.
                return sB_SDSNBA_CZ_GQSG_GQZCBLL.DeleteSB_SDSNBA_CZ_GQSG_GQZC(deleteGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        #endregion
        #region SB_SDSNBA_CZ_GQSG_XMMX

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_XMMX根据GUID查询数据
        /// </summary>
        /// <param name="queryGUID">查询条件：GUID</param>
        /// <returns></returns>
        public SB_SDSNBA_CZ_GQSG_XMMXEntity QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID(UserManagementEntity userEntity, string queryGUID)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_XMMXBLL sB_SDSNBA_CZ_GQSG_XMMXBLL = new SB_SDSNBA_CZ_GQSG_XMMXBLL();
                // The XMMX region exposes only reads: this GUID lookup and the all-records query
                // below. It has no screen, insert, update or delete operations.
                return sB_SDSNBA_CZ_GQSG_XMMXBLL.QuerySB_SDSNBA_CZ_GQSG_XMMXByGUID(queryGUID);
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        /// <summary>
        /// SB_SDSNBA_CZ_GQSG_XMMX
        /// </summary>
        /// <param name="userEntity"></param>
        /// <returns></returns>
        public List<SB_SDSNBA_CZ_GQSG_XMMXEntity> QuerySB_SDSNBA_CZ_GQSG_XMMXAll(UserManagementEntity userEntity)
        {
            try
            {
                CheckSSOUser(userEntity);
                SB_SDSNBA_CZ_GQSG_XMMXBLL sB_SDSNBA_CZ_GQSG_XMMXBLL = new SB_SDSNBA_CZ_GQSG_XMMXBLL();
                // The complete XMMX list is returned as the business layer gives it, after the
                // same user check.
                return sB_SDSNBA_CZ_GQSG_XMMXBLL.QuerySB_SDSNBA_CZ_GQSG_XMMXAll();
            }
            catch (Exception ee)
            {
                WritingErrorLog(ee);
                // As in every operation above, a failure here is logged first and reaches the
                // client only as the fault reason text, with an empty ErrorEntity as detail.
                throw new FaultException<ErrorEntity>(new ErrorEntity(), new FaultReason(ee.Message));
            }
        }

        #endregion

        #endregion
    }
}
