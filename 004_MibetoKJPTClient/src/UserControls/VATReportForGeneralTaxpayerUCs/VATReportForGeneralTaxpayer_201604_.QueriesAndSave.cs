/*
 * Loads rows for several report sub-tables from the remote service and saves the whole report back
 * through it. Each Screen method follows one pattern: it opens a new service client in a using
 * block, sends the logged-in user from App.loginResultEntity with a filter entity of the matching
 * type, and turns the returned array into a List. A null array from the service comes back as null
 * rather than an empty list, so callers must check for null before iterating. No state is kept
 * between calls, and every exception is passed on to the caller. The save method differs in that
 * the caller supplies the user entity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Windows.Controls;
using Mibeto.KJPT.Client.MibetoService;
namespace Mibeto.KJPT.Client.UserControls.VATReportForGeneralTaxpayerUCs
{
    /// <summary>
    /// 增值税一般纳税人纳税申报表
    /// </summary>
    public partial class VATReportForGeneralTaxpayer_201604_ : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Returns the MX2 rows the service matches for the given entity. For example, an empty
        /// array from the service becomes an empty list, while a null array makes this method
        /// return null.
        /// </summary>
        public List<Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
        {
            // The catch only rethrows, so failures in creating the client, in the call itself or
            // in disposing the client all reach the caller.
            try
            {
                // The client lives for this one call only, and the using block disposes it even on
                // the early return inside.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The user is not a parameter but is read from the global login result. If
                    // App.loginResultEntity is null, reading userEntity throws
                    // NullReferenceException, which the catch below rethrows.
                    Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] list = client.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(App.loginResultEntity.userEntity, entity);
                    // This check separates a null reply, which is passed on as null, from an
                    // array, which is copied into a new List.
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Uses the same request pattern as the MX2 query, but with the MX3 entity type and service
        /// operation.
        /// </summary>
        public List<Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] list = client.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Uses the same pattern for MX1 rows: the login user plus the filter entity go to the
        /// service, and a null reply returns null.
        /// </summary>
        public List<Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX1Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] list = client.ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Mirrors the MX1 query for the MX2 entity type, including its null-in, null-out handling.
        /// </summary>
        public List<Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] list = client.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Follows the same per-call client, login user and null pattern for FZJGXX rows.
        /// </summary>
        public List<Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] list = client.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Follows the same pattern for ZJGXX rows, so callers should handle a null result as they
        /// do for FZJGXX.
        /// </summary>
        public List<Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    Mibeto.KJPT.Client.MibetoService.SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] list = client.ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Unlike the Screen methods, the user entity comes from the caller, and IsFirstSave is
        /// forwarded to the service unchanged. The service's string reply is returned as it is.
        /// </summary>
        public string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity,SaveVATGeneralTaxpayerReportEntity listReport,bool IsFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // The report entity and flag go to the service in a single call, so the save
                    // either returns its string or throws from here.
                    string resultGuid = client.SaveVATGeneralTaxpayerReport(userEntity,listReport,IsFirstSave);
                    return resultGuid;
                }
            }
            catch (FaultException<ExceptionDetail> ex)
            {
                // Only FaultException<ExceptionDetail> passes through this catch. Any other
                // exception type is not caught here and propagates by itself, so the caller sees
                // every failure either way.
                throw ex;
            }
        }
        /// <summary>
        /// Queries YJSKB rows with the same per-call client. The result is null when the service
        /// sends no array.
        /// </summary>
        public List<MibetoService.SB_YBNSR_ZZSSBZZSYJSKBEntity> ScreenSB_YBNSR_ZZSSBZZSYJSKB(MibetoService.SB_YBNSR_ZZSSBZZSYJSKBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    MibetoService.SB_YBNSR_ZZSSBZZSYJSKBEntity[] list = client.ScreenSB_YBNSR_ZZSSBZZSYJSKB(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Queries TLJSJJNSSBB rows in the same way, with the user again taken from the global
        /// login result.
        /// </summary>
        public List<MibetoService.SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(MibetoService.SB_YBNSR_ZZSSBTLJSJJNSSBBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    MibetoService.SB_YBNSR_ZZSSBTLJSJJNSSBBEntity[] list = client.ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Queries FB5 rows. An empty array gives an empty list, and null gives null.
        /// </summary>
        public List<MibetoService.SB_YBNSR_ZZSSBFB5Entity> ScreenSB_YBNSR_ZZSSBFB5(MibetoService.SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    MibetoService.SB_YBNSR_ZZSSBFB5Entity[] list = client.ScreenSB_YBNSR_ZZSSBFB5(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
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
        /// Queries BQDKJXSEJGMXB rows, the last of these lookups, with the same handling as the
        /// other Screen methods.
        /// </summary>
        public List<MibetoService.SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(MibetoService.SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    MibetoService.SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] list = client.ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(App.loginResultEntity.userEntity, entity);
                    if (list != null)
                    {
                        return list.ToList();
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                // As in the other Screen methods, the rethrow leaves all error handling to the
                // caller.
                throw ex;
            }
        }
    }
}
