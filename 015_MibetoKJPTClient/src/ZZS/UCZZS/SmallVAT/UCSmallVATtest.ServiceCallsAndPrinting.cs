/*
 * Wraps the service calls that save and delete a small-scale VAT test report, and builds printable
 * versions of its three sheets. PrintLoading checks which sheet tabs are visible and calls the
 * matching builder for each. Each builder reads the on-screen grids, copies their rows into typed
 * report tables, and packs those tables with header text into CellEntity parameters. Each builder
 * also calls AddRdlcToMemoryStream, so the shared dReportStream cache holds its layout before
 * ReportPrintWindow opens with the collected dictionary and that cache. NextRow splits long item
 * labels onto two lines.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Data;

namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UCSmallVATtest.xaml 的交互逻辑
    /// </summary>
    public partial class UCSmallVATtest : UserControl
    {
        /// <summary>
        /// Opens a new service client for this one call, and the using block disposes it once the
        /// result comes back. Any failure, including one from the service, goes back to the caller.
        /// isFirstSave is passed through unchanged.
        /// </summary>
        public string SaveSMALLVATReportTestServer(UserManagementEntity userEntity, SaveSMALLVATReportTestEntity listReport, bool isFirstSave)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.SaveSMALLVATTESTReport(userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Unlike the save method, the user comes from the logged-in session in
        /// App.loginResultEntity rather than from a parameter, so this only works after login has
        /// filled that entity. The returned flag is whatever the service reports.
        /// </summary>
        public bool DeleteSMALLVATReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    return client.DeleteSMALLVATTESTReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Splits str just before the first occurrence of onlyStr and indents the second line with
        /// kongNum spaces. For example, with isFont true and kongNum 6, "ab销cd" split on "销" gives
        /// i = 2, one = "ab" and two = "销cd". The result is "ab", a line break, six spaces, then
        /// "销cd". With isFont false, the first line instead ends with the marker character.
        /// </summary>
        private string NextRow(string str, string onlyStr, bool isFont = true, int kongNum = 6)
        {
            string result = string.Empty;
            string one = string.Empty;
            string two = string.Empty;
            string thr = string.Empty;
            try
            {
                int i = str.IndexOf(onlyStr);
                if (i > 0)
                {
                    if (isFont)
                    {
                        one = str.Substring(0, i);
                        two = str.Substring(str.IndexOf(onlyStr), str.Length - i);
                    }
                    else
                    {
                        one = str.Substring(0, i + 1);
                        two = str.Substring(str.IndexOf(onlyStr), str.Length - i - 1);
                    }
                }
                // Builds the padding one space at a time, so a kongNum of zero or less gives no
                // indentation.
                for (int j = 0; j < kongNum; j++)
                {
                    thr = " " + thr;
                }
                result = one + "\r\n" + thr + two;

                return result;
            }
            catch (Exception)
            {
                // A null str throws inside the try, and this catch returns the still-empty result
                // instead of passing the exception on.
                return result;
            }
        }
        #region 打印
        private void PrintLoading()
        {
            try
            {
                // A new dictionary is made for each print. Each builder adds one fixed key, and
                // Dictionary.Add would throw if the same key were added twice.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                //小规模主表
                if (tiSmallVATZB.Visibility == Visibility.Visible)
                {
                    // Each builder adds its sheet to the dictionary it is given and returns that
                    // same instance, so the assignments chain the sheets together.
                    listReport = PrintSmallScale_ZB(listReport);
                }
                //小规模附表一
                if (tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_FB1(listReport);
                }
                //小规模附表二
                if (tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_JMSSBMXB(listReport);
                }

                // By this point every builder that ran has loaded its layout into dReportStream,
                // which the window receives together with the parameters. If no tab is visible,
                // the window opens with an empty dictionary.
                var printWindow = new Commons.ReportPrintWindow(listReport, dReportStream);
                printWindow.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 打印小规模主表
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> cellValue = new List<CellEntity>();
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.Text;
                cellEntity.ParameterName = "SKSSQ";
                // The header period joins the start and end dates, each in the year-month-day
                // format, with 至 between them.
                cellEntity.CellValue = TaxPeriodStart.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEnd.ToString("yyyy年MM月dd日");
                cellValue.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.Text;
                cellEntity.ParameterName = "TBRQ";
                cellEntity.CellValue = ReportDate.ToString("yyyy年MM月dd日");
                cellValue.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.Text;
                cellEntity.ParameterName = "SBZT";
                // The status name is read from varReportStatus at print time, so the printed
                // status matches what the control currently holds.
                cellEntity.CellValue = varReportStatus.SBZT_MC;
                cellValue.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.Text;
                cellEntity.ParameterName = "NSRSBH";
                // Only the main sheet prints NSRSBH; the two schedules carry NSRMC alone.
                cellEntity.CellValue = App.SelectedQYXX.QYSH;
                cellValue.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.Text;
                cellEntity.ParameterName = "NSRMC";
                cellEntity.CellValue = App.SelectedQYXX.QYMC;
                cellValue.Add(cellEntity);
                // Both tables have the same typed shape. The first gets grid rows 0 to 14 and the
                // second gets every row from 15 on, and each is bound to its own report dataset.
                dsPrintVAT.VAT_SMALL_ZBTESTDataTable VAT_SMALL_ZBTESTDataTable = new PrintWindow.dsPrintVAT.VAT_SMALL_ZBTESTDataTable();

                dsPrintVAT.VAT_SMALL_ZBTESTDataTable VAT_SMALL_ZBTESTDataTable2 = new PrintWindow.dsPrintVAT.VAT_SMALL_ZBTESTDataTable();

                // These are the marker characters for NextRow, one per row index 0 to 7; the XM2
                // text of row i is split at int5[i].
                string[] int5 = { "销", "专", "不", "销", "专", "不", "不", "不" };

                #region 主表第一部分数据，不需要数量折扣
                // This loop assumes the grid holds at least 15 rows. With fewer, DataSource[i]
                // fails and the exception is rethrown to PrintLoading.
                for (int i = 0; i < 15; i++)
                {
                    DataRow drInset = VAT_SMALL_ZBTESTDataTable.NewRow();
                    drInset["XM1"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    if (i <= 7)
                    {
                        drInset["XM2"] = NextRow(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, int5[i]);
                    }
                    else
                    {
                        drInset["XM2"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2;
                    }
                    // This check runs after the if/else, so the plain copy of row 13 from the else
                    // branch is replaced by a version split at its marker.
                    if (i == 13)
                    {
                        drInset["XM2"] = NextRow(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, "销");
                    }
                    drInset["LC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;
                    drInset["BQHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    drInset["BQBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    drInset["BNHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    drInset["BNBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;
                    VAT_SMALL_ZBTESTDataTable.Rows.Add(drInset);
                }
                #endregion

                #region 主表第二部分数据
                // If the grid has 15 or fewer rows, this loop never runs and the second table
                // stays empty.
                for (int i = 15; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                {
                    DataRow drInset = VAT_SMALL_ZBTESTDataTable2.NewRow();
                    drInset["XM1"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    drInset["XM2"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2;
                    drInset["LC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;

                    drInset["BQHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    drInset["BQBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    drInset["BNHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    drInset["BNBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;
                    VAT_SMALL_ZBTESTDataTable2.Rows.Add(drInset);
                }
                #endregion

                cellValue.Add(new CellEntity
                {
                    CellValue = VAT_SMALL_ZBTESTDataTable,
                    CellDataType = DataType.DataSet,
                    ParameterName = "VAT_SMALL_ZBTEST",
                });
                cellValue.Add(new CellEntity
                {
                    CellValue = VAT_SMALL_ZBTESTDataTable2,
                    CellDataType = DataType.DataSet,
                    ParameterName = "VAT_SMALL_ZBTEST2",
                });
                // The same path is both the cache key in dReportStream and the ReportPath handed
                // to the print window, so the two always match.
                string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_ZBTEST.rdlc";
                AddRdlcToMemoryStream(ReportPath);

                // The key "主表" doubles as the ReportName shown for this sheet.
                listReport.Add("主表", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = cellValue,ReportName="主表" });
                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// 打印小规模附表一
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            #region 小规模附表一
            // The header for schedule one has the period, fill date, status and name, but no
            // NSRSBH.
            List<CellEntity> cellValue = new List<CellEntity>();
            CellEntity cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "SKSSQ";
            cellEntity.CellValue = TaxPeriodStart.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEnd.ToString("yyyy年MM月dd日");
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "TBRQ";
            cellEntity.CellValue = ReportDate.ToString("yyyy年MM月dd日");
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "SBZT";
            cellEntity.CellValue = varReportStatus.SBZT_MC;
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "NSRMC";
            cellEntity.CellValue = App.SelectedQYXX.QYMC;
            cellValue.Add(cellEntity);

            dsPrintVAT.VAT_SMAll_FB1TESTDataTable VAT_SMAll_FB1TESTDataTable = new PrintWindow.dsPrintVAT.VAT_SMAll_FB1TESTDataTable();

            // Schedule one prints as a single row that combines the first entry of four grids into
            // columns prefixed MX1 to MX4.
            DataRow drInset = VAT_SMAll_FB1TESTDataTable.NewRow();
            // Only entry 0 of each grid is read. An empty grid leaves its four columns at the
            // column default instead of failing.
            if (rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0)
            {
                drInset["MX1_QCYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE;
                drInset["MX1_BQFSE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE;
                drInset["MX1_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE;
                drInset["MX1_QMYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QMYE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
            {
                drInset["MX2_QBHSSR"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR;
                drInset["MX2_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE;
                drInset["MX2_HSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE;
                drInset["MX2_BHSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0)
            {
                drInset["MX3_QCYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE;
                drInset["MX3_BQFSE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE;
                drInset["MX3_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE;
                drInset["MX3_QMYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QMYE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
            {
                drInset["MX4_QBHSSR"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR;
                drInset["MX4_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE;
                drInset["MX4_HSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE;
                drInset["MX4_BHSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE;
            }
            // The row is added even when all four grids are empty, so the report always receives
            // exactly one row.
            VAT_SMAll_FB1TESTDataTable.Rows.Add(drInset);
            #endregion
            cellValue.Add(new CellEntity
            {
                CellValue = VAT_SMAll_FB1TESTDataTable,
                CellDataType = DataType.DataSet,
                ParameterName = "VAT_SMALL_FB1TEST",
            });

            string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_FB1TEST.rdlc";
            AddRdlcToMemoryStream(ReportPath);
            listReport.Add("附表一", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = cellValue,ReportName="附表一" });
            return listReport;
        }
        /// <summary>
        /// 打印小规模附表二
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_JMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The exemption sheet header has the period, status and name, but no fill date.
            List<CellEntity> cellValue = new List<CellEntity>();
            CellEntity cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "SKSSQ";
            cellEntity.CellValue = TaxPeriodStart.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEnd.ToString("yyyy年MM月dd日");
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "SBZT";
            cellEntity.CellValue = varReportStatus.SBZT_MC;
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "NSRMC";
            cellEntity.CellValue = App.SelectedQYXX.QYMC;
            cellValue.Add(cellEntity);

            // Rows marked for deletion are excluded here, so they neither print nor count toward
            // the line numbers worked out below.
            List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity>
                M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntities = ExemptionDeductionGrid.DataSource.Where(o => o.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

            //计算减免税合计
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "QCYEHJ";
            // The totals are taken from the grid footer for footer keys "3" to "7", not summed
            // from the filtered list, and are passed as text.
            cellEntity.CellValue = ExemptionDeductionGrid.GetFooterCellValue("3", "0");
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "BQFSEHJ";
            cellEntity.CellValue = ExemptionDeductionGrid.GetFooterCellValue("4", "0");
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "BQYDJSEHJ";
            cellEntity.CellValue = ExemptionDeductionGrid.GetFooterCellValue("5", "0");
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "BQSJDJSEHJ";
            cellEntity.CellValue = ExemptionDeductionGrid.GetFooterCellValue("6", "0");
            cellValue.Add(cellEntity);
            cellEntity = new CellEntity();
            cellEntity.CellDataType = DataType.Text;
            cellEntity.ParameterName = "QMYEHJ";
            cellEntity.CellValue = ExemptionDeductionGrid.GetFooterCellValue("7", "0");
            cellValue.Add(cellEntity);

            dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable VAT_SMAll_JMSSBMXB_JSXMTESTDataTable = new PrintWindow.dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();

            // Line numbers for these rows start at 2, so three entries get LC 2, 3 and 4.
            int index = 2;
            foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntities)
            {
                DataRow drInset = VAT_SMAll_JMSSBMXB_JSXMTESTDataTable.NewRow();
                drInset["JSXZDM"] = item.JSXZDM;
                drInset["JSXZMC"] = item.JSXZMC;
                drInset["LC"] = index;
                drInset["QCYE"] = item.QCYE;
                drInset["BQFSE"] = item.BQFSE;
                drInset["BQYDJSE"] = item.BQYDJSE;
                drInset["BQSJDJSE"] = item.BQSJDJSE;
                drInset["QMYE"] = item.QMYE;
                VAT_SMAll_JMSSBMXB_JSXMTESTDataTable.Rows.Add(drInset);
                index++;
            }

            cellValue.Add(new CellEntity
            {
                CellValue = VAT_SMAll_JMSSBMXB_JSXMTESTDataTable,
                CellDataType = DataType.DataSet,
                ParameterName = "VAT_SMALL_JMSSBMXB_JSXMTEST",
            });

            // lc1 equals the last line number used above; with three entries it is 4, and with
            // none it is 1.
            int lc1 = M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntities.Count + 1;
            List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entities = ExemptionDetail1Grid.DataSource.Where(o => o.BES != ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

            // With three entries, hcjcLC is 1 + 3 + 4 = 8, so the first detail row gets LC 8 and
            // each later row goes up by one.
            int hcjcLC = 1 + M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntities.Count + 4;
            // This reuses the typed table shape from the section above and maps the detail fields
            // onto its columns: MSXZDM to JSXZDM, MSXZMC to JSXZMC, MZXSE to QCYE, SJKCJE to
            // BQFSE, KCHMSXSE to BQYDJSE, JXSE to BQSJDJSE and MSE to QMYE.
            dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable VAT_SMAll_JMSSBMXB_MSXMTESTDataTable = new PrintWindow.dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();

            foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity item in M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entities)
            {
                DataRow drInset = VAT_SMAll_JMSSBMXB_MSXMTESTDataTable.NewRow();
                drInset["JSXZDM"] = item.MSXZDM;
                drInset["JSXZMC"] = item.MSXZMC;
                drInset["LC"] = hcjcLC;
                drInset["QCYE"] = item.MZXSE;
                drInset["BQFSE"] = item.SJKCJE;
                drInset["BQYDJSE"] = item.KCHMSXSE;
                drInset["BQSJDJSE"] = item.JXSE;
                drInset["QMYE"] = item.MSE;
                // The counter moves up per row added, so rows are numbered in grid order after the
                // deleted rows have been filtered out.
                hcjcLC = hcjcLC + 1;
                VAT_SMAll_JMSSBMXB_MSXMTESTDataTable.Rows.Add(drInset);
            }
            cellValue.Add(new CellEntity
            {
                CellValue = VAT_SMAll_JMSSBMXB_MSXMTESTDataTable,
                CellDataType = DataType.DataSet,
                ParameterName = "VAT_SMALL_JMSSBMXB_MSXMTEST",
            });

            dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable VAT_SMAll_JMSSBMXB_MSXMHJTESTDataTable = new PrintWindow.dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();

            // hjIndex starts at 1 so these rows continue after lc1. With three entries above, they
            // get LC 5, 6 and so on.
            int hjIndex = 1;
            // Unlike the other two grids, this one is not filtered by BES, so every row in its
            // DataSource prints. These rows set no JSXZDM.
            foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity item in ExemptionDetail2Grid.DataSource)
            {
                DataRow drInset = VAT_SMAll_JMSSBMXB_MSXMHJTESTDataTable.NewRow();
                drInset["JSXZMC"] = item.XM;
                drInset["LC"] = hjIndex + lc1;
                drInset["QCYE"] = item.MZXSE;
                drInset["BQFSE"] = item.SJKCJE;
                drInset["BQYDJSE"] = item.KCHMSXSE;
                drInset["BQSJDJSE"] = item.JXSE;
                drInset["QMYE"] = item.MSE;
                VAT_SMAll_JMSSBMXB_MSXMHJTESTDataTable.Rows.Add(drInset);
                hjIndex++;
            }
            cellValue.Add(new CellEntity()
            {
                CellValue = VAT_SMAll_JMSSBMXB_MSXMHJTESTDataTable,
                CellDataType = DataType.DataSet,
                ParameterName = "VAT_SMALL_JMSSBMXB_MSXMHJTEST"
            });

            // Builds a one-row table bound to the NullData dataset, so that dataset always has
            // exactly one row no matter what the grids contain.
            dsPrintVAT.NullDataDataTable NullData = new PrintWindow.dsPrintVAT.NullDataDataTable();
            DataRow dr1 = NullData.NewRow();
            dr1["ID"] = "";
            NullData.Rows.Add(dr1);

            cellValue.Add(new CellEntity
            {
                CellValue = NullData,
                CellDataType = DataType.DataSet,
                ParameterName = "NullData",
            });

            string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_JMSSBMXBTEST.rdlc";
            AddRdlcToMemoryStream(ReportPath);

            // The key "减免税申报明细表" doubles as the ReportName, as with the other two sheets.
            listReport.Add("减免税申报明细表", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = cellValue, ReportName="减免税申报明细表" });
            return listReport;
        }
        #endregion

        #region 把Rdlc存入内存


        //把rdlc存入内存
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            // Always reads the layout again through PrintCommon.GetRdlc and replaces any cached
            // copy, so each print uses the file as it is at that moment. The cache keeps one entry
            // per path, and a failed read leaves the existing entry unchanged before the exception
            // is rethrown.
            try
            {
                //把报表存入内存
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);

                }
            }
            catch (Exception)
            {

                throw;
            }
        }
        #endregion
    }
}
