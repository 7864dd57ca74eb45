/*
 * Builds the annual income tax print preview: it gathers one report entry per table into a
 * dictionary keyed by report name and opens a modal preview window on it. The cover, the form list
 * and two further reports are always added, while every other table's report is added only when
 * its radio button on this control is checked. The restructuring reports also need a selected row
 * in ReportDataGrid, and that row's CZJYLX value picks one extra detail report. The cover filler
 * builds a single-row typed DataTable from the selected enterprise, and the form-list filler
 * builds one row per table code with a checked or unchecked mark taken from the matching "TB"
 * radio button. Three Replace helpers shrink runs of spaces inside a string.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Data;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client;
using Mibeto.KJPT.Client.GeneralWindow;
using Mibeto.KJPT.Client.MibetoService;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.dsAnnualIncomeTaxTableAdapters;
using Mibeto.KJPT.Client.UserControls.AnnualIncomeTaxUCs;
using Mibeto.KJPT.Client.HelpClass;
using Xceed.Wpf.Toolkit;


namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCAnnualIncomeTax.xaml 的交互逻辑
    /// </summary>
    public partial class UCAnnualIncomeTax : UserControl
    {
        #region 打印方法
        /// <summary>
        /// 打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Every filler adds under its own key with Dictionary.Add, so a second entry with
                // an existing key throws ArgumentException. The fillers shown here return the same
                // instance they receive, so the reassignments keep one dictionary throughout.
                Dictionary<string, PrintPreviewEntity> dicPreviewEntity = new Dictionary<string, PrintPreviewEntity>();

                // These four calls do not depend on any checkbox. The period bounds are passed as
                // long date strings, which are formatted by the current culture.
                dicPreviewEntity = FillSDSNBA0000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                dicPreviewEntity = FillSDSNBA00000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                dicPreviewEntity = FillSDSNBA000000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                dicPreviewEntity = FillSDSNBA100000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());

                // IsChecked is a nullable bool, so comparing with true treats both unchecked and
                // indeterminate (null) as "do not print". Each block below pairs one radio button
                // with the filler for that table.
                if (A101010TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA101010(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A101020TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA101020(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A102010TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA102010(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }

                if (A102020TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA102020(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }

                if (A103000TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA103000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A104000TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA104000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105000TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105010TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105010(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105020TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105020(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }

                if (A105030TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105030(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105040TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105040(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105050TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105050(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105060TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105060(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105070TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105070(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105080TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105080(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105081TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105081_2016(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105090TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105090(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105091TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105091(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105100TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105100(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105110TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105110(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A105120TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA105120(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A106000TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA106000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107010TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107010(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107011TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107011(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107012TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107012(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107013TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107013(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107014TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107014(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107020TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107020(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107030TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107030_2016(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107040TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107040(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107041TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107041(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107042TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107042(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A107050TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA107050(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A108000TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA108000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A108010TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA108010(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A108020TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA108020(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A108030TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA108030(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A109000TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA109000(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                if (A109010TB.IsChecked == true)
                {
                    dicPreviewEntity = FillSDSNBA109010(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                // These two blocks use controls and fillers without an A-code, but they follow the
                // same rule: add the report only when the button is checked.
                if (FHBXZCTZDYNSTZMMBTB.IsChecked == true)
                {
                    dicPreviewEntity = FillNb_fhbxzctzdynstzb(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());

                }
                if (JMQYZCHZTSXSWCLSBBBTB.IsChecked == true)
                {
                    dicPreviewEntity = FillNb_Jmqyzchztsxswclsb(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                }
                // Both conditions must hold. If the restructuring list on CZQY.SaveNBSDS is null,
                // the whole restructuring block is skipped even when the button is checked.
                if (QYCZSDSTSXSWCLBGBZBTB.IsChecked == true && CZQY.SaveNBSDS.listSB_SDSNBA_CZ_CLBG != null)
                {
                    // The "as" cast yields null both when nothing is selected and when the
                    // selected row is of another type.
                    SB_SDSNBA_CZ_CLBGEntity item = ReportDataGrid.SelectedItem as SB_SDSNBA_CZ_CLBGEntity;
                    if (item == null)
                    {
                        Common.ShowMesssgeBoxMibeto("未获取到选中项");
                        // This returns before the preview window is created, so the reports
                        // already collected are dropped and nothing is shown.
                        return;
                    }
                    // The report for the selected row itself is added first, and the type-specific
                    // report, if any, is added after it.
                    dicPreviewEntity = FillNb_tsxclbgb(item, dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());

                    // The match is on the exact string. For example, a row whose CZJYLX is "股权收购"
                    // also adds the FillNb_Gqsgbgb report.
                    switch (item.CZJYLX)
                    { 
                        case"合并":
                            dicPreviewEntity = FillNb_qyhbbgb(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                            break;
                            case"资产收购":
                            dicPreviewEntity = FillNb_qyczsdsclzcsg(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                            break;
                        case"债务重组":
                            dicPreviewEntity = FillNb_qyczsdstsxswclbgb(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                            break;
                        case"股权收购":
                            dicPreviewEntity = FillNb_Gqsgbgb(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                            break;
                        case"分立":
                            dicPreviewEntity = FillNb_qyczsdstsxclbgbqyfl(dicPreviewEntity, SSKSRQ.ToLongDateString(), SSJSRQ.ToLongDateString());
                            break;
                        // Any other value, including null, adds no second report, so only the
                        // FillNb_tsxclbgb entry is printed for the row.
                        default:
                            break;
                    }
                }

                // The window receives the whole dictionary, and ShowDialog blocks this method
                // until the preview is closed.
                ReportPrintWindow ReportPreviewWindow = new ReportPrintWindow(dicPreviewEntity);
                ReportPreviewWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        /// <summary>
        /// 替换信息
        /// </summary>
        /// <param name="_XM"></param>
        /// <returns></returns>
        private string Replace(string _XM)
        { 
        // The chain tests the longest run first, and only the first branch that matches runs.
        // String.Replace then rewrites every non-overlapping occurrence from left to right. For
        // example, a run of 30 spaces becomes 14 + 5 = 19, and a separate run of 5 spaces
        // elsewhere in the same string is left alone, because the 5-space branch never runs. A
        // null argument throws NullReferenceException at IndexOf.
        if (_XM.IndexOf("                         ") >= 0)
            {
                _XM = _XM.Replace("                         ", "              ");
            }
            else if (_XM.IndexOf("                        ") >= 0)
            {
                _XM = _XM.Replace("                        ", "              ");
            }
            else if (_XM.IndexOf("                  ") >= 0)
            {
                _XM = _XM.Replace("                  ", "            ");
            }
            else if (_XM.IndexOf("                 ") >= 0)
            {
                _XM = _XM.Replace("                 ", "          ");
            }
            else if (_XM.IndexOf("                ") >= 0)
            {
                _XM = _XM.Replace("                ", "          ");
            }
            else if (_XM.IndexOf("               ") >= 0)
            {
                _XM = _XM.Replace("               ", "         ");
            }
            else if (_XM.IndexOf("              ") >= 0)
            {
                _XM = _XM.Replace("              ", "        ");
            }
            else if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "       ");
            }
            else if (_XM.IndexOf("            ") >= 0)
            {
                _XM = _XM.Replace("            ", "       ");
            }
            else if (_XM.IndexOf("       ") >= 0)
            {
                // Runs of 7 to 11 spaces end up here. For example, 10 spaces become 4 + 3 = 7,
                // since only the first 7 are matched.
                _XM = _XM.Replace("       ", "    ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                // Runs of 5 or 6 spaces land here: 5 becomes 3, and 6 becomes 3 + 1 = 4.
                _XM = _XM.Replace("     ", "   ");
            }
            // A string with no run of at least 5 spaces is returned unchanged.
            return _XM;
        }

        /// <summary>
        /// 替换信息
        /// </summary>
        /// <param name="_XM"></param>
        /// <returns></returns>
        private string Replace_1(string _XM)
        {
            // This uses the same longest-first, single-branch scheme as Replace with a shorter
            // table. For example, 20 spaces become 8 + 7 = 15 under the first branch.
            if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "        ");
            }
            else if (_XM.IndexOf("            ") >= 0)
            {
                _XM = _XM.Replace("            ", "       ");
            }
            else if (_XM.IndexOf("         ") >= 0)
            {
                // Runs of 9 to 11 spaces match here. For example, 10 spaces become 8 + 1 = 9.
                _XM = _XM.Replace("         ", "        ");
            }
            else if (_XM.IndexOf("       ") >= 0)
            {
                _XM = _XM.Replace("       ", "       ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                // Runs of 5 or 6 spaces become 3 or 4. Shorter runs, and any string without a
                // 5-space run, pass through unchanged.
                _XM = _XM.Replace("     ", "   ");
            }
            return _XM;
        }
        /// <summary>
        /// 替换信息
        /// </summary>
        /// <param name="_XM"></param>
        /// <returns></returns>
        private string Replace_7(string _XM)
        {

            // Runs of 13 or more spaces take the first branch (13 becomes 7). Shorter runs take
            // the second, where 12 spaces become 3 + 3 + 2 = 8, because Replace rewrites the two
            // leading 5-space groups and keeps the last 2 spaces.
            if (_XM.IndexOf("             ") >= 0)
            {
                _XM = _XM.Replace("             ", "       ");
            }
            else if (_XM.IndexOf("     ") >= 0)
            {
                _XM = _XM.Replace("     ", "   ");
            }

            return _XM;
        }
        
        #region 查看封面
        /// <summary>
        /// 封面
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA0000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // The printed period comes from the report-status entry indexed by the selected
                // enterprise's QYSH and then by PZZLDM. The format gives text shaped like " yyyy 年
                // MM 月 dd 日", with a leading space and two-digit month and day.
                string _SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ).ToString(" yyyy 年 MM 月 dd 日");
                string _SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ).ToString(" yyyy 年 MM 月 dd 日");
                List<CellEntity> cellList = new List<CellEntity>();

                // The typed table supplies the SSSJ, NSRSBH and NSRMC columns. NewRow only creates
                // a row with that schema, and the row becomes part of the table at Rows.Add.
                dsAnnualIncomeTax.FengMianDataTableDataTable FengMianTable = new dsAnnualIncomeTax.FengMianDataTableDataTable();

                DataRow drFengMian = FengMianTable.NewRow();

                // Start and end are joined with "至" into the single SSSJ cell.
                drFengMian["SSSJ"] = _SSKSRQ.ToString() + "至" + _SSJSRQ.ToString();
                drFengMian["NSRSBH"] = App.SelectedQYXX.QYSH;
                drFengMian["NSRMC"] = App.SelectedQYXX.QYMC;

                FengMianTable.Rows.Add(drFengMian);

                // The DataSet only wraps the table, so Tables[0] is FengMianTable itself.
                DataSet dsReport = new DataSet();
                dsReport.Tables.Add(FengMianTable);

                // The table is handed over as a DataTable-typed cell under the name
                // "FengMianDataTable".
                cellList.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "FengMianDataTable" });

                // The cover is stored under the key "封面" together with the rdlc path the preview
                // loads for it.
                listReport.Add("封面", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_FengMian.rdlc", CellEntities = cellList, ReportName = "封面" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        #endregion
        #region 查表单
        /// <summary>
        /// 表单
        /// </summary>
        /// <param name="listReport"></param>
        /// <param name="SSQQ"></param>
        /// <param name="SSQZ"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FillSDSNBA00000(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                List<CellEntity> cellList = new List<CellEntity>();

                // These are the two marks written into the YES and NO columns of each form-list
                // row.
                string Yes = "☑";
                string No = "□";

                // These two lists are filled in BDCS order, and the second loop reads them back by
                // that same position.
                List<RadioButton> listyesrb = new List<RadioButton>();
                List<RadioButton> listnorb = new List<RadioButton>();

                // There are 41 table codes. The leading spaces in the names (4, 8 or 12) are kept
                // in BDMC, so the printed list shows sub-tables indented under their parent table.
                Dictionary<string, string> BDCS = new Dictionary<string, string>()
                {
                    {"A000000", "企业基础信息表"},
                    {"A100000", "中华人民共和国企业所得税年度纳税申报表（A类）"},
                    {"A101010", "    一般企业收入明细表"},
                    {"A101020", "    金融企业收入明细表"},
                    {"A102010", "    一般企业成本支出明细表"},
                    {"A102020", "    金融企业支出明细表"},
                    {"A103000", "    事业单位、民间非营利组织收入、支出明细表"},
                    {"A104000", "    期间费用明细表"},
                    {"A105000", "    纳税调整项目明细表"},
                    {"A105010", "        视同销售和房地产开发企业特定业务纳税调整明细表"},
                    {"A105020", "        未按权责发生制确认收入纳税调整明细表"},
                    {"A105030", "        投资收益纳税调整明细表"},
                    {"A105040", "        专项用途财政性资金纳税调整明细表"},
                    {"A105050", "        职工薪酬纳税调整明细表"},
                    {"A105060", "        广告费和业务宣传费跨年度纳税调整明细表"},
                    {"A105070", "        捐赠支出纳税调整明细表"},
                    {"A105080", "        资产折旧、摊销情况及纳税调整明细表"},
                    {"A105081", "            固定资产加速折旧、扣除明细表"},
                    {"A105090", "        资产损失税前扣除及纳税调整明细表"},
                    {"A105091", "            资产损失（专项申报）税前扣除及纳税调整明细表"},
                    {"A105100", "        企业重组纳税调整明细表"},
                    {"A105110", "        政策性搬迁纳税调整明细表"},
                    {"A105120", "        特殊行业准备金纳税调整明细表"},
                    {"A106000", "    企业所得税弥补亏损明细表"},
                    {"A107010", "    免税、减计收入及加计扣除优惠明细表"},
                    {"A107011", "        符合条件的居民企业之间的股息、红利等权益性投资收益优惠明细表"},
                    {"A107012", "        综合利用资源生产产品取得的收入优惠明细表"},
                    {"A107013", "        金融、保险等机构取得的涉农利息、保费收入优惠明细表"},
                    {"A107014", "        研发费用加计扣除优惠明细表"},
                    {"A107020", "    所得减免优惠明细表"},
                    {"A107030", "    抵扣应纳税所得额明细表"},
                    {"A107040", "    减免所得税优惠明细表"},
                    {"A107041", "        高新技术企业优惠情况及明细表"},
                    {"A107042", "        软件、集成电路企业优惠情况及明细表"},
                    {"A107050", "    税额抵免优惠明细表"},
                    {"A108000", "    境外所得税收抵免明细表"},
                    {"A108010", "        境外所得纳税调整后所得明细表"},
                    {"A108020", "        境外分支机构弥补亏损明细表"},
                    {"A108030", "        跨年度结转抵免境外所得税明细表"},
                    {"A109000", "    跨地区经营汇总纳税企业年度分摊企业所得税明细表"},
                    {"A109010", "        企业所得税汇总纳税分支机构所得税分配表"},  
                };

                foreach (KeyValuePair<string, string> kvp in BDCS)
                {
                    // NoRb is never placed on screen and only carries a Tag. The new YesRb is
                    // discarded on the next line.
                    RadioButton YesRb = new RadioButton();
                    RadioButton NoRb = new RadioButton();

                    // The control is looked up by name as key + "TB", for example "A105081TB". If
                    // the name is missing or is not a RadioButton, YesRb is null and the next line
                    // throws NullReferenceException, so every key, A000000 and A100000 included,
                    // needs a matching RadioButton.
                    YesRb = this.FindName(kvp.Key + "TB") as RadioButton;
                    if (YesRb.IsChecked == true)
                    {
                        // This writes the Tag of the live on-screen control, overwriting whatever
                        // Tag it held before.
                        YesRb.Tag = Yes;
                        NoRb.Tag = No;
                    }
                    else
                    {
                        // Unchecked or indeterminate buttons get the reversed pair. For example,
                        // if A101020TB is unchecked, row A101020 prints □ under YES and ☑ under
                        // NO.
                        YesRb.Tag = No;
                        NoRb.Tag = Yes;
                    }
                    listyesrb.Add(YesRb);
                    listnorb.Add(NoRb);
                }
                dsAnnualIncomeTax.BiaoDanDataTableDataTable BiaoDanTable = new dsAnnualIncomeTax.BiaoDanDataTableDataTable();

                // i pairs each row with the buttons from the first loop. This works because BDCS
                // is not modified between the two enumerations, so both walk it in the same order.
                int i = 0;
                foreach (KeyValuePair<string, string> kvp in BDCS)
                {
                    DataRow drBD = BiaoDanTable.NewRow();//实例化一行
                    drBD["BDBH"] = kvp.Key;//表单编号
                    drBD["BDMC"] = kvp.Value;//表单名称
                    // Tag is an object holding one of the two mark strings, and the row stores it
                    // as is.
                    drBD["YES"] = listyesrb[i].Tag;
                    drBD["NO"] = listnorb[i].Tag;
                    i++;
                    BiaoDanTable.Rows.Add(drBD);//添加
                }


                DataSet dsReport = new DataSet();
                dsReport.Tables.Add(BiaoDanTable);

                // The form list is passed as one DataTable cell named "BiaoDanDataTable", in the
                // same way as the cover.
                cellList.Add(new CellEntity { CellDataType = DataType.DataTable, CellValue = dsReport.Tables[0], ParameterName = "BiaoDanDataTable" });

                // This entry is stored under the key "表单", next to the cover's "封面" key in the
                // same dictionary.
                listReport.Add("表单", new PrintPreviewEntity { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.AnnualIncomeTax.Rp_BiaoDan.rdlc", CellEntities = cellList, ReportName = "表单" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #endregion
    }
}
