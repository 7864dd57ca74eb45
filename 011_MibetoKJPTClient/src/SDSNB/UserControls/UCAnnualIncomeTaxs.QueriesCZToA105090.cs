/*
 * Passes queries, one delete and one save for the annual income tax report forms on to a remote
 * service, with one method for each form type. Every method takes the same path: it builds a new
 * service client through Commons.Common.GenerateMibetoServiceClient, sends the logged-in user from
 * the static Commons.App.loginResultEntity.userEntity along with the caller's argument, and
 * disposes the client when the block ends. Query methods turn the returned array into a List and
 * keep a null reply as null. These methods keep no state of their own, so they can run in any
 * order, but a login must have filled Commons.App.loginResultEntity first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MibetoService = Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs
    {
        #region SB_SDSNBA_CZ年度所得税年度报表各式数据查询

        /// <summary>
        /// 年度所得税年度报表各式数据查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity> ScreenSB_SDSNBA_CZ_GQSG_BT(Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity entity)
        {
            // Any exception raised while building the client, reading the login state or making
            // the remote call ends up in the catch below and goes back to the caller.
            try
            {
                // A new client is made for this one call and disposed when the using block exits,
                // whether the block returns or throws.
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The user entity is read from the static login result at call time, so if
                    // loginResultEntity is null the member access throws a NullReferenceException
                    // before any request is sent.
                    Server.MibetoService.SB_SDSNBA_CZ_GQSG_BTEntity[] temp = serviceClient.ScreenSB_SDSNBA_CZ_GQSG_BT(Commons.App.loginResultEntity.userEntity, entity);

                    // ToList copies the array into a new List before the client is disposed. A
                    // null reply stays null, while an empty array gives an empty list, so callers
                    // must check for both; an array of 3 rows gives a list of 3 rows in the same
                    // order.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                // The catch does no handling of its own and throws the same exception object again
                // to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// 年度所得税年度报表各式数据查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity> ScreenSB_SDSNBA_CZ_CLBG(Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity entity)
        {
            // This method follows the same pattern as the one above, with SB_SDSNBA_CZ_CLBGEntity
            // used both as the filter argument and as the row type.
            try
            {
                // Each call opens its own client, so two queries in a row create and dispose two
                // separate clients.
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is passed through as given, and none of its fields are
                    // checked or changed here, so a null filter reaches the service as null.
                    Server.MibetoService.SB_SDSNBA_CZ_CLBGEntity[] temp = serviceClient.ScreenSB_SDSNBA_CZ_CLBG(Commons.App.loginResultEntity.userEntity, entity);

                    // Returning from inside the using block still disposes the client, and that
                    // happens only after the list has been built.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                // The caller gets the exception raised inside the try, with the same type it had
                // there.
                throw ex;
            }
        }

        /// <summary>
        /// 年度所得税年度报表各式数据查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity> ScreenSB_SDSNBA_CZ_TZMXB(Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity entity)
        {
            // Only the entity type changes here: SB_SDSNBA_CZ_TZMXBEntity is both the filter and
            // the row type.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // What the filter selects is decided by the service; this method only forwards
                    // it with the current user.
                    Server.MibetoService.SB_SDSNBA_CZ_TZMXBEntity[] temp = serviceClient.ScreenSB_SDSNBA_CZ_TZMXB(Commons.App.loginResultEntity.userEntity, entity);

                    // For example, a reply of 0 rows yields Count 0, not null; only a null array
                    // from the service produces a null return.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 年度所得税年度报表各式数据查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity> ScreenSB_SDSNBA_CZ_ZCHZ_BT(Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity entity)
        {
            // The path is the same for SB_SDSNBA_CZ_ZCHZ_BTEntity: build the client, call with the
            // user and the filter, convert, dispose.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The user argument always comes first, and it comes from the shared login
                    // state rather than from the caller.
                    Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_BTEntity[] temp = serviceClient.ScreenSB_SDSNBA_CZ_ZCHZ_BT(Commons.App.loginResultEntity.userEntity, entity);

                    // The List is a new object that belongs to the caller, so adding to it or
                    // removing from it does not touch the array the service returned.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 年度所得税年度报表各式数据查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity> ScreenSB_SDSNBA_CZ_ZCHZ_GX(Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity entity)
        {
            // This is the same pattern for SB_SDSNBA_CZ_ZCHZ_GXEntity.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // If the remote call fails, nothing is returned; the exception goes through
                    // the catch to the caller.
                    Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_GXEntity[] temp = serviceClient.ScreenSB_SDSNBA_CZ_ZCHZ_GX(Commons.App.loginResultEntity.userEntity, entity);

                    // The null check keeps ToList from running on a null array, which would
                    // otherwise throw an ArgumentNullException.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 年度所得税年度报表各式数据查询
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity> ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity entity)
        {
            // This is the same pattern for SB_SDSNBA_CZ_ZCHZ_KJCLEntity, the last of the query
            // methods in this region.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the login user and the filter to the matching service method.
                    Server.MibetoService.SB_SDSNBA_CZ_ZCHZ_KJCLEntity[] temp = serviceClient.ScreenSB_SDSNBA_CZ_ZCHZ_KJCL(Commons.App.loginResultEntity.userEntity, entity);

                    // Null passes through as null, and a non-null array is copied into a list.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DeleteAnnualIncomeTaxReport 删除填报的年度报表

        /// <summary>
        /// 删除填报的年度报表
        /// </summary>
        /// <param name="SBZBZJ">申报表ID</param>
        /// <returns></returns>
        public bool DeleteAnnualIncomeTaxReport(string SBZBZJ)
        {
            // Delete follows the same client lifetime as the queries, but it returns the service's
            // answer directly without any conversion.
            try
            {
                // The client is disposed after the bool has been read from the reply.
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The report key SBZBZJ is forwarded as given, with no null or empty check
                    // here, and the service's bool is returned unchanged.
                    return serviceClient.DeleteAnnualIncomeTaxReport(Commons.App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                // A failed delete reaches the caller as an exception, so a false return and a
                // thrown error are two separate outcomes to handle.
                throw ex;
            }
        }

        #endregion

        #region SaveAnnualIncomeTaxReport 保存年度所得税年度表

        /// <summary>
        /// 保存年度所得税年度表
        /// </summary>
        /// <param name="entity">年度表entity</param>
        /// <param name="isFirstSave">是否第一次保存</param>
        /// <returns></returns>
        public string SaveAnnualIncomeTaxReport(Server.MibetoService.SaveAnnualIncomeTaxReportEntity entity, bool isFirstSave)
        {
            // Save uses the same single-call client, and the caller gets back whatever string the
            // service produces.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Both the report entity and the isFirstSave flag are passed through
                    // untouched; this method does not itself work out whether the save is the
                    // first one.
                    return serviceClient.SaveAnnualIncomeTaxReport(Commons.App.loginResultEntity.userEntity, entity, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                // When the save fails, no string is returned and the exception goes to the caller.
                throw ex;
            }
        }

        #endregion

        #region SB_SDSNBA100000 年度所得税纳税申报（A类）


        /// <summary>
        /// 年度所得税纳税申报（A类）
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA100000Entity> ScreenSB_SDSNBA100000(Server.MibetoService.SB_SDSNBA100000Entity entity)
        {
            // Query for SB_SDSNBA100000Entity, using the same create-call-convert-dispose sequence
            // as the earlier queries.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The login user from the shared static state is attached to the request.
                    Server.MibetoService.SB_SDSNBA100000Entity[] temp = serviceClient.ScreenSB_SDSNBA100000(Commons.App.loginResultEntity.userEntity, entity);

                    // A null reply stays null, and otherwise the rows are copied into a new list.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA000000MX1 年度所得税纳税申报（A类）A100000-附表1：免税收入明细表


        /// <summary>
        /// 年度所得税纳税申报（A类）A100000-附表1：免税收入明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA000000MX1Entity> ScreenSB_SDSNBA000000MX1(Server.MibetoService.SB_SDSNBA000000MX1Entity entity)
        {
            // Query for SB_SDSNBA000000MX1Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The filter entity is forwarded without any changes.
                    Server.MibetoService.SB_SDSNBA000000MX1Entity[] temp = serviceClient.ScreenSB_SDSNBA000000MX1(Commons.App.loginResultEntity.userEntity, entity);
                    // For a reply of 2 rows, the caller gets a list of 2 in the service's order.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA000000MX2 年度纳税明A100000-附表2：免税项目所得减免税企业所得税计算表


        /// <summary>
        /// 年度纳税明A100000-附表2：免税项目所得减免税企业所得税计算表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA000000MX2Entity> ScreenSB_SDSNBA000000MX2(Server.MibetoService.SB_SDSNBA000000MX2Entity entity)
        {
            // Query for SB_SDSNBA000000MX2Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The remote call is made while the client is still open inside the using
                    // block.
                    Server.MibetoService.SB_SDSNBA000000MX2Entity[] temp = serviceClient.ScreenSB_SDSNBA000000MX2(Commons.App.loginResultEntity.userEntity, entity);
                    // The empty and null replies stay distinct: an empty list and null are
                    // different results.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA101010 年度所得税纳税纳税申报（A类）A101010-成本费用扣除明细表


        /// <summary>
        /// 年度所得税纳税纳税申报（A类）A101010-成本费用扣除明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA101010Entity> ScreenSB_SDSNBA101010(Server.MibetoService.SB_SDSNBA101010Entity entity)
        {
            // Query for SB_SDSNBA101010Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The service method name matches this method's name, and the arguments are
                    // the login user and the filter.
                    Server.MibetoService.SB_SDSNBA101010Entity[] temp = serviceClient.ScreenSB_SDSNBA101010(Commons.App.loginResultEntity.userEntity, entity);
                    // The list is built before disposal, so it is still usable once the client has
                    // closed.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA101020 年度所得税纳税申报（A类）A101010-成本费用扣除明细表A101020-成本费用扣除明细表


        /// <summary>
        /// 年度所得税纳税申报（A类）A101010-成本费用扣除明细表A101020-成本费用扣除明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA101020Entity> ScreenSB_SDSNBA101020(Server.MibetoService.SB_SDSNBA101020Entity entity)
        {
            // Query for SB_SDSNBA101020Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The same shared login state is read here, so the user must be logged in
                    // before calling.
                    Server.MibetoService.SB_SDSNBA101020Entity[] temp = serviceClient.ScreenSB_SDSNBA101020(Commons.App.loginResultEntity.userEntity, entity);
                    // Returns null for a null reply and a copied list otherwise.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA102010 年度所得税纳税申报（A类）A102010-捐赠支出及纳税调整明细表


        /// <summary>
        /// 年度所得税纳税申报（A类）A102010-捐赠支出及纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA102010Entity> ScreenSB_SDSNBA102010(Server.MibetoService.SB_SDSNBA102010Entity entity)
        {
            // Query for SB_SDSNBA102010Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter.
                    Server.MibetoService.SB_SDSNBA102010Entity[] temp = serviceClient.ScreenSB_SDSNBA102010(Commons.App.loginResultEntity.userEntity, entity);
                    // Callers should check for null before reading Count.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA102020 年度所得税纳税申报（A类）A102020-资产折旧、摊销及纳税调整明细表


        /// <summary>
        /// 年度所得税纳税申报（A类）A102020-资产折旧、摊销及纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA102020Entity> ScreenSB_SDSNBA102020(Server.MibetoService.SB_SDSNBA102020Entity entity)
        {
            // Query for SB_SDSNBA102020Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // A new client is used for this request only.
                    Server.MibetoService.SB_SDSNBA102020Entity[] temp = serviceClient.ScreenSB_SDSNBA102020(Commons.App.loginResultEntity.userEntity, entity);
                    // Row order is kept from the service reply.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA103000 年度所得税纳税申报（A类）A103000-更正事项补（退）企业所得税计算表


        /// <summary>
        /// 年度所得税纳税申报（A类）A103000-更正事项补（退）企业所得税计算表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA103000Entity> ScreenSB_SDSNBA103000(Server.MibetoService.SB_SDSNBA103000Entity entity)
        {
            // Query for SB_SDSNBA103000Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter to the matching remote method.
                    Server.MibetoService.SB_SDSNBA103000Entity[] temp = serviceClient.ScreenSB_SDSNBA103000(Commons.App.loginResultEntity.userEntity, entity);
                    // A null reply gives null, and 0 rows gives an empty list.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA104000 年度所得税纳税申报（A类）A104000-选择停止享受优惠事项后应补缴企业所得税计算表


        /// <summary>
        /// 年度所得税纳税申报（A类）A104000-选择停止享受优惠事项后应补缴企业所得税计算表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA104000Entity> ScreenSB_SDSNBA104000(Server.MibetoService.SB_SDSNBA104000Entity entity)
        {
            // Query for SB_SDSNBA104000Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // If building the client fails, this call is never reached and the exception
                    // goes to the caller.
                    Server.MibetoService.SB_SDSNBA104000Entity[] temp = serviceClient.ScreenSB_SDSNBA104000(Commons.App.loginResultEntity.userEntity, entity);
                    // The array is copied into a new list, or null is passed through.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105000 年度所得税纳税申报（A类）A105000-纳税调整项目明细表


        /// <summary>
        /// 年度所得税纳税申报（A类）A105000-纳税调整项目明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105000Entity> ScreenSB_SDSNBA105000(Server.MibetoService.SB_SDSNBA105000Entity entity)
        {
            // Query for SB_SDSNBA105000Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The login user and the filter are sent together.
                    Server.MibetoService.SB_SDSNBA105000Entity[] temp = serviceClient.ScreenSB_SDSNBA105000(Commons.App.loginResultEntity.userEntity, entity);
                    // The null check comes before ToList so that a null reply does not throw.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105010 纳税申报（A类）A105000-纳税调整项目明细表A105010视同销售和房地产开发企业特定业务纳税调整明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105010视同销售和房地产开发企业特定业务纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105010Entity> ScreenSB_SDSNBA105010(Server.MibetoService.SB_SDSNBA105010Entity entity)
        {
            // Query for SB_SDSNBA105010Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter.
                    Server.MibetoService.SB_SDSNBA105010Entity[] temp = serviceClient.ScreenSB_SDSNBA105010(Commons.App.loginResultEntity.userEntity, entity);
                    // An empty result is an empty list, not null.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105020 纳税申报（A类）A105000-纳税调整项目明细表A105020未按权责发生制确认收入纳税调整明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105020未按权责发生制确认收入纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105020Entity> ScreenSB_SDSNBA105020(Server.MibetoService.SB_SDSNBA105020Entity entity)
        {
            // Query for SB_SDSNBA105020Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The client is open only for this single remote call.
                    Server.MibetoService.SB_SDSNBA105020Entity[] temp = serviceClient.ScreenSB_SDSNBA105020(Commons.App.loginResultEntity.userEntity, entity);
                    // Returns the rows as a new list, or null.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105030 纳税申报（A类）A105000-纳税调整项目明细表A105030投资收益纳税调整明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105030投资收益纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105030Entity> ScreenSB_SDSNBA105030(Server.MibetoService.SB_SDSNBA105030Entity entity)
        {
            // Query for SB_SDSNBA105030Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter.
                    Server.MibetoService.SB_SDSNBA105030Entity[] temp = serviceClient.ScreenSB_SDSNBA105030(Commons.App.loginResultEntity.userEntity, entity);
                    // Copies the reply into a new list before the client is disposed.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105040 纳税申报（A类）A105000-纳税调整项目明细表A105040专项用途财政性资金纳税调整明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105040专项用途财政性资金纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105040Entity> ScreenSB_SDSNBA105040(Server.MibetoService.SB_SDSNBA105040Entity entity)
        {
            // Query for SB_SDSNBA105040Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // A missing login makes this line throw before anything is sent.
                    Server.MibetoService.SB_SDSNBA105040Entity[] temp = serviceClient.ScreenSB_SDSNBA105040(Commons.App.loginResultEntity.userEntity, entity);
                    // A null reply stays null.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105050 纳税申报（A类）A105000-纳税调整项目明细表A105050贷款损失准备金纳税调整明细表


        /// <summary>
        ///  纳税申报（A类）A105000-纳税调整项目明细表A105050贷款损失准备金纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105050Entity> ScreenSB_SDSNBA105050(Server.MibetoService.SB_SDSNBA105050Entity entity)
        {
            // Query for SB_SDSNBA105050Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter.
                    Server.MibetoService.SB_SDSNBA105050Entity[] temp = serviceClient.ScreenSB_SDSNBA105050(Commons.App.loginResultEntity.userEntity, entity);
                    // The list keeps the rows in the service's order.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105060 纳税申报（A类）A105000-纳税调整项目明细表A105060 利息支出税前扣除明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105060 利息支出税前扣除明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105060Entity> ScreenSB_SDSNBA105060(Server.MibetoService.SB_SDSNBA105060Entity entity)
        {
            // Query for SB_SDSNBA105060Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter to the matching remote method.
                    Server.MibetoService.SB_SDSNBA105060Entity[] temp = serviceClient.ScreenSB_SDSNBA105060(Commons.App.loginResultEntity.userEntity, entity);
                    // Returns null, an empty list, or a list of the returned rows.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105070 纳税申报（A类）A105000-纳税调整项目明细表A105070税收滞纳金、加收利息税前扣除情况明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105070税收滞纳金、加收利息税前扣除情况明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105070Entity> ScreenSB_SDSNBA105070(Server.MibetoService.SB_SDSNBA105070Entity entity)
        {
            // Query for SB_SDSNBA105070Entity. The method that follows queries
            // SB_SDSNBA105070MXEntity, a separate entity type with its own remote method.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter.
                    Server.MibetoService.SB_SDSNBA105070Entity[] temp = serviceClient.ScreenSB_SDSNBA105070(Commons.App.loginResultEntity.userEntity, entity);
                    // A null reply stays null, and otherwise the rows are copied into a list.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105070MX 纳税申报（A类）A105000-纳税调整项目明细表A105070 税收滞纳金、加收利息税前扣除情况明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105070 税收滞纳金、加收利息税前扣除情况明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105070MXEntity> ScreenSB_SDSNBA105070MX(Server.MibetoService.SB_SDSNBA105070MXEntity entity)
        {
            // Query for SB_SDSNBA105070MXEntity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // This uses its own remote method, separate from the one in the query above.
                    Server.MibetoService.SB_SDSNBA105070MXEntity[] temp = serviceClient.ScreenSB_SDSNBA105070MX(Commons.App.loginResultEntity.userEntity, entity);
                    // An empty reply gives an empty list.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105080 纳税申报（A类）A105000-纳税调整项目明细表A105080 资产折旧、摊销及纳税调整明细表


        /// <summary>
        /// 纳税申报（A类）A105000-纳税调整项目明细表A105080 资产折旧、摊销及纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105080Entity> ScreenSB_SDSNBA105080(Server.MibetoService.SB_SDSNBA105080Entity entity)
        {
            // Query for SB_SDSNBA105080Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter.
                    Server.MibetoService.SB_SDSNBA105080Entity[] temp = serviceClient.ScreenSB_SDSNBA105080(Commons.App.loginResultEntity.userEntity, entity);
                    // The list is built before the client is disposed.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_2016SDSNBA105081 纳税申报（A类）A105000-纳税调整项目明细表A105081资产折旧、摊销情况及纳税调整明细表


        /// <summary>
        ///  纳税申报（A类）A105000-纳税调整项目明细表A105081资产折旧、摊销情况及纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_2016SDSNBA105081Entity> ScreenSB_2016SDSNBA105081(Server.MibetoService.SB_2016SDSNBA105081Entity entity)
        {
            // Query for SB_2016SDSNBA105081Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The entity and service method names both carry the 2016 prefix, and the call
                    // shape is unchanged.
                    Server.MibetoService.SB_2016SDSNBA105081Entity[] temp = serviceClient.ScreenSB_2016SDSNBA105081(Commons.App.loginResultEntity.userEntity, entity);
                    // Returns null or a copied list.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region SB_SDSNBA105090 纳税申报（A类）A105000-纳税调整项目明细表A105090企业重组及递延纳税事项纳税调整明细表


        /// <summary>
        ///  纳税申报（A类）A105000-纳税调整项目明细表A105090企业重组及递延纳税事项纳税调整明细表
        /// </summary>
        /// <param name="entity">查询条件</param>
        /// <returns></returns>
        public List<Server.MibetoService.SB_SDSNBA105090Entity> ScreenSB_SDSNBA105090(Server.MibetoService.SB_SDSNBA105090Entity entity)
        {
            // Query for SB_SDSNBA105090Entity with the same structure.
            try
            {
                using (var serviceClient = Commons.Common.GenerateMibetoServiceClient())
                {
                    // Forwards the user and the filter.
                    Server.MibetoService.SB_SDSNBA105090Entity[] temp = serviceClient.ScreenSB_SDSNBA105090(Commons.App.loginResultEntity.userEntity, entity);
                    // A null reply gives null, and 4 rows gives a list of 4.
                    return temp != null ? temp.ToList() : null;
                }
            }
            catch (Exception ex)
            {
                // As in every method here, the caught exception is thrown again as is.
                throw ex;
            }
        }
        #endregion
    }
}
