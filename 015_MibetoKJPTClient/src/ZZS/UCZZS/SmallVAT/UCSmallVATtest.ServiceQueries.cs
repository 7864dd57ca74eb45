/*
 * Fetches small-scale VAT return data from the remote service for this user control, with one
 * query method per record type. Each method opens its own service client and sends the current
 * login's user entity together with the caller's filter entity. It then turns the returned array
 * into a List. The methods share no state beyond the login data read from App, so once that data
 * is filled in they can be called in any order. If the service replies with null, the method
 * returns null, not an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Forms;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Microsoft.Win32;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : System.Windows.Controls.UserControl
    {

        #region 测试
        /// <summary>
        /// 调取增值税小规模纳税人申报表(试点纳税人代替客户开具发票)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTZBEntity> ScreenSB_SMALL_ZZSSBTESTZB(SB_SMALL_ZZSSBTESTZBEntity entity)
        {
            // Any exception raised inside the block, such as a faulted service call or a null
            // login result, is caught only to be thrown again, so callers see the same exception
            // object.
            try
            {
                // A new client is created for every query and disposed by the using block, both on
                // return and on exception, so no connection is kept between calls.
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The logged-in user's entity goes as the first argument of every request, and
                    // the caller's filter entity is passed through as given.
                    var arr = client.ScreenSB_SMALL_ZZSSBTESTZB(App.loginResultEntity.userEntity, entity);
                    // An empty array still produces an empty list here; only a null reply takes
                    // the null path below.
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    // Callers must check for null before iterating, because a missing reply is not
                    // turned into an empty list.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // The exception is passed up instead of being handled, so the calling UI code
                // decides how to report the failure.
                throw ex;
            }
        }

        /// <summary>
        /// 调取增值税小规模纳税人开具发票(试点纳税人代替客户开具发票)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX1Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX1(SB_SMALL_ZZSSBTESTFB1MX1Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // MX1 rows come from the service's ScreenSB_SMALL_ZZSSBTESTFB1_KC3 operation,
                    // and its array elements are returned as MX1 entities.
                    var arr = client.ScreenSB_SMALL_ZZSSBTESTFB1_KC3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    // As in the other queries, a null reply gives null to the caller.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调取增值税小规模纳税人不开具发票(试点纳税人代替客户开具发票)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX2Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX2(SB_SMALL_ZZSSBTESTFB1MX2Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // MX2 rows come from the ScreenSB_SMALL_ZZSSBTESTFB1_JS3 operation, following
                    // the same open, query, convert pattern as the MX1 query.
                    var arr = client.ScreenSB_SMALL_ZZSSBTESTFB1_JS3(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调取增值税小规模纳税人开具发票(试点纳税人代替客户开具发票)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX3Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX3(SB_SMALL_ZZSSBTESTFB1MX3Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // MX3 rows come from the ScreenSB_SMALL_ZZSSBTESTFB1_KC5 operation, so the MX1
                    // and MX3 queries differ only in the operation and entity type they use.
                    var arr = client.ScreenSB_SMALL_ZZSSBTESTFB1_KC5(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调取增值税小规模纳税人不开具发票(试点纳税人代替客户开具发票)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTFB1MX4Entity> ScreenSB_SMALL_ZZSSBTESTFB1MX4(SB_SMALL_ZZSSBTESTFB1MX4Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // MX4 rows come from the ScreenSB_SMALL_ZZSSBTESTFB1_JS5 operation, pairing
                    // with the JS3 call used for MX2.
                    var arr = client.ScreenSB_SMALL_ZZSSBTESTFB1_JS5(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调取减免税申报明细表减税项目数据
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> ScreenSB_ZZSSBTESTJMSBMXB_JSXM(SB_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The method name drops SMALL, but the service operation it calls keeps it:
                    // ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM.
                    var arr = client.ScreenSB_SMALL_ZZSSBTESTJMSBMXB_JSXM(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调取减免税项目年初明细
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity> ScreenSB_ZZSSBJMSBMXB_MSXMMX1(SB_SMALL_ZZSSBJMSBMXB_MSXMMX1Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // Reads the MX1 exemption item rows through
                    // ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1, with the same user and filter arguments
                    // as the other queries.
                    var arr = client.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX1(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调取减免税项目发生额明细
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity> ScreenSB_ZZSSBJMSBMXB_MSXMMX2(SB_SMALL_ZZSSBJMSBMXB_MSXMMX2Entity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // The MX2 exemption item rows use a separate operation and entity type from
                    // MX1, so each table has its own filter entity.
                    var arr = client.ScreenSB_SMALL_ZZSSBJMSBMXB_MSXMMX2(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 调取主管部门类型
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<SB_SMALL_ZNSBEntity> ScreenSB_SMALL_ZNSB(SB_SMALL_ZNSBEntity entity)
        {
            try
            {
                using (var client = Common.GenerateMibetoServiceClient())
                {
                    // This lookup follows the same pattern as the others, so it also needs the
                    // login data to be set before it is called.
                    var arr = client.ScreenSB_SMALL_ZNSB(App.loginResultEntity.userEntity, entity);
                    if (arr != null)
                    {
                        return arr.ToList();
                    }
                    // A null reply again comes back as null, so code that fills a selector from
                    // this list has to handle that case.
                    return null;
                }
            }
            catch (Exception ex)
            {
                // Errors from this lookup go to the caller in the same way as the other queries.
                throw ex;
            }
        }
        #endregion
    }
}
