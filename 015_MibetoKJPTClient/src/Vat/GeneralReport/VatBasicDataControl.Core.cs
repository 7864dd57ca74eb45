/*
 * Lays out and drives the value-added tax basic-data forms inside one control. ReportShow takes
 * each prepared grid from the report dictionary and passes it through SetReportPanel, which
 * appends it to its tab panel, hooks the shared cell, row and binding handlers, and registers its
 * name; the main form's formulas run last. SetCellReadOnly, SetTableColVisibility,
 * SetTableRowVisibility and SetSFMXBFootToolTip then adjust cells, columns, rows and tooltips, and
 * the head-office check decides how schedule 4's second row is treated. SellEarning splits the
 * main form's tax between the head office and its branches. SaveVATReport stores the forms by the
 * configured location and marks rows saved, and ShownGrids is the single grid list that Refresh
 * and SaveVATReport walk.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// 增值税九表一报：显示、单元格与行列设置、汇总纳税分配、保存（同一般纳税人申报表 VatReportControl 的步骤）
    /// </summary>
    public partial class VatBasicDataControl : UserControl
    {
        #region 显示
        /// <summary>
        /// 报表显示：各表放到其页签的表体中（页签里的表头信息之后），最后计算公式
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames, string SZLBDM)
        {
            try
            {
                // Every key read here must exist in reportDictionary and hold a ReportDataGridNew
                // of the named entity type. A missing key throws KeyNotFoundException; a wrong
                // type becomes null, which fails as soon as SetReportPanel reads its Name.
                rdgVATScheduleMaster = SetReportPanel(gVATScheduleMaster, reportDictionary["VATScheduleMaster_201604"] as ReportDataGridNew<VATScheduleMasterEntity>);
                rdgVATSchedule1 = SetReportPanel(gAttachedTable1, reportDictionary["VATSchedule1"] as ReportDataGridNew<VATSchedule1Entity>);
                // The four parts of schedule 2 all go into gAttachedTable2, and their
                // top-to-bottom order is this call order.
                rdgVATSchedule2_MX1 = SetReportPanel(gAttachedTable2, reportDictionary["VATSchedule2_MX1_201707"] as ReportDataGridNew<VATSchedule2_MX1Entity>);
                rdgVATSchedule2_MX2 = SetReportPanel(gAttachedTable2, reportDictionary["VATSchedule2_MX2_201604"] as ReportDataGridNew<VATSchedule2_MX2Entity>);
                // MX3 is taken out and given its read-only cells before it is placed. Cells are
                // written as column,row pairs separated by colons, so this locks columns 3, 4 and
                // 5 of row index 10.
                rdgVATSchedule2_MX3 = reportDictionary["VATSchedule2_MX3_201604"] as ReportDataGridNew<VATSchedule2_MX3Entity>;
                rdgVATSchedule2_MX3.SetCellIsReadOnly("3,10:4,10:5,10", true);
                SetReportPanel(gAttachedTable2, rdgVATSchedule2_MX3);
                rdgVATSchedule2_MX4 = SetReportPanel(gAttachedTable2, reportDictionary["VATSchedule2_MX4_201604"] as ReportDataGridNew<VATSchedule2_MX4Entity>);
                rdgVATSchedule3 = SetReportPanel(gAttachedTable3, reportDictionary["VATSchedule3_201604"] as ReportDataGridNew<VATSchedule3Entity>);
                rdgVATSchedule4 = SetReportPanel(gAttachedTable4, reportDictionary["VATSchedule4_201604"] as ReportDataGridNew<VATSchedule4Entity>);
                rdgVATFB5 = SetReportPanel(gAttachedTable5, reportDictionary["VATFB5"] as ReportDataGridNew<VATFB5Entity>);
                rdgVATFixedAssets = SetReportPanel(gVATFixedAssets, reportDictionary["VATFixedAssets"] as ReportDataGridNew<VATFixedAssetsEntity>);
                rdgVATBQDKJXSEJGMXB = SetReportPanel(gVATBQDKJXSEJGMXB, reportDictionary["VATBQDKJXSEJGMXB"] as ReportDataGridNew<VATBQDKJXSEJGMXBEntity>);
                rdgVATJSMSSBB_MX1 = SetReportPanel(gdVATDerateItem, reportDictionary["VATJSMSSBB_MX1"] as ReportDataGridNew<VATJSMSSBB_MX1Entity>);
                rdgVATJSMSSBB_MX2 = SetReportPanel(gdVATDerateItem, reportDictionary["VATJSMSSBB_MX2"] as ReportDataGridNew<VATJSMSSBB_MX2Entity>);
                rdgVATJSMSSBB_MX3 = SetReportPanel(gdVATDerateItem, reportDictionary["VATJSMSSBB_MX3_201604"] as ReportDataGridNew<VATJSMSSBB_MX3Entity>);
                rdgVATYGZSFFXCSMXB = SetReportPanel(gVATYGZSFFXCSMXB, reportDictionary["VATYGZSFFXCSMXB"] as ReportDataGridNew<VATYGZSFFXCSMXBEntity>);
                rdgVATHZNSQY_FZJGXX = SetReportPanel(gVATHZNSQYFPB, reportDictionary["VATHZNSQY_FZJGXX"] as ReportDataGridNew<VATHZNSQY_FZJGXXEntity>);
                rdgVATDXQYFZJG_MX1 = SetReportPanel(gVATDXQYFZJGHZNSXX, reportDictionary["VATDXQYFZJG_MX1"] as ReportDataGridNew<VATDXQYFZJG_MX1Entity>);
                // Passing false makes these cells editable: column 4 of row index 0, and column 7
                // of rows 0 to 3.
                rdgVATDXQYFZJG_MX1.SetCellIsReadOnly("4,0:7,0:7,1:7,2:7,3", false);
                rdgVATDXQYFZJG_MX2 = SetReportPanel(gVATDXQYFZJGHZNSXX, reportDictionary["VATDXQYFZJG_MX2"] as ReportDataGridNew<VATDXQYFZJG_MX2Entity>);
                rdgVATTaxableDeduction_MX1 = SetReportPanel(gVATTaxableDeduction, reportDictionary["VATTaxableDeduction_MX1"] as ReportDataGridNew<VATTaxableDeduction_MX1Entity>);
                rdgVATTaxableDeduction_MX2 = SetReportPanel(gVATTaxableDeduction, reportDictionary["VATTaxableDeduction_MX2"] as ReportDataGridNew<VATTaxableDeduction_MX2Entity>);
                rdgVATTaxableDeduction_MX3 = SetReportPanel(gVATTaxableDeduction, reportDictionary["VATTaxableDeduction_MX3"] as ReportDataGridNew<VATTaxableDeduction_MX3Entity>);
                rdgVATTransportInvoiceDeduction = SetReportPanel(gVATTransportInvoiceDeduction, reportDictionary["VATTransportInvoiceDeduction"] as ReportDataGridNew<VATTransportInvoiceDeductionEntity>);
                rdgVATTheCustomsDutyOn = SetReportPanel(gVATTheCustomsDutyOn, reportDictionary["VATTheCustomsDutyOn"] as ReportDataGridNew<VATTheCustomsDutyOnEntity>);
                rdgVATRefinedOilSalesToSave = SetReportPanel(gVATRefinedOilSalesToSave, reportDictionary["VATRefinedOilSalesToSave"] as ReportDataGridNew<VATRefinedOilSalesToSaveEntity>);
                rdgVATProductSalesStatistics = SetReportPanel(gVATProductSalesStatistics, reportDictionary["VATProductSalesStatistics"] as ReportDataGridNew<VATProductSalesStatisticsEntity>);
                rdgVATTLJSJJNSSBB = SetReportPanel(gVATTLJSJJNSSBB, reportDictionary["VATTLJSJJNSSBB"] as ReportDataGridNew<VATTLJSJJNSSBBEntity>);
                // 税种类别 11（只有货物及劳务）无附列资料三
                if (SZLBDM == "11")
                {
                    // Only the tab is collapsed. rdgVATSchedule3 is still built, placed and
                    // registered above.
                    tiAttachedTable3.Visibility = Visibility.Collapsed;
                }
                // 各表都放好并注册后再算公式，跨表公式才取得到值
                rdgVATScheduleMaster.PerformFormula(formulaCellNames);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 把表格放到页签表体的下一行，挂上单元格事件并在本控件中注册其名称
        /// </summary>
        private ReportDataGridNew<T> SetReportPanel<T>(Grid panel, ReportDataGridNew<T> reportDataGrid)
        {
            AddRow(panel, reportDataGrid);
            // The Name tested here belongs to the grid itself and differs from the dictionary key
            // used in ReportShow, for example VATJSMSSBB_MX1 there and VATJSMSSBBMX1 here. Grids
            // with any other name get no double-click handler.
            if (reportDataGrid.Name == "VATJSMSSBBMX1")
            {
                reportDataGrid.CellMouseDoubleClick += new ReportDataGridNew<T>.CellMouseDoubleClickHandler(VATDerateTaxCutItemClick);
            }
            if (reportDataGrid.Name == "VATJSMSSBBMX2")
            {
                reportDataGrid.CellMouseDoubleClick += new ReportDataGridNew<T>.CellMouseDoubleClickHandler(VATDerateExemptionItemClick);
            }
            if (reportDataGrid.Name == "VATYGZSFFXCSMXB")
            {
                reportDataGrid.CellMouseDoubleClick += new ReportDataGridNew<T>.CellMouseDoubleClickHandler(VATYSXMItemClick);
            }
            // All grids share the same three handlers, so DeleteOrAddRow, CellValueChange and
            // DataBindingFinish receive events from every form.
            reportDataGrid.DeleteOrAddRow += new ReportDataGridNew<T>.DeleteOrAddRowHandler(DeleteOrAddRow);
            reportDataGrid.CellValueChange += new ReportDataGridNew<T>.CellValueChangeHandler(CellValueChange);
            reportDataGrid.DataBindingFinish += new ReportDataGridNew<T>.DataBindingFinishHandler(DataBindingFinish);
            reportDataGrid.FormTheInitialization = false;
            // RegisterName adds the grid to this control's WPF name scope, which throws if the
            // name is already registered, so each grid's name must differ from the others.
            this.RegisterName(reportDataGrid.Name, reportDataGrid);
            return reportDataGrid;
        }
        #endregion

        #region 单元格、行列、提示与刷新
        /// <summary>
        /// 设置只读单元格：附列资料一按税种类别和铁路运输标志（VatSchedule1Rule），附列资料四只有汇总缴纳总机构填第 2 行，其余行次的 4 至 6 列不填
        /// </summary>
        private void SetCellReadOnly()
        {
            try
            {
                string message;
                bool tint;
                // Besides the schedule 1 cells to lock, ReadOnlyCells returns, through out
                // parameters, the note shown in lbFB1SM and whether cell ("4","14") should be
                // shaded light blue.
                string readOnlyCells = VatSchedule1Rule.ReadOnlyCells(SZLBDM, HZJNZG, YZSKDFPBZ, ZCDTLZG, out message, out tint);
                lbFB1SM.Content = message;
                if (tint)
                {
                    rdgVATSchedule1.SetCellBackground("4", "14", Colors.LightBlue);
                }
                // A null or empty result locks nothing, because SetCellIsReadOnly is not called.
                if (!string.IsNullOrEmpty(readOnlyCells))
                {
                    rdgVATSchedule1.SetCellIsReadOnly(readOnlyCells, true);
                }
                if (!IsHeadOfficeCollector())
                {
                    rdgVATSchedule4.SetCellIsReadOnly("4,1:6,1", true);
                    for (int column = 3; column <= 7; column++)
                    {
                        // SetCellValue takes the value first, then the column and row as strings;
                        // the loop therefore clears columns "3" to "7" of row "1".
                        rdgVATSchedule4.SetCellValue("", column.ToString(), "1", false, false);
                    }
                }
                // Rows 2 to 5 of columns 4 to 6 are locked for every filer, whether head office or
                // not.
                rdgVATSchedule4.SetCellIsReadOnly("4,2:6,2", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,3:6,3", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,4:6,4", true);
                rdgVATSchedule4.SetCellIsReadOnly("4,5:6,5", true);
                // This main-form cell is made editable after every lock above has been applied.
                rdgVATScheduleMaster.SetCellIsReadOnly("4", "36", false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 汇总缴纳总机构（汇总缴纳标志为 Z）
        /// </summary>
        private bool IsHeadOfficeCollector()
        {
            // ToUpper makes the comparison ignore case, so "z" also counts. A null flag means the
            // filer is not the head office.
            return HZJNZG != null && HZJNZG.ToUpper().Equals("Z");
        }

        /// <summary>
        /// 隐藏不需要填报的列：运输发票抵扣清单、海关缴款书抵扣清单的标记列（同一般纳税人申报表）
        /// </summary>
        private void SetTableColVisibility()
        {
            try
            {
                rdgVATTransportInvoiceDeduction.SetColumnVisibility(new int[] { 13 }, false);
                rdgVATTheCustomsDutyOn.SetColumnVisibility(new int[] { 6 }, false);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 隐藏不需要填报的行：附列资料四第 2 行（分支机构预征缴纳税款）只有汇总缴纳总机构填写，其余纳税人不显示（SetCellReadOnly 已清空并锁定）
        /// </summary>
        private void SetTableRowVisibility()
        {
            try
            {
                // The second argument is the visibility, so row index 1 is shown only when
                // IsHeadOfficeCollector is true. It is the same row that SetCellReadOnly clears
                // for every other filer.
                rdgVATSchedule4.SetRowVisibility(new int[] { 1 }, IsHeadOfficeCollector());
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 减免税申报明细表的合计提示（同一般纳税人申报表）
        /// </summary>
        private void SetSFMXBFootToolTip()
        {
            try
            {
                // The MX1 totals use footer cells in columns 3 to 7, while MX2 below uses
                // SetCellTooltip on row "0" for columns 2 to 6.
                rdgVATJSMSSBB_MX1.SetFooterCellTooltip("3", "0", "“期初余额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX1.SetFooterCellTooltip("4", "0", "“本期发生额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX1.SetFooterCellTooltip("5", "0", "“本期应抵减税额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX1.SetFooterCellTooltip("6", "0", "“本期实际抵减税额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX1.SetFooterCellTooltip("7", "0", "“期末余额”列“合计”等于以上各行数据之和。");

                rdgVATJSMSSBB_MX2.SetCellTooltip("2", "0", "“免征增值税项目销售额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX2.SetCellTooltip("3", "0", "“免税销售额扣除项目本期实际扣除金额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX2.SetCellTooltip("4", "0", "“扣除后免税销售额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX2.SetCellTooltip("5", "0", "“免税销售额对应的进项税额”列“合计”等于以上各行数据之和。");
                rdgVATJSMSSBB_MX2.SetCellTooltip("6", "0", "“免税额”列“合计”等于以上各行数据之和。");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 重绘已显示的各表
        /// </summary>
        private void Refresh()
        {
            try
            {
                // The grids have different generic types, so Refresh is bound at run time through
                // dynamic. Null grids never reach this call because ShownGrids filters them out.
                foreach (UserControl grid in ShownGrids())
                {
                    ((dynamic)grid).Refresh();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists the same 26 grid fields that ReportShow assigns, dropping any that are null.
        /// Refresh and SaveVATReport both depend on it, so a grid added to ReportShow must be added
        /// here too, or it will not be redrawn or marked saved.
        /// </summary>
        private IEnumerable<UserControl> ShownGrids()
        {
            UserControl[] grids = { rdgVATScheduleMaster, rdgVATSchedule1, rdgVATSchedule2_MX1, rdgVATSchedule2_MX2, rdgVATSchedule2_MX3, rdgVATSchedule2_MX4,
                rdgVATSchedule3, rdgVATSchedule4, rdgVATFB5, rdgVATFixedAssets, rdgVATBQDKJXSEJGMXB, rdgVATJSMSSBB_MX1, rdgVATJSMSSBB_MX2, rdgVATJSMSSBB_MX3,
                rdgVATYGZSFFXCSMXB, rdgVATHZNSQY_FZJGXX, rdgVATDXQYFZJG_MX1, rdgVATDXQYFZJG_MX2, rdgVATTaxableDeduction_MX1, rdgVATTaxableDeduction_MX2,
                rdgVATTaxableDeduction_MX3, rdgVATTransportInvoiceDeduction, rdgVATTheCustomsDutyOn, rdgVATRefinedOilSalesToSave, rdgVATProductSalesStatistics,
                rdgVATTLJSJJNSSBB };
            return grids.Where(g => g != null);
        }
        #endregion

        #region 汇总纳税企业分配
        /// <summary>
        /// 销售收入合计与分配：按总机构（总机构信息各销售收入框）与各分支机构的销售收入，分配主表第 34 行的应纳税额（见 VatHznsAllocation），
        /// 写回总机构的合计、比例、税额框与各分支机构行
        /// </summary>
        private void SellEarning()
        {
            try
            {
                // If either grid is missing, nothing is computed and no box or row changes.
                if (rdgVATHZNSQY_FZJGXX == null || rdgVATScheduleMaster == null)
                {
                    return;
                }
                TextBox[] headSales = { txtZJG_YBHWLW_XSSR, txtZJG_YBHWLW_JZJTXSSR, txtZJG_YSFW_XSSR, txtZJG_YSFW_JZJTXSSR };
                TextBox[] headRatio = { txtZJG_YBHWLW_FPBL, txtZJG_YBHWLW_JZJTFPBL, txtZJG_YSFW_FPBL, txtZJG_YSFW_JZJTFPBL };
                TextBox[] headTax = { txtZJG_YBHWLW_FPSE, txtZJG_YBHWLW_JZJTFPSE, txtZJG_YSFW_FPSE, txtZJG_YSFW_JZJTFPSE };
                // The head-office sales are read in the same order as headRatio and headTax, so
                // index c refers to the same box group in all three arrays. Each box's text is
                // converted by ChangeCellqTONumericForCommon.
                decimal[] head = headSales.Select(t => Common.ChangeCellqTONumericForCommon(t.Text)).ToArray();
                // Rows marked Delete are left out, so they get no share and keep their state.
                // branchSales is built from this same list, so branch i of the allocation is
                // branches[i].
                List<VATHZNSQY_FZJGXXEntity> branches = rdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Delete).ToList();
                decimal[][] branchSales = branches.Select(b => new[]
                {
                    Common.ChangeCellqTONumericForCommon(b.YBHWLW_XSSR), Common.ChangeCellqTONumericForCommon(b.YBHWLW_JZJTXSSR),
                    Common.ChangeCellqTONumericForCommon(b.YSFW_XSSR), Common.ChangeCellqTONumericForCommon(b.YSFW_JXJTXSSR)
                }).ToArray();
                // Columns 4 and 6 of row index 33 of the main form give the two taxes to split.
                // Their sum is also written to every branch row as ZJG_YBTSE.
                decimal generalTax = Common.ChangeCellqTONumericForCommon(rdgVATScheduleMaster.GetCellValue("4", "33", true));
                decimal refundTax = Common.ChangeCellqTONumericForCommon(rdgVATScheduleMaster.GetCellValue("6", "33", true));
                VatHznsAllocation allocation = VatHznsAllocation.Allocate(head, branchSales, generalTax, refundTax, null);

                // Head-office boxes use N2, which adds group separators, so in a culture that
                // groups with commas 1234.5 becomes "1,234.50". Branch fields below use 0.00,
                // which gives "1234.50". Ratios keep six decimals, so 0.25 becomes "0.250000".
                txtZJG_XSEHJ.Text = allocation.TotalSales.ToString("N2");
                for (int c = 0; c < 4; c++)
                {
                    headRatio[c].Text = allocation.HeadRatio[c].ToString("0.000000");
                    headTax[c].Text = allocation.HeadTax[c].ToString("N2");
                }
                for (int i = 0; i < branches.Count; i++)
                {
                    VATHZNSQY_FZJGXXEntity b = branches[i];
                    b.YBHWLW_FPBL = allocation.BranchRatio[i][0].ToString("0.000000");
                    b.YBHWLW_FPSE = allocation.BranchTax[i][0].ToString("0.00");
                    b.YBHWLW_JZJTFPBL = allocation.BranchRatio[i][1].ToString("0.000000");
                    b.YBHWLW_JZJTFPSE = allocation.BranchTax[i][1].ToString("0.00");
                    b.YSFW_FPBL = allocation.BranchRatio[i][2].ToString("0.000000");
                    b.YSFW_FPSE = allocation.BranchTax[i][2].ToString("0.00");
                    b.YSFW_JXJTFPBL = allocation.BranchRatio[i][3].ToString("0.000000");
                    b.YSFW_JXJTFPSE = allocation.BranchTax[i][3].ToString("0.00");
                    // Each branch row also carries the head-office sales and the total, so those
                    // values are repeated in every kept row.
                    b.ZJG_YBHWLW_XSSR = head[0].ToString("0.00");
                    b.ZJG_YBHWLW_JZJTXSSR = head[1].ToString("0.00");
                    b.ZJG_YSFW_XSSR = head[2].ToString("0.00");
                    b.ZJG_YSFW_JZJTXSSR = head[3].ToString("0.00");
                    b.ZJG_ZJGXSHJ = allocation.TotalSales.ToString("0.00");
                    b.ZJG_YBTSE = (generalTax + refundTax).ToString("0.00");
                    // New rows stay New, and every other kept row becomes Modified, even when its
                    // values came out unchanged.
                    if (b.BES != BaseEntity.BaseEntityState.New)
                    {
                        b.BES = BaseEntity.BaseEntityState.Modified;
                    }
                }
                // The entities were changed directly, so the grid is redrawn to show the new
                // values.
                rdgVATHZNSQY_FZJGXX.Refresh();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 保存
        /// <summary>
        /// 保存报表：按增值税申报表的存储位置存本地、服务器或两处（同一般纳税人申报表的 SaveVATReport），成功后各行置为已保存
        /// </summary>
        private string SaveVATReport()
        {
            try
            {
                // The loading window is closed both before the normal return and in the catch.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true;
                ldwindow.Show();
                string strResult = null;
                // The location is an int?. A null value, or anything other than 1 to 3, falls to
                // the default case and saves through SaveVATReportToAccess.
                int? intLocalType = App.dStorageLocation["Mibeto.KJPT.Client.ZZS.UCZZS.UcZZS"];
                switch (intLocalType)
                {
                    case (int)EnumStorageLocation.本地存储:
                        strResult = SaveVATReportToAccess(null);
                        break;
                    case (int)EnumStorageLocation.远程存储:
                        strResult = SaveVATReportToOracle();
                        break;
                    // Remote-first saves with SaveVATReportToOracle and then passes its result to
                    // SaveVATReportToAccess. An empty remote result skips the local save, and the
                    // whole save counts as failed.
                    case (int)EnumStorageLocation.远程优先:
                        strResult = SaveVATReportToOracle();
                        if (!string.IsNullOrEmpty(strResult))
                        {
                            strResult = SaveVATReportToAccess(strResult);
                        }
                        break;
                    default:
                        strResult = SaveVATReportToAccess(null);
                        break;
                }
                // Rows are reset only when the result is non-empty. Every entity not in Close
                // state becomes NoChange, including rows marked Delete, and reportKey takes the
                // result.
                if (!string.IsNullOrEmpty(strResult))
                {
                    foreach (UserControl grid in ShownGrids())
                    {
                        // DataSource is reached through dynamic because the grids differ in type,
                        // and the foreach casts each item to BaseEntity.
                        foreach (BaseEntity entity in (System.Collections.IEnumerable)((dynamic)grid).DataSource)
                        {
                            if (entity.BES != BaseEntity.BaseEntityState.Close)
                            {
                                entity.BES = BaseEntity.BaseEntityState.NoChange;
                            }
                        }
                    }
                    reportKey = strResult;
                }
                ldwindow.Close();
                // Null and empty results both come back as null, so callers need only test for
                // null.
                return string.IsNullOrEmpty(strResult) ? null : strResult;
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                throw ex;
            }
        }
        #endregion
    }
}
