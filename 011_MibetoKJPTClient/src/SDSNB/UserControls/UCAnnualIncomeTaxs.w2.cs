/*
 * Wraps remote service calls for the annual income tax report control, each method calling the
 * service method of the same name. Every method opens its own client from
 * Commons.Common.GenerateMibetoServiceClient, sends the logged-in user entity from
 * Commons.App.loginResultEntity along with the caller's argument, and disposes the client when the
 * call ends. The Screen methods take a filter entity and turn the service's collection into a
 * List, or return null when the service gives none. The GUID query and the save call hand back the
 * service's value unchanged. No state is held between calls, so the methods can run in any order
 * once login has set loginResultEntity, and any exception is caught and rethrown to the caller.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs
    {
        #region 外商投资抵转股基本信息

        /// <summary>
        /// 筛选外商投资抵转股基本信息
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns></returns>
        public List<SB_CYSKWGQYDZGJMGDCGXXEntity> ScreenSB_CYSKWGQYDZGJMGDCGXX(SB_CYSKWGQYDZGJMGDCGXXEntity entity)
        {
            // The try wraps the whole using block, so the client is already disposed by the time
            // the catch runs. The catch rethrows, so any failure reaches the caller, which must
            // handle it.
            try
            {
                // A fresh client is created for this one call and disposed when the block ends,
                // whether it ends by return or by exception. No client is reused across the
                // methods in this file.
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The user entity is read from the shared login result on every call, so
                    // loginResultEntity must be set before any method here runs. The filter entity
                    // is passed with no client-side check.
                    var vInfo = clientSBService.ScreenSB_CYSKWGQYDZGJMGDCGXX(Commons.App.loginResultEntity.userEntity, entity);

                    // Null and empty are kept apart. A collection of three entities gives the
                    // caller a new List with Count 3, and an empty collection gives an empty List
                    // with Count 0. Only a null result reaches the return null below.
                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    // Callers therefore need a null check before reading Count or iterating, not
                    // just a check for an empty list.
                    return null;
                }
            }
            catch (Exception e)
            {
                // Rethrows the caught exception so it leaves the method; no result is returned on
                // failure.
                throw e;
            }
        }

        #endregion


        #region 外商投资企业股东情况

        /// <summary>
        /// 筛选股东利润分配
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns></returns>
        public List<SB_SKWGLRFPEntity> ScreenSB_SKWGLRFP(SB_SKWGLRFPEntity entity)
        {
            // Same shape as the method above: one client per call, the logged-in user and the
            // filter sent to the service, and the result turned into a List only when it is not
            // null.
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SKWGLRFP(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region 外商投资企业投资方实收资本信息及缴付情况

        /// <summary>
        /// 查询投资方基本信息
        /// </summary>
        /// <param name="entity">筛选条件</param>
        /// <returns></returns>
        public List<SB_SKWGQYXXBGB_BTEntity> ScreenSB_SKWGQYXXBGB_BT(SB_SKWGQYXXBGB_BTEntity entity)
        {
            // Shares its entity type with QuerySB_SKWGQYXXBGB_BTByGUID below. The two calls share
            // no client, cache or other state.
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SKWGQYXXBGB_BT(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 根据guid查询外商投资企业实收资本-投资方情况报表-表投
        /// </summary>
        /// <param name="queryGUID">查询条件</param>
        /// <returns>实收资本-投资方情况报表-表投</returns>
        public SB_SKWGQYXXBGB_BTEntity QuerySB_SKWGQYXXBGB_BTByGUID(string queryGUID)
        {
            // Unlike the Screen methods, this returns the service's result directly with no null
            // check or conversion. A GUID with no match yields whatever the service returns for
            // it.
            try
            {
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    // The GUID string is passed through unchecked, so a null or empty string
                    // reaches the service as it is.
                    return client.QuerySB_SKWGQYXXBGB_BTByGUID(Commons.App.loginResultEntity.userEntity, queryGUID);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sends the whole report entity and the IsFirstSave flag to the service in one call and
        /// returns the service's string reply unchanged. The flag is only passed through; what it
        /// changes is decided by the service.
        /// </summary>
        public string SaveTheSKWGQYtAXReport(SaveTheSKWGQYtAXReportEntity listReport, bool IsFirstSave)
        {
            try
            {
                // As elsewhere, the client lives only for this call, so the save runs on a client
                // created just for it.
                using (MibetoServiceClient client = Commons.Common.GenerateMibetoServiceClient())
                {
                    return client.SaveTheSKWGQYtAXReport(Commons.App.loginResultEntity.userEntity, listReport, IsFirstSave);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        /// <summary>
        /// Screens rows for the given filter. A null service result comes back as null and anything
        /// else as a new List, so an empty screen and a missing result can be told apart.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_BFLEntity> ScreenSB_SDSNBA_CZ_QYFL_BFL(SB_SDSNBA_CZ_QYFL_BFLEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYFL_BFL(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The user entity is read from the login result at call time. If the logged-in user
        /// changes between calls, the next call already sends the new user.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_MXEntity> ScreenSB_SDSNBA_CZ_ZCSG_MX(SB_SDSNBA_CZ_ZCSG_MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZCSG_MX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Exceptions from the service call, including ones raised while the client is disposed,
        /// leave this method through the rethrow in its catch.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZWCZ_WQEntity> ScreenSB_SDSNBA_CZ_ZWCZ_WQ(SB_SDSNBA_CZ_ZWCZ_WQEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZWCZ_WQ(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// ToList runs inside the using block, so the returned collection is fully copied into the
        /// List before the client is disposed.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZWCZ_MXEntity> ScreenSB_SDSNBA_CZ_ZWCZ_MX(SB_SDSNBA_CZ_ZWCZ_MXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZWCZ_MX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns null rather than an empty List when the service gives no collection. Callers
        /// that bind the result to a grid or loop over it must check for null.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZWCZ_BTEntity> ScreenSB_SDSNBA_CZ_ZWCZ_BT(SB_SDSNBA_CZ_ZWCZ_BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZWCZ_BT(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Each call builds and disposes its own client, so calling several of these Screen methods
        /// in a row opens one client per call.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_ZREntity> ScreenSB_SDSNBA_CZ_ZCSG_ZR(SB_SDSNBA_CZ_ZCSG_ZREntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZCSG_ZR(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The filter entity is forwarded unchanged, so any field left unset in it is sent to the
        /// service as it is.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_XMEntity> ScreenSB_SDSNBA_CZ_ZCSG_XM(SB_SDSNBA_CZ_ZCSG_XMEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZCSG_XM(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same flow as the other Screen methods: one client per call, the current user entity plus
        /// the filter, and a List or null as the result.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_SREntity> ScreenSB_SDSNBA_CZ_ZCSG_SR(SB_SDSNBA_CZ_ZCSG_SREntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZCSG_SR(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// A service result of five entities becomes a List of five, in the order the service
        /// returned them.
        /// </summary>
        public List<SB_SDSNBA_CZ_ZCSG_BTEntity> ScreenSB_SDSNBA_CZ_ZCSG_BT(SB_SDSNBA_CZ_ZCSG_BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_ZCSG_BT(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Follows the same result rule as the other Screen methods: null for no collection,
        /// otherwise a new List.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_QYXXEntity> ScreenSB_SDSNBA_CZ_QYHB_QYXX(SB_SDSNBA_CZ_QYHB_QYXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYHB_QYXX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Nothing is cached between calls, so repeated calls with the same filter go back to the
        /// service each time.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_GQZCEntity> ScreenSB_SDSNBA_CZ_QYHB_GQZC(SB_SDSNBA_CZ_QYHB_GQZCEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYHB_GQZC(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// A failure while creating the client in GenerateMibetoServiceClient is caught by the same
        /// catch and rethrown.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_GDXXEntity> ScreenSB_SDSNBA_CZ_QYHB_GDXX(SB_SDSNBA_CZ_QYHB_GDXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYHB_GDXX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The login result is read inside the using block, after the client has been created. If
        /// reading the user entity then fails, the client is still disposed on the way out.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYHB_BTEntity> ScreenSB_SDSNBA_CZ_QYHB_BT(SB_SDSNBA_CZ_QYHB_BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYHB_BT(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region 企业分立重组企业基础信息及分摊比例表

        /// <summary>
        /// Each of the four screens in this region, like QYFL_BFL above, is a thin call to the
        /// service method of the same name.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_QYXXEntity> ScreenSB_SDSNBA_CZ_QYFL_QYXX(SB_SDSNBA_CZ_QYFL_QYXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYFL_QYXX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Adding or removing items in the returned List does not touch the service's collection,
        /// since ToList makes a new list.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_GDXXEntity> ScreenSB_SDSNBA_CZ_QYFL_GDXX(SB_SDSNBA_CZ_QYFL_GDXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYFL_GDXX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// No paging is done here. Whatever the service returns for the filter is copied into one
        /// List in a single call.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_FLXXEntity> ScreenSB_SDSNBA_CZ_QYFL_FLXX(SB_SDSNBA_CZ_QYFL_FLXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYFL_FLXX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Callers get null when the service returns no collection, and an empty List when it
        /// returns a collection with no rows.
        /// </summary>
        public List<SB_SDSNBA_CZ_QYFL_BTEntity> ScreenSB_SDSNBA_CZ_QYFL_BT(SB_SDSNBA_CZ_QYFL_BTEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_QYFL_BT(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region 股权收购

        /// <summary>
        /// Follows the same per-call client pattern as the rest of the file. The four methods in
        /// this region can be called in any order, since none reads or writes shared state here.
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_ZREntity> ScreenSB_SDSNBA_CZ_GQSG_ZR(SB_SDSNBA_CZ_GQSG_ZREntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_GQSG_ZR(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The user entity is sent first and the filter second, matching every other service call
        /// in this file.
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_XMMXEntity> ScreenSB_SDSNBA_CZ_GQSG_XMMX(SB_SDSNBA_CZ_GQSG_XMMXEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_GQSG_XMMX(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The result's element type matches the filter type, so the same entity type is used for
        /// the filter and for each returned row.
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_GQZCEntity> ScreenSB_SDSNBA_CZ_GQSG_GQZC(SB_SDSNBA_CZ_GQSG_GQZCEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_GQSG_GQZC(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// As with the other Screen methods, a thrown exception leaves no partial result, and the
        /// client is disposed before the rethrow.
        /// </summary>
        public List<SB_SDSNBA_CZ_GQSG_GQSGEntity> ScreenSB_SDSNBA_CZ_GQSG_GQSG(SB_SDSNBA_CZ_GQSG_GQSGEntity entity)
        {
            try
            {
                using (MibetoServiceClient clientSBService = Commons.Common.GenerateMibetoServiceClient())
                {
                    var vInfo = clientSBService.ScreenSB_SDSNBA_CZ_GQSG_GQSG(Commons.App.loginResultEntity.userEntity, entity);

                    if (vInfo != null)
                    {
                        return vInfo.ToList();
                    }
                    return null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
