/*
 * Rebuilds the VAT return's report grids from records already saved on the server under ReportKey.
 * For each report the method takes default rows from the template text in dTemplate and queries
 * the saved records whose CZWDBH equals ReportKey. It copies every field that has a value into the
 * matching row, marks the row Modified and passes the rows to ReportHelper.GenerateForm with the
 * caller's read-only flag. Most queries run only when the report's tab is visible, yet every grid
 * is generated and added, so a returned dictionary always holds the same 43 keys. A few sections
 * fill form controls instead of a grid.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport {
    public partial class VatReportControl : UserControl {

        /// <summary>
        /// 从服务端读取已保存的申报数据并生成各报表
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate) {
            // Tab visibility must already be set when this runs, because it decides which queries
            // are made. The whole load sits in one try block. The first exception ends it and the
            // dictionary is discarded. Examples are a template name missing from dTemplate or a
            // server list longer than a fixed template. Controls already filled before that point
            // keep their new values, such as the electric-enterprise header fields.
            try {
                // Emptied before any GenerateForm call in this method, so nothing it held from an
                // earlier load is still there when the first grid of this load is built.
                ReportHelper.dLoadingReports.Clear();
                // Collects the finished grids keyed by report name. The key is not always the
                // template name. Schedule one is keyed "VATSchedule1" while its template is
                // VATSchedule1_201805, so lookups must use the key added here. Dictionary.Add
                // throws on a repeated key, so every section must keep a key of its own.
                Dictionary<string, object> reports = new Dictionary<string, object>();

                // 电力企业表头
                if (AgentEnterpriseTabItem.Visibility == Visibility.Visible) {
                    // Runs only while the electric-enterprise tab is shown. The header is written
                    // into the combo box and text box on the form, not into a grid, and no
                    // dictionary entry is added for it.
                    List<SB_YBNSR_ZZS_DLQY_CDD_BTEntity> headerData = ScreenSB_YBNSR_ZZS_DLQY_CDD_BT(new SB_YBNSR_ZZS_DLQY_CDD_BTEntity { CZWDBH = ReportKey });
                    if (headerData != null && headerData.Count > 0) {
                        // QYLX is stored 1-based while the combo box is 0-based. A stored "1"
                        // selects index 0 and "2" selects index 1. Only the first header row is
                        // used.
                        EnterpriseTypeComboBox.SelectedIndex = Convert.ToInt32(headerData[0].QYLX) - 1;
                        // An empty or null result leaves both controls as they were. SSDLJT is
                        // copied as is, so a null from the server shows as an empty text box.
                        GroupNameTextBox.Text = headerData[0].SSDLJT;
                    }
                }

                // 主表
                List<SB_YBNSR_ZZSSBZBEntity> masterData = ScreenSB_YBNSR_ZZSSBZB(new SB_YBNSR_ZZSSBZBEntity { CZWDBH = ReportKey });
                // GetTemplate turns the stored template content (MBNR) into the default row list
                // for this report. The dTemplate indexer throws KeyNotFoundException for a missing
                // name, so dTemplate must hold every template name used in this method.
                List<VATScheduleMasterEntity> masterRows = ReportHelper.GetTemplate<VATScheduleMasterEntity>("VATScheduleMaster_201604", dTemplate["VATScheduleMaster_201604"].MBNR);
                // The master table, schedule one and the four schedule two details are queried
                // whatever the tabs show. From schedule three onward, each section checks its tab
                // before querying.
                if (masterData != null) {
                    // Rows are matched by position: the i-th server record fills the i-th template
                    // row. The template must therefore have at least as many rows as the server
                    // returns, or the list indexer throws ArgumentOutOfRangeException. No sort is
                    // done here, so rows follow the order the query returned.
                    for (int i = 0; i < masterData.Count; i++) {
                        SB_YBNSR_ZZSSBZBEntity src = masterData[i];
                        VATScheduleMasterEntity row = masterRows[i];
                        // Each field is copied only when the server has a value. An empty key or a
                        // null amount keeps the template's default in the row instead of blanking
                        // it.
                        if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                        // Amounts become text through decimal and are formatted with the current
                        // culture. A stored 1500.5 arrives as "1500.5" where the decimal separator
                        // is a point.
                        if (src.BYYBHW.HasValue) row.OrdinaryMTD = Convert.ToDecimal(src.BYYBHW).ToString();
                        if (src.LJYBHW.HasValue) row.OrdinaryYTD = Convert.ToDecimal(src.LJYBHW).ToString();
                        if (src.BYJZJT.HasValue) row.IsTheBackMTD = Convert.ToDecimal(src.BYJZJT).ToString();
                        if (src.LJJZJT.HasValue) row.IsTheBackYTD = Convert.ToDecimal(src.LJJZJT).ToString();
                        // Every row that received a server record is marked Modified, even when no
                        // field was copied into it. Template rows past the server count keep
                        // whatever state GetTemplate gave them.
                        row.BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                // GenerateForm receives the template name, a second name, the template content,
                // the filled rows and the read-only flag. For the master table both names are the
                // same string, and the grid is also keyed by it.
                ReportDataGrid<VATScheduleMasterEntity> masterGrid = ReportHelper.GenerateForm<VATScheduleMasterEntity>("VATScheduleMaster_201604", "VATScheduleMaster_201604", dTemplate["VATScheduleMaster_201604"].MBNR, masterRows, IsReadOnly);
                // The merge is applied to the generated grid. It joins the header block from
                // column 1, row 0 to column 2, row 1.
                masterGrid.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 2, RowPoint = 1 }, false);
                // Cell coordinates are strings with the column first and the row second, the same
                // order GetCellValue uses further down. This call sets the cell at column 3, row
                // 17 to font size 11.
                masterGrid.SetCellFontSize("3", "17", 11d);
                reports.Add("VATScheduleMaster_201604", masterGrid);

                // 附表一
                List<SB_YBNSR_ZZSSBFB1Entity> schedule1Data = ScreenSB_YBNSR_ZZSSBFB1(new SB_YBNSR_ZZSSBFB1Entity { CZWDBH = ReportKey });
                List<VATSchedule1Entity> schedule1Rows = ReportHelper.GetTemplate<VATSchedule1Entity>("VATSchedule1_201805", dTemplate["VATSchedule1_201805"].MBNR);
                if (schedule1Data != null) {
                    // Schedule one, unlike the master table, is sorted by CZWDXH first. Row i
                    // therefore gets the record with the i-th smallest sequence value whatever the
                    // server order. Example: records arriving with CZWDXH 3, 1, 2 fill rows 0, 1
                    // and 2 with the records numbered 1, 2 and 3.
                    schedule1Data = schedule1Data.OrderBy(item => item.CZWDXH).ToList();
                    for (int i = 0; i < schedule1Data.Count; i++) {
                        SB_YBNSR_ZZSSBFB1Entity src = schedule1Data[i];
                        VATSchedule1Entity row = schedule1Rows[i];
                        if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                        // Project4 is text, so it uses the empty-string test like ZJ. An empty
                        // name keeps the template's label for that row.
                        if (!string.IsNullOrEmpty(src.BBXMMC4)) row.Project4 = src.BBXMMC4;
                        if (src.KJZP_XS.HasValue) row.VATSaleroom = Convert.ToDecimal(src.KJZP_XS).ToString();
                        if (src.KJZP_SE.HasValue) row.VATSalesTax = Convert.ToDecimal(src.KJZP_SE).ToString();
                        if (src.KJQTFP_XS.HasValue) row.OtherSaleroom = Convert.ToDecimal(src.KJQTFP_XS).ToString();
                        if (src.KJQTFP_SE.HasValue) row.OtherSalesTax = Convert.ToDecimal(src.KJQTFP_SE).ToString();
                        if (src.WKJFP_XS.HasValue) row.NoSaleroom = Convert.ToDecimal(src.WKJFP_XS).ToString();
                        if (src.WKJFP_SE.HasValue) row.NoSalesTax = Convert.ToDecimal(src.WKJFP_SE).ToString();
                        if (src.NSJCTZ_XS.HasValue) row.CheckSaleroom = Convert.ToDecimal(src.NSJCTZ_XS).ToString();
                        if (src.NSJCTZ_SE.HasValue) row.CheckSalesTax = Convert.ToDecimal(src.NSJCTZ_SE).ToString();
                        if (src.HJ_XS.HasValue) row.TotalSaleroom = Convert.ToDecimal(src.HJ_XS).ToString();
                        if (src.HJ_SE.HasValue) row.TotalSalesTax = Convert.ToDecimal(src.HJ_SE).ToString();
                        // HJ_JSHJ feeds TotalLeviedInTotal and is copied like the other amounts.
                        // Nothing here adds the separate amounts together, so totals appear
                        // exactly as saved.
                        if (src.HJ_JSHJ.HasValue) row.TotalLeviedInTotal = Convert.ToDecimal(src.HJ_JSHJ).ToString();
                        if (src.KCJE.HasValue) row.ActualAmount = Convert.ToDecimal(src.KCJE).ToString();
                        if (src.KCH_XS.HasValue) row.AfterSaleroom = Convert.ToDecimal(src.KCH_XS).ToString();
                        if (src.KCH_SE.HasValue) row.AfterSalesTax = Convert.ToDecimal(src.KCH_SE).ToString();
                        row.BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                // The grid is added under "VATSchedule1", the second GenerateForm argument, not
                // under its template name VATSchedule1_201805.
                ReportDataGrid<VATSchedule1Entity> schedule1Grid = ReportHelper.GenerateForm<VATSchedule1Entity>("VATSchedule1_201805", "VATSchedule1", dTemplate["VATSchedule1_201805"].MBNR, schedule1Rows, IsReadOnly);
                // Merges the schedule one header block from column 1, row 0 through column 5, row
                // 2. That block is three rows deep, unlike the two-row block merged on the master
                // table.
                schedule1Grid.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 5, RowPoint = 2 }, false);
                reports.Add("VATSchedule1", schedule1Grid);

                // 附表二 明细一
                List<SB_YBNSR_ZZSSBFB201Entity> schedule2Mx1Data = ScreenSB_YBNSR_ZZSSBFB201(new SB_YBNSR_ZZSSBFB201Entity { CZWDBH = ReportKey });
                List<VATSchedule2_MX1Entity> schedule2Mx1Rows = ReportHelper.GetTemplate<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", dTemplate["VATSchedule2_MX1_201707"].MBNR);
                // The four schedule two details follow the master-table pattern: fixed template
                // rows filled by position, with no sort and no tab check. Each detail needs a
                // template at least as long as its server list.
                if (schedule2Mx1Data != null) {
                    for (int i = 0; i < schedule2Mx1Data.Count; i++) {
                        SB_YBNSR_ZZSSBFB201Entity src = schedule2Mx1Data[i];
                        VATSchedule2_MX1Entity row = schedule2Mx1Rows[i];
                        if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                        // Copies (a count), Money and TaxAmount all go through decimal, so a count
                        // stored as 3 shows as "3".
                        if (src.SBDKFS.HasValue) row.Copies = Convert.ToDecimal(src.SBDKFS).ToString();
                        if (src.SBDKXS.HasValue) row.Money = Convert.ToDecimal(src.SBDKXS).ToString();
                        if (src.SBDKSE.HasValue) row.TaxAmount = Convert.ToDecimal(src.SBDKSE).ToString();
                        row.BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<VATSchedule2_MX1Entity> schedule2Mx1Grid = ReportHelper.GenerateForm<VATSchedule2_MX1Entity>("VATSchedule2_MX1_201707", "VATSchedule2MX1", dTemplate["VATSchedule2_MX1_201707"].MBNR, schedule2Mx1Rows, IsReadOnly);
                // Added under a key ending in 201604 although its template is the 201707 one. Code
                // that fetches this grid must use the 201604 key.
                reports.Add("VATSchedule2_MX1_201604", schedule2Mx1Grid);

                // 附表二 明细二
                List<SB_YBNSR_ZZSSBFB202Entity> schedule2Mx2Data = ScreenSB_YBNSR_ZZSSBFB202(new SB_YBNSR_ZZSSBFB202Entity { CZWDBH = ReportKey });
                List<VATSchedule2_MX2Entity> schedule2Mx2Rows = ReportHelper.GetTemplate<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", dTemplate["VATSchedule2_MX2_201604"].MBNR);
                if (schedule2Mx2Data != null) {
                    for (int i = 0; i < schedule2Mx2Data.Count; i++) {
                        SB_YBNSR_ZZSSBFB202Entity src = schedule2Mx2Data[i];
                        VATSchedule2_MX2Entity row = schedule2Mx2Rows[i];
                        if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                        // Detail two carries a single tax amount per row, so apart from the key
                        // only JXZCSE is copied.
                        if (src.JXZCSE.HasValue) row.TaxAmount = Convert.ToDecimal(src.JXZCSE).ToString();
                        row.BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<VATSchedule2_MX2Entity> schedule2Mx2Grid = ReportHelper.GenerateForm<VATSchedule2_MX2Entity>("VATSchedule2_MX2_201604", "VATSchedule2MX2", dTemplate["VATSchedule2_MX2_201604"].MBNR, schedule2Mx2Rows, IsReadOnly);
                reports.Add("VATSchedule2_MX2_201604", schedule2Mx2Grid);

                // 附表二 明细三
                List<SB_YBNSR_ZZSSBFB203Entity> schedule2Mx3Data = ScreenSB_YBNSR_ZZSSBFB203(new SB_YBNSR_ZZSSBFB203Entity { CZWDBH = ReportKey });
                List<VATSchedule2_MX3Entity> schedule2Mx3Rows = ReportHelper.GetTemplate<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", dTemplate["VATSchedule2_MX3_201604"].MBNR);
                if (schedule2Mx3Data != null) {
                    for (int i = 0; i < schedule2Mx3Data.Count; i++) {
                        SB_YBNSR_ZZSSBFB203Entity src = schedule2Mx3Data[i];
                        VATSchedule2_MX3Entity row = schedule2Mx3Rows[i];
                        if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                        // Detail three has the same three-column layout as detail one, read from
                        // the DDDK fields instead of the SBDK fields.
                        if (src.DDDKFS.HasValue) row.Copies = Convert.ToDecimal(src.DDDKFS).ToString();
                        if (src.DDDKXS.HasValue) row.Money = Convert.ToDecimal(src.DDDKXS).ToString();
                        if (src.DDDKSE.HasValue) row.TaxAmount = Convert.ToDecimal(src.DDDKSE).ToString();
                        row.BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<VATSchedule2_MX3Entity> schedule2Mx3Grid = ReportHelper.GenerateForm<VATSchedule2_MX3Entity>("VATSchedule2_MX3_201604", "VATSchedule2MX3", dTemplate["VATSchedule2_MX3_201604"].MBNR, schedule2Mx3Rows, IsReadOnly);
                reports.Add("VATSchedule2_MX3_201604", schedule2Mx3Grid);

                // 附表二 明细四
                List<SB_YBNSR_ZZSSBFB204Entity> schedule2Mx4Data = ScreenSB_YBNSR_ZZSSBFB204(new SB_YBNSR_ZZSSBFB204Entity { CZWDBH = ReportKey });
                List<VATSchedule2_MX4Entity> schedule2Mx4Rows = ReportHelper.GetTemplate<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", dTemplate["VATSchedule2_MX4_201604"].MBNR);
                if (schedule2Mx4Data != null) {
                    for (int i = 0; i < schedule2Mx4Data.Count; i++) {
                        SB_YBNSR_ZZSSBFB204Entity src = schedule2Mx4Data[i];
                        VATSchedule2_MX4Entity row = schedule2Mx4Rows[i];
                        if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                        // Detail four repeats that layout once more, read from the QTJX fields.
                        if (src.QTJXFS.HasValue) row.Copies = Convert.ToDecimal(src.QTJXFS).ToString();
                        if (src.QTJXXS.HasValue) row.Money = Convert.ToDecimal(src.QTJXXS).ToString();
                        if (src.QTJXSE.HasValue) row.TaxAmount = Convert.ToDecimal(src.QTJXSE).ToString();
                        row.BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                ReportDataGrid<VATSchedule2_MX4Entity> schedule2Mx4Grid = ReportHelper.GenerateForm<VATSchedule2_MX4Entity>("VATSchedule2_MX4_201604", "VATSchedule2MX4", dTemplate["VATSchedule2_MX4_201604"].MBNR, schedule2Mx4Rows, IsReadOnly);
                reports.Add("VATSchedule2_MX4_201604", schedule2Mx4Grid);

                // 附表三
                List<VATSchedule3Entity> schedule3Rows = ReportHelper.GetTemplate<VATSchedule3Entity>("VATSchedule3_201805", dTemplate["VATSchedule3_201805"].MBNR);
                // The query runs only while this tab is visible. When the tab is hidden the rows
                // reach GenerateForm unchanged, and the grid is added all the same.
                if (tiAttachedTable3.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSSBFB3Entity> schedule3Data = ScreenSB_YBNSR_ZZSSBFB3(new SB_YBNSR_ZZSSBFB3Entity { CZWDBH = ReportKey });
                    if (schedule3Data != null) {
                        for (int i = 0; i < schedule3Data.Count; i++) {
                            SB_YBNSR_ZZSSBFB3Entity src = schedule3Data[i];
                            VATSchedule3Entity row = schedule3Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            // Only schedule three has DutyFreeSales. Its other five columns match
                            // schedule four below field for field.
                            if (src.BQYSFWJSHJE.HasValue) row.DutyFreeSales = Convert.ToDecimal(src.BQYSFWJSHJE).ToString();
                            if (src.QCYE.HasValue) row.InitialBalance = Convert.ToDecimal(src.QCYE).ToString();
                            if (src.BQFSE.HasValue) row.CurrentPeriod = Convert.ToDecimal(src.BQFSE).ToString();
                            if (src.BQYDJSE.HasValue) row.ThisAmountShallBeDeducted = Convert.ToDecimal(src.BQYDJSE).ToString();
                            if (src.BQSJDJSE.HasValue) row.TheActualAmountDeducted = Convert.ToDecimal(src.BQSJDJSE).ToString();
                            if (src.QMYE.HasValue) row.EndingBalance = Convert.ToDecimal(src.QMYE).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                // The template is VATSchedule3_201805, but the second argument and the dictionary
                // key are both VATSchedule3_201604.
                ReportDataGrid<VATSchedule3Entity> schedule3Grid = ReportHelper.GenerateForm<VATSchedule3Entity>("VATSchedule3_201805", "VATSchedule3_201604", dTemplate["VATSchedule3_201805"].MBNR, schedule3Rows, IsReadOnly);
                reports.Add("VATSchedule3_201604", schedule3Grid);

                // 附表四
                List<VATSchedule4Entity> schedule4Rows = ReportHelper.GetTemplate<VATSchedule4Entity>("VATSchedule4_201604", dTemplate["VATSchedule4_201604"].MBNR);
                // Schedule four uses the same positional fill as schedule three, gated on its own
                // tab and with one column fewer.
                if (tiAttachedTable4.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSSBFB4Entity> schedule4Data = ScreenSB_YBNSR_ZZSSBFB4(new SB_YBNSR_ZZSSBFB4Entity { CZWDBH = ReportKey });
                    if (schedule4Data != null) {
                        for (int i = 0; i < schedule4Data.Count; i++) {
                            SB_YBNSR_ZZSSBFB4Entity src = schedule4Data[i];
                            VATSchedule4Entity row = schedule4Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.QCYE.HasValue) row.InitialBalance = Convert.ToDecimal(src.QCYE).ToString();
                            if (src.BQFSE.HasValue) row.CurrentPeriod = Convert.ToDecimal(src.BQFSE).ToString();
                            if (src.BQYDJSE.HasValue) row.ThisAmountShallBeDeducted = Convert.ToDecimal(src.BQYDJSE).ToString();
                            if (src.BQSJDJSE.HasValue) row.TheActualAmountDeducted = Convert.ToDecimal(src.BQSJDJSE).ToString();
                            if (src.QMYE.HasValue) row.EndingBalance = Convert.ToDecimal(src.QMYE).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATSchedule4Entity> schedule4Grid = ReportHelper.GenerateForm<VATSchedule4Entity>("VATSchedule4_201604", "VATSchedule4_201604", dTemplate["VATSchedule4_201604"].MBNR, schedule4Rows, IsReadOnly);
                reports.Add("VATSchedule4_201604", schedule4Grid);

                // 固定资产进项税额抵扣情况表
                List<VATFixedAssetsEntity> fixedAssetsRows = ReportHelper.GetTemplate<VATFixedAssetsEntity>("VATFixedAssets", dTemplate["VATFixedAssets"].MBNR);
                // Fixed-assets rows are filled by position with two amounts each. A hidden tab
                // leaves the template rows in place.
                if (tiVATFixedAssets.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSSBGDZCEntity> fixedAssetsData = ScreenSB_YBNSR_ZZSSBGDZC(new SB_YBNSR_ZZSSBGDZCEntity { CZWDBH = ReportKey });
                    if (fixedAssetsData != null) {
                        for (int i = 0; i < fixedAssetsData.Count; i++) {
                            SB_YBNSR_ZZSSBGDZCEntity src = fixedAssetsData[i];
                            VATFixedAssetsEntity row = fixedAssetsRows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.GDZCSE.HasValue) row.InputTax = Convert.ToDecimal(src.GDZCSE).ToString();
                            if (src.GDZCSELJ.HasValue) row.InputTaxTotal = Convert.ToDecimal(src.GDZCSELJ).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATFixedAssetsEntity> fixedAssetsGrid = ReportHelper.GenerateForm<VATFixedAssetsEntity>("VATFixedAssets", "VATFixedAssets", dTemplate["VATFixedAssets"].MBNR, fixedAssetsRows, IsReadOnly);
                reports.Add("VATFixedAssets", fixedAssetsGrid);

                // 应纳税额抵减清单 明细一
                ReportDataGrid<VATTaxableDeduction_MX1Entity> deductionMx1Grid = ReportHelper.GenerateForm<VATTaxableDeduction_MX1Entity>("VATTaxableDeduction_MX1", "VATTaxableDeductionMX1", dTemplate["VATTaxableDeduction_MX1"].MBNR, IsReadOnly);
                // Merges the header block from column 1, row 0 to column 4, row 1, before the
                // header values are written.
                deductionMx1Grid.MergeCells(new GridPointEntity { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 4, RowPoint = 1 }, false);
                // With no selected enterprise, the first two rows keep their template values.
                // Otherwise row 0 gets QYMC and QYZCDZ and row 1 gets QYSH and SWJGMC. The
                // generated DataSource must therefore hold at least two rows.
                if (Mibeto.KJPT.Client.Commons.App.SelectedQYXX != null) {
                    deductionMx1Grid.DataSource[0].Content1 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYMC;
                    deductionMx1Grid.DataSource[0].Content2 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYZCDZ;
                    deductionMx1Grid.DataSource[1].Content1 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.QYSH;
                    deductionMx1Grid.DataSource[1].Content2 = Mibeto.KJPT.Client.Commons.App.SelectedQYXX.SWJGMC;
                }
                reports.Add("VATTaxableDeduction_MX1", deductionMx1Grid);

                // 应纳税额抵减清单 明细二
                List<VATTaxableDeduction_MX2Entity> deductionMx2Rows = ReportHelper.GetTemplate<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", dTemplate["VATTaxableDeduction_MX2"].MBNR);
                // Declared outside the tab check so the code after GenerateForm can tell whether a
                // server list was read. It stays null when the tab is hidden or when the query
                // returns null.
                List<SB_YBNSR_ZZSYNSEDJQD01Entity> deductionMx2Data = null;
                if (tiVATTaxableDeduction.Visibility == Visibility.Visible) {
                    deductionMx2Data = ScreenSB_YBNSR_ZZSYNSEDJQD01(new SB_YBNSR_ZZSYNSEDJQD01Entity { CZWDBH = ReportKey });
                    if (deductionMx2Data != null) {
                        // This list may be longer than the template, so blank rows are appended
                        // until the counts match. Example: a one-row template and three records
                        // gives two appended rows. With fewer records than template rows, the
                        // surplus template rows stay unchanged and are not marked Modified.
                        while (deductionMx2Rows.Count < deductionMx2Data.Count) {
                            deductionMx2Rows.Add(new VATTaxableDeduction_MX2Entity());
                        }
                        for (int i = 0; i < deductionMx2Data.Count; i++) {
                            SB_YBNSR_ZZSYNSEDJQD01Entity src = deductionMx2Data[i];
                            VATTaxableDeduction_MX2Entity row = deductionMx2Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            // Reference-type fields here use a plain null test rather than
                            // IsNullOrEmpty. An empty string from the server does overwrite the
                            // template value, while null keeps it.
                            if (src.DJPZLB != null) row.InvoiceCategoryValue = src.DJPZLB;
                            if (src.FPDM != null) row.InvoiceCode = src.FPDM;
                            if (src.FPHM != null) row.InvoiceNumber = src.FPHM;
                            if (src.XMNR != null) row.ItemDescriptionValue = src.XMNR;
                            if (src.JSHJJE.HasValue) row.LeviedForTotalAmount = Convert.ToDecimal(src.JSHJJE).ToString();
                            // Dates become text with the fixed pattern yyyy-MM-dd HH:mm:ss. A date
                            // saved without a time shows 00:00:00 as its time part.
                            if (src.RQ.HasValue) row.DateOfDraft = src.RQ.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            // Only the exact string "1" gives true. "0", "2" or an empty string
                            // give false, and null leaves the template's flag as it was.
                            if (src.ISRZ != null) row.Certification = src.ISRZ.Equals("1");
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATTaxableDeduction_MX2Entity> deductionMx2Grid = ReportHelper.GenerateForm<VATTaxableDeduction_MX2Entity>("VATTaxableDeduction_MX2", "VATTaxableDeductionMX2", dTemplate["VATTaxableDeduction_MX2"].MBNR, deductionMx2Rows, IsReadOnly);
                // When no list was read, all rows the grid received are removed and the grid is
                // rebound. A hidden tab or a null result thus shows an empty list rather than
                // default template rows.
                if (deductionMx2Data == null) {
                    deductionMx2Grid.DataSource.Clear();
                    deductionMx2Grid.DataBinding(deductionMx2Grid.DataSource);
                }
                // Runs after the possible clear and walks the grid's current rows, so on an
                // emptied grid it does nothing.
                for (int rowIndex = 0; rowIndex < deductionMx2Grid.DataSource.Count; rowIndex++) {
                    string category = deductionMx2Grid.GetCellValue("1", rowIndex.ToString(), false);
                    // Column 1 holds the category. Any value other than empty or "0" hides the
                    // cell in column 7 of that row. Example: category "2" in row 4 collapses cell
                    // ("7", "4"), while "0" or an empty category leaves it shown.
                    if (!string.IsNullOrEmpty(category) && !category.Equals("0")) {
                        deductionMx2Grid.SetCellVisibility("7", rowIndex.ToString(), Visibility.Collapsed);
                    }
                }
                reports.Add("VATTaxableDeduction_MX2", deductionMx2Grid);

                // 应纳税额抵减清单 明细三
                List<VATTaxableDeduction_MX3Entity> deductionMx3Rows = ReportHelper.GetTemplate<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", dTemplate["VATTaxableDeduction_MX3"].MBNR);
                if (tiVATTaxableDeduction.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSYNSEDJQD02Entity> deductionMx3Data = ScreenSB_YBNSR_ZZSYNSEDJQD02(new SB_YBNSR_ZZSYNSEDJQD02Entity { CZWDBH = ReportKey });
                    if (deductionMx3Data != null) {
                        for (int i = 0; i < deductionMx3Data.Count; i++) {
                            SB_YBNSR_ZZSYNSEDJQD02Entity src = deductionMx3Data[i];
                            VATTaxableDeduction_MX3Entity row = deductionMx3Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.BQYDJSE.HasValue) row.ShouldTaxCredits = Convert.ToDecimal(src.BQYDJSE).ToString();
                            if (src.SQWDJSE.HasValue) row.NoTaxCredits = Convert.ToDecimal(src.SQWDJSE).ToString();
                            if (src.XJ.HasValue) row.Subtotal = Convert.ToDecimal(src.XJ).ToString();
                            if (src.BQSBDJSE.HasValue) row.DeclareToTaxCuts = Convert.ToDecimal(src.BQSBDJSE).ToString();
                            if (src.BQWDJSE.HasValue) row.CurrentPeriodNoTaxCredits = Convert.ToDecimal(src.BQWDJSE).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATTaxableDeduction_MX3Entity> deductionMx3Grid = ReportHelper.GenerateForm<VATTaxableDeduction_MX3Entity>("VATTaxableDeduction_MX3", "VATTaxableDeductionMX3", dTemplate["VATTaxableDeduction_MX3"].MBNR, deductionMx3Rows, IsReadOnly);
                reports.Add("VATTaxableDeduction_MX3", deductionMx3Grid);

                // 运输费用结算单据抵扣清单
                List<VATTransportInvoiceDeductionEntity> transportRows = ReportHelper.GetTemplate<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR);
                List<SB_YBNSR_ZZSYSFPDKQDEntity> transportData = null;
                if (tiVATTransportInvoiceDeduction.Visibility == Visibility.Visible) {
                    transportData = ScreenSB_YBNSR_ZZSYSFPDKQD(new SB_YBNSR_ZZSYSFPDKQDEntity { CZWDBH = ReportKey });
                    if (transportData != null) {
                        // Sorted by CZWDXH before blank rows are appended, so record order and row
                        // order agree. Example: records numbered 2, 1 put record 1 in row 0.
                        transportData = transportData.OrderBy(item => item.CZWDXH).ToList();
                        while (transportRows.Count < transportData.Count) {
                            transportRows.Add(new VATTransportInvoiceDeductionEntity());
                        }
                        for (int i = 0; i < transportData.Count; i++) {
                            SB_YBNSR_ZZSYSFPDKQDEntity src = transportData[i];
                            VATTransportInvoiceDeductionEntity row = transportRows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.YSFPZL != null) row.InvoicesValue = src.YSFPZL;
                            if (src.YSFPDM != null) row.InvoiceCode = src.YSFPDM;
                            if (src.YSFPHM != null) row.InvoiceNumber = src.YSFPHM;
                            // The invoice date uses the same fixed pattern as the deduction list,
                            // with a time part always present.
                            if (src.FPKPRQ.HasValue) row.InvoiceDate = src.FPKPRQ.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            if (src.DFSBMC != null) row.TransportUnitName = src.DFSBMC;
                            if (src.DFSBBH != null) row.TaxpayerNumberTransportUnits = src.DFSBBH;
                            if (src.SWJGMC != null) row.NameOfLocalTaxationBureau = src.SWJGMC;
                            if (src.SWJGBM != null) row.LocalTaxationBureau = src.SWJGBM;
                            // FPFS is the only count in this row and, like the amounts, is turned
                            // into text through decimal.
                            if (src.FPFS.HasValue) row.TheInvoiceNumber = Convert.ToDecimal(src.FPFS).ToString();
                            if (src.YFJE.HasValue) row.FreightAmount = Convert.ToDecimal(src.YFJE).ToString();
                            if (src.DKJE.HasValue) row.OffsetTheFreightAmount = Convert.ToDecimal(src.DKJE).ToString();
                            if (src.DKSE.HasValue) row.InputTax = Convert.ToDecimal(src.DKSE).ToString();
                            // JZJTBJ becomes IsTheTag under the same rule: true only for "1",
                            // false for any other non-null string.
                            if (src.JZJTBJ != null) row.IsTheTag = src.JZJTBJ.Equals("1");
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATTransportInvoiceDeductionEntity> transportGrid = ReportHelper.GenerateForm<VATTransportInvoiceDeductionEntity>("VATTransportInvoiceDeduction", "VATTransportInvoiceDeduction", dTemplate["VATTransportInvoiceDeduction"].MBNR, transportRows, IsReadOnly);
                // Same rule as the deduction list: no list read means an emptied and rebound grid.
                if (transportData == null) {
                    transportGrid.DataSource.Clear();
                    transportGrid.DataBinding(transportGrid.DataSource);
                }
                // Rows whose kind in column 1 is exactly "3" get columns 2 through 9 set
                // read-only, eight cells in all. Column 1 itself and any column from 10 on stay
                // editable. Rows of other kinds keep the settings GenerateForm gave them.
                for (int rowIndex = 0; rowIndex < transportGrid.DataSource.Count; rowIndex++) {
                    string invoiceKind = transportGrid.GetCellValue("1", rowIndex.ToString(), false);
                    if (!string.IsNullOrEmpty(invoiceKind) && invoiceKind.Equals("3")) {
                        for (int column = 2; column < 10; column++) {
                            transportGrid.SetCellIsReadOnly(column.ToString(), rowIndex.ToString(), true);
                        }
                    }
                }
                reports.Add("VATTransportInvoiceDeduction", transportGrid);

                // 海关完税凭证抵扣清单
                List<VATTheCustomsDutyOnEntity> customsRows = ReportHelper.GetTemplate<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR);
                // Customs rows are growable like the transport list but not sorted, so they keep
                // the order the query returned.
                List<SB_YBNSR_ZZSHGWSPZDKQDEntity> customsData = null;
                if (tiVATTheCustomsDutyOn.Visibility == Visibility.Visible) {
                    customsData = ScreenSB_YBNSR_ZZSHGWSPZDKQD(new SB_YBNSR_ZZSHGWSPZDKQDEntity { CZWDBH = ReportKey });
                    if (customsData != null) {
                        while (customsRows.Count < customsData.Count) {
                            customsRows.Add(new VATTheCustomsDutyOnEntity());
                        }
                        for (int i = 0; i < customsData.Count; i++) {
                            SB_YBNSR_ZZSHGWSPZDKQDEntity src = customsData[i];
                            VATTheCustomsDutyOnEntity row = customsRows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.ZYSKSHM != null) row.PaymentNumber = src.ZYSKSHM;
                            if (src.JKKADM != null) row.ImportPortNo = src.JKKADM;
                            if (src.JKKAMC != null) row.ImportPortName = src.JKKAMC;
                            if (src.TFRQ.HasValue) row.IssuedDate = src.TFRQ.Value.ToString("yyyy-MM-dd HH:mm:ss");
                            if (src.SKJE.HasValue) row.TaxAmount = Convert.ToDecimal(src.SKJE).ToString();
                            // IsTheBack follows the same "1"-only rule as the other flags in this
                            // method.
                            if (src.JZJTBJ != null) row.IsTheBack = src.JZJTBJ.Equals("1");
                            if (src.BZ != null) row.Remark = src.BZ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATTheCustomsDutyOnEntity> customsGrid = ReportHelper.GenerateForm<VATTheCustomsDutyOnEntity>("VATTheCustomsDutyOn", "VATTheCustomsDutyOn", dTemplate["VATTheCustomsDutyOn"].MBNR, customsRows, IsReadOnly);
                // A hidden tab or a null list again leaves an empty customs grid rather than
                // template rows.
                if (customsData == null) {
                    customsGrid.DataSource.Clear();
                    customsGrid.DataBinding(customsGrid.DataSource);
                }
                reports.Add("VATTheCustomsDutyOn", customsGrid);

                // 成品油购销存情况明细表
                List<VATRefinedOilSalesToSaveEntity> oilRows = ReportHelper.GetTemplate<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR);
                List<SB_YBNSR_ZZSCPYGXCQKMXBEntity> oilData = null;
                if (tiVATRefinedOilSalesToSave.Visibility == Visibility.Visible) {
                    oilData = ScreenSB_YBNSR_ZZSCPYGXCQKMXB(new SB_YBNSR_ZZSCPYGXCQKMXBEntity { CZWDBH = ReportKey });
                    if (oilData != null) {
                        // Oil rows are sorted by CZWDXH and then grown to the record count, like
                        // the transport list.
                        oilData = oilData.OrderBy(item => item.CZWDXH).ToList();
                        while (oilRows.Count < oilData.Count) {
                            oilRows.Add(new VATRefinedOilSalesToSaveEntity());
                        }
                        for (int i = 0; i < oilData.Count; i++) {
                            SB_YBNSR_ZZSCPYGXCQKMXBEntity src = oilData[i];
                            VATRefinedOilSalesToSaveEntity row = oilRows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.YPXH != null) row.ProductTypeValue = src.YPXH;
                            // Each stock column maps one saved quantity or amount onto one row
                            // property, from opening stock through receipts and issues to closing
                            // stock. No balance is computed here; every figure shows exactly as
                            // saved.
                            if (src.QCZGSL.HasValue) row.CQKCZGSL = Convert.ToDecimal(src.QCZGSL).ToString();
                            if (src.QCDCSL.HasValue) row.CQKCDCSL = Convert.ToDecimal(src.QCDCSL).ToString();
                            if (src.QCZGJE.HasValue) row.CQKCZGJE = Convert.ToDecimal(src.QCZGJE).ToString();
                            if (src.QCDCJE.HasValue) row.CQKCDCJE = Convert.ToDecimal(src.QCDCJE).ToString();
                            if (src.RKZGSL.HasValue) row.BQRKZGSL = Convert.ToDecimal(src.RKZGSL).ToString();
                            if (src.RKDCSL.HasValue) row.BQRKDCSL = Convert.ToDecimal(src.RKDCSL).ToString();
                            if (src.RKZGJE.HasValue) row.BQRKZGJE = Convert.ToDecimal(src.RKZGJE).ToString();
                            if (src.RKDCJE.HasValue) row.BQRKDCJE = Convert.ToDecimal(src.RKDCJE).ToString();
                            if (src.CKYSSL.HasValue) row.BQCKYSBFSL = Convert.ToDecimal(src.CKYSSL).ToString();
                            if (src.CKYSJE.HasValue) row.BQCKYSBFLE = Convert.ToDecimal(src.CKYSJE).ToString();
                            if (src.CKZGSL.HasValue) row.BQCKFYSBFZGSL = Convert.ToDecimal(src.CKZGSL).ToString();
                            if (src.CKDCSL.HasValue) row.BQCKFYSBFDCSL = Convert.ToDecimal(src.CKDCSL).ToString();
                            if (src.CKZGJE.HasValue) row.BQCKFYSBFZGJE = Convert.ToDecimal(src.CKZGJE).ToString();
                            if (src.CKDCJE.HasValue) row.BQCKFYSBFDCJE = Convert.ToDecimal(src.CKDCJE).ToString();
                            if (src.QMZGSL.HasValue) row.QMKCZGSL = Convert.ToDecimal(src.QMZGSL).ToString();
                            if (src.QMDCSL.HasValue) row.QMKCDCSL = Convert.ToDecimal(src.QMDCSL).ToString();
                            if (src.QMZGJE.HasValue) row.QMKCZGJE = Convert.ToDecimal(src.QMZGJE).ToString();
                            if (src.QMDCJE.HasValue) row.QMKCDCJE = Convert.ToDecimal(src.QMDCJE).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATRefinedOilSalesToSaveEntity> oilGrid = ReportHelper.GenerateForm<VATRefinedOilSalesToSaveEntity>("VATRefinedOilSalesToSave", "VATRefinedOilSalesToSave", dTemplate["VATRefinedOilSalesToSave"].MBNR, oilRows, IsReadOnly);
                // A hidden tab or a null list leaves an empty oil grid.
                if (oilData == null) {
                    oilGrid.DataSource.Clear();
                    oilGrid.DataBinding(oilGrid.DataSource);
                }
                reports.Add("VATRefinedOilSalesToSave", oilGrid);

                // 部分产品销售统计表
                List<VATProductSalesStatisticsEntity> productSalesRows = ReportHelper.GetTemplate<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR);
                if (tiVATProductSalesStatistics.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_BFCPXSTJBEntity> productSalesData = ScreenSB_YBNSR_BFCPXSTJB(new SB_YBNSR_BFCPXSTJBEntity { CZWDBH = ReportKey });
                    if (productSalesData != null) {
                        for (int i = 0; i < productSalesData.Count; i++) {
                            SB_YBNSR_BFCPXSTJBEntity src = productSalesData[i];
                            VATProductSalesStatisticsEntity row = productSalesRows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.XSSL.HasValue) row.XSSL = Convert.ToDecimal(src.XSSL).ToString();
                            if (src.XSE.HasValue) row.XSE = Convert.ToDecimal(src.XSE).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATProductSalesStatisticsEntity> productSalesGrid = ReportHelper.GenerateForm<VATProductSalesStatisticsEntity>("VATProductSalesStatistics", "VATProductSalesStatistics", dTemplate["VATProductSalesStatistics"].MBNR, productSalesRows, IsReadOnly);
                reports.Add("VATProductSalesStatistics", productSalesGrid);

                // 减免税申报明细表 减税项目
                List<VATJSMSSBB_MX1Entity> derateMx1Rows = ReportHelper.GetTemplate<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", dTemplate["VATJSMSSBB_MX1"].MBNR);
                // The template's default rows are dropped at once, so this grid can show only rows
                // rebuilt from server records. With no usable records it is empty.
                derateMx1Rows.Clear();
                List<SB_YBNSR_ZZSJMSSBMXB_MX1Entity> derateMx1Data = null;
                if (tiVATDerateItem.Visibility == Visibility.Visible) {
                    derateMx1Data = ScreenSB_YBNSR_ZZSJMSSBMXB_MX1(new SB_YBNSR_ZZSJMSSBMXB_MX1Entity { CZWDBH = ReportKey });
                    if (derateMx1Data != null) {
                        // One new row is built per record instead of reusing template rows, so the
                        // row count follows the records that pass the filter below.
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX1Entity detail in derateMx1Data) {
                            VATJSMSSBB_MX1Entity row = new VATJSMSSBB_MX1Entity();
                            // A record whose JSXZMC is set but not found by Contains in any value
                            // of InitdicForJS gets no row. A null JSXZMC passes this check. The
                            // row created just above is then dropped without being added.
                            if (detail.JSXZMC != null && !InitdicForJS.Values.Any(s => s.Contains(detail.JSXZMC))) {
                                continue;
                            }
                            // These amounts go through Nullable.ToString directly, without the
                            // decimal conversion used in the schedules.
                            if (detail.BQFSE.HasValue) row.BQFSE = detail.BQFSE.ToString();
                            if (detail.BQSJDJSE.HasValue) row.BQSJDJSE = detail.BQSJDJSE.ToString();
                            if (detail.BQYDJSE.HasValue) row.BQYDJSE = detail.BQYDJSE.ToString();
                            // CZWDXH becomes the row's ID, so each rebuilt row keeps its saved
                            // sequence number.
                            if (detail.CZWDXH.HasValue) row.ID = Convert.ToInt32(detail.CZWDXH);
                            if (!string.IsNullOrEmpty(detail.JSXZDM)) row.JSXZDM = detail.JSXZDM;
                            if (!string.IsNullOrEmpty(detail.JSXZMC)) row.JSXZMC = detail.JSXZMC;
                            if (detail.QCYE.HasValue) row.QCYE = detail.QCYE.ToString();
                            if (detail.QMYE.HasValue) row.QMYE = detail.QMYE.ToString();
                            if (!string.IsNullOrEmpty(detail.ZJ)) row.ZJ = detail.ZJ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            derateMx1Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATJSMSSBB_MX1Entity> derateMx1Grid = ReportHelper.GenerateForm<VATJSMSSBB_MX1Entity>("VATJSMSSBB_MX1", "VATJSMSSBBMX1", dTemplate["VATJSMSSBB_MX1"].MBNR, derateMx1Rows, IsReadOnly);
                // Runs when the tab is hidden or the query returned null. The grid's DataSource is
                // then cleared and rebound, as for the other growable lists.
                if (derateMx1Data == null) {
                    derateMx1Grid.DataSource.Clear();
                    derateMx1Grid.DataBinding(derateMx1Grid.DataSource);
                }
                reports.Add("VATJSMSSBB_MX1", derateMx1Grid);

                // 减免税申报明细表 免税项目
                List<SB_YBNSR_ZZSJMSSBMXB_MX2Entity> derateMx2Data = null;
                // The exemption detail rebuilds its rows from scratch in the same way but applies
                // no InitdicForJS filter.
                List<VATJSMSSBB_MX2Entity> derateMx2Rows = ReportHelper.GetTemplate<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", dTemplate["VATJSMSSBB_MX2"].MBNR);
                derateMx2Rows.Clear();
                if (tiVATDerateItem.Visibility == Visibility.Visible) {
                    derateMx2Data = ScreenSB_YBNSR_ZZSJMSSBMXB_MX2(new SB_YBNSR_ZZSJMSSBMXB_MX2Entity { CZWDBH = ReportKey });
                    if (derateMx2Data != null) {
                        foreach (SB_YBNSR_ZZSJMSSBMXB_MX2Entity detail in derateMx2Data) {
                            VATJSMSSBB_MX2Entity row = new VATJSMSSBB_MX2Entity();
                            if (detail.CZWDXH.HasValue) row.ID = Convert.ToInt32(detail.CZWDXH);
                            if (detail.JXSE.HasValue) row.JXSE = detail.JXSE.ToString();
                            if (detail.KCHMSXSE.HasValue) row.KCHMSXSE = detail.KCHMSXSE.ToString();
                            if (detail.MSE.HasValue) row.MSE = detail.MSE.ToString();
                            // The exemption rows take their code and name from the same JSXZDM and
                            // JSXZMC server fields that the reduction detail uses. Here they are
                            // written to MSXZDM and MSXZMC.
                            if (!string.IsNullOrEmpty(detail.JSXZDM)) row.MSXZDM = detail.JSXZDM;
                            if (!string.IsNullOrEmpty(detail.JSXZMC)) row.MSXZMC = detail.JSXZMC;
                            if (detail.MZXSE.HasValue) row.MZXSE = detail.MZXSE.ToString();
                            if (detail.SJKCJE.HasValue) row.SJKCJE = detail.SJKCJE.ToString();
                            if (!string.IsNullOrEmpty(detail.ZJ)) row.ZJ = detail.ZJ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            derateMx2Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATJSMSSBB_MX2Entity> derateMx2Grid = ReportHelper.GenerateForm<VATJSMSSBB_MX2Entity>("VATJSMSSBB_MX2", "VATJSMSSBBMX2", dTemplate["VATJSMSSBB_MX2"].MBNR, derateMx2Rows, IsReadOnly);
                if (derateMx2Data == null) {
                    derateMx2Grid.DataSource.Clear();
                    derateMx2Grid.DataBinding(derateMx2Grid.DataSource);
                }
                reports.Add("VATJSMSSBB_MX2", derateMx2Grid);

                // 减免税申报明细表 合计
                List<VATJSMSSBB_MX3Entity> derateMx3Rows = ReportHelper.GetTemplate<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", dTemplate["VATJSMSSBB_MX3_201604"].MBNR);
                // The totals detail keeps fixed template rows and fills them by position. It is
                // not cleared when its list is missing.
                if (tiVATDerateItem.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSJMSSBMXB_MX3Entity> derateMx3Data = ScreenSB_YBNSR_ZZSJMSSBMXB_MX3(new SB_YBNSR_ZZSJMSSBMXB_MX3Entity { CZWDBH = ReportKey });
                    if (derateMx3Data != null) {
                        for (int i = 0; i < derateMx3Data.Count; i++) {
                            SB_YBNSR_ZZSJMSSBMXB_MX3Entity src = derateMx3Data[i];
                            VATJSMSSBB_MX3Entity row = derateMx3Rows[i];
                            if (src.CZWDXH.HasValue) row.ID = Convert.ToInt32(src.CZWDXH);
                            // The server fields of this detail are strings. They use the
                            // empty-string test and are copied as text with no conversion.
                            if (!string.IsNullOrEmpty(src.JXSE)) row.JXSE = src.JXSE;
                            if (!string.IsNullOrEmpty(src.KCHMSXSE)) row.KCHMSXSE = src.KCHMSXSE;
                            if (!string.IsNullOrEmpty(src.MSE)) row.MSE = src.MSE;
                            if (!string.IsNullOrEmpty(src.MZXSE)) row.MZXSE = src.MZXSE;
                            if (!string.IsNullOrEmpty(src.SJKCJE)) row.SJKCJE = src.SJKCJE;
                            if (!string.IsNullOrEmpty(src.XM)) row.XM = src.XM;
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATJSMSSBB_MX3Entity> derateMx3Grid = ReportHelper.GenerateForm<VATJSMSSBB_MX3Entity>("VATJSMSSBB_MX3_201604", "VATJSMSSBBMX3", dTemplate["VATJSMSSBB_MX3_201604"].MBNR, derateMx3Rows, IsReadOnly);
                reports.Add("VATJSMSSBB_MX3_201604", derateMx3Grid);

                // 电信企业分支机构汇总纳税信息 明细一
                List<VATDXQYFZJG_MX1Entity> telecomMx1Rows = ReportHelper.GetTemplate<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", dTemplate["VATDXQYFZJG_MX1"].MBNR);
                // Telecom detail one fills fixed template rows by position. A hidden tab leaves
                // them at their defaults.
                if (tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSDXQYFZJG_MX1Entity> telecomMx1Data = ScreenSB_YBNSR_ZZSDXQYFZJG_MX1(new SB_YBNSR_ZZSDXQYFZJG_MX1Entity { CZWDBH = ReportKey });
                    if (telecomMx1Data != null) {
                        for (int i = 0; i < telecomMx1Data.Count; i++) {
                            SB_YBNSR_ZZSDXQYFZJG_MX1Entity src = telecomMx1Data[i];
                            VATDXQYFZJG_MX1Entity row = telecomMx1Rows[i];
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            if (src.CBSE.HasValue) row.CBSE = src.CBSE.ToString();
                            if (src.CBXSE.HasValue) row.CBXSE = src.CBXSE.ToString();
                            // ID is parsed as an int from the text form of CZWDXH.
                            if (src.CZWDXH.HasValue) row.ID = int.Parse(src.CZWDXH.ToString());
                            if (src.SYSL.HasValue) row.SYSL = src.SYSL.ToString();
                            if (!string.IsNullOrEmpty(src.XM)) row.XM = src.XM;
                            if (src.XSE.HasValue) row.XSE = src.XSE.ToString();
                            if (src.YJSE.HasValue) row.YJSE = src.YJSE.ToString();
                            if (src.YSK.HasValue) row.YSK = src.YSK.ToString();
                            if (src.YZL.HasValue) row.YZL = src.YZL.ToString();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATDXQYFZJG_MX1Entity> telecomMx1Grid = ReportHelper.GenerateForm<VATDXQYFZJG_MX1Entity>("VATDXQYFZJG_MX1", "VATDXQYFZJGMX1", dTemplate["VATDXQYFZJG_MX1"].MBNR, telecomMx1Rows, IsReadOnly);
                reports.Add("VATDXQYFZJG_MX1", telecomMx1Grid);

                // 电信企业分支机构汇总纳税信息 明细二
                List<VATDXQYFZJG_MX2Entity> telecomMx2Rows = ReportHelper.GetTemplate<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", dTemplate["VATDXQYFZJG_MX2"].MBNR);
                List<SB_YBNSR_ZZSDXQYFZJG_MX2Entity> telecomMx2Data = null;
                if (tiVATDXQYFZJGHZNSXX.Visibility == Visibility.Visible) {
                    telecomMx2Data = ScreenSB_YBNSR_ZZSDXQYFZJG_MX2(new SB_YBNSR_ZZSDXQYFZJG_MX2Entity { CZWDBH = ReportKey });
                    if (telecomMx2Data != null) {
                        // The template rows are dropped only after a non-null list arrives. A
                        // blank row is appended before each record is read, so row i always
                        // exists. With a null list the rows survive here, but the clear after
                        // GenerateForm empties the grid anyway.
                        telecomMx2Rows.Clear();
                        for (int i = 0; i < telecomMx2Data.Count; i++) {
                            telecomMx2Rows.Add(new VATDXQYFZJG_MX2Entity());
                            SB_YBNSR_ZZSDXQYFZJG_MX2Entity src = telecomMx2Data[i];
                            VATDXQYFZJG_MX2Entity row = telecomMx2Rows[i];
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            if (src.CZWDXH.HasValue) row.ID = int.Parse(src.CZWDXH.ToString());
                            if (src.JE.HasValue) row.JE = src.JE.ToString();
                            if (src.JXSE.HasValue) row.JXSE = src.JXSE.ToString();
                            // The name field PZZLMC is written to the row's PZZL property.
                            if (!string.IsNullOrEmpty(src.PZZLMC)) row.PZZL = src.PZZLMC;
                            if (!string.IsNullOrEmpty(src.RZJHYF)) row.RZJHYF = src.RZJHYF;
                            if (src.SKSBJSFWF.HasValue) row.SKSBJSFWF = src.SKSBJSFWF.ToString();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATDXQYFZJG_MX2Entity> telecomMx2Grid = ReportHelper.GenerateForm<VATDXQYFZJG_MX2Entity>("VATDXQYFZJG_MX2", "VATDXQYFZJGMX2", dTemplate["VATDXQYFZJG_MX2"].MBNR, telecomMx2Rows, IsReadOnly);
                if (telecomMx2Data == null) {
                    telecomMx2Grid.DataSource.Clear();
                    telecomMx2Grid.DataBinding(telecomMx2Grid.DataSource);
                }
                reports.Add("VATDXQYFZJG_MX2", telecomMx2Grid);

                // 汇总纳税总机构信息
                ReportDataGrid<VATYBNSRZZSHZNSZJGXXEntity> headOfficeGrid = ReportHelper.GenerateForm<VATYBNSRZZSHZNSZJGXXEntity>("VATYBNSRZZSHZNSZJGXX", "VATYBNSRZZSHZNSZJGXX", dTemplate["VATYBNSRZZSHZNSZJGXX"].MBNR, IsReadOnly);
                if (tiVATHZNSQYFPB.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_HZNS_ZJGXXEntity> headOfficeData = ScreenSB_YBNSR_ZZS_HZNS_ZJGXX(new SB_YBNSR_ZZS_HZNS_ZJGXXEntity { CZWDBH = ReportKey });
                    if (headOfficeData != null) {
                        // Sorted by CZWDXH; the i-th record then overwrites the i-th DataSource
                        // row. The generated DataSource must hold at least as many rows as there
                        // are records.
                        headOfficeData = headOfficeData.OrderBy(item => item.CZWDXH).ToList();
                        for (int i = 0; i < headOfficeData.Count; i++) {
                            VATYBNSRZZSHZNSZJGXXEntity row = headOfficeGrid.DataSource[i];
                            // Unlike the other sections, these four fields are copied without a
                            // null test. A null from the server replaces the template value.
                            row.JE1 = headOfficeData[i].JE1;
                            row.JE2 = headOfficeData[i].JE2;
                            row.JE3 = headOfficeData[i].JE3;
                            row.ZJ = headOfficeData[i].ZJ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                reports.Add("VATYBNSRZZSHZNSZJGXX", headOfficeGrid);

                // 汇总纳税企业分支机构信息
                List<VATHZNSQY_FZJGXXEntity> branchRows = ReportHelper.GetTemplate<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR);
                List<SB_YBNSR_ZZSHZNSQY_FZJGXXEntity> branchData = null;
                if (tiVATHZNSQYFPB.Visibility == Visibility.Visible) {
                    branchData = ScreenSB_YBNSR_ZZSHZNSQY_FZJGXX(new SB_YBNSR_ZZSHZNSQY_FZJGXXEntity { CZWDBH = ReportKey });
                    if (branchData != null) {
                        // Branch rows are sorted by CZWDXH and then rebuilt from scratch. The
                        // template rows are dropped only when a list arrives.
                        branchData = branchData.OrderBy(item => item.CZWDXH).ToList();
                        branchRows.Clear();
                        for (int i = 0; i < branchData.Count; i++) {
                            branchRows.Add(new VATHZNSQY_FZJGXXEntity());
                            SB_YBNSR_ZZSHZNSQY_FZJGXXEntity src = branchData[i];
                            VATHZNSQY_FZJGXXEntity row = branchRows[i];
                            if (src.CZWDXH.HasValue) row.ID = int.Parse(src.CZWDXH.ToString());
                            if (!string.IsNullOrEmpty(src.NSRMC)) row.NSRMC = src.NSRMC;
                            if (!string.IsNullOrEmpty(src.NSRSBH)) row.NSRSBH = src.NSRSBH;
                            // Ratios are re-parsed as double and formatted with N10: ten decimals
                            // plus group separators in the current culture. Example: a stored 0.25
                            // shows as "0.2500000000", and 1234.5 as "1,234.5000000000" under an
                            // English culture.
                            if (src.YBHWLW_FPBL.HasValue) row.YBHWLW_FPBL = double.Parse(src.YBHWLW_FPBL.ToString()).ToString("N10");
                            if (src.YBHWLW_FPSE.HasValue) row.YBHWLW_FPSE = src.YBHWLW_FPSE.ToString();
                            if (src.YBHWLW_JZJTFPBL.HasValue) row.YBHWLW_JZJTFPBL = double.Parse(src.YBHWLW_JZJTFPBL.ToString()).ToString("N10");
                            if (src.YBHWLW_JZJTFPSE.HasValue) row.YBHWLW_JZJTFPSE = src.YBHWLW_JZJTFPSE.ToString();
                            if (src.YBHWLW_JZJTXSSR.HasValue) row.YBHWLW_JZJTXSSR = src.YBHWLW_JZJTXSSR.ToString();
                            if (src.YBHWLW_XSSR.HasValue) row.YBHWLW_XSSR = src.YBHWLW_XSSR.ToString();
                            if (src.YSFW_FPBL.HasValue) row.YSFW_FPBL = double.Parse(src.YSFW_FPBL.ToString()).ToString("N10");
                            if (src.YSFW_FPSE.HasValue) row.YSFW_FPSE = src.YSFW_FPSE.ToString();
                            if (src.YSFW_JXJTFPBL.HasValue) row.YSFW_JXJTFPBL = double.Parse(src.YSFW_JXJTFPBL.ToString()).ToString("N10");
                            if (src.YSFW_JXJTFPSE.HasValue) row.YSFW_JXJTFPSE = src.YSFW_JXJTFPSE.ToString();
                            if (src.YSFW_JXJTXSSR.HasValue) row.YSFW_JXJTXSSR = src.YSFW_JXJTXSSR.ToString();
                            if (src.YSFW_XSSR.HasValue) row.YSFW_XSSR = src.YSFW_XSSR.ToString();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATHZNSQY_FZJGXXEntity> branchGrid = ReportHelper.GenerateForm<VATHZNSQY_FZJGXXEntity>("VATHZNSQY_FZJGXX", "VATHZNSQYFZJGXX", dTemplate["VATHZNSQY_FZJGXX"].MBNR, branchRows, IsReadOnly);
                // Turns off the add and delete buttons for this grid. DataBinding then runs in
                // both cases, after the flag and after any clear, not only when the list is null
                // as in the other sections.
                branchGrid.isAddAndDeleteButton = false;
                if (branchData == null) {
                    branchGrid.DataSource.Clear();
                }
                branchGrid.DataBinding(branchGrid.DataSource);
                reports.Add("VATHZNSQY_FZJGXX", branchGrid);

                // 汇总纳税企业总机构信息
                if (tiVATHZNSQYFPB.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSHZNSQY_ZJGXXEntity> headOfficeInfo = ScreenSB_YBNSR_ZZSHZNSQY_ZJGXX(new SB_YBNSR_ZZSHZNSQY_ZJGXXEntity { CZWDBH = ReportKey });
                    if (headOfficeInfo != null && headOfficeInfo.Count > 0) {
                        SB_YBNSR_ZZSHZNSQY_ZJGXXEntity entry = headOfficeInfo[0];
                        txtZJG_NSRMC.Text = entry.NSRMC;
                        txtZJG_FDDBRMC.Text = entry.FDDBRMC;
                        txtZJG_YYDZ.Text = entry.YYDZ;
                        txtZJG_LXDH.Text = entry.LXDH;
                        // The bank name shown comes from listKHYH by matching KHYHDM to the stored
                        // YHDM. First throws InvalidOperationException when no entry matches,
                        // which ends the load through the outer catch. An empty YHDM leaves the
                        // combo text as it was.
                        if (!string.IsNullOrEmpty(entry.YHDM)) {
                            cmbKHYH.Text = listKHYH.Where(cur => cur.KHYHDM == entry.YHDM).First().KHYHMC;
                        }
                        ((TextBox)txtZJG_YHZH).Text = entry.YHZH;
                    }
                }

                // 附表五
                List<VATFB5Entity> schedule5Rows = ReportHelper.GetTemplate<VATFB5Entity>("VATFB5", dTemplate["VATFB5"].MBNR);
                // Schedule five fills fixed template rows by position. A hidden tab leaves the
                // template rows.
                if (tiAttachedTable5.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSSBFB5Entity> schedule5Data = ScreenSB_YBNSR_ZZSSBFB5(new SB_YBNSR_ZZSSBFB5Entity { CZWDBH = ReportKey });
                    if (schedule5Data != null) {
                        for (int i = 0; i < schedule5Data.Count; i++) {
                            SB_YBNSR_ZZSSBFB5Entity src = schedule5Data[i];
                            VATFB5Entity row = schedule5Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            // These amounts are turned into text by Nullable.ToString, without
                            // passing through Convert.ToDecimal.
                            if (src.QCDDKBDCJXSE.HasValue) row.QCDDKBDCJXSE = src.QCDDKBDCJXSE.ToString();
                            if (src.BQBDCJXSEZJE.HasValue) row.BQBDCJXSEZJE = src.BQBDCJXSEZJE.ToString();
                            if (src.BQKDKBDCJXSE.HasValue) row.BQKDKBDCJXSE = src.BQKDKBDCJXSE.ToString();
                            if (src.BQYYBDDKJXSE.HasValue) row.BQYYBDDKJXSE = src.BQYYBDDKJXSE.ToString();
                            if (src.QMDDKBDCJXSE.HasValue) row.QMDDKBDCJXSE = src.QMDDKBDCJXSE.ToString();
                            if (src.BQZCDDDKBDCJXSE.HasValue) row.BQZCDDDKBDCJXSE = src.BQZCDDDKBDCJXSE.ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATFB5Entity> schedule5Grid = ReportHelper.GenerateForm<VATFB5Entity>("VATFB5", "VATFB5", dTemplate["VATFB5"].MBNR, schedule5Rows, IsReadOnly);
                reports.Add("VATFB5", schedule5Grid);

                // 本期抵扣进项税额结构明细表
                List<VATBQDKJXSEJGMXBEntity> inputStructureRows = ReportHelper.GetTemplate<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR);
                if (tiVATBQDKJXSEJGMXB.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity> inputStructureData = ScreenSB_YBNSR_ZZSSBBQDKJXSEJGMXB(new SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity { CZWDBH = ReportKey });
                    // Records are sorted by CZWDXH and matched to template rows by position. The
                    // extra null test on the template list joins the usual one on the records.
                    if (inputStructureRows != null && inputStructureData != null) {
                        inputStructureData = inputStructureData.OrderBy(item => item.CZWDXH).ToList();
                        for (int i = 0; i < inputStructureData.Count; i++) {
                            SB_YBNSR_ZZSSBBQDKJXSEJGMXBEntity src = inputStructureData[i];
                            VATBQDKJXSEJGMXBEntity row = inputStructureRows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.XM)) row.XM = src.XM;
                            if (!string.IsNullOrEmpty(src.LC)) row.LC = src.LC;
                            if (src.JE.HasValue) row.JE = Convert.ToDecimal(src.JE).ToString();
                            if (src.SE.HasValue) row.SE = Convert.ToDecimal(src.SE).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATBQDKJXSEJGMXBEntity> inputStructureGrid = ReportHelper.GenerateForm<VATBQDKJXSEJGMXBEntity>("VATBQDKJXSEJGMXB", "VATBQDKJXSEJGMXB", dTemplate["VATBQDKJXSEJGMXB"].MBNR, inputStructureRows, IsReadOnly);
                // Centres the cell at column 1, row 0 of the input-tax structure grid.
                inputStructureGrid.SetCellAlignment("1", "0", TextAlignment.Center);
                reports.Add("VATBQDKJXSEJGMXB", inputStructureGrid);

                // 铁路建设基金纳税申报表
                List<VATTLJSJJNSSBBEntity> railwayFundRows = ReportHelper.GetTemplate<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", dTemplate["VATTLJSJJNSSBB"].MBNR);
                if (tiVATTLJSJJNSSBB.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZSSBTLJSJJNSSBBEntity> railwayFundData = ScreenSB_YBNSR_ZZSSBTLJSJJNSSBB(new SB_YBNSR_ZZSSBTLJSJJNSSBBEntity { CZWDBH = ReportKey });
                    // Railway-fund rows are filled by position with no sort.
                    if (railwayFundRows != null && railwayFundData != null) {
                        for (int i = 0; i < railwayFundData.Count; i++) {
                            SB_YBNSR_ZZSSBTLJSJJNSSBBEntity src = railwayFundData[i];
                            VATTLJSJJNSSBBEntity row = railwayFundRows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.XM)) row.XM = src.XM;
                            if (src.DQSBS.HasValue) row.DQSBS = Convert.ToDecimal(src.DQSBS).ToString();
                            if (src.BNSBLJ.HasValue) row.BNSBLJ = Convert.ToDecimal(src.BNSBLJ).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATTLJSJJNSSBBEntity> railwayFundGrid = ReportHelper.GenerateForm<VATTLJSJJNSSBBEntity>("VATTLJSJJNSSBB", "VATTLJSJJNSSBB", dTemplate["VATTLJSJJNSSBB"].MBNR, railwayFundRows, IsReadOnly);
                reports.Add("VATTLJSJJNSSBB", railwayFundGrid);

                // 营改增税负分析测算明细表
                List<SB_YBNSR_ZZS_YGZSFFXCSMXBEntity> reformData = null;
                List<VATYGZSFFXCSMXBEntity> reformRows = ReportHelper.GetTemplate<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", dTemplate["VATYGZSFFXCSMXB"].MBNR);
                // The template rows are dropped at once. The grid shows only rows built from
                // records, or nothing when the tab is hidden or the list is null.
                reformRows.Clear();
                if (tiVATYGZSFFXCSMXB.Visibility == Visibility.Visible) {
                    reformData = ScreenSB_YBNSR_ZZS_YGZSFFXCSMXB(new SB_YBNSR_ZZS_YGZSFFXCSMXBEntity { CZWDBH = ReportKey });
                    if (reformRows != null && reformData != null) {
                        for (int i = 0; i < reformData.Count; i++) {
                            SB_YBNSR_ZZS_YGZSFFXCSMXBEntity src = reformData[i];
                            VATYGZSFFXCSMXBEntity row = new VATYGZSFFXCSMXBEntity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.YSXMDM)) row.YSXMDM = src.YSXMDM;
                            if (src.YSXMMC != null) row.YSXMMC = src.YSXMMC;
                            if (src.YYS_BQFSE.HasValue) row.YYS_BQFSE = Convert.ToDecimal(src.YYS_BQFSE).ToString();
                            if (src.YYS_BQSJKCJE.HasValue) row.YYS_BQSJKCJE = Convert.ToDecimal(src.YYS_BQSJKCJE).ToString();
                            if (src.YYS_BQYE.HasValue) row.YYS_BQYE = Convert.ToDecimal(src.YYS_BQYE).ToString();
                            if (src.YYS_BQYKCJE.HasValue) row.YYS_BQYKCJE = Convert.ToDecimal(src.YYS_BQYKCJE).ToString();
                            if (src.YYS_QCYE.HasValue) row.YYS_QCYE = Convert.ToDecimal(src.YYS_QCYE).ToString();
                            if (src.YYS_YSYYE.HasValue) row.YYS_YSYYE = Convert.ToDecimal(src.YYS_YSYYE).ToString();
                            if (src.ZZS_BHSXSE.HasValue) row.ZZS_BHSXSE = Convert.ToDecimal(src.ZZS_BHSXSE).ToString();
                            if (src.ZZS_FWBDC.HasValue) row.ZZS_FWBDC = Convert.ToDecimal(src.ZZS_FWBDC).ToString();
                            if (src.YYSSL.HasValue) row.YYSSL = Convert.ToDecimal(src.YYSSL).ToString();
                            if (src.ZZS_JSHJ.HasValue) row.ZZS_JSHJ = Convert.ToDecimal(src.ZZS_JSHJ).ToString();
                            if (src.ZZS_KCH_XXSE.HasValue) row.ZZS_KCH_XXSE = Convert.ToDecimal(src.ZZS_KCH_XXSE).ToString();
                            if (src.YYS_YYSYNSE.HasValue) row.YYS_YYSYNSE = Convert.ToDecimal(src.YYS_YYSYNSE).ToString();
                            if (src.ZZS_KCH_HSXSE.HasValue) row.ZZS_KCH_HSXSE = Convert.ToDecimal(src.ZZS_KCH_HSXSE).ToString();
                            if (src.ZZS_XXSE.HasValue) row.ZZS_XXSE = Convert.ToDecimal(src.ZZS_XXSE).ToString();
                            if (src.ZZS_ZZSYNSE.HasValue) row.ZZS_ZZSYNSE = Convert.ToDecimal(src.ZZS_ZZSYNSE).ToString();
                            if (src.ZZSSLHZSL.HasValue) row.ZZSSLHZSL = Convert.ToDecimal(src.ZZSSLHZSL).ToString();
                            // BBXMBM is stored in YYS_YYXMZJ, a property with a different name.
                            if (!string.IsNullOrEmpty(src.BBXMBM)) row.YYS_YYXMZJ = src.BBXMBM;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            reformRows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATYGZSFFXCSMXBEntity> reformGrid = ReportHelper.GenerateForm<VATYGZSFFXCSMXBEntity>("VATYGZSFFXCSMXB", "VATYGZSFFXCSMXB", dTemplate["VATYGZSFFXCSMXB"].MBNR, reformRows, IsReadOnly);
                // A hidden tab or a null list leaves an empty grid, as with the other rebuilt
                // lists.
                if (reformData == null) {
                    reformGrid.DataSource.Clear();
                    reformGrid.DataBinding(reformGrid.DataSource);
                }
                reports.Add("VATYGZSFFXCSMXB", reformGrid);

                // 邮政企业分支机构信息传递单 明细一
                List<VATYZQY_XXCDD_MX1Entity> postalMx1Rows = ReportHelper.GetTemplate<VATYZQY_XXCDD_MX1Entity>("VATYZQY_XXCDD_MX1", dTemplate["VATYZQY_XXCDD_MX1"].MBNR);
                // Postal detail one fills fixed template rows by position. Detail two below
                // rebuilds its rows from scratch.
                if (tiVATYZQYFZJGZZSHZNSXXCDD.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity> postalMx1Data = ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX1(new SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity { CZWDBH = ReportKey });
                    if (postalMx1Rows != null && postalMx1Data != null) {
                        for (int i = 0; i < postalMx1Data.Count; i++) {
                            SB_YBNSR_ZZS_YZQY_XXCDD_MX1Entity src = postalMx1Data[i];
                            VATYZQY_XXCDD_MX1Entity row = postalMx1Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            if (src.CBSE.HasValue) row.CBSE = Convert.ToDecimal(src.CBSE).ToString();
                            if (src.CBXSE.HasValue) row.CBXSE = Convert.ToDecimal(src.CBXSE).ToString();
                            if (src.SYSL.HasValue) row.SYSL = Convert.ToDecimal(src.SYSL).ToString();
                            if (src.XSE.HasValue) row.XSE = Convert.ToDecimal(src.XSE).ToString();
                            if (src.YDK.HasValue) row.YDK = Convert.ToDecimal(src.YDK).ToString();
                            if (src.YJSE.HasValue) row.YJSE = Convert.ToDecimal(src.YJSE).ToString();
                            if (!string.IsNullOrEmpty(src.ZSXM)) row.ZSXM = src.ZSXM;
                            if (src.YZL.HasValue) row.YZL = Convert.ToDecimal(src.YZL).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATYZQY_XXCDD_MX1Entity> postalMx1Grid = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX1Entity>("VATYZQY_XXCDD_MX1", "VATYZQY_XXCDD_MX1", dTemplate["VATYZQY_XXCDD_MX1"].MBNR, postalMx1Rows, IsReadOnly);
                reports.Add("VATYZQY_XXCDD_MX1", postalMx1Grid);

                // 邮政企业分支机构信息传递单 明细二
                List<SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity> postalMx2Data = null;
                List<VATYZQY_XXCDD_MX2Entity> postalMx2Rows = ReportHelper.GetTemplate<VATYZQY_XXCDD_MX2Entity>("VATYZQY_XXCDD_MX2", dTemplate["VATYZQY_XXCDD_MX2"].MBNR);
                // The template rows are dropped at once, so the grid carries only rows built from
                // records.
                postalMx2Rows.Clear();
                if (tiVATYZQYFZJGZZSHZNSXXCDD.Visibility == Visibility.Visible) {
                    postalMx2Data = ScreenSB_YBNSR_ZZS_YZQY_XXCDD_MX2(new SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity { CZWDBH = ReportKey });
                    if (postalMx2Rows != null && postalMx2Data != null) {
                        for (int i = 0; i < postalMx2Data.Count; i++) {
                            SB_YBNSR_ZZS_YZQY_XXCDD_MX2Entity src = postalMx2Data[i];
                            VATYZQY_XXCDD_MX2Entity row = new VATYZQY_XXCDD_MX2Entity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            if (src.JE.HasValue) row.JE = Convert.ToDecimal(src.JE).ToString();
                            if (src.JXSE.HasValue) row.JXSE = Convert.ToDecimal(src.JXSE).ToString();
                            if (!string.IsNullOrEmpty(src.PZZL)) row.PZZL = src.PZZL;
                            // RZYF is tested against null rather than HasValue before it goes
                            // through Convert.ToDecimal.
                            if (src.RZYF != null) row.RZYF = Convert.ToDecimal(src.RZYF).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            postalMx2Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATYZQY_XXCDD_MX2Entity> postalMx2Grid = ReportHelper.GenerateForm<VATYZQY_XXCDD_MX2Entity>("VATYZQY_XXCDD_MX2", "VATYZQY_XXCDD_MX2", dTemplate["VATYZQY_XXCDD_MX2"].MBNR, postalMx2Rows, IsReadOnly);
                if (postalMx2Data == null) {
                    postalMx2Grid.DataSource.Clear();
                    postalMx2Grid.DataBinding(postalMx2Grid.DataSource);
                }
                reports.Add("VATYZQY_XXCDD_MX2", postalMx2Grid);

                // 铁路运输企业分支机构信息传递单 明细一
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity> railwayMx1Data = null;
                List<VATTLQY_XXCDD_MX1Entity> railwayMx1Rows = ReportHelper.GetTemplate<VATTLQY_XXCDD_MX1Entity>("VATTLQY_XXCDD_MX1", dTemplate["VATTLQY_XXCDD_MX1"].MBNR);
                // Railway detail one keeps fixed template rows filled by position. Detail two
                // rebuilds from scratch, like the postal pair.
                if (tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility == Visibility.Visible) {
                    railwayMx1Data = ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX1(new SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity { CZWDBH = ReportKey });
                    if (railwayMx1Rows != null && railwayMx1Data != null) {
                        for (int i = 0; i < railwayMx1Data.Count; i++) {
                            SB_YBNSR_ZZS_TLQY_XXCDD_MX1Entity src = railwayMx1Data[i];
                            VATTLQY_XXCDD_MX1Entity row = railwayMx1Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.CBSE.HasValue) row.CBSE = Convert.ToDecimal(src.CBSE).ToString();
                            if (src.CBXSE.HasValue) row.CBXSE = Convert.ToDecimal(src.CBXSE).ToString();
                            if (src.SL.HasValue) row.SL = Convert.ToDecimal(src.SL).ToString();
                            if (src.TLJSJJ.HasValue) row.TLJSJJ = Convert.ToDecimal(src.TLJSJJ).ToString();
                            if (src.XSE.HasValue) row.XSE = Convert.ToDecimal(src.XSE).ToString();
                            if (src.YJSE.HasValue) row.YJSE = Convert.ToDecimal(src.YJSE).ToString();
                            if (src.YZL.HasValue) row.YZL = Convert.ToDecimal(src.YZL).ToString();
                            if (!string.IsNullOrEmpty(src.ZSXM)) row.ZSXM = src.ZSXM;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATTLQY_XXCDD_MX1Entity> railwayMx1Grid = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX1Entity>("VATTLQY_XXCDD_MX1", "VATTLQY_XXCDD_MX1", dTemplate["VATTLQY_XXCDD_MX1"].MBNR, railwayMx1Rows, IsReadOnly);
                reports.Add("VATTLQY_XXCDD_MX1", railwayMx1Grid);

                // 铁路运输企业分支机构信息传递单 明细二
                List<SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity> railwayMx2Data = null;
                List<VATTLQY_XXCDD_MX2Entity> railwayMx2Rows = ReportHelper.GetTemplate<VATTLQY_XXCDD_MX2Entity>("VATTLQY_XXCDD_MX2", dTemplate["VATTLQY_XXCDD_MX2"].MBNR);
                railwayMx2Rows.Clear();
                if (tiVATTLYSQYFZJGZZSHZNXXCDD.Visibility == Visibility.Visible) {
                    railwayMx2Data = ScreenSB_YBNSR_ZZS_TLQY_XXCDD_MX2(new SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity { CZWDBH = ReportKey });
                    if (railwayMx2Rows != null && railwayMx2Data != null) {
                        for (int i = 0; i < railwayMx2Data.Count; i++) {
                            SB_YBNSR_ZZS_TLQY_XXCDD_MX2Entity src = railwayMx2Data[i];
                            VATTLQY_XXCDD_MX2Entity row = new VATTLQY_XXCDD_MX2Entity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            if (!string.IsNullOrEmpty(src.FPDM)) row.FPDM = src.FPDM;
                            if (src.JE.HasValue) row.JE = Convert.ToDecimal(src.JE).ToString();
                            if (src.JXSE.HasValue) row.JXSE = Convert.ToDecimal(src.JXSE).ToString();
                            // RZJHYF is copied as text whenever it is not null, so an empty string
                            // is kept.
                            if (src.RZJHYF != null) row.RZJHYF = src.RZJHYF;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            railwayMx2Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATTLQY_XXCDD_MX2Entity> railwayMx2Grid = ReportHelper.GenerateForm<VATTLQY_XXCDD_MX2Entity>("VATTLQY_XXCDD_MX2", "VATTLQY_XXCDD_MX2", dTemplate["VATTLQY_XXCDD_MX2"].MBNR, railwayMx2Rows, IsReadOnly);
                if (railwayMx2Data == null) {
                    railwayMx2Grid.DataSource.Clear();
                    railwayMx2Grid.DataBinding(railwayMx2Grid.DataSource);
                }
                reports.Add("VATTLQY_XXCDD_MX2", railwayMx2Grid);

                // 汇总纳税企业通用传递单 明细一
                List<SB_YBNSR_ZZS_HZTYCDD_MX1Entity> generalMx1Data = null;
                List<VATHZTYCDD_MX1Entity> generalMx1Rows = ReportHelper.GetTemplate<VATHZTYCDD_MX1Entity>("VATHZTYCDD_MX1", dTemplate["VATHZTYCDD_MX1"].MBNR);
                generalMx1Rows.Clear();
                // Both general transfer details rebuild their rows from scratch and share one tab
                // check. A hidden tab gives two empty grids.
                if (tiVATHZNQYTYCDD.Visibility == Visibility.Visible) {
                    generalMx1Data = ScreenSB_YBNSR_ZZS_HZTYCDD_MX1(new SB_YBNSR_ZZS_HZTYCDD_MX1Entity { CZWDBH = ReportKey });
                    if (generalMx1Rows != null && generalMx1Data != null) {
                        for (int i = 0; i < generalMx1Data.Count; i++) {
                            SB_YBNSR_ZZS_HZTYCDD_MX1Entity src = generalMx1Data[i];
                            VATHZTYCDD_MX1Entity row = new VATHZTYCDD_MX1Entity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.FPSK.HasValue) row.FPSK = Convert.ToDecimal(src.FPSK).ToString();
                            if (src.YJSK.HasValue) row.YJSK = Convert.ToDecimal(src.YJSK).ToString();
                            if (src.YNSE.HasValue) row.YNSE = Convert.ToDecimal(src.YNSE).ToString();
                            if (src.YSXM != null) row.YSXM = src.YSXM;
                            if (src.YSXSSR.HasValue) row.YSXSSR = Convert.ToDecimal(src.YSXSSR).ToString();
                            if (src.YZL.HasValue) row.YZL = Convert.ToDecimal(src.YZL).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            generalMx1Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATHZTYCDD_MX1Entity> generalMx1Grid = ReportHelper.GenerateForm<VATHZTYCDD_MX1Entity>("VATHZTYCDD_MX1", "VATHZTYCDDMX1", dTemplate["VATHZTYCDD_MX1"].MBNR, generalMx1Rows, IsReadOnly);
                if (generalMx1Data == null) {
                    generalMx1Grid.DataSource.Clear();
                    generalMx1Grid.DataBinding(generalMx1Grid.DataSource);
                }
                reports.Add("VATHZTYCDD_MX1", generalMx1Grid);

                // 汇总纳税企业通用传递单 明细二
                List<SB_YBNSR_ZZS_HZTYCDD_MX2Entity> generalMx2Data = null;
                List<VATHZTYCDD_MX2Entity> generalMx2Rows = ReportHelper.GetTemplate<VATHZTYCDD_MX2Entity>("VATHZTYCDD_MX2", dTemplate["VATHZTYCDD_MX2"].MBNR);
                generalMx2Rows.Clear();
                // Detail two follows the same rebuild-and-clear pattern as detail one.
                if (tiVATHZNQYTYCDD.Visibility == Visibility.Visible) {
                    generalMx2Data = ScreenSB_YBNSR_ZZS_HZTYCDD_MX2(new SB_YBNSR_ZZS_HZTYCDD_MX2Entity { CZWDBH = ReportKey });
                    if (generalMx2Rows != null && generalMx2Data != null) {
                        for (int i = 0; i < generalMx2Data.Count; i++) {
                            SB_YBNSR_ZZS_HZTYCDD_MX2Entity src = generalMx2Data[i];
                            VATHZTYCDD_MX2Entity row = new VATHZTYCDD_MX2Entity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.BQFSJX.HasValue) row.BQFSJX = Convert.ToDecimal(src.BQFSJX).ToString();
                            if (src.BQSJDKE.HasValue) row.BQSJDKE = Convert.ToDecimal(src.BQSJDKE).ToString();
                            if (src.FZCSS.HasValue) row.FZCSS = Convert.ToDecimal(src.FZCSS).ToString();
                            if (src.MSHWY.HasValue) row.MSHWY = Convert.ToDecimal(src.MSHWY).ToString();
                            if (src.QT.HasValue) row.QT = Convert.ToDecimal(src.QT).ToString();
                            if (src.XJ.HasValue) row.XJ = Convert.ToDecimal(src.XJ).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            generalMx2Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATHZTYCDD_MX2Entity> generalMx2Grid = ReportHelper.GenerateForm<VATHZTYCDD_MX2Entity>("VATHZTYCDD_MX2", "VATHZTYCDDMX2", dTemplate["VATHZTYCDD_MX2"].MBNR, generalMx2Rows, IsReadOnly);
                if (generalMx2Data == null) {
                    generalMx2Grid.DataSource.Clear();
                    generalMx2Grid.DataBinding(generalMx2Grid.DataSource);
                }
                reports.Add("VATHZTYCDD_MX2", generalMx2Grid);

                // 航空运输企业分支机构传递单 明细一
                List<VATHKQY_XXCDD_MX1Entity> airlineMx1Rows = ReportHelper.GetTemplate<VATHKQY_XXCDD_MX1Entity>("VATHKQY_XXCDD_MX1", dTemplate["VATHKQY_XXCDD_MX1"].MBNR);
                // Airline detail one fills fixed template rows by position. Detail two rebuilds
                // from scratch.
                if (tiVATHKYSQYFZJGCDD.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity> airlineMx1Data = ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX1(new SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity { CZWDBH = ReportKey });
                    if (airlineMx1Rows != null && airlineMx1Data != null) {
                        for (int i = 0; i < airlineMx1Data.Count; i++) {
                            SB_YBNSR_ZZS_HKQY_XXCDD_MX1Entity src = airlineMx1Data[i];
                            VATHKQY_XXCDD_MX1Entity row = airlineMx1Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.BJSE.HasValue) row.BJSE = Convert.ToDecimal(src.BJSE).ToString();
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            if (src.XSE.HasValue) row.XSE = Convert.ToDecimal(src.XSE).ToString();
                            if (src.YJSK.HasValue) row.YJSK = Convert.ToDecimal(src.YJSK).ToString();
                            if (src.YZL.HasValue) row.YZL = Convert.ToDecimal(src.YZL).ToString();
                            if (!string.IsNullOrEmpty(src.ZSXM)) row.ZSXM = src.ZSXM;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATHKQY_XXCDD_MX1Entity> airlineMx1Grid = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX1Entity>("VATHKQY_XXCDD_MX1", "VATHKQY_XXCDD_MX1", dTemplate["VATHKQY_XXCDD_MX1"].MBNR, airlineMx1Rows, IsReadOnly);
                reports.Add("VATHKQY_XXCDD_MX1", airlineMx1Grid);

                // 航空运输企业分支机构传递单 明细二
                List<SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity> airlineMx2Data = null;
                List<VATHKQY_XXCDD_MX2Entity> airlineMx2Rows = ReportHelper.GetTemplate<VATHKQY_XXCDD_MX2Entity>("VATHKQY_XXCDD_MX2", dTemplate["VATHKQY_XXCDD_MX2"].MBNR);
                airlineMx2Rows.Clear();
                if (tiVATHKYSQYFZJGCDD.Visibility == Visibility.Visible) {
                    airlineMx2Data = ScreenSB_YBNSR_ZZS_HKQY_XXCDD_MX2(new SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity { CZWDBH = ReportKey });
                    if (airlineMx2Rows != null && airlineMx2Data != null) {
                        for (int i = 0; i < airlineMx2Data.Count; i++) {
                            SB_YBNSR_ZZS_HKQY_XXCDD_MX2Entity src = airlineMx2Data[i];
                            VATHKQY_XXCDD_MX2Entity row = new VATHKQY_XXCDD_MX2Entity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            if (!string.IsNullOrEmpty(src.FPDM)) row.FPDM = src.FPDM;
                            if (src.JE.HasValue) row.JE = Convert.ToDecimal(src.JE).ToString();
                            if (src.JXSE.HasValue) row.JXSE = Convert.ToDecimal(src.JXSE).ToString();
                            if (src.RZJHYF != null) row.RZJHYF = src.RZJHYF;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            airlineMx2Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATHKQY_XXCDD_MX2Entity> airlineMx2Grid = ReportHelper.GenerateForm<VATHKQY_XXCDD_MX2Entity>("VATHKQY_XXCDD_MX2", "VATHKQY_XXCDD_MX2", dTemplate["VATHKQY_XXCDD_MX2"].MBNR, airlineMx2Rows, IsReadOnly);
                if (airlineMx2Data == null) {
                    airlineMx2Grid.DataSource.Clear();
                    airlineMx2Grid.DataBinding(airlineMx2Grid.DataSource);
                }
                reports.Add("VATHKQY_XXCDD_MX2", airlineMx2Grid);

                // 电力企业增值税销项税额和进项税额传递单 明细一
                List<SB_YBNSR_ZZS_DLQY_CDD_MX1Entity> powerMx1Data = null;
                List<VATDLQY_CDD_MX1Entity> powerMx1Rows = ReportHelper.GetTemplate<VATDLQY_CDD_MX1Entity>("VATDLQY_CDD_MX1", dTemplate["VATDLQY_CDD_MX1"].MBNR);
                powerMx1Rows.Clear();
                // The three electric-enterprise details are gated on AgentEnterpriseTabItem, the
                // same tab that decides whether the header at the top of the method is loaded.
                if (AgentEnterpriseTabItem.Visibility == Visibility.Visible) {
                    powerMx1Data = ScreenSB_YBNSR_ZZS_DLQY_CDD_MX1(new SB_YBNSR_ZZS_DLQY_CDD_MX1Entity { CZWDBH = ReportKey });
                    if (powerMx1Rows != null && powerMx1Data != null) {
                        for (int i = 0; i < powerMx1Data.Count; i++) {
                            SB_YBNSR_ZZS_DLQY_CDD_MX1Entity src = powerMx1Data[i];
                            VATDLQY_CDD_MX1Entity row = new VATDLQY_CDD_MX1Entity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.BZSDJWFY.HasValue) row.BZSDJWFY = Convert.ToDecimal(src.BZSDJWFY).ToString();
                            if (src.DESLFYZL.HasValue) row.DESLFYZL = Convert.ToDecimal(src.DESLFYZL).ToString();
                            if (src.DJ.HasValue) row.DJ = Convert.ToDecimal(src.DJ).ToString();
                            if (src.SDSR.HasValue) row.SDSR = Convert.ToDecimal(src.SDSR).ToString();
                            if (src.XSDL.HasValue) row.XSDL = Convert.ToDecimal(src.XSDL).ToString();
                            if (src.YSJWFY.HasValue) row.YSJWFY = Convert.ToDecimal(src.YSJWFY).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            powerMx1Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATDLQY_CDD_MX1Entity> powerMx1Grid = ReportHelper.GenerateForm<VATDLQY_CDD_MX1Entity>("VATDLQY_CDD_MX1", "VATDLQYCDDMX1", dTemplate["VATDLQY_CDD_MX1"].MBNR, powerMx1Rows, IsReadOnly);
                if (powerMx1Data == null) {
                    powerMx1Grid.DataSource.Clear();
                    powerMx1Grid.DataBinding(powerMx1Grid.DataSource);
                }
                reports.Add("VATDLQY_CDD_MX1", powerMx1Grid);

                // 电力企业增值税销项税额和进项税额传递单 明细二
                List<SB_YBNSR_ZZS_DLQY_CDD_MX2Entity> powerMx2Data = null;
                List<VATDLQY_CDD_MX2Entity> powerMx2Rows = ReportHelper.GetTemplate<VATDLQY_CDD_MX2Entity>("VATDLQY_CDD_MX2", dTemplate["VATDLQY_CDD_MX2"].MBNR);
                powerMx2Rows.Clear();
                // Detail two rebuilds its rows from scratch like detail one, and is emptied after
                // GenerateForm when no list was read.
                if (AgentEnterpriseTabItem.Visibility == Visibility.Visible) {
                    powerMx2Data = ScreenSB_YBNSR_ZZS_DLQY_CDD_MX2(new SB_YBNSR_ZZS_DLQY_CDD_MX2Entity { CZWDBH = ReportKey });
                    if (powerMx2Rows != null && powerMx2Data != null) {
                        for (int i = 0; i < powerMx2Data.Count; i++) {
                            SB_YBNSR_ZZS_DLQY_CDD_MX2Entity src = powerMx2Data[i];
                            VATDLQY_CDD_MX2Entity row = new VATDLQY_CDD_MX2Entity();
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.BQFSJX.HasValue) row.BQFSJX = Convert.ToDecimal(src.BQFSJX).ToString();
                            if (src.BQSJDKJX.HasValue) row.BQSJDKJX = Convert.ToDecimal(src.BQSJDKJX).ToString();
                            if (src.FZCSS.HasValue) row.FZCSS = Convert.ToDecimal(src.FZCSS).ToString();
                            if (src.MSHWY.HasValue) row.MSHWY = Convert.ToDecimal(src.MSHWY).ToString();
                            if (src.ZR.HasValue) row.ZR = Convert.ToDecimal(src.ZR).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                            powerMx2Rows.Add(row);
                        }
                    }
                }
                ReportDataGrid<VATDLQY_CDD_MX2Entity> powerMx2Grid = ReportHelper.GenerateForm<VATDLQY_CDD_MX2Entity>("VATDLQY_CDD_MX2", "VATDLQYCDDMX2", dTemplate["VATDLQY_CDD_MX2"].MBNR, powerMx2Rows, IsReadOnly);
                if (powerMx2Data == null) {
                    powerMx2Grid.DataSource.Clear();
                    powerMx2Grid.DataBinding(powerMx2Grid.DataSource);
                }
                reports.Add("VATDLQY_CDD_MX2", powerMx2Grid);

                // 电力企业增值税销项税额和进项税额传递单 明细三
                List<VATDLQY_CDD_MX3Entity> powerMx3Rows = ReportHelper.GetTemplate<VATDLQY_CDD_MX3Entity>("VATDLQY_CDD_MX3", dTemplate["VATDLQY_CDD_MX3"].MBNR);
                // Detail three keeps fixed template rows filled by position. It is not cleared
                // when the tab is hidden.
                if (AgentEnterpriseTabItem.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_DLQY_CDD_MX3Entity> powerMx3Data = ScreenSB_YBNSR_ZZS_DLQY_CDD_MX3(new SB_YBNSR_ZZS_DLQY_CDD_MX3Entity { CZWDBH = ReportKey });
                    if (powerMx3Rows != null && powerMx3Data != null) {
                        for (int i = 0; i < powerMx3Data.Count; i++) {
                            SB_YBNSR_ZZS_DLQY_CDD_MX3Entity src = powerMx3Data[i];
                            VATDLQY_CDD_MX3Entity row = powerMx3Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.BNLJJNZZS.HasValue) row.BNLJJNZZS = Convert.ToDecimal(src.BNLJJNZZS).ToString();
                            if (src.BQQJZZS.HasValue) row.BQQJZZS = Convert.ToDecimal(src.BQQJZZS).ToString();
                            if (src.BQYJZZS.HasValue) row.BQYJZZS = Convert.ToDecimal(src.BQYJZZS).ToString();
                            if (src.BQYJZZSHBCSK.HasValue) row.BQYJZZSHBCSK = Convert.ToDecimal(src.BQYJZZSHBCSK).ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<VATDLQY_CDD_MX3Entity> powerMx3Grid = ReportHelper.GenerateForm<VATDLQY_CDD_MX3Entity>("VATDLQY_CDD_MX3", "VATDLQY_CDD_MX3", dTemplate["VATDLQY_CDD_MX3"].MBNR, powerMx3Rows, IsReadOnly);
                reports.Add("VATDLQY_CDD_MX3", powerMx3Grid);

                // 农产品核定扣除 附表一
                List<M_SB_YBNSR_ZZS_NCPFB1Entity> agri1Rows = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB1Entity>("M_YBNSR_ZZS_NCPFB1", dTemplate["M_YBNSR_ZZS_NCPFB1"].MBNR);
                // The first agricultural schedule checks tiVATNCPFB1Item. Schedules two to five
                // all check tiAttachedTable2 instead.
                if (tiVATNCPFB1Item.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_NCPFB1Entity> agri1Data = ScreenSB_YBNSR_ZZS_NCPFB1(new SB_YBNSR_ZZS_NCPFB1Entity { CZWDBH = ReportKey });
                    if (agri1Data != null) {
                        // Sorted by CZWDXH and matched to fixed template rows by position, with no
                        // rows appended.
                        agri1Data = agri1Data.OrderBy(item => item.CZWDXH).ToList();
                        for (int i = 0; i < agri1Data.Count; i++) {
                            SB_YBNSR_ZZS_NCPFB1Entity src = agri1Data[i];
                            M_SB_YBNSR_ZZS_NCPFB1Entity row = agri1Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (src.JXSE.HasValue) row.JXSE = Convert.ToDecimal(src.JXSE).ToString();
                            if (!string.IsNullOrEmpty(src.BZ)) row.BZ = src.BZ;
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    }
                }
                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB1Entity> agri1Grid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB1Entity>("M_YBNSR_ZZS_NCPFB1", "MYBNSRZZSNCPFB1", dTemplate["M_YBNSR_ZZS_NCPFB1"].MBNR, agri1Rows, IsReadOnly);
                // Merges columns 2 and 3 of row 0. SetTitleValue then writes the title text into
                // that merged cell at column 2, row 0.
                agri1Grid.MergeCells(new GridPointEntity { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 3, RowPoint = 0 }, false);
                agri1Grid.SetTitleValue("核定方法", 2, 0);
                reports.Add("M_YBNSR_ZZS_NCPFB1", agri1Grid);

                // 农产品核定扣除 附表二
                List<M_SB_YBNSR_ZZS_NCPFB2Entity> agri2Rows = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB2Entity>("M_YBNSR_ZZS_NCPFB2", dTemplate["M_YBNSR_ZZS_NCPFB2"].MBNR);
                if (tiAttachedTable2.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_NCPFB2Entity> agri2Data = ScreenSB_YBNSR_ZZS_NCPFB2(new SB_YBNSR_ZZS_NCPFB2Entity { CZWDBH = ReportKey });
                    if (agri2Data != null) {
                        agri2Data = agri2Data.OrderBy(item => item.CZWDXH).ToList();
                        // Schedules two to five grow the template list to the record count after
                        // sorting, like the transport list.
                        while (agri2Rows.Count < agri2Data.Count) {
                            agri2Rows.Add(new M_SB_YBNSR_ZZS_NCPFB2Entity());
                        }
                        for (int i = 0; i < agri2Data.Count; i++) {
                            SB_YBNSR_ZZS_NCPFB2Entity src = agri2Data[i];
                            M_SB_YBNSR_ZZS_NCPFB2Entity row = agri2Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.CPMC)) row.CPMCValue = src.CPMC;
                            if (!string.IsNullOrEmpty(src.HYNCPMC)) row.HYNCPMC = src.HYNCPMC;
                            if (src.L1.HasValue) row.L1 = src.L1.ToString();
                            if (src.L2.HasValue) row.L2 = src.L2.ToString();
                            if (src.L3.HasValue) row.L3 = src.L3.ToString();
                            if (src.L4.HasValue) row.L4 = src.L4.ToString();
                            if (src.L5.HasValue) row.L5 = src.L5.ToString();
                            if (src.L6.HasValue) row.L6 = src.L6.ToString();
                            if (src.L7.HasValue) row.L7 = src.L7.ToString();
                            // L8 is not stored as text. Its text form is the key into the row's
                            // own L8List, and the value found goes into L8Value. The stored value
                            // must therefore be a key that L8List holds.
                            if (src.L8.HasValue) row.L8Value = row.L8List[src.L8.ToString()];
                            if (src.L9.HasValue) row.L9 = src.L9.ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    } else {
                        // A visible tab with a null result removes the template rows, so the grid
                        // starts empty, while a hidden tab keeps them. Unlike the growable lists
                        // above, nothing is cleared after GenerateForm.
                        agri2Rows.Clear();
                    }
                }
                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB2Entity> agri2Grid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB2Entity>("M_YBNSR_ZZS_NCPFB2", "MYBNSRZZSNCPFB2", dTemplate["M_YBNSR_ZZS_NCPFB2"].MBNR, agri2Rows, IsReadOnly);
                // Merges footer cells from column 0 to column 10 of the first footer row.
                agri2Grid.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 10, RowPoint = 0 });
                reports.Add("M_YBNSR_ZZS_NCPFB2", agri2Grid);

                // 农产品核定扣除 附表三
                List<M_SB_YBNSR_ZZS_NCPFB3Entity> agri3Rows = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB3Entity>("M_YBNSR_ZZS_NCPFB3", dTemplate["M_YBNSR_ZZS_NCPFB3"].MBNR);
                if (tiAttachedTable2.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_NCPFB3Entity> agri3Data = ScreenSB_YBNSR_ZZS_NCPFB3(new SB_YBNSR_ZZS_NCPFB3Entity { CZWDBH = ReportKey });
                    if (agri3Data != null) {
                        // This schedule is ordered by CAWDXH, while the other agricultural
                        // schedules are ordered by CZWDXH.
                        agri3Data = agri3Data.OrderBy(item => item.CAWDXH).ToList();
                        while (agri3Rows.Count < agri3Data.Count) {
                            agri3Rows.Add(new M_SB_YBNSR_ZZS_NCPFB3Entity());
                        }
                        for (int i = 0; i < agri3Data.Count; i++) {
                            SB_YBNSR_ZZS_NCPFB3Entity src = agri3Data[i];
                            M_SB_YBNSR_ZZS_NCPFB3Entity row = agri3Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.CPMC)) row.CPMCValue = src.CPMC;
                            // L1 works like L8 in schedule two: its text is looked up in L1List
                            // and the result is stored in L1Value.
                            if (src.L1.HasValue) row.L1Value = row.L1List[src.L1.ToString()];
                            if (src.L2.HasValue) row.L2 = src.L2.ToString();
                            if (src.L3.HasValue) row.L3 = src.L3.ToString();
                            if (src.L4.HasValue) row.L4 = src.L4.ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    } else {
                        // As in schedule two, a null result on a visible tab empties the row list
                        // before GenerateForm.
                        agri3Rows.Clear();
                    }
                }
                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB3Entity> agri3Grid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB3Entity>("M_YBNSR_ZZS_NCPFB3", "MYBNSRZZSNCPFB3", dTemplate["M_YBNSR_ZZS_NCPFB3"].MBNR, agri3Rows, IsReadOnly);
                reports.Add("M_YBNSR_ZZS_NCPFB3", agri3Grid);

                // 农产品核定扣除 附表四
                List<M_SB_YBNSR_ZZS_NCPFB4Entity> agri4Rows = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB4Entity>("M_YBNSR_ZZS_NCPFB4", dTemplate["M_YBNSR_ZZS_NCPFB4"].MBNR);
                if (tiAttachedTable2.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_NCPFB4Entity> agri4Data = ScreenSB_YBNSR_ZZS_NCPFB4(new SB_YBNSR_ZZS_NCPFB4Entity { CZWDBH = ReportKey });
                    if (agri4Data != null) {
                        agri4Data = agri4Data.OrderBy(item => item.CZWDXH).ToList();
                        while (agri4Rows.Count < agri4Data.Count) {
                            agri4Rows.Add(new M_SB_YBNSR_ZZS_NCPFB4Entity());
                        }
                        for (int i = 0; i < agri4Data.Count; i++) {
                            SB_YBNSR_ZZS_NCPFB4Entity src = agri4Data[i];
                            M_SB_YBNSR_ZZS_NCPFB4Entity row = agri4Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.CPMC)) row.CPMCValue = src.CPMC;
                            if (src.L1.HasValue) row.L1 = src.L1.ToString();
                            if (src.L2.HasValue) row.L2 = src.L2.ToString();
                            if (src.L3.HasValue) row.L3 = src.L3.ToString();
                            if (src.L4.HasValue) row.L4 = src.L4.ToString();
                            if (src.L5.HasValue) row.L5 = src.L5.ToString();
                            if (src.L6.HasValue) row.L6 = src.L6.ToString();
                            if (src.L7.HasValue) row.L7 = src.L7.ToString();
                            if (src.L8.HasValue) row.L8 = src.L8.ToString();
                            if (src.L9.HasValue) row.L9 = src.L9.ToString();
                            // L10 is resolved through the row's L10List; the other columns of
                            // schedule four are copied as text.
                            if (src.L10.HasValue) row.L10Value = row.L10List[src.L10.ToString()];
                            if (src.L11.HasValue) row.L11 = src.L11.ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    } else {
                        // A null result on a visible tab empties the list; a hidden tab keeps the
                        // template rows.
                        agri4Rows.Clear();
                    }
                }
                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB4Entity> agri4Grid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB4Entity>("M_YBNSR_ZZS_NCPFB4", "MYBNSRZZSNCPFB4", dTemplate["M_YBNSR_ZZS_NCPFB4"].MBNR, agri4Rows, IsReadOnly);
                // Merges footer cells from column 0 to column 9 of the first footer row.
                agri4Grid.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 9, RowPoint = 0 });
                reports.Add("M_YBNSR_ZZS_NCPFB4", agri4Grid);

                // 农产品核定扣除 附表五
                List<M_SB_YBNSR_ZZS_NCPFB5Entity> agri5Rows = ReportHelper.GetTemplate<M_SB_YBNSR_ZZS_NCPFB5Entity>("M_YBNSR_ZZS_NCPFB5", dTemplate["M_YBNSR_ZZS_NCPFB5"].MBNR);
                if (tiAttachedTable2.Visibility == Visibility.Visible) {
                    List<SB_YBNSR_ZZS_NCPFB5Entity> agri5Data = ScreenSB_YBNSR_ZZS_NCPFB5(new SB_YBNSR_ZZS_NCPFB5Entity { CZWDBH = ReportKey });
                    if (agri5Data != null) {
                        agri5Data = agri5Data.OrderBy(item => item.CZWDXH).ToList();
                        while (agri5Rows.Count < agri5Data.Count) {
                            agri5Rows.Add(new M_SB_YBNSR_ZZS_NCPFB5Entity());
                        }
                        for (int i = 0; i < agri5Data.Count; i++) {
                            SB_YBNSR_ZZS_NCPFB5Entity src = agri5Data[i];
                            M_SB_YBNSR_ZZS_NCPFB5Entity row = agri5Rows[i];
                            if (!string.IsNullOrEmpty(src.ZJ)) row.ZJ = src.ZJ;
                            if (!string.IsNullOrEmpty(src.CPMC)) row.CPMCValue = src.CPMC;
                            if (!string.IsNullOrEmpty(src.HYNCPMC)) row.HYNCPMC = src.HYNCPMC;
                            if (src.L1.HasValue) row.L1 = src.L1.ToString();
                            if (src.L2.HasValue) row.L2 = src.L2.ToString();
                            if (src.L3.HasValue) row.L3 = src.L3.ToString();
                            if (src.L4.HasValue) row.L4 = src.L4.ToString();
                            if (src.L5.HasValue) row.L5 = src.L5.ToString();
                            if (src.L6.HasValue) row.L6 = src.L6.ToString();
                            // L7 is resolved through the row's L7List, in the same way as the
                            // lookup columns of schedules two to four.
                            if (src.L7.HasValue) row.L7Value = row.L7List[src.L7.ToString()];
                            if (src.L8.HasValue) row.L8 = src.L8.ToString();
                            row.BES = BaseEntity.BaseEntityState.Modified;
                        }
                    } else {
                        // A null result on a visible tab empties the list, as for the other
                        // agricultural schedules.
                        agri5Rows.Clear();
                    }
                }
                ReportDataGrid<M_SB_YBNSR_ZZS_NCPFB5Entity> agri5Grid = ReportHelper.GenerateForm<M_SB_YBNSR_ZZS_NCPFB5Entity>("M_YBNSR_ZZS_NCPFB5", "MYBNSRZZSNCPFB5", dTemplate["M_YBNSR_ZZS_NCPFB5"].MBNR, agri5Rows, IsReadOnly);
                // Merges footer cells from column 0 to column 7 of the first footer row.
                agri5Grid.MergeFootCells(new GridPointEntity { ColumnPoint = 0, RowPoint = 0 }, new GridPointEntity { ColumnPoint = 7, RowPoint = 0 });
                reports.Add("M_YBNSR_ZZS_NCPFB5", agri5Grid);

                // By this point every section has added its grid, whether its tab was visible or
                // not.
                return reports;
            } catch (Exception ex) {
                // The exception goes back to the caller, and no partly filled dictionary is
                // returned.
                throw ex;
            }
        }
    }
}
