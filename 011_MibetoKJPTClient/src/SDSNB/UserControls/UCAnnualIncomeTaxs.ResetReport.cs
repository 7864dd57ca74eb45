/*
 * Resets the annual income tax return screen in one of two modes, chosen by the CZLX flag, and
 * then reloads it in the background. With CZLX true, the saved return for the selected enterprise,
 * voucher type and period end is deleted, title data is cleared, the two header grids are removed
 * and the choose button goes back to its unconfirmed state. With CZLX false, the stored data and
 * the header grids are left in place. When IsNeedResetReport is set, each schedule grid held in a
 * non-null field is unregistered from the control's name scope and detached by removing the last
 * child of its container. The reportStatus string set at the start drives ChangeButtonStatus, the
 * header removal and the tab that is finally selected, and a BackgroundWorker then reloads the
 * report, so the method returns before loading has finished.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.MultiLanguage;

using System.ComponentModel;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// UCAnnualIncomeTaxs.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 重置年报
        /// </summary>
        private void ResetReport(bool CZLX)
        {
            // Any exception raised below goes back to the caller. Grids removed before the failing
            // step stay removed, and nothing here puts them back.
            try
            {
                // CZLX picks the reset mode. True yields status "-2" and the full path below.
                // False yields "-1", which skips the data deletion, the title clearing, the header
                // grid removal and the choose-button reset.
                if (CZLX)
                {
                    // "-2" is read again further down: it makes the header grid removal run and
                    // leads to BasicInfoTab being selected at the end.
                    reportStatus = "-2";
                    isHeaderAddNeeded = true;//联合体才会输出页面A000000
                }
                else
                {
                    // "-1" skips the header grid removal and leads to MainReportTab being selected
                    // at the end.
                    reportStatus = "-1";
                    isHeaderAddNeeded = false;//联合体才会输出页面A000000
                }

                // The buttons get the new status before any data or grid is touched, so they
                // already show the reset state even if a later step throws.
                ChangeButtonStatus(reportStatus);
                //文件ID
                string fileID;
                // fileID is assigned only on this branch and used only inside it, so the false
                // mode never builds a key.
                if (CZLX)
                {
                    // The key is built from the selected enterprise's QYSH together with this
                    // control's voucherTypeCode and taxPeriodEnd. If App.SelectedQYXX is null,
                    // this line throws before anything is deleted.
                    fileID = Mibeto.KJPT.Client.Commons.Common.GetApplyKey(Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH, voucherTypeCode, taxPeriodEnd);
                    //删除附表
                    DeleteAnnualIncomeTaxReport(fileID);
                    // The control's own DeleteAnnualIncomeTaxReport has already run with this key
                    // by this point. A fresh business-layer object is created on every reset.
                    UC_SDSNBDeleteReportBLL deleteReportBLL = new UC_SDSNBDeleteReportBLL();
                    // This calls a method of the same name with the same key, this time on the
                    // business layer, after the control's own call.
                    deleteReportBLL.DeleteAnnualIncomeTaxReport(fileID);
                }
                // This runs after both deletes and, like them, only in the CZLX mode. "All" is
                // passed as the scope argument.
                if (CZLX) ClearTitleData("All");

                #region 主表部分
                // reportStatus was set just above to either "-2" or "-1", so this test amounts to
                // CZLX being true.
                if (reportStatus != "-1")
                {
                    // On this path the flag is already true, so this assignment repeats the value
                    // set at the top.
                    isHeaderAddNeeded = true;//联合体才会输出页面A000000
                    // Each grid's Name is unregistered before the grid is detached. A name left
                    // registered in the control's name scope would clash with a later RegisterName
                    // of the same name.
                    this.UnregisterName(this.ShareholderGrid.Name);
                    // RemoveAt(Count - 1) removes whatever child is last, not ShareholderGrid by
                    // reference. The two header grids must therefore be the last two children of
                    // headerInfoGrid. With no children, this call throws
                    // ArgumentOutOfRangeException.
                    this.headerInfoGrid.Children.RemoveAt(headerInfoGrid.Children.Count - 1);
                    this.UnregisterName(this.InvestmentGrid.Name);
                    // The second removal takes the new last child. For example, with children
                    // [form, investment, shareholder], the first removal leaves [form, investment]
                    // and this one leaves [form].
                    this.headerInfoGrid.Children.RemoveAt(headerInfoGrid.Children.Count - 1);
                }
                #endregion

                #region 附表部分
                //删除所有附表
                if (IsNeedResetReport)
                {
                    // This whole section runs only when IsNeedResetReport is true, whichever mode
                    // CZLX chose. Every block follows one pattern: a non-null field means that
                    // schedule grid exists, so its name is unregistered and the last child of its
                    // container is removed.
                    if (ReportGrid != null)
                    {
                        this.UnregisterName(this.ReportGrid.Name);
                        // The grid is taken off by position. ReportGrid must therefore be the last
                        // child of gM_SB_SDSNBA100000 when this runs.
                        this.gM_SB_SDSNBA100000.Children.RemoveAt(gM_SB_SDSNBA100000.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA101010 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA101010.Name);
                        // Each container from here on follows the same rule: the grid named in the
                        // field has to be its container's final child for the right element to be
                        // removed.
                        this.gM_SB_SDSNBA101010.Children.RemoveAt(gM_SB_SDSNBA101010.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA101020 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA101020.Name);
                        this.gM_SB_SDSNBA101020.Children.RemoveAt(gM_SB_SDSNBA101020.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA102010 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA102010.Name);
                        this.gM_SB_SDSNBA102010.Children.RemoveAt(gM_SB_SDSNBA102010.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA102020 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA102020.Name);
                        this.gM_SB_SDSNBA102020.Children.RemoveAt(gM_SB_SDSNBA102020.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA103000 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA103000.Name);
                        this.gM_SB_SDSNBA103000.Children.RemoveAt(gM_SB_SDSNBA103000.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA104000 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA104000.Name);
                        this.gM_SB_SDSNBA104000.Children.RemoveAt(gM_SB_SDSNBA104000.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105000 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105000.Name);
                        this.gM_SB_SDSNBA105000.Children.RemoveAt(gM_SB_SDSNBA105000.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105010 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105010.Name);
                        this.gM_SB_SDSNBA105010.Children.RemoveAt(gM_SB_SDSNBA105010.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105020 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105020.Name);
                        this.gM_SB_SDSNBA105020.Children.RemoveAt(gM_SB_SDSNBA105020.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105030 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105030.Name);
                        this.gM_SB_SDSNBA105030.Children.RemoveAt(gM_SB_SDSNBA105030.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105040 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105040.Name);
                        this.gM_SB_SDSNBA105040.Children.RemoveAt(gM_SB_SDSNBA105040.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105050 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105050.Name);
                        this.gM_SB_SDSNBA105050.Children.RemoveAt(gM_SB_SDSNBA105050.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105060 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105060.Name);
                        this.gM_SB_SDSNBA105060.Children.RemoveAt(gM_SB_SDSNBA105060.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105070 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105070.Name);
                        this.gM_SB_SDSNBA105070.Children.RemoveAt(gM_SB_SDSNBA105070.Children.Count - 1);//删除网格
                    }
                    // gM_SB_SDSNBA105070 holds both rdgM_SB_SDSNBA105070 and Form105070Grid. When
                    // both fields are set, this container loses its last two children, one per
                    // block.
                    if (Form105070Grid != null)
                    {
                        this.UnregisterName(this.Form105070Grid.Name);
                        this.gM_SB_SDSNBA105070.Children.RemoveAt(gM_SB_SDSNBA105070.Children.Count - 1);//删除网格
                    }
                    if (Form105080Grid != null)
                    {
                        this.UnregisterName(this.Form105080Grid.Name);
                        this.gM_SB_SDSNBA105080.Children.RemoveAt(gM_SB_SDSNBA105080.Children.Count - 1);//删除网格
                    }
                    // The 105081 grid is detached from the container whose name carries the 2016
                    // prefix.
                    if (Form105081Grid != null)
                    {
                        this.UnregisterName(this.Form105081Grid.Name);
                        this.gM_SB_2016SDSNBA105081.Children.RemoveAt(gM_SB_2016SDSNBA105081.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105090 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105090.Name);
                        this.gM_SB_SDSNBA105090.Children.RemoveAt(gM_SB_SDSNBA105090.Children.Count - 1);//删除网格
                    }
                    // The five MX grids share gM_SB_SDSNBA105091, and each non-null field removes
                    // one more trailing child. For example, with only MX1, MX2 and MX4 set,
                    // exactly three children leave the container, counted from the end.
                    if (rdgM_SB_SDSNBA105091MX1 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105091MX1.Name);
                        this.gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105091MX2 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105091MX2.Name);
                        this.gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105091MX3 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105091MX3.Name);
                        this.gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105091MX4 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105091MX4.Name);
                        this.gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105091MX5 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105091MX5.Name);
                        this.gM_SB_SDSNBA105091.Children.RemoveAt(gM_SB_SDSNBA105091.Children.Count - 1);//删除网格
                    }
                    // secondReportGrid is the grid kept in gM_SB_SDSNBA105100, so it is removed
                    // from that container.
                    if (secondReportGrid != null)
                    {
                        this.UnregisterName(this.secondReportGrid.Name);
                        this.gM_SB_SDSNBA105100.Children.RemoveAt(gM_SB_SDSNBA105100.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105110 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105110.Name);
                        this.gM_SB_SDSNBA105110.Children.RemoveAt(gM_SB_SDSNBA105110.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA105120 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA105120.Name);
                        this.gM_SB_SDSNBA105120.Children.RemoveAt(gM_SB_SDSNBA105120.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA106000 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA106000.Name);
                        this.gM_SB_SDSNBA106000.Children.RemoveAt(gM_SB_SDSNBA106000.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA107010 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA107010.Name);
                        this.gM_SB_SDSNBA107010.Children.RemoveAt(gM_SB_SDSNBA107010.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA107011 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA107011.Name);
                        this.gM_SB_SDSNBA107011.Children.RemoveAt(gM_SB_SDSNBA107011.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA107012 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA107012.Name);
                        this.gM_SB_SDSNBA107012.Children.RemoveAt(gM_SB_SDSNBA107012.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA107013 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA107013.Name);
                        this.gM_SB_SDSNBA107013.Children.RemoveAt(gM_SB_SDSNBA107013.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA107014 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA107014.Name);
                        this.gM_SB_SDSNBA107014.Children.RemoveAt(gM_SB_SDSNBA107014.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA107020 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA107020.Name);
                        this.gM_SB_SDSNBA107020.Children.RemoveAt(gM_SB_SDSNBA107020.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_2016SDSNBA107030 != null)
                    {
                        // This grid and GridA107040 below are unregistered by name and removed
                        // from containers with the 2016 prefix. GridA107041 and GridA107042 use
                        // containers without it.
                        this.UnregisterName(this.rdgM_SB_2016SDSNBA107030.Name);
                        this.gM_SB_2016SDSNBA107030.Children.RemoveAt(gM_SB_2016SDSNBA107030.Children.Count - 1);//删除网格
                    }
                    if (GridA107040 != null)
                    {
                        this.UnregisterName(this.GridA107040.Name);
                        this.gM_SB_2016SDSNBA107040.Children.RemoveAt(gM_SB_2016SDSNBA107040.Children.Count - 1);//删除网格
                    }
                    if (GridA107041 != null)
                    {
                        this.UnregisterName(this.GridA107041.Name);
                        this.gM_SB_SDSNBA107041.Children.RemoveAt(gM_SB_SDSNBA107041.Children.Count - 1);//删除网格
                    }
                    if (GridA107042 != null)
                    {
                        this.UnregisterName(this.GridA107042.Name);
                        this.gM_SB_SDSNBA107042.Children.RemoveAt(gM_SB_SDSNBA107042.Children.Count - 1);//删除网格
                    }
                    if (GridA107050 != null)
                    {
                        this.UnregisterName(this.GridA107050.Name);
                        this.gM_SB_SDSNBA107050.Children.RemoveAt(gM_SB_SDSNBA107050.Children.Count - 1);//删除网格
                    }
                    if (GridA108000 != null)
                    {
                        this.UnregisterName(this.GridA108000.Name);
                        this.gM_SB_SDSNBA108000.Children.RemoveAt(gM_SB_SDSNBA108000.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA108010 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA108010.Name);
                        this.gM_SB_SDSNBA108010.Children.RemoveAt(gM_SB_SDSNBA108010.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA108020 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA108020.Name);
                        this.gM_SB_SDSNBA108020.Children.RemoveAt(gM_SB_SDSNBA108020.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA108030 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA108030.Name);
                        this.gM_SB_SDSNBA108030.Children.RemoveAt(gM_SB_SDSNBA108030.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA109000 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA109000.Name);
                        this.gM_SB_SDSNBA109000.Children.RemoveAt(gM_SB_SDSNBA109000.Children.Count - 1);//删除网格
                    }
                    // taxCreditGrid and rdgM_SB_SDSNBA109010MX2 share gM_SB_SDSNBA109010, so up to
                    // two trailing children are removed from it.
                    if (taxCreditGrid != null)
                    {
                        this.UnregisterName(this.taxCreditGrid.Name);
                        this.gM_SB_SDSNBA109010.Children.RemoveAt(gM_SB_SDSNBA109010.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA109010MX2 != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA109010MX2.Name);
                        this.gM_SB_SDSNBA109010.Children.RemoveAt(gM_SB_SDSNBA109010.Children.Count - 1);//删除网格
                    }

                    //财税[2015]116号文 新增附表
                    if (rdgM_SB_SDSNBA_CZ_TZMXB != null)
                    {
                        // This grid's container is named differently from the grid. The container
                        // passed to RemoveAt must be the one the grid was added to.
                        this.UnregisterName(this.rdgM_SB_SDSNBA_CZ_TZMXB.Name);
                        this.gM_SB_SDSNB_FHBTZDYNSTZB.Children.RemoveAt(gM_SB_SDSNB_FHBTZDYNSTZB.Children.Count - 1);//删除网格
                    }
                    // assetSummaryGrid and the HCF and HRF grids below all come out of
                    // gM_SB_SDSNB_JMQYZCHZTSXSWCLB, which means up to three removals from its end.
                    if (assetSummaryGrid != null)
                    {
                        this.UnregisterName(this.assetSummaryGrid.Name);
                        this.gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.RemoveAt(gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA_CZ_ZCHZ_HCF != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA_CZ_ZCHZ_HCF.Name);
                        this.gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.RemoveAt(gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA_CZ_ZCHZ_HRF != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA_CZ_ZCHZ_HRF.Name);
                        this.gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.RemoveAt(gM_SB_SDSNB_JMQYZCHZTSXSWCLB.Children.Count - 1);//删除网格
                    }
                    if (rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB != null)
                    {
                        this.UnregisterName(this.rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB.Name);
                        this.gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB.Children.RemoveAt(gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB.Children.Count - 1);//删除网格
                    }
                    // DevelopmentExpenseGrid shares gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB with the grid
                    // in the block above, so that container can lose two trailing children.
                    if (DevelopmentExpenseGrid != null)
                    {
                        this.UnregisterName(this.DevelopmentExpenseGrid.Name);
                        this.gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB.Children.RemoveAt(gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB.Children.Count - 1);//删除网格
                    }
                    //12月份追加
                    if (rdgM_SB_SDSNBAHZNSYBAYHXXQD != null)
                    {
                        // This last inline block follows the same unregister-then-RemoveAt pattern
                        // for gM_SB_SDSNBAHZNSYBAYHXXQD.
                        this.UnregisterName(this.rdgM_SB_SDSNBAHZNSYBAYHXXQD.Name);
                        this.gM_SB_SDSNBAHZNSYBAYHXXQD.Children.RemoveAt(gM_SB_SDSNBAHZNSYBAYHXXQD.Children.Count - 1);//删除网格
                    }
                    // 受控外国企业 grids: removed only where placed, as the zero filing removes them.
                    RemoveReportGrid(shareholderGrid, gSKWGQYXXBGB);
                    // profitGrid goes to the same container as shareholderGrid. Both are handed to
                    // RemoveReportGrid instead of the inline unregister-and-RemoveAt pattern.
                    RemoveReportGrid(profitGrid, gSKWGQYXXBGB);

                }


                #endregion
                // HiddenTabItem runs in both modes, and whether or not the schedules were cleared.
                HiddenTabItem();
                #region 上方操作部分
                if (CZLX)
                {
                    // Only the CZLX mode puts the choose button back to its "确认选择" caption.
                    btnChoose.Content = "确认选择";
                    isChoose = false;
                    // ChooseOrShow receives !isChoose, which is true because isChoose was cleared
                    // on the line before. Swapping these two lines would pass the negation of the
                    // old value instead.
                    ChooseOrShow(!isChoose);
                }
                //默认选中
                if (reportStatus == "-1")
                    MainReportTab.IsSelected = true;
                else
                    BasicInfoTab.IsSelected = true;

                #endregion
                //异步加载报表
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
                // A new worker is created on every call. DoWork runs ReportLoadingWorker_DoWork on
                // a thread-pool thread, so that handler cannot touch WPF elements directly.
                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);
                // The worker is created here, and ResetReport's UI work means this runs on the UI
                // thread, so RunWorkerCompleted is raised back on that thread. There,
                // ReportLoadingWorker_RunWorkerCompleted can update controls.
                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);
                // RunWorkerAsync returns at once, so ResetReport finishes before the reload does.
                // An exception thrown inside DoWork reaches the completed handler through its
                // Error property, not the catch below.
                ReportLoadingWorker.RunWorkerAsync();

            }
            catch (Exception error)
            {
                // The caught exception object is thrown again, so the caller sees the same
                // exception type and message.
                throw error;
            }
        }
    }
}
