/*
 * Resets and reloads the annual return's report area. RestReport takes each listed report grid off
 * the panel that holds it, then builds blank reports from the templates in dTemplate. It writes
 * the base data from annualIncomeTaxBaseDataEntity into them, shows them, and reapplies tab
 * visibility, cell values and read-only state. RemoveReportGrid does each removal so that a
 * rebuilt grid can reuse its name. LoadReportFunc runs the background loading handler
 * synchronously, then points the shared ldwindow field back at the caller's loading window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxs : UserControl
    {
        /// <summary>
        /// 一键0申报前清空报表：移去各表，再按模板生成空白报表（写入基础数据，同首次填报），所选的表单不变；已保存的数据由随后的保存覆盖
        /// </summary>
        private void RestReport()
        {
            try
            {
                // Each call names a grid and the panel that holds it; a pair is skipped when the
                // grid was never generated. The shareholder and investment grids both sit in
                // headerInfoGrid.
                RemoveReportGrid(ShareholderGrid, headerInfoGrid);
                RemoveReportGrid(InvestmentGrid, headerInfoGrid);
                RemoveReportGrid(ReportGrid, gM_SB_SDSNBA100000);
                RemoveReportGrid(rdgM_SB_SDSNBA101010, gM_SB_SDSNBA101010);
                RemoveReportGrid(rdgM_SB_SDSNBA101020, gM_SB_SDSNBA101020);
                RemoveReportGrid(rdgM_SB_SDSNBA102010, gM_SB_SDSNBA102010);
                RemoveReportGrid(rdgM_SB_SDSNBA102020, gM_SB_SDSNBA102020);
                RemoveReportGrid(rdgM_SB_SDSNBA103000, gM_SB_SDSNBA103000);
                RemoveReportGrid(rdgM_SB_SDSNBA104000, gM_SB_SDSNBA104000);
                RemoveReportGrid(rdgM_SB_SDSNBA105000, gM_SB_SDSNBA105000);
                RemoveReportGrid(rdgM_SB_SDSNBA105010, gM_SB_SDSNBA105010);
                RemoveReportGrid(rdgM_SB_SDSNBA105020, gM_SB_SDSNBA105020);
                RemoveReportGrid(rdgM_SB_SDSNBA105030, gM_SB_SDSNBA105030);
                RemoveReportGrid(rdgM_SB_SDSNBA105040, gM_SB_SDSNBA105040);
                RemoveReportGrid(rdgM_SB_SDSNBA105050, gM_SB_SDSNBA105050);
                RemoveReportGrid(rdgM_SB_SDSNBA105060, gM_SB_SDSNBA105060);
                RemoveReportGrid(rdgM_SB_SDSNBA105070, gM_SB_SDSNBA105070);
                RemoveReportGrid(Form105070Grid, gM_SB_SDSNBA105070);
                RemoveReportGrid(Form105080Grid, gM_SB_SDSNBA105080);
                RemoveReportGrid(Form105081Grid, gM_SB_2016SDSNBA105081);
                RemoveReportGrid(rdgM_SB_SDSNBA105090, gM_SB_SDSNBA105090);
                // The five 105091 detail grids share one panel, so each is taken out of
                // gM_SB_SDSNBA105091 in turn.
                RemoveReportGrid(rdgM_SB_SDSNBA105091MX1, gM_SB_SDSNBA105091);
                RemoveReportGrid(rdgM_SB_SDSNBA105091MX2, gM_SB_SDSNBA105091);
                RemoveReportGrid(rdgM_SB_SDSNBA105091MX3, gM_SB_SDSNBA105091);
                RemoveReportGrid(rdgM_SB_SDSNBA105091MX4, gM_SB_SDSNBA105091);
                RemoveReportGrid(rdgM_SB_SDSNBA105091MX5, gM_SB_SDSNBA105091);
                RemoveReportGrid(secondReportGrid, gM_SB_SDSNBA105100);
                RemoveReportGrid(rdgM_SB_SDSNBA105110, gM_SB_SDSNBA105110);
                RemoveReportGrid(rdgM_SB_SDSNBA105120, gM_SB_SDSNBA105120);
                RemoveReportGrid(rdgM_SB_SDSNBA106000, gM_SB_SDSNBA106000);
                RemoveReportGrid(rdgM_SB_SDSNBA107010, gM_SB_SDSNBA107010);
                RemoveReportGrid(rdgM_SB_SDSNBA107011, gM_SB_SDSNBA107011);
                RemoveReportGrid(rdgM_SB_SDSNBA107012, gM_SB_SDSNBA107012);
                RemoveReportGrid(rdgM_SB_SDSNBA107013, gM_SB_SDSNBA107013);
                RemoveReportGrid(rdgM_SB_SDSNBA107014, gM_SB_SDSNBA107014);
                RemoveReportGrid(rdgM_SB_SDSNBA107020, gM_SB_SDSNBA107020);
                RemoveReportGrid(rdgM_SB_2016SDSNBA107030, gM_SB_2016SDSNBA107030);
                RemoveReportGrid(GridA107040, gM_SB_2016SDSNBA107040);
                RemoveReportGrid(GridA107041, gM_SB_SDSNBA107041);
                RemoveReportGrid(GridA107042, gM_SB_SDSNBA107042);
                RemoveReportGrid(GridA107050, gM_SB_SDSNBA107050);
                RemoveReportGrid(GridA108000, gM_SB_SDSNBA108000);
                RemoveReportGrid(rdgM_SB_SDSNBA108010, gM_SB_SDSNBA108010);
                RemoveReportGrid(rdgM_SB_SDSNBA108020, gM_SB_SDSNBA108020);
                RemoveReportGrid(rdgM_SB_SDSNBA108030, gM_SB_SDSNBA108030);
                RemoveReportGrid(rdgM_SB_SDSNBA109000, gM_SB_SDSNBA109000);
                RemoveReportGrid(taxCreditGrid, gM_SB_SDSNBA109010);
                RemoveReportGrid(rdgM_SB_SDSNBA109010MX2, gM_SB_SDSNBA109010);
                // Grids that share a panel, such as the three under gM_SB_SDSNB_JMQYZCHZTSXSWCLB,
                // are removed independently, so their order among themselves does not matter.
                RemoveReportGrid(rdgM_SB_SDSNBA_CZ_TZMXB, gM_SB_SDSNB_FHBTZDYNSTZB);
                RemoveReportGrid(assetSummaryGrid, gM_SB_SDSNB_JMQYZCHZTSXSWCLB);
                RemoveReportGrid(rdgM_SB_SDSNBA_CZ_ZCHZ_HCF, gM_SB_SDSNB_JMQYZCHZTSXSWCLB);
                RemoveReportGrid(rdgM_SB_SDSNBA_CZ_ZCHZ_HRF, gM_SB_SDSNB_JMQYZCHZTSXSWCLB);
                RemoveReportGrid(rdgM_SB_SDSNBA_YFXMKJKCYJKFFYQKGJB, gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB);
                RemoveReportGrid(DevelopmentExpenseGrid, gM_SB_SDSNB_YFXMKJKCYJKFFYQKGJB);
                RemoveReportGrid(rdgM_SB_SDSNBAHZNSYBAYHXXQD, gM_SB_SDSNBAHZNSYBAYHXXQD);
                RemoveReportGrid(shareholderGrid, gSKWGQYXXBGB);
                RemoveReportGrid(profitGrid, gSKWGQYXXBGB);
                // Raised before the rebuild, so that the rebuild runs the way a first fill does.
                isHeaderAddNeeded = true;
                // The saved-data dictionary passed in is empty, so every report built from the
                // templates starts blank.
                Dictionary<string, object> reportDictionary = ReportLoadingFromNull(false, dTemplate, new Dictionary<string, object>());
                List<string> fmList = new List<string>();
                // Both the dictionary and fmList are filled by reference here and then handed to
                // ReportShow, so this call must come first.
                WriteReportBasicData(ref reportDictionary, annualIncomeTaxBaseDataEntity, ref fmList);
                ReportShow(reportDictionary, fmList);
                ShowOrHiddenReportTabItem(true);
                // These setters run only after ReportShow, so they act on the newly shown grids
                // rather than on the ones removed above.
                A107050SetCellValue();
                AYFXMKJJKCYJKFFYSetCellValue();
                SetCellIsReadOnly(annualIncomeTaxBaseDataEntity);
                A109010SetCellValue();
            }
            catch (Exception)
            {
                // Rethrown with its original stack trace; a failure part-way leaves the grids
                // removed so far off their panels.
                throw;
            }
        }

        /// <summary>
        /// 移去一张已放上的报表并注销其名称（表还没有生成时不动）
        /// </summary>
        private void RemoveReportGrid(FrameworkElement grid, Panel panel)
        {
            // Only grid is null-checked, so panel must not be null; a grid not found in this panel
            // is left alone.
            if (grid != null && panel.Children.Contains(grid))
            {
                // The name is unregistered before the grid is removed, so that a rebuilt grid with
                // the same name can be registered on this control again, because RegisterName
                // rejects a name already in the scope.
                this.UnregisterName(grid.Name);
                panel.Children.Remove(grid);
            }
        }

        /// <summary>
        /// 重新加载报表：同打开界面时的加载，在当前线程上完成；加载时打开的等待窗口随即关闭，调用方的等待窗口不变
        /// </summary>
        private void LoadReportFunc()
        {
            // Keeps the caller's loading window, because the handler below may replace the shared
            // ldwindow field with a window of its own.
            LoadlingWindow callerWindow = ldwindow;
            // Calls the worker's DoWork handler directly on the current thread with a null
            // argument, so this call blocks until loading ends.
            ReportLoadingWorker_DoWork(this, new DoWorkEventArgs(null));
            // Closes only a window the handler opened. For example, if the caller's window is A
            // and the handler sets ldwindow to B, then B is closed and A is restored. If ldwindow
            // is still A or is null, nothing is closed.
            if (ldwindow != null && ldwindow != callerWindow)
            {
                ldwindow.Close();
            }
            // Restored even when the handler cleared the field, so ldwindow points to the caller's
            // window again.
            ldwindow = callerWindow;
        }
    }
}
