/*
 * Fetches rows from the remote service for several detail and branch-information tables and passes
 * a report save request through to it, all for this report control. Each query method opens its
 * own service client, sends the logged-in user from App.loginResultEntity along with a filter
 * entity, and turns the returned array into a list. Nothing is cached or shared between the calls,
 * so they can be made in any order once a login result exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.DicService;

namespace Mibeto.KJPT.Client {
    /// <summary>
    /// VATReportForGeneralTaxpayer.xaml 的交互逻辑
    /// </summary>
    public partial class VATReportForGeneralTaxpayer : UserControl {
        #region 二级页面

        /// <summary>
        /// Sends the filter entity to the matching service query together with the current user, so
        /// App.loginResultEntity must already be set or the lookup fails inside the try and the
        /// error reaches the caller.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity) {
            try
            {
                // The using block disposes the client when the block is left, whether by either
                // return or by an exception.
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] entityArray = client.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(App.loginResultEntity.userEntity, entity);
                    // A null array gives null, not an empty list, so callers must check for null;
                    // an empty array gives an empty list.
                    if (entityArray != null)
                        return entityArray.ToList<SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a failure to create the client, is passed on to the
                // caller, so the method never returns a partial result.
                throw ex;
            }
        }

        /// <summary>
        /// Same pattern as ScreenSB_YBNSR_ZZSJMSSBMXB_MX2, against the MX3 service query.
        /// </summary>
        public List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity) {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] entityArray = client.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                        return entityArray.ToList<SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same request and null-to-null conversion, for SB_YBNSR_ZZSDXQYFZJG_MX1 rows.
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(SB_YBNSR_ZZSDXQYFZJG_MX1Entity entity) {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSDXQYFZJG_MX1Entity[] entityArray = client.ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                        return entityArray.ToList<SB_YBNSR_ZZSDXQYFZJG_MX1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same request and null-to-null conversion, for SB_YBNSR_ZZSDXQYFZJG_MX2 rows.
        /// </summary>
        public List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(SB_YBNSR_ZZSDXQYFZJG_MX2Entity entity) {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSDXQYFZJG_MX2Entity[] entityArray = client.ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                        return entityArray.ToList<SB_YBNSR_ZZSDXQYFZJG_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same request and null-to-null conversion, for SB_YBNSR_ZZSHZNSQY_FZJGXX rows.
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(SB_YBNSR_ZZSHZNSQY_FZJGXXEntity entity) {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSHZNSQY_FZJGXXEntity[] entityArray = client.ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                        return entityArray.ToList<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same request and null-to-null conversion, for SB_YBNSR_ZZSHZNSQY_ZJGXX rows.
        /// </summary>
        public List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entity) {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSHZNSQY_ZJGXXEntity[] entityArray = client.ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(App.loginResultEntity.userEntity, entity);
                    if (entityArray != null)
                        return entityArray.ToList<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region 暂存与初始化
        /// <summary>
        /// 增值税一般纳税人纳税申报表  作废或暂存
        /// </summary>
        public string SaveVATGeneralTaxpayerReport(UserManagementEntity userEntity, SaveVATGeneralTaxpayerReportEntity listReport, bool IsFirstSave) {

            // Unlike the query methods, the user comes from the userEntity parameter rather than
            // from App.loginResultEntity, so the caller chooses which user the save is sent as.
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    // IsFirstSave is passed through unchanged, and the service's string reply is
                    // returned as-is with no check here.
                    return client.SaveVATGeneralTaxpayerReport(userEntity, listReport, IsFirstSave);
                }
            }
            catch (System.ServiceModel.FaultException<System.ServiceModel.ExceptionDetail> ex)
            {
                // Only service faults carrying ExceptionDetail are caught, and they are rethrown;
                // any other exception leaves the method directly, so the caller sees both kinds.
                throw ex;
            }
        }
        #endregion
    }

}
