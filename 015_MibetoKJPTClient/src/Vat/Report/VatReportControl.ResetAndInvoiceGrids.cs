/*
 * Resets a VAT report and opens the invoice collection windows. A reset deletes the stored report
 * for the key built from str_ZZS_PZZLDM and the declaration period. It then tears down the named
 * report grids and info panels, clears the filing state and reloads the report on a
 * BackgroundWorker. The input-invoice button checks which invoices are still uncollected and that
 * each one has a tax rate, then opens the collection window, whose result event starts the same
 * reset. The two nested classes each pair the control with a result or an exception; their methods
 * close the loading window that ho opens and then the tab holding the control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;


namespace Mibeto.KJPT.Client.Vat.Report
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl
    {
        #region === 增值税申报 ===
        //保存申报表
        public delegate void SaveChangeHandler(bool ISSaveBZ);
        #endregion

        /// <summary>
        /// Handler for the collection window's MyEventResult event, wired in btnjxfp_Click;
        /// exceptions from the reset are rethrown to whoever raised the event rather than shown
        /// here.
        /// </summary>
        void GetResutzs(object sender, EventArgs e)
        {
            try
            {
                // StResult is the text ho passes to the loading window.
                StResult = "重置中，请稍等！";
                GetResuym();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }
      

        //重置
        public void GetResuym()
        {
            try
            {
                string czwdbh;
                using (Commons.Common.GenerateMibetoServiceClient())
                {
                    // The key comes from the form code and both period bounds; btnjxfp_Click
                    // builds the same key for its collected-invoice lookup, so both refer to one
                    // report.
                    czwdbh = 
                        Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(declarationPeriodStart), Convert.ToDateTime(declarationPeriodEnd));
                    UC_VATDeleteReportBLL vatDelete = new UC_VATDeleteReportBLL();
                    // The stored report is deleted before any grid is touched, so if this call
                    // fails the screen is left unchanged and the exception propagates.
                    vatDelete.DeleteVATGeneralTaxpayerReport(czwdbh);
                }
                // UnregisterName frees each grid's name in this control's name scope so the same
                // name can be registered again; a name scope rejects a name that is missing or
                // already taken, so every grid listed here must be registered at this point.
                this.UnregisterName(rdgVATScheduleMaster.Name);
                this.UnregisterName(rdgVATSchedule1.Name);
                this.UnregisterName(rdgVATSchedule2_MX4.Name);
                this.UnregisterName(rdgVATSchedule2_MX3.Name);
                this.UnregisterName(rdgVATSchedule2_MX2.Name);
                this.UnregisterName(rdgVATSchedule2_MX1.Name);
                this.UnregisterName(rdgVATSchedule3.Name);
                this.UnregisterName(rdgVATSchedule4.Name);
                this.UnregisterName(rdgVATFB5.Name);
                this.UnregisterName(rdgVATFixedAssets.Name);
                this.UnregisterName(rdgVATJSMSSBB_MX1.Name);
                this.UnregisterName(rdgVATJSMSSBB_MX2.Name);
                this.UnregisterName(rdgVATJSMSSBB_MX3.Name);
                this.UnregisterName(rdgVATBQDKJXSEJGMXB.Name);
                this.UnregisterName(rdgVATYGZSFFXCSMXB.Name);
                this.UnregisterName(rdgVATMaster.Name);
                // From here each unregister is paired with removing the last child of gVATMaster.
                // Removal is by position only: 13 calls strip the last 13 children, whatever they
                // are, so the grids meant to go must be the last ones added; with too few children
                // the index Count - 1 is out of range and the exception is rethrown.
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATJMSSB_MX1.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATJMSSB_MX2.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATJMSSB_MX3.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATSEDJ.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATYGZSFFXCSMX.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(vatServiceDetailGrid.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATBQXS_Max2.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATBQXS_Max1.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATBQJX_MX3.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(vatInputDetailGrid.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATBQJX_MX1.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                this.UnregisterName(rdgVATBDCFQDK.Name);
                gVATMaster.Children.RemoveAt(gVATMaster.Children.Count - 1);
                //重置
                StackQYXX1.Children.Clear();
                StackQYXX2.Children.Clear();
                StackQYXX3.Children.Clear();
                StackQYXX4.Children.Clear();
                StackFPXX1.Children.Clear();
                StackFPXX2.Children.Clear();
                StackFPXX3.Children.Clear();
                StackFPXX4.Children.Clear();
                //发票采集不需要保存数据
                filingStatus = "0";
                documentCode = null;

                //报表加载
                System.ComponentModel.BackgroundWorker worker = new System.ComponentModel.BackgroundWorker();
                worker.DoWork += this.ReportLoadingWorker_DoWork;
                worker.RunWorkerCompleted += this.ReportLoadingWorker_RunWorkerCompleted;
                // RunWorkerAsync returns at once, so GetResuym ends before the report is back;
                // ReportLoadingWorker_DoWork runs off the UI thread, and BackgroundWorker raises
                // ReportLoadingWorker_RunWorkerCompleted on the starting thread's synchronization
                // context.
                worker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        
        }
        

        /// <summary>
        /// 增加打开加载框
        /// </summary>
        private void ho()
        {
            try
            {
                // ldwindow is kept in a field because the context classes below close it later;
                // Topmost keeps it above other windows, and Show, not ShowDialog, lets the caller
                // carry on.
                ldwindow = new LoadlingWindow(StResult);
                ldwindow.Topmost = true;
                ldwindow.Show();
            }
            catch (Exception ex)
            {
                // A failure to open the loading window is only reported, not rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void XxDatagrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // The same window serves both lists. It gets 1 with OutputInvoiceItems and 0 with Jxfpmx.
                InvoiceCollectWindow rzfi = new InvoiceCollectWindow(FPLX, 1, OutputInvoiceItems);
                rzfi.ShowDialog();
            }
            catch (Exception ex)
            {
                Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void JxDatagrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                InvoiceCollectWindow rzfi = new InvoiceCollectWindow(FPLX, 0, Jxfpmx);
                rzfi.ShowDialog();
            }
            catch (Exception ex)
            {
                Commons.Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        private void btnjxfp_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                //先将进项已归集数据过滤

                if (Jxfpmx == null || Jxfpmx.Count == 0)
                {
                    // A null list and an empty list are treated alike: nothing to collect.
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "您当前没有进项发票数据，不需要手工归集！");
                }
                else
                {
                    string czwdbh = Common.GetApplyReportKey(str_ZZS_PZZLDM, Convert.ToDateTime(declarationPeriodStart), Convert.ToDateTime(declarationPeriodEnd));
                    // Fetches the entries already collected under this report key; only CZWDBH is
                    // set on the filter entity.
                    List<Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity> listSB_YBNSR_ZZSGJBS = Commons.ServerConfigManager.ScreenSB_YBNSR_ZZSGJB(new Mibeto.KJPT.Client.Server.MibetoService.SB_YBNSR_ZZSGJBEntity { CZWDBH = czwdbh });
                    if (listSB_YBNSR_ZZSGJBS != null && listSB_YBNSR_ZZSGJBS.Count > 0)
                    {
                        // An input invoice counts as collected when one entry matches its FPHM,
                        // BYZD1 and BYZD3 together; nj2 keeps the unmatched ones. Example: three
                        // invoices with one matched leave two in nj2 and no message is shown.
                        List<Mibeto.KJPT.ClientEntity.FpmxEntity.SB_YBNSR_ZZSGJBEntity> nj2 = Jxfpmx.Where(a => !listSB_YBNSR_ZZSGJBS.Exists(t => a.FPHM.Equals(t.FPHM) && a.BYZD1.Equals(t.BYZD1) && a.BYZD3.Equals(t.BYZD3))).ToList();
                        if (nj2 == null || nj2.Count == 0)
                        {
                            Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "您已归集完毕，可点击重置重新归集！");
                        }
                    }
                    // sylx turns false at the first invoice whose SL is null or empty; with SL
                    // values "13", "", "6" the loop stops at i = 1 and the window is not opened.
                    bool sylx = true;
                    for (int i = 0; i < Jxfpmx.Count; i++)
                    {

                        if (Jxfpmx[i].SL == null || Jxfpmx[i].SL == "")
                        {
                            sylx = false;
                            break;
                        }
                    }
                    if (sylx)
                    {
                        // This constructor takes the mode, the list and taxCategoryCode; wiring
                        // MyEventResult to GetResutzs lets the window start a full reset.
                        InvoiceCollectWindow rzfi = new InvoiceCollectWindow(0, Jxfpmx, taxCategoryCode);
                        rzfi.MyEventResult += new EventHandler(GetResutzs);
                        rzfi.ShowDialog();
                        if (rzfi.Closetype)//由于没有关闭归集窗口，所以先判断是否关闭了窗口
                        {
                            IsInvoicesCollected = LoadFpgjEntries();
                        }
                        // RestShowFpxx runs whether or not Closetype is set and receives it along
                        // with 1.
                        RestShowFpxx(1, rzfi.Closetype);
                    }
                    else
                    {
                        Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "你当前的数据没有税率，无效数据，不允许归集");
                    }
                }
                   
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        //报表打开完成后的处理
        private sealed class ReportOpenContext
        {
            /// <summary>
            /// FinishReportOpen reads this entity's returnCode and returnMessage; owner supplies
            /// the second entity and the loading window.
            /// </summary>
            public VATYBSBReportBaseDataEntity vatReportBaseDataEntity;
            public VatReportControl owner;

            public void FinishReportOpen()
            {
                // The statistics record is written before any check, carrying the base data's
                // returnMessage, so it is written whatever the outcome.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>一般纳税人增值税>常规申报-打开", App.SelectedQYXX.QYSH, "false", vatReportBaseDataEntity.returnMessage);
                // Codes are compared as the string "100", and only the first failure is shown:
                // base data "100" with owner's vatReportZZSBaseDataEntity at "200" shows the
                // latter's message.
                if (!vatReportBaseDataEntity.returnCode.Equals("100"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, vatReportBaseDataEntity.returnMessage);
                }
                else if (!owner.vatReportZZSBaseDataEntity.returnCode.Equals("100"))
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.Error, owner.vatReportZZSBaseDataEntity.returnMessage);
                }
                // Whatever the codes, the loading window and then the tab holding the control are
                // closed; ldwindow must already have been created by ho.
                owner.ldwindow.Close();
                Common.CloseTabItemByUserControl(owner);
            }
        }

        //报表加载出错时的处理
        private sealed class ReportErrorContext
        {
            public Exception error;
            public VatReportControl owner;

            public void HandleReportError()
            {
                // The topmost loading window is closed first so it cannot sit over the error box,
                // and the tab is closed last.
                owner.ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(error);
                Common.CloseTabItemByUserControl(owner);
            }
        }
    }
}
