/*
 * Fills the read-only consumption tax report view and exports it to Excel. ReportShow reads the
 * table header and each form's row list from dicReportData. For every form it calls ShowReport,
 * which builds a grid from the matching template in dTemplate and places it in that form's panel.
 * ShowSheet then shows or collapses the tab depending on whether the grid exists, and writes the
 * header labels. The grid fields assigned here are the ones declared in the other part of the
 * class. btnExcel_Click picks one export routine from the flags in _Dictionary and records the
 * outcome with ExecuteDataWriteBack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ReportShowWindows
{
    /// <summary>
    /// 消费税申报报表查询窗口：把已申报数据（XFSReportShow 按模板名放入）显示为只读表格，导出Excel
    /// </summary>
    public partial class ConsumptionShowWindow : BaseWindow
    {
        /// <summary>
        /// 显示报表：每张有数据的表生成只读表格放入其页签并填表头，没有数据的页签隐藏
        /// </summary>
        /// <param name="dParas">附加参数（不用）</param>
        private void ReportShow(Dictionary<string, object> dParas)
        {
            try
            {
                // dicReportData must hold a "TableHeader" entry, because the indexer throws when
                // the key is missing. SSSQQ and SSSQZ must also be parseable by Convert.ToDateTime
                // for the next line to succeed.
                UC_TableHeaderEntity header = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                // skssq is the two period dates, each formatted as yyyy年MM月dd日 and joined by 至;
                // the same string goes to the SKSSQ label of every tab.
                string skssq = Convert.ToDateTime(header.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(header.SSSQZ).ToString("yyyy年MM月dd日");
                // A null or empty SBRQ leaves the fill-date label blank, so it never reaches
                // Convert.ToDateTime, which throws FormatException on an empty string.
                string tbrq = string.IsNullOrEmpty(header.SBRQ) ? "" : Convert.ToDateTime(header.SBRQ).ToString("yyyy年MM月dd日");
                // These four labels are blanked on every call, and nothing else in this method
                // writes them again.
                foreach (Label label in new[] { lbQT_FB1_DW, lbQT_FB3_DW, lbQT_FB4_DW, lbProductOil_FB2_JLDW })
                {
                    label.Content = "";
                }

                #region 酒类
                // ShowReport returns null when the form has no data or no template, so the field
                // holds null and that form's tab is collapsed further down.
                mdgLiquorZB = ShowReport<LiquorZBEntity>("LiquorZB", gLiquorZB, 1);
                mdgLiquorFB1MX1 = ShowReport<LiquorFB1MX1Entity>("LiquorFB1MX1", gLiquorFB1, 1);
                // Both parts of liquor schedule 1 share gLiquorFB1, in rows 1 and 2. The tab's
                // visibility below depends on the first part only, so if MX1 is absent the tab is
                // collapsed even when MX2 has data.
                mdgLiquorFB1MX2 = ShowReport<LiquorFB1MX2Entity>("LiquorFB1MX2", gLiquorFB1, 2);
                mdgLiquorFB2 = ShowReport<LiquorFB2Entity>("LiquorFB2", gLiquorFB2, 1);
                mdgLiquorFB3 = ShowReport<LiquorFB3Entity>("LiquorFB3", gLiquorFB3, 1);
                mdgLiquorFB4 = ShowReport<LiquorFB4Entity>("LiquorFB4", gLiquorFB4, 1);
                // ShowSheet runs after all grids of the group are built, because it decides
                // visibility from whether each grid field is null.
                ShowSheet(tiLiquorZB, mdgLiquorZB != null, header, skssq, tbrq, lbLiquor_ZB_NSRMC, lbLiquor_ZB_SKSSQ, lbLiquor_ZB_NSRSBH, lbLiquor_ZB_TBRQ);
                ShowSheet(tiLiquorFB1, mdgLiquorFB1MX1 != null, header, skssq, tbrq, lbLiquor_FB1_NSRMC, lbLiquor_FB1_SKSSQ, lbLiquor_FB1_NSRSBH, lbLiquor_FB1_TBRQ);
                ShowSheet(tiLiquorFB2, mdgLiquorFB2 != null, header, skssq, tbrq, lbLiquor_FB2_NSRMC, lbLiquor_FB2_SKSSQ, lbLiquor_FB2_NSRSBH, lbLiquor_FB2_TBRQ);
                ShowSheet(tiLiquorFB3, mdgLiquorFB3 != null, header, skssq, tbrq, lbLiquor_FB3_NSRMC, lbLiquor_FB3_SKSSQ, lbLiquor_FB3_NSRSBH, lbLiquor_FB3_TBRQ);
                ShowSheet(tiLiquorFB4, mdgLiquorFB4 != null, header, skssq, tbrq, lbLiquor_FB4_NSRMC, lbLiquor_FB4_SKSSQ, lbLiquor_FB4_NSRSBH, lbLiquor_FB4_TBRQ);
                #endregion

                #region 小汽车
                mdgSedanCarZB = ShowReport<SedanCarZBEntity>("SedanCarZB", gXQCZB, 1);
                mdgSedanCarFB1 = ShowReport<SedanCarFB1Entity>("SedanCarFB1", gXQCFB1, 1);
                mdgSedanCarFB2 = ShowReport<SedanCarFB2Entity>("SedanCarFB2", gXQCFB2, 1);
                ShowSheet(tiXQCZB, mdgSedanCarZB != null, header, skssq, tbrq, lbXQC_ZB_NSRMC, lbXQC_ZB_SKSSQ, lbXQC_ZB_NSRSBH, lbXQC_ZB_TBRQ);
                ShowSheet(tiXQCFB1, mdgSedanCarFB1 != null, header, skssq, tbrq, lbXQC_FB1_NSRMC, lbXQC_FB1_SKSSQ, lbXQC_FB1_NSRSBH, lbXQC_FB1_TBRQ);
                ShowSheet(tiXQCFB2, mdgSedanCarFB2 != null, header, skssq, tbrq, lbXQC_FB2_NSRMC, lbXQC_FB2_SKSSQ, lbXQC_FB2_NSRSBH, lbXQC_FB2_TBRQ);
                #endregion

                #region 其他
                mdgQTZB = ShowReport<QTZBEntity>("QTZB", gQTZB, 1);
                mdgQTFB1 = ShowReport<QTFB1Entity>("QTFB1", gQTFB1, 1);
                mdgQTFB2 = ShowReport<QTFB2Entity>("QTFB2", gQTFB2, 1);
                mdgQTFB3 = ShowReport<QTFB3Entity>("QTFB3", gQTFB3, 1);
                mdgQTFB4 = ShowReport<QTFB4Entity>("QTFB4", gQTFB4, 1);
                ShowSheet(tiQTZB, mdgQTZB != null, header, skssq, tbrq, lbQT_ZB_NSRMC, lbQT_ZB_SKSSQ, lbQT_ZB_NSRSBH, lbQT_ZB_TBRQ);
                ShowSheet(tiQTFB1, mdgQTFB1 != null, header, skssq, tbrq, lbQT_FB1_NSRMC, lbQT_FB1_SKSSQ, lbQT_FB1_NSRSBH, lbQT_FB1_TBRQ);
                ShowSheet(tiQTFB2, mdgQTFB2 != null, header, skssq, tbrq, lbQT_FB2_NSRMC, lbQT_FB2_SKSSQ, lbQT_FB2_NSRSBH, lbQT_FB2_TBRQ);
                ShowSheet(tiQTFB3, mdgQTFB3 != null, header, skssq, tbrq, lbQT_FB3_NSRMC, lbQT_FB3_SKSSQ, lbQT_FB3_NSRSBH, lbQT_FB3_TBRQ);
                ShowSheet(tiQTFB4, mdgQTFB4 != null, header, skssq, tbrq, lbQT_FB4_NSRMC, lbQT_FB4_SKSSQ, lbQT_FB4_NSRSBH, lbQT_FB4_TBRQ);
                #endregion

                #region 卷烟批发（本期样式的模板名带 1506）
                // The presence of the CigaretteZBMX11506 key selects the layout. btnExcel_Click
                // makes the same test to choose ExportExcelIncomeTaxJYPF_2015, which keeps the tab
                // title and the export in step.
                bool layout1506 = dicReportData.ContainsKey("CigaretteZBMX11506");
                // 页签名同该样式导出所填的表名
                tiJYZB.Header = layout1506 ? "卷烟批发环节消费税纳税申报表" : "卷烟消费税纳税申报表（商业批发）";
                // Both cigarette detail parts share gJYZB, in rows 1 and 2, and take their
                // template names from the layout. The summary tab is shown whenever the first part
                // exists.
                mdgCigaretteZBMX1 = ShowReport<CigaretteZBMX1Entity>(layout1506 ? "CigaretteZBMX11506" : "CigaretteZBMX1", gJYZB, 1);
                mdgCigaretteZBMX2 = ShowReport<CigaretteZBMX2Entity>(layout1506 ? "CigaretteZBMX21506" : "CigaretteZBMX2", gJYZB, 2);
                mdgCigaretteFB1 = ShowReport<CigaretteFB1Entity>("CigaretteFB1", gJYFB1, 1);
                ShowSheet(tiJYZB, mdgCigaretteZBMX1 != null, header, skssq, tbrq, lbJY_ZB_NSRMC, lbJY_ZB_SKSSQ, lbJY_ZB_SRSBH, lbJY_ZB_TBRQ);
                ShowSheet(tiJYFB1, mdgCigaretteFB1 != null, header, skssq, tbrq, lbJY_FB1_NSRMC, lbJY_FB1_SKSSQ, lbJY_FB1_NSRSBH, lbJY_FB1_TBRQ);
                #endregion

                #region 成品油
                mdgProductOilZB = ShowReport<ProductOilZBEntity>("ProductOilZB", gProductOilZB, 1);
                mdgProductOilFB1 = ShowReport<ProductOilFB1Entity>("ProductOilFB1", gProductOilFB1, 1);
                mdgProductOilFB2 = ShowReport<ProductOilFB2Entity>("ProductOilFB2", gProductOilFB2, 1);
                mdgProductOilFB3 = ShowReport<ProductOilFB3Entity>("ProductOilFB3", gProductOilFB3, 1);
                ShowSheet(tiProductOilZB, mdgProductOilZB != null, header, skssq, tbrq, lbProductOil_ZB_NSRMC, lbProductOil_ZB_SKSSQ, lbProductOil_ZB_NSRSBH, lbProductOil_ZB_TBRQ);
                ShowSheet(tiProductOilFB1, mdgProductOilFB1 != null, header, skssq, tbrq, lbProductOil_FB1_NSRMC, lbProductOil_FB1_SKSSQ, lbProductOil_FB1_NSRSBH, lbProductOil_FB1_TBRQ);
                ShowSheet(tiProductOilFB2, mdgProductOilFB2 != null, header, skssq, tbrq, lbProductOil_FB2_NSRMC, lbProductOil_FB2_SKSSQ, lbProductOil_FB2_NSRSBH, lbProductOil_FB2_TBRQ);
                ShowSheet(tiProductOilFB3, mdgProductOilFB3 != null, header, skssq, tbrq, lbProductOil_FB3_NSRMC, lbProductOil_FB3_SKSSQ, lbProductOil_FB3_NSRSBH, lbProductOil_FB3_TBRQ);
                #endregion

                #region 烟类
                rdgSedanSmokeZB = ShowReport<SedanSmokeZBEntity>("SedanSmokeZB", gSedanSmokeZB, 1);
                rdgSedanSmokeFB1 = ShowReport<SedanSmokeFB1Entity>("SedanSmokeFB1", gSedanSmokeFB1, 1);
                rdgSedanSmokeFB2 = ShowReport<SedanSmokeFB2Entity>("SedanSmokeFB2", gSedanSmokeFB2, 1);
                rdgSedanSmokeFB3 = ShowReport<SedanSmokeFB3Entity>("SedanSmokeFB3", gSedanSmokeFB3, 1);
                ShowSheet(tiSedanSmokeZB, rdgSedanSmokeZB != null, header, skssq, tbrq, lbSedanSmoke_ZB_NSRMC, lbSedanSmoke_ZB_SKSSQ, lbSedanSmoke_ZB_NSRSBH, lbSedanSmoke_ZB_TBRQ);
                ShowSheet(tiSedanSmokeFB1, rdgSedanSmokeFB1 != null, header, skssq, tbrq, lbSedanSmoke_FB1_NSRMC, lbSedanSmoke_FB1_SKSSQ, lbSedanSmoke_FB1_NSRSBH, lbSedanSmoke_FB1_TBRQ);
                ShowSheet(tiSedanSmokeFB2, rdgSedanSmokeFB2 != null, header, skssq, tbrq, lbSedanSmoke_FB2_NSRMC, lbSedanSmoke_FB2_SKSSQ, lbSedanSmoke_FB2_NSRSBH, lbSedanSmoke_FB2_TBRQ);
                ShowSheet(tiSedanSmokeFB3, rdgSedanSmokeFB3 != null, header, skssq, tbrq, lbSedanSmoke_FB3_NSRMC, lbSedanSmoke_FB3_SKSSQ, lbSedanSmoke_FB3_NSRSBH, lbSedanSmoke_FB3_TBRQ);
                #endregion

                #region 电池
                rdgBatteryZB = ShowReport<BatteryZBEntity>("BatteryZB", gBatteryZB, 1);
                rdgBatteryFB1 = ShowReport<BatteryFB1Entity>("BatteryFB1", gBatteryFB1, 1);
                rdgBatteryFB2 = ShowReport<BatteryFB2Entity>("BatteryFB2", gBatteryFB2, 1);
                ShowSheet(tiBatteryZB, rdgBatteryZB != null, header, skssq, tbrq, lbBattery_ZB_NSRMC, lbBattery_ZB_SKSSQ, lbBattery_ZB_NSRSBH, lbBattery_ZB_TBRQ);
                ShowSheet(tiBatteryFB1, rdgBatteryFB1 != null, header, skssq, tbrq, lbBattery_FB1_NSRMC, lbBattery_FB1_SKSSQ, lbBattery_FB1_NSRSBH, lbBattery_FB1_TBRQ);
                ShowSheet(tiBatteryFB2, rdgBatteryFB2 != null, header, skssq, tbrq, lbBattery_FB2_NSRMC, lbBattery_FB2_SKSSQ, lbBattery_FB2_NSRSBH, lbBattery_FB2_TBRQ);
                #endregion

                #region 涂料
                // The two paint detail tables share gPaintZB; tiPaintZB follows the first detail
                // table only.
                rdgM_SB_XFS_TLZBMX1 = ShowReport<M_SB_XFS_TLZBMX1Entity>("M_SB_XFS_TLZBMX1", gPaintZB, 1);
                rdgM_SB_XFS_TLZBMX2 = ShowReport<M_SB_XFS_TLZBMX2Entity>("M_SB_XFS_TLZBMX2", gPaintZB, 2);
                rdgM_SB_XFS_TLFB1 = ShowReport<M_SB_XFS_TLFB1Entity>("M_SB_XFS_TLFB1", gPaintFB1, 1);
                rdgM_SB_XFS_TLFB2 = ShowReport<M_SB_XFS_TLFB2Entity>("M_SB_XFS_TLFB2", gPaintFB2, 1);
                ShowSheet(tiPaintZB, rdgM_SB_XFS_TLZBMX1 != null, header, skssq, tbrq, lbPaint_ZB_NSRMC, lbPaint_ZB_SKSSQ, lbPaint_ZB_NSRSBH, lbPaint_ZB_TBRQ);
                ShowSheet(tiPaintFB1, rdgM_SB_XFS_TLFB1 != null, header, skssq, tbrq, lbPaint_FB1_NSRMC, lbPaint_FB1_SKSSQ, lbPaint_FB1_NSRSBH, lbPaint_FB1_TBRQ);
                ShowSheet(tiPaintFB2, rdgM_SB_XFS_TLFB2 != null, header, skssq, tbrq, lbPaint_FB2_NSRMC, lbPaint_FB2_SKSSQ, lbPaint_FB2_NSRSBH, lbPaint_FB2_TBRQ);
                #endregion

                #region 本期减（免）税额明细表（各类共用，模板名以 JMSBMX 结尾）
                // The relief schedule has no fixed key. The first dicReportData key that ends in
                // JMSBMX and also has a template is used; if several keys match, whichever the
                // dictionary enumerates first wins. When nothing matches, jmsbmxName is null.
                string jmsbmxName = dicReportData.Keys.FirstOrDefault(p => p.EndsWith("JMSBMX") && dTemplate.ContainsKey(p));
                // Any match is read as a List<LiquorJMSBMXEntity>. A list of another entity type
                // makes ShowReport return null, and the tab collapses.
                rdgLiquorJMSBMX = jmsbmxName == null ? null : ShowReport<LiquorJMSBMXEntity>(jmsbmxName, gBQJMSEMXB, 1);
                ShowSheet(tiBQJMSEMXB, rdgLiquorJMSBMX != null, header, skssq, tbrq, lbBQJMSEMXB_NSRMC, lbBQJMSEMXB_SKSSQ, lbBQJMSEMXB_NSRSBH, BQJMSEMXB_TBRQ);
                #endregion

                // After the collapses, the selected tab may be a hidden one, so the first tab
                // still visible is selected. If every tab is collapsed, the selection is left
                // unchanged.
                TabItem first = tabShowInfo.Items.OfType<TabItem>().FirstOrDefault(p => p.Visibility == Visibility.Visible);
                if (first != null)
                {
                    first.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 一张表：已申报数据中有这张表时按其模板生成只读表格放入页签，否则为 null
        /// </summary>
        private ReportDataGrid<T> ShowReport<T>(string templateName, Grid panel, int rowNumber) where T : new()
        {
            // ContainsKey is checked first because the indexer throws on a missing key. The as
            // cast yields null when the stored value is not a List<T>, and that is treated the
            // same as having no data.
            List<T> data = dicReportData.ContainsKey(templateName) ? dicReportData[templateName] as List<T> : null;
            // A form with no template in dTemplate is skipped as well, since the template's MBNR
            // is what GenerateForm receives. An empty list is not null, so it still produces a
            // grid and a visible tab.
            if (data == null || !dTemplate.ContainsKey(templateName))
            {
                return null;
            }
            ReportDataGrid<T> grid = ReportHelper.GenerateForm<T>(templateName, templateName, dTemplate[templateName].MBNR, data, true);
            // The add/delete button flag is cleared before DataBinding runs.
            grid.isAddAndDeleteButton = false;
            // The grid is bound to its own DataSource before it is handed to SetReportPanel along
            // with the panel and row number.
            grid.DataBinding(grid.DataSource);
            SetReportPanel<T>(panel, rowNumber, grid);
            return grid;
        }

        /// <summary>
        /// 页签：有表时显示并填表头（名称、所属期、识别号、填表日期），否则隐藏
        /// </summary>
        private static void ShowSheet(TabItem sheet, bool hasReport, UC_TableHeaderEntity header, string skssq, string tbrq, Label nsrmc, Label sksq, Label nsrsbh, Label lbTbrq)
        {
            // Only the visibility depends on hasReport. The four header labels are written in
            // either case, so a collapsed tab still holds the current header.
            sheet.Visibility = hasReport ? Visibility.Visible : Visibility.Collapsed;
            nsrmc.Content = header.QYMC;
            sksq.Content = skssq;
            nsrsbh.Content = header.QYSH;
            lbTbrq.Content = tbrq;
        }

        /// <summary>
        /// 导出Excel：按所显示的税目选其导出
        /// </summary>
        private void btnExcel_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // _Dictionary must carry an XFS_FLAG under "xfs_flag". Below, each *_ZB property
                // is only tested for null; its value is never read.
                XFS_FLAG f = _Dictionary["xfs_flag"] as XFS_FLAG;
                UC_TableHeaderEntity header = dicReportData["TableHeader"] as UC_TableHeaderEntity;
                // The suggested file name holds the same period as the tabs. An empty path ends
                // the click with no export, no message and no write-back.
                string path = Common.ExcelGetSavePath("消费税纳税申报表（" + Convert.ToDateTime(header.SSSQQ).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(header.SSSQZ).ToString("yyyy年MM月dd日") + "）");
                if (string.IsNullOrEmpty(path))
                {
                    return;
                }
                // The checks run in a fixed order and the first non-null flag wins, so a return
                // flagged for both liquor and cars exports only the liquor forms.
                if (f.JL_ZB != null)
                {
                    ExportExcelIncomeTaxJL(path);
                }
                else if (f.XQC_ZB != null)
                {
                    ExportExcelIncomeTaxXQC(path);
                }
                else if (f.YL_ZB != null)
                {
                    ExportExcelIncomeTaxSmoke(path);
                }
                else if (f.TL_ZB != null)
                {
                    ExportExcelIncomeTaxTL(path);
                }
                else if (f.DC_ZB != null)
                {
                    ExportExcelIncomeTaxBattery(path);
                }
                else if (f.CPY_ZB != null)
                {
                    ExportExcelConsumptionTaxCPY(path);
                }
                else if (f.JY_PF_ZB != null)
                {
                    // This is the same 1506 key test ReportShow uses to pick the cigarette
                    // templates and tab title.
                    if (dicReportData.ContainsKey("CigaretteZBMX11506"))
                    {
                        ExportExcelIncomeTaxJYPF_2015(path);
                    }
                    else
                    {
                        ExportExcelIncomeTaxJYPF(path);
                    }
                }
                else
                {
                    // 其他应税消费品（QT）没有导出模板
                    Common.ShowErrorMesssgeBoxMibeto("没有找到该报表的导出模板！");
                    // Returning here skips both the success message and the write-back.
                    return;
                }
                // Success is shown and written back as "true" only after an export method has
                // returned without throwing.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.About, "导出Excel成功。", "温馨提示", MibetoMessageButtonType.OK, new ButtonMessage() { okMessage = "知道了" });
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "true", null);
            }
            catch (Exception ex)
            {
                // Any exception from the flag lookup, the path dialog or the export is written
                // back as "false" with its message and then shown. It is not rethrown.
                Common.ExecuteDataWriteBack("数据统计", "网上申报>申报信息查询>已申报信息查询>已申报信息查询-查询-导出", App.SelectedQYXX.QYSH, "false", ex.Message);
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
