/*
 * Loads VAT return data from the remote service, and refreshes the invoice-collection panels on
 * this control. Each query method opens its own service client inside a using block and passes the
 * logged-in user from App.loginResultEntity together with a filter entity. It then turns the
 * returned array into a list. btnxxfp_Click checks the output invoices, opens InvoiceCollectWindow
 * as a modal dialog, and then calls RestShowFpxx, which reloads the collected entries into YGJList
 * and rebuilds the panels. StrToDecimalTableValue converts table cell text to decimals, and
 * btnBNGX_Click opens a help spreadsheet.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using static Mibeto.KJPT.ClientEntity.FpmxEntity;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;

namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        //查询申报数据
        private List<Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity> ScreenCollectedEntries(Client.Server.MibetoService.SB_SBJLBEntity entity)
        {
            // The declaration record entity is sent as the filter. A null reply becomes an empty
            // list, so unlike the Screen* methods below, this method never returns null. The using
            // block disposes the client even when the call throws, and the exception then reaches
            // the caller.
            try
            {
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity[] SB_YBNSR_ZZSGJBs = mibetoService.QuerySB_YBNSR_ZZSGJBWhereSBJLB(App.loginResultEntity.userEntity, entity);
                    if (SB_YBNSR_ZZSGJBs != null)
                        return SB_YBNSR_ZZSGJBs.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity>();
                    else
                        return new List<Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity>();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Does nothing when Closetype is false. Otherwise the whole refresh goes through
        /// Dispatcher.Invoke, which runs it on the UI thread and blocks the caller until it
        /// finishes, so the loading window and the StackPanels are only touched from that thread.
        /// </summary>
        private void RestShowFpxx(int state,bool Closetype)
        {
            try
            {
                if (Closetype)
                {
                    this.Dispatcher.Invoke((Action)(() =>
                    {
                        // ldwindow is a field, not a local, because the catch block below also
                        // needs it to close the loading window when a later step of the refresh
                        // throws.
                        ldwindow = new LoadlingWindow("正在刷新数据，请稍候...");
                        ldwindow.Topmost = true;
                        ldwindow.Show();
                        //查询增值税申报中间表
                        string czwdbh = Common.GetApplyReportKey(this.str_ZZS_PZZLDM, Convert.ToDateTime(this.declarationPeriodStart), Convert.ToDateTime(this.declarationPeriodEnd));
                        // YGJList is replaced with the entries stored under this key before any
                        // panel is cleared, so the rebuild calls below run only after the field
                        // holds the fresh query result.
                        YGJList = ServerConfigManager.ScreenSB_YBNSR_ZZSGJB(new Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity()
                        {
                            CZWDBH = czwdbh
                        });
                        #region 刷新界面数据
                        // All eight panels are emptied first, so that ShowJCXX and ShowFPGJ
                        // rebuild them rather than adding to the elements the previous display
                        // left behind.
                        this.StackQYXX1.Children.Clear();
                        this.StackQYXX2.Children.Clear();
                        this.StackQYXX3.Children.Clear();
                        this.StackQYXX4.Children.Clear();
                        this.StackFPXX1.Children.Clear();
                        this.StackFPXX2.Children.Clear();
                        this.StackFPXX3.Children.Clear();
                        this.StackFPXX4.Children.Clear();
                        ShowJCXX();
                        // ShowFPGJ runs twice, once with "XXWGJ" and once with "JXWGJ", always
                        // after ShowJCXX.
                        ShowFPGJ("XXWGJ");
                        ShowFPGJ("JXWGJ");
                        #endregion
                        // Blocks the UI thread for 100 ms before the loading window is closed.
                        System.Threading.Thread.Sleep(100);
                        this.ldwindow.Close();
                    }));
                }
            }
            catch (Exception ex)
            {
                // An exception thrown inside the dispatched action comes back through Invoke to
                // here, after ldwindow has been created. The window is closed before the exception
                // is passed on to the caller.
                this.ldwindow.Close();
                throw ex;
            }
        }

        #region 32申报环境相关表

        /// <summary>
        /// Returns the service's reply for the GUID as it is, so a null reply reaches the caller
        /// unchanged. Unlike the list methods below, the client is not aborted here and is only
        /// disposed by the using block.
        /// </summary>
        public Client.Server.MibetoService.SB_YBNSR_ZZSSBBTEntity QuerySB_YBNSR_ZZSSBBTByGUID(string queryGUID)
        {
            try
            {
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    SB_YBNSR_ZZSSBBTEntity SB_YBNSR_ZZSSBBT = mibetoService.QuerySB_YBNSR_ZZSSBBTByGUID(App.loginResultEntity.userEntity, queryGUID);
                    return SB_YBNSR_ZZSSBBT;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //编制申报表固定资产中间表
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBGDZCEntity> ScreenFixedAssetReturns(Client.Server.MibetoService.SB_YBNSR_ZZSSBGDZCEntity entity)
        {
            // Same pattern as every Screen* method after it: the filter entity and the logged-in
            // user go to the service, the client is aborted once the array is back, and a null
            // reply is returned as null rather than an empty list. Callers must therefore check
            // for null before iterating.
            try
            {
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBGDZCEntity[] SB_YBNSR_ZZSSBGDZCs = mibetoService.ScreenSB_YBNSR_ZZSSBGDZC(App.loginResultEntity.userEntity, entity);
                    // By this point the array is already held in a local variable, so aborting the
                    // client does not change what is returned. The using block still disposes the
                    // client afterwards.
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBGDZCs != null)
                        return SB_YBNSR_ZZSSBGDZCs.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBGDZCEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //编制申报表主表中间表
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBZBEntity> ScreenSummaryReturns(Client.Server.MibetoService.SB_YBNSR_ZZSSBZBEntity entity)
        {
            // Calls ScreenSB_YBNSR_ZZSSBZB with the filter entity. An empty array comes back as an
            // empty list, while a null reply comes back as null.
            try
            {
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBZBEntity[] SB_YBNSR_ZZSSBZBs = mibetoService.ScreenSB_YBNSR_ZZSSBZB(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBZBs != null)
                        return SB_YBNSR_ZZSSBZBs.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBZBEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //《增值税纳税申报表附列资料（一）》
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB1Entity> ScreenAttachment1Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB1Entity entity)
        {
            // Calls ScreenSB_YBNSR_ZZSSBFB1. As with the other Screen* methods, any service
            // exception propagates to the caller after the using block disposes the client.
            try
            {
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB1Entity[] SB_YBNSR_ZZSSBFB1s = mibetoService.ScreenSB_YBNSR_ZZSSBFB1(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB1s != null)
                        return SB_YBNSR_ZZSSBFB1s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB1Entity>();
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

        #region 增值税表新增
        /// <summary>
        /// Calls ScreenSB_YBNSR_ZZSSBFB201 with the logged-in user and the filter entity, aborts
        /// the client, and converts the array to a list. A null reply is returned as null.
        /// </summary>
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB201Entity> ScreenAttachment201Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB201Entity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB201Entity[] SB_YBNSR_ZZSSBFB201s = mibetoService.ScreenSB_YBNSR_ZZSSBFB201(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB201s != null)
                        return SB_YBNSR_ZZSSBFB201s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB201Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //申报表附列（二）增值税扣税凭证抵扣情况表
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB202Entity> ScreenAttachment202Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB202Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSSBFB202. The flow is the same as
                // ScreenAttachment201Returns: query, abort, then null or a list.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB202Entity[] SB_YBNSR_ZZSSBFB202s = mibetoService.ScreenSB_YBNSR_ZZSSBFB202(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB202s != null)
                        return SB_YBNSR_ZZSSBFB202s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB202Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //申报表附列(二)增值税抵扣凭证明细表
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB203Entity> ScreenAttachment203Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB203Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSSBFB203. Each call creates a new client through
                // Common.GenerateMibetoServiceClient, so no connection is shared between these
                // methods.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB203Entity[] SB_YBNSR_ZZSSBFB203s = mibetoService.ScreenSB_YBNSR_ZZSSBFB203(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB203s != null)
                        return SB_YBNSR_ZZSSBFB203s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB203Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //申报表附列(二)税控系统专用发票明细表
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB204Entity> ScreenAttachment204Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB204Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSSBFB204. A null reply is returned as null, not as an
                // empty list.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB204Entity[] SB_YBNSR_ZZSSBFB204s = mibetoService.ScreenSB_YBNSR_ZZSSBFB204(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB204s != null)
                        return SB_YBNSR_ZZSSBFB204s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB204Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //申报表附列(三)服务、不动产和无形资产扣除项目明细表 
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB3Entity> ScreenAttachment3Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB3Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSSBFB3 with the filter entity and returns its rows as a
                // list, or null.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB3Entity[] SB_YBNSR_ZZSSBFB3s = mibetoService.ScreenSB_YBNSR_ZZSSBFB3(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB3s != null)
                        return SB_YBNSR_ZZSSBFB3s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB3Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //申报表附列(四)固定资产（不含不动产）进项税额抵扣情况表
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB4Entity> ScreenAttachment4Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB4Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSSBFB4. The result is converted to a list only after the
                // client has been aborted.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB4Entity[] SB_YBNSR_ZZSSBFB4s = mibetoService.ScreenSB_YBNSR_ZZSSBFB4(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB4s != null)
                        return SB_YBNSR_ZZSSBFB4s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB4Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //申报表附列（五）不动产分期抵扣计算表 
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB5Entity> ScreenAttachment5Returns(Client.Server.MibetoService.SB_YBNSR_ZZSSBFB5Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSSBFB5. A null reply becomes null for the caller.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBFB5Entity[] SB_YBNSR_ZZSSBFB5s = mibetoService.ScreenSB_YBNSR_ZZSSBFB5(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBFB5s != null)
                        return SB_YBNSR_ZZSSBFB5s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBFB5Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //附表六  附表六,最终建模附表六，重要字段为本期抵扣进项税额结构明细表 
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> ScreenCurrentPeriodDeductionDetails(Client.Server.MibetoService.SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB with the logged-in user, then follows
                // the same abort and null-or-list steps.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity[] SB_YBNSR_ZZSSBBQDKJXSEJGMXBs = mibetoService.ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSSBBQDKJXSEJGMXBs != null)
                        return SB_YBNSR_ZZSSBBQDKJXSEJGMXBs.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity>();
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
        /// Calls ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB with the logged-in user and the filter entity. The
        /// client is aborted after the reply, and a null reply is returned as null.
        /// </summary>
        public List<Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> ScreenPrepaidTaxDetails(Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity entity)
        {
            try
            {
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity[] SB_YBNSR_ZZS_YGZSFFXCSMXBs = mibetoService.ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZS_YGZSFFXCSMXBs != null)
                        return SB_YBNSR_ZZS_YGZSFFXCSMXBs.ToList<Client.Server.MibetoService.SB_YBNSR_ZZS_YGZSFFXCSMXBEntity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 增值税减免税申报明细表1
        /// <summary>
        /// 增值税减免税申报明细表1
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity> ScreenTaxExemptDetails1(Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSJMSSBMXB_MX1. Callers get null, not an empty list, when
                // the service sends nothing back.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity[] SB_YBNSR_ZZSJMSSBMXB_MX1s = mibetoService.ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSJMSSBMXB_MX1s != null)
                        return SB_YBNSR_ZZSJMSSBMXB_MX1s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX1Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        //2增值税减免税申报明细表2
        /// <summary>
        /// 增值税减免税申报明细表2
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity> ScreenTaxExemptDetails2(Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSJMSSBMXB_MX2. Otherwise this is identical to
                // ScreenTaxExemptDetails1.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity[] SB_YBNSR_ZZSJMSSBMXB_MX2s = mibetoService.ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSJMSSBMXB_MX2s != null)
                        return SB_YBNSR_ZZSJMSSBMXB_MX2s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX2Entity>();
                    else
                        return null;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        // 增值税减免税申报明细表3
        /// <summary>
        /// 增值税减免税申报明细表3
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity> ScreenTaxExemptDetails3(Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity entity)
        {
            try
            {
                // Calls ScreenSB_YBNSR_ZZSJMSSBMXB_MX3. Otherwise this is identical to
                // ScreenTaxExemptDetails1.
                using (MibetoServiceClient mibetoService = Common.GenerateMibetoServiceClient())
                {
                    Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity[] SB_YBNSR_ZZSJMSSBMXB_MX3s = mibetoService.ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(App.loginResultEntity.userEntity, entity);
                    mibetoService.Abort();
                    if (SB_YBNSR_ZZSJMSSBMXB_MX3s != null)
                        return SB_YBNSR_ZZSJMSSBMXB_MX3s.ToList<Client.Server.MibetoService.SB_YBNSR_ZZSJMSSBMXB_MX3Entity>();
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
        //打开附表说明
        private void btnBNGX_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The help spreadsheet is found relative to the application base directory, not
                // the working directory. Process.Start opens it with whatever program is
                // associated with .xls files. A missing file or missing association makes it
                // throw, and the error is shown in the error box.
                System.Diagnostics.Process.Start(AppDomain.CurrentDomain.BaseDirectory + @"FillingExplanation\VATReport\增值税纳税申报一表集成辅助系统与增值税申报表（适用于一般纳税人）的表内对应关系.xls");
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
        /// <summary>
        /// Turns table cell text into a decimal. Null, empty text and the placeholder cells "*" and
        /// "——" all give 0. Thousands separators are removed, and a percentage is divided by 100.
        /// </summary>
        private decimal StrToDecimalTableValue(string strValue)
        {
            try
            {
                decimal result = Convert.ToDecimal(0);
                // Only an exact match counts as a placeholder. For example, " *" with a leading
                // space is not one: it goes on to decimal.Parse and throws.
                if (!(strValue == "*" || strValue == "——"))
                {
                    if (!string.IsNullOrEmpty(strValue) && strValue.IndexOf("%") != -1)
                    {
                        // Example: "1,212.5%" loses its comma and percent sign, becoming 1212.5,
                        // and is divided by 100 to give 12.125. "13%" gives 0.13.
                        result = decimal.Parse(strValue.Replace(",", "").Replace("%", "")) / 100;
                    }
                    else if (!string.IsNullOrEmpty(strValue))
                    {
                        // Example: "1,234.50" becomes "1234.50" and parses to 1234.50.
                        // decimal.Parse uses the current culture, and text that is not a number
                        // throws FormatException.
                        result = decimal.Parse(strValue.Replace(",", ""));
                    }
                }
                return result;
            }
            catch (Exception)
            {
                // A bare throw passes a parse error on with its original stack trace.
                throw;
            }
        }
        
        /// <summary>
        /// Starts manual collection of output invoices. It warns and stops when there are no
        /// invoices, or when any invoice has no tax rate. Otherwise it opens the collection dialog
        /// and refreshes the panels after it closes.
        /// </summary>
        private void btnxxfp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Both a null list and an empty list lead to the "nothing to collect" warning in
                // the else branch.
                if (OutputInvoiceItems != null && OutputInvoiceItems.Count != 0)
                {
                    //查询增值税申报中间表
                    string czwdbh = Common.GetApplyReportKey(this.str_ZZS_PZZLDM, Convert.ToDateTime(this.declarationPeriodStart), Convert.ToDateTime(this.declarationPeriodEnd));
                    // Loads the entries already collected for the current tax code and period,
                    // using the same key that RestShowFpxx uses.
                    List<Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity> listSB_YBNSR_ZZSGJBS = ServerConfigManager.ScreenSB_YBNSR_ZZSGJB(new Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity()
                    {
                        CZWDBH = czwdbh
                    });
                    if (listSB_YBNSR_ZZSGJBS != null && listSB_YBNSR_ZZSGJBS.Count > 0)
                    {
                        // An invoice counts as collected only if some stored entry matches it on
                        // all three of FPHM, BYZD1 and BYZD3. For example, an invoice with the
                        // same FPHM but a different BYZD1 still counts as uncollected.
                        List<ClientEntity.FpmxEntity.SB_YBNSR_ZZSGJBEntity> fpmx = OutputInvoiceItems.Where(a => !listSB_YBNSR_ZZSGJBS.Exists(t => a.FPHM.Equals(t.FPHM) && a.BYZD1.Equals(t.BYZD1) && a.BYZD3.Equals(t.BYZD3))).ToList();
                        if (fpmx == null || fpmx.Count == 0)
                        {
                            // This warning does not return, so when every invoice is already
                            // collected the tax-rate check and the dialog below still run.
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "您已归集完毕，可点击重置重新归集！");
                        }
                    }
                    //是否可Close(检测是否有未填写税率)。
                    bool isClose = true;
                    // Stops at the first invoice whose SL is null or empty. A single such invoice
                    // blocks collection for the whole list.
                    for (int i = 0; i < OutputInvoiceItems.Count; i++)
                    {
                        if (OutputInvoiceItems[i].SL == null || OutputInvoiceItems[i].SL == "")
                        {
                            isClose = false;
                            break;
                        }
                    }
                    if (isClose)
                    {
                        // ShowDialog blocks until the window closes, and GetResutzs is subscribed
                        // to MyEventResult before it opens. IsInvoicesCollected is reloaded only
                        // when window.Closetype is true. RestShowFpxx is always called, but it
                        // refreshes only in that same case.
                        var window = new InvoiceCollectWindow(1, OutputInvoiceItems, this.taxCategoryCode); window.MyEventResult += new EventHandler(GetResutzs); window.ShowDialog(); if (window.Closetype) { IsInvoicesCollected = this.LoadFpgjEntries(); } RestShowFpxx(2,window.Closetype);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "你当前的数据没有税率，无效数据，不允许归集");
                        return;
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "您当前没有销项发票数据，不需要手工归集！");
                }
            }
            catch (Exception ex)
            {
                // Errors from the query, from the dialog or from the refresh are shown in the
                // error box instead of being passed to WPF.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
