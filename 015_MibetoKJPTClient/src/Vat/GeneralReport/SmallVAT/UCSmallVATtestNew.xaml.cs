/*
 * Fetches the rows of the small-scale VAT declaration screens from the remote service, with one
 * query method per table: the main table, four schedule-one detail tables, the tax reduction and
 * exemption details, and the withholding records. Every method follows the same path: it creates a
 * fresh client with Common.GenerateMibetoServiceClient, passes the logged-in user's entity from
 * App.loginResultEntity along with the caller's filter entity, and turns the returned array into a
 * List. The only shared state read is App.loginResultEntity, so it must be set before any method
 * is called. The methods keep no state of their own and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using FMConst = Mibeto.KJPT.ClientEntity.FMConst;
using FMsgCodeEntity = Mibeto.KJPT.ClientEntity.FMsgCodeEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport.SmallVAT
{
    /// <summary>
    /// 小规模纳税人申报新进度
    /// </summary>
    public partial class UCSmallVATtestNew
    {
        #region 增值税-小规模纳税人新上线进度
        /// <summary>
        /// Queries the main table. The filter entity is passed to the service unchanged, and the
        /// same entity type is also the row type of the result.
        /// </summary>
        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity>ScreenSB_SMALL_ZZSSBTESTZB(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            try
            {
                // A new client is created for each call and is disposed when the using block ends,
                // whether the service call returns or throws, so no client outlives the method.
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // App.loginResultEntity is dereferenced here. If it is null, a
                    // NullReferenceException is thrown before any request is sent, and the catch
                    // below rethrows it to the caller.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBTESTZB(App.loginResultEntity.userEntity, entity);
                    // A null array from the service gives null, and any other array gives a new
                    // List with the same elements in the same order. An empty array therefore
                    // yields an empty list, not null, so callers must check for both outcomes.
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 附表一

         /// <summary>
         /// The client-side names of the schedule-one methods differ from the service operations
         /// they call. MX1 calls ScreenSB_SMALL_ZZSSBTESTFB1_KC3, MX2 calls _JS3, MX3 calls _KC5
         /// and MX4 calls _JS5, so renaming either side needs the matching change on the other.
         /// </summary>
         public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity>ScreenSB_SMALL_ZZSSBTESTFB1MX1(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
         {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // Despite the MX1 name, this uses the KC3 operation and returns MX1 entities
                    // typed by the generated service contract.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBTESTFB1_KC3(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
         }

        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity>ScreenSB_SMALL_ZZSSBTESTFB1MX2(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // MX2 is served by the JS3 operation; the null and empty handling is the same
                    // as in the other queries.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBTESTFB1_JS3(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity>ScreenSB_SMALL_ZZSSBTESTFB1MX3(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // MX3 is served by the KC5 operation, not by a name ending in MX3.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBTESTFB1_KC5(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity>ScreenSB_SMALL_ZZSSBTESTFB1MX4(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // MX4 is served by the JS5 operation, which completes the KC3, JS3, KC5, JS5
                    // pairing for the four details.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBTESTFB1_JS5(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 减免税信息
        /// <summary>
        ///查询【增值税小规模纳税人减免税申报明细表-减税项目】
        /// </summary>
        /// <param name="entity">查询条件Entity</param>
        /// <returns>结果列表</returns>
        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenSB_ZZSSBTESTJMSBMXB_JSXM(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // The public method name leaves out SMALL, but the operation it calls and both
                    // entity types are the SMALL variants.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///查询【小规模减免税申报明细表-免税项目明细一】
        /// </summary>
        /// <param name="entity">查询条件Entity</param>
        /// <returns>结果列表</returns>
        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenSB_ZZSSBJMSBMXB_MSXMMX1(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // Exemption detail one has its own operation and entity type; the filter
                    // entity type is also the returned row type.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        ///查询【小规模减免税申报明细表-免税项目明细二】
        /// </summary>
        /// <param name="entity">查询条件Entity</param>
        /// <returns>结果列表</returns>
        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenSB_ZZSSBJMSBMXB_MSXMMX2(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // Exemption detail two mirrors detail one but uses the MSXMMX2 operation and
                    // entity.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion

        #region 扣缴入库信息--增值税小规模
        /// <summary>
        ///查询【增值税小规模纳税人扣缴入库信息】
        /// </summary>
        /// <param name="entity">查询条件Entity</param>
        /// <returns>结果列表</returns>
        public System.Collections.Generic.List<Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity> ScreenSB_SMALL_ZNSB(Mibeto.KJPT.Client.Server.MibetoService.SB_SMALL_ZNSBEntity entity)
        {
            try
            {
                using (MibetoServiceClient cnctserviceclient = Common.GenerateMibetoServiceClient())
                {
                    // Withholding records use SB_SMALL_ZNSBEntity as both the filter and the row,
                    // and they return null or a list exactly as the other queries do.
                    var resultArray = cnctserviceclient.ScreenSB_SMALL_ZNSB(App.loginResultEntity.userEntity, entity);
                    return resultArray != null ? resultArray.ToList() : null;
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
