/*
 * Builds the print preview for the small-scale VAT return and passes save and delete calls through
 * to the remote service. PrintLoading checks which of three tabs are visible. In a fixed order
 * (main table, schedule one, reduction and exemption detail), it has a matching builder add one
 * PrintPreviewEntity to a shared dictionary, keyed by a fixed Chinese report name. Each builder
 * turns grid rows and period fields into string parameters and typed DataTables. It then calls
 * AddRdlcToMemoryStream, so the report file is already loaded into dReportStream when the print
 * window receives both the dictionary and that cache. The save and delete methods each open a new
 * service client, make one call and dispose the client.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.ZZS.PrintWindow;

namespace Mibeto.KJPT.Client.Vat.GeneralReport.SmallVAT
{
    /// <summary>
    /// 小规模纳税区-增值税纳税申报
    /// </summary>
    public partial class UCSmallVATtestNew : UserControl
    {
        #region 小规模自定义方法

        /// <summary>
        /// 保存小规模纳税人申报表
        /// </summary>
        /// <param name="userEntity"></param>
        /// <param name="listReport"></param>
        /// <param name="isFirstSave"></param>
        /// <returns></returns>
        public string SaveSMALLVATReportTestServer(Server.MibetoService.UserManagementEntity userEntity, Server.MibetoService.SaveSMALLVATReportTestEntity listReport, bool isFirstSave)
        {
            try
            {
                // A new client is created for each call, and the using block disposes it after the
                // service returns. The string from SaveSMALLVATTESTReport is returned unchanged.
                using (Server.MibetoService.MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
                {
                    return Client.SaveSMALLVATTESTReport(userEntity, listReport, isFirstSave);
                }
            }
            catch (Exception er) { throw er; }
        }

        /// <summary>
        /// 删除纳税申报表
        /// </summary>
        /// <param name="SBZBZJ"></param>
        /// <returns></returns>
        public bool DeleteSMALLVATReport(string SBZBZJ)
        {
            try
            {
                using (Server.MibetoService.MibetoServiceClient Client = Common.GenerateMibetoServiceClient())
                {
                    // Unlike the save method, the user comes from the logged-in session,
                    // App.loginResultEntity, rather than from a parameter. The service's bool is
                    // returned unchanged.
                    return Client.DeleteSMALLVATTESTReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (Exception er) { throw er; }
        }

        #endregion
        #region 打印
        /// <summary>
        /// Splits str at the first occurrence of onlyStr into two printed lines and indents the
        /// second line with kongNum spaces. Example with isFont true and kongNum 6: str "AB销CD"
        /// with onlyStr "销" gives index 2, left "AB" and right Substring(2, 3) = "销CD". The result
        /// is "AB", a CRLF, six spaces, then "销CD".
        /// </summary>
        private string NextRow(string str, string onlyStr, bool isFont = true, int kongNum = 6)
        {
            // returnStr stays empty until the final concatenation, so any exception inside the try
            // returns an empty string; for example, a null str makes IndexOf throw.
            var returnStr = string.Empty;
            var strLeft = string.Empty;
            var strRight = string.Empty;
            var strKong = string.Empty;
            try
            {
                var strIndex = str.IndexOf(onlyStr);
                // Only a match after position 0 fills the two halves. When the marker is at the
                // very start or is not found, both halves stay empty, and the result is just the
                // line break and the indent.
                if (strIndex > 0)
                {
                    if (isFont)
                    {
                        strLeft = str.Substring(0, strIndex);
                        // The right part starts at the marker itself, so the marker begins the
                        // second line, and a length of str.Length - strIndex takes everything to
                        // the end of the text.
                        strRight = str.Substring(str.IndexOf(onlyStr), str.Length - strIndex);
                    }
                    else
                    {
                        strLeft = str.Substring(0, strIndex + 1);
                        strRight = str.Substring(str.IndexOf(onlyStr), str.Length - strIndex - 1);
                    }
                }
                // Builds the indent one space at a time; a kongNum of zero or less gives no
                // indent.
                for (var i = 0; i < kongNum; i++)
                {
                    strKong = " " + strKong;
                }
                returnStr = strLeft + "\r\n" + strKong + strRight;
                return returnStr;
            }
            catch (Exception)
            {
                return returnStr;
            }
        }

        /// <summary>
        /// Gathers the reports for the visible tabs and shows them in a modal print window.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each builder adds to this same dictionary and returns it. The keys are fixed
                // names, so running a builder twice against it would make Dictionary.Add throw.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                if (this.tiSmallVATZB.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_ZB(listReport);
                }
                if (this.tiSmallVATFB.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_FB1(listReport);
                }
                if (this.tiSmallVATJMSMX.Visibility == Visibility.Visible)
                {
                    listReport = PrintSmallScale_JMSSBMXB(listReport);
                }
                // If no tab is visible, the window still opens with an empty dictionary.
                // dReportStream holds the report files that the builders loaded through
                // AddRdlcToMemoryStream, so this call must come after they run.
                ReportPrintWindow rpd = new ReportPrintWindow(listReport, dReportStream);
                rpd.ShowDialog();
            }
            catch (Exception er) { throw er; }
        }


        /// <summary>
        /// 小规模纳税人纳税申报表（主表）
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                List<CellEntity> listCell = new List<CellEntity>();
                #region 参数
                //所属月份
                CellEntity useThisPeriodEntity = new CellEntity();
                useThisPeriodEntity.CellDataType = DataType.String;
                useThisPeriodEntity.ParameterName = "SKSSQ";
                // Both ends of the period use a year-month-day pattern with Chinese unit
                // characters, and 至 joins them into one string.
                useThisPeriodEntity.CellValue = this.PeriodStartDate.ToString("yyyy年MM月dd日") + "至" + this.PeriodEndDate.ToString("yyyy年MM月dd日");
                listCell.Add(useThisPeriodEntity);
                //填报日期
                CellEntity TBRQEntity = new CellEntity();
                TBRQEntity.CellDataType = DataType.String;
                TBRQEntity.ParameterName = "TBRQ";
                TBRQEntity.CellValue = this.FilingDate.ToString("yyyy年MM月dd日");
                listCell.Add(TBRQEntity);
                //申报状态
                CellEntity SBZTEntity = new CellEntity();
                SBZTEntity.CellDataType = DataType.String;
                SBZTEntity.ParameterName = "SBZT";
                SBZTEntity.CellValue = this.varReportStatus.SBZT_MC;
                listCell.Add(SBZTEntity);
                //纳税人识别号
                CellEntity NSRSBHEntity = new CellEntity();
                NSRSBHEntity.CellDataType = DataType.String;
                NSRSBHEntity.ParameterName = "NSRSBH";
                // The taxpayer number comes from the globally selected company, App.SelectedQYXX;
                // the other two builders do not send this parameter.
                NSRSBHEntity.CellValue = App.SelectedQYXX.QYSH;
                listCell.Add(NSRSBHEntity);
                //纳税人名称
                CellEntity NSRMCEntity = new CellEntity();
                NSRMCEntity.CellDataType = DataType.String;
                NSRMCEntity.ParameterName = "NSRMC";
                NSRMCEntity.CellValue = App.SelectedQYXX.QYMC;
                listCell.Add(NSRMCEntity);
                #endregion

                #region 非关键参数
                // Grid rows are split between two tables with the same typed schema. Rows 0 to 14
                // go to dt and any rows from 15 onward go to dt2, and each table goes to the
                // report under its own parameter name.
                dsPrintVAT.VAT_SMALL_ZBTESTDataTable dt = new dsPrintVAT.VAT_SMALL_ZBTESTDataTable();
                dsPrintVAT.VAT_SMALL_ZBTESTDataTable dt2 = new dsPrintVAT.VAT_SMALL_ZBTESTDataTable();
                // fixedStr holds one break marker for each row index from 0 to 7, matching the i
                // <= 7 test below. NextRow wraps that row's XM2 text at its marker.
                var fixedStr = new[] { "销", "专", "不", "销", "专", "不", "不", "不" };
                // The loop reads indexes 0 to 14 without checking Count, so the grid needs at
                // least 15 rows; with fewer, an index exception is raised and the catch rethrows
                // it.
                for (var i = 0; i < 15; i++)
                {
                    var r = dt.NewRow();
                    r["XM1"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    r["XM2"] = (i <= 7
                        ? NextRow(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, fixedStr[i], true, 6)
                        : this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2);
                    // Row 13 is outside the range of fixedStr but is still wrapped, at its first
                    // 销, and this replaces the XM2 value set just above.
                    if (i == 13)
                    {
                        r["XM2"] = NextRow(this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, "销", true, 6);
                    }
                    r["LC"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;
                    r["BQHWJLW"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    r["BQBDCHWXZC"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    r["BNHWJLW"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    r["BNBDCHWXZC"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;
                    dt.Rows.Add(r);
                }
                // With exactly 15 grid rows this loop does not run, and dt2 reaches the report
                // empty.
                for (int i = 15; i < this.rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                {
                    DataRow r = dt2.NewRow();
                    r["XM1"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    r["XM2"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2;
                    r["LC"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;
                    r["BQHWJLW"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    r["BQBDCHWXZC"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    r["BNHWJLW"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    r["BNBDCHWXZC"] = this.rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;
                    dt2.Rows.Add(r);
                }
                listCell.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_ZBTEST" });
                listCell.Add(new CellEntity { CellValue = dt2, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_ZBTEST2" });
                #endregion
                // The path is built from the application base directory, so the rdlc file must be
                // under PrintWindow\RDLCReports inside that directory.
                var reportPath = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_ZBTEST.rdlc";
                // Loading the file into dReportStream here is what lets PrintLoading later pass
                // the report content to the print window.
                this.AddRdlcToMemoryStream(reportPath);
                // The key 主表 must not already be in listReport, because Dictionary.Add throws on a
                // duplicate key.
                listReport.Add("主表", new PrintPreviewEntity()
                {
                    ReportPath = reportPath,
                    CellEntities = listCell,
                    ReportName = "主表"
                });
                return listReport;
            }
            catch (Exception er)
            { throw er; }
        }

        /// <summary>
        /// 小规模纳税人纳税申报表（附表一）
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            //关键参数
            List<CellEntity> listCell = new List<CellEntity>();
            #region 参数
            //所属月份
            CellEntity useThisPeriodEntity = new CellEntity();
            // This builder has no try block and sends no taxpayer number parameter; any exception
            // goes straight to PrintLoading.
            useThisPeriodEntity.CellDataType = DataType.String;
            useThisPeriodEntity.ParameterName = "SKSSQ";
            useThisPeriodEntity.CellValue = this.PeriodStartDate.ToString("yyyy年MM月dd日") + "至" + this.PeriodEndDate.ToString("yyyy年MM月dd日");
            listCell.Add(useThisPeriodEntity);
            //填报日期
            CellEntity TBRQEntity = new CellEntity();
            TBRQEntity.CellDataType = DataType.String;
            TBRQEntity.ParameterName = "TBRQ";
            TBRQEntity.CellValue = this.FilingDate.ToString("yyyy年MM月dd日");
            listCell.Add(TBRQEntity);
            //申报状态
            CellEntity SBZTEntity = new CellEntity();
            SBZTEntity.CellDataType = DataType.String;
            SBZTEntity.ParameterName = "SBZT";
            SBZTEntity.CellValue = this.varReportStatus.SBZT_MC;
            listCell.Add(SBZTEntity);
            //纳税人名称
            CellEntity NSRMCEntity = new CellEntity();
            NSRMCEntity.CellDataType = DataType.String;
            NSRMCEntity.ParameterName = "NSRMC";
            NSRMCEntity.CellValue = App.SelectedQYXX.QYMC;
            listCell.Add(NSRMCEntity);
            #endregion
            #region 非关键参数
            // Schedule one prints as a single row. Its four column groups, MX1 to MX4, each come
            // from the first row of a separate grid, and any further rows in those grids are not
            // printed.
            dsPrintVAT.VAT_SMAll_FB1TESTDataTable dt = new dsPrintVAT.VAT_SMAll_FB1TESTDataTable();
            // The row is created once and filled one group at a time. When a grid is empty, its
            // Count check skips that group, and those columns keep the new row's default values.
            DataRow r = dt.NewRow();
            //明细1
            if (this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0)
            {
                r["MX1_QCYE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE;
                r["MX1_BQFSE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE;
                r["MX1_BQKCE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE;
                r["MX1_QMYE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QMYE;
            }
            //明细2
            if (this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
            {
                r["MX2_QBHSSR"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR;
                r["MX2_BQKCE"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE;
                r["MX2_HSXSE"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE;
                r["MX2_BHSXSE"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE;
            }
            //明细3
            if (this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0)
            {
                r["MX3_QCYE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE;
                r["MX3_BQFSE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE;
                r["MX3_BQKCE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE;
                r["MX3_QMYE"] = this.rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QMYE;
            }
            //明细4
            if (this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
            {
                r["MX4_QBHSSR"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR;
                r["MX4_BQKCE"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE;
                r["MX4_HSXSE"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE;
                r["MX4_BHSXSE"] = this.rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE;
            }
            // The row is added even when all four grids are empty, so the report always receives
            // exactly one row.
            dt.Rows.Add(r);
            listCell.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_FB1TEST" });
            #endregion
            var reportPath = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_FB1TEST.rdlc";
            this.AddRdlcToMemoryStream(reportPath);
            // As with the main table, Dictionary.Add throws if 附表一 is already a key.
            listReport.Add("附表一", new PrintPreviewEntity()
            {
                ReportPath = reportPath,
                CellEntities = listCell,
                ReportName = "附表一"
            });
            return listReport;
        }

        ///小规模纳税人纳税 减免税申报明细表
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_JMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // This builder sends only the period, status and name parameters, with no filing date
            // and no taxpayer number.
            List<CellEntity> listCell = new List<CellEntity>();
            #region 参数
            //所属月份
            CellEntity useThisPeriodEntity = new CellEntity();
            useThisPeriodEntity.CellDataType = DataType.String;
            useThisPeriodEntity.ParameterName = "SKSSQ";
            useThisPeriodEntity.CellValue = this.PeriodStartDate.ToString("yyyy年MM月dd日") + "至" + this.PeriodEndDate.ToString("yyyy年MM月dd日");
            listCell.Add(useThisPeriodEntity);
            //申报状态
            CellEntity SBZTEntity = new CellEntity();
            SBZTEntity.CellDataType = DataType.String;
            SBZTEntity.ParameterName = "SBZT";
            SBZTEntity.CellValue = this.varReportStatus.SBZT_MC;
            listCell.Add(SBZTEntity);
            //纳税人名称
            CellEntity NSRMCEntity = new CellEntity();
            NSRMCEntity.CellDataType = DataType.String;
            NSRMCEntity.ParameterName = "NSRMC";
            NSRMCEntity.CellValue = App.SelectedQYXX.QYMC;
            listCell.Add(NSRMCEntity);
            #endregion
            #region 非关键参数
            #region 1、减免项目
            // Rows marked BaseEntityState.Delete are excluded from printing. The count of this
            // filtered list also sets all the row numbering below.
            List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> listJMJSXM = ExemptionDetailGrid.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Delete).ToList();
            {
                CellEntity QCYEHJ = new CellEntity();
                QCYEHJ.CellDataType = DataType.String;
                QCYEHJ.ParameterName = "QCYEHJ";
                // The totals are read from the grid's footer cells for the columns keyed "3" to
                // "7" and sent as strings; they are not recomputed from listJMJSXM.
                QCYEHJ.CellValue = ExemptionDetailGrid.GetFooterCellValue("3");
                listCell.Add(QCYEHJ);
            }
            {
                CellEntity BQFSEHJ = new CellEntity();
                BQFSEHJ.CellDataType = DataType.String;
                BQFSEHJ.ParameterName = "BQFSEHJ";
                BQFSEHJ.CellValue = ExemptionDetailGrid.GetFooterCellValue("4");
                listCell.Add(BQFSEHJ);
            }
            {
                CellEntity BQYDJSEHJ = new CellEntity();
                BQYDJSEHJ.CellDataType = DataType.String;
                BQYDJSEHJ.ParameterName = "BQYDJSEHJ";
                BQYDJSEHJ.CellValue = ExemptionDetailGrid.GetFooterCellValue("5");
                listCell.Add(BQYDJSEHJ);
            }
            {
                CellEntity BQSJDJSEHJ = new CellEntity();
                BQSJDJSEHJ.CellDataType = DataType.String;
                BQSJDJSEHJ.ParameterName = "BQSJDJSEHJ";
                BQSJDJSEHJ.CellValue = ExemptionDetailGrid.GetFooterCellValue("6");
                listCell.Add(BQSJDJSEHJ);
            }
            {
                CellEntity QMYEHJ = new CellEntity();
                QMYEHJ.CellDataType = DataType.String;
                QMYEHJ.ParameterName = "QMYEHJ";
                QMYEHJ.CellValue = ExemptionDetailGrid.GetFooterCellValue("7");
                listCell.Add(QMYEHJ);
            }
            //创建dt
            dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable dt = new dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
            // Row numbers start at 2 and rise by one for each printed item, so n items take
            // numbers 2 to n+1; with 3 items they are 2, 3 and 4.
            int lc = 2;//行次号
            foreach (M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity item in listJMJSXM)
            {
                DataRow r = dt.NewRow();
                r["JSXZDM"] = item.JSXZDM;
                r["JSXZMC"] = item.JSXZMC;
                r["LC"] = lc;
                r["QCYE"] = item.QCYE;
                r["BQFSE"] = item.BQFSE;
                r["BQYDJSE"] = item.BQYDJSE;
                r["BQSJDJSE"] = item.BQSJDJSE;
                r["QMYE"] = item.QMYE;
                dt.Rows.Add(r);
                lc += 1;
            }
            listCell.Add(new CellEntity { CellValue = dt, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_JMSSBMXB_JSXMTEST" });
            #endregion


            #region 2、第1、2列-免税项目
            // hjStartLc equals the last reduction row number, n+1; with 3 reduction items it is 4.
            int hjStartLc = listJMJSXM.Count() + 1;
            List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> vlistMSXM1 = ExemptionGridMSXMMX1.DataSource.Where(o => o.BES != BaseEntity.BaseEntityState.Delete).ToList();
            {
                // Exemption rows are numbered from n+5; with 3 reduction items, the first
                // exemption row is 8.
                int lc1 = 1 + listJMJSXM.Count() + 4;
                //创建dt
                dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable dt1 = new dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
                foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity item in vlistMSXM1)
                {
                    DataRow r = dt1.NewRow();
                    // The exemption grid is printed through the reduction table's typed schema.
                    // Each exemption field is therefore stored under a reduction column name, and
                    // the report receives the exemption values under those names.
                    r["JSXZDM"] = item.MSXZDM;
                    r["JSXZMC"] = item.MSXZMC;
                    r["LC"] = lc1;
                    r["QCYE"] = item.MZXSE;
                    r["BQFSE"] = item.SJKCJE;
                    r["BQYDJSE"] = item.KCHMSXSE;
                    r["BQSJDJSE"] = item.JXSE;
                    r["QMYE"] = item.MSE;
                    lc1 += 1;
                    dt1.Rows.Add(r);
                }
                listCell.Add(new CellEntity { CellValue = dt1, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_JMSSBMXB_MSXMTEST" });

                //明细行
                int dt2RowIndex = 1;
                dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable dt2 = new dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
                // These rows take every entry of the second exemption grid as it stands, with no
                // Delete filter. Each row fills only the name column, the row number and five
                // amounts.
                foreach (M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX2Entity item in ExemptionGridMSXMMX2.DataSource)
                {
                    DataRow r = dt2.NewRow();
                    r["JSXZMC"] = item.XM;
                    // Numbering starts at hjStartLc + 1, which is n+2; with 3 reduction items, the
                    // first row is 5 and the second is 6.
                    r["LC"] = dt2RowIndex + hjStartLc;
                    r["QCYE"] = item.MZXSE;
                    r["BQFSE"] = item.SJKCJE;
                    r["BQYDJSE"] = item.KCHMSXSE;
                    r["BQSJDJSE"] = item.JXSE;
                    r["QMYE"] = item.MSE;

                    dt2.Rows.Add(r);
                    dt2RowIndex++;
                }
                listCell.Add(new CellEntity { CellValue = dt2, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_JMSSBMXB_MSXMHJTEST" });
                //空数据提示
                dsPrintVAT.NullDataDataTable nullDataTable = new dsPrintVAT.NullDataDataTable();
                // One row with an empty ID is always added, so the NullData table is never empty,
                // whatever the grids hold.
                DataRow nullRow = nullDataTable.NewRow();
                nullRow["ID"] = "";
                nullDataTable.Rows.Add(nullRow);
                listCell.Add(new CellEntity { CellValue = nullDataTable, CellDataType = DataType.DataTable, ParameterName = "NullData" });
            }
            // Same base-directory rule as the other builders: the file must be under
            // PrintWindow\RDLCReports.
            var reportPath = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_JMSSBMXBTEST.rdlc";
            this.AddRdlcToMemoryStream(reportPath);
            // Dictionary.Add throws if 减免税申报明细表 is already a key in listReport.
            listReport.Add("减免税申报明细表", new PrintPreviewEntity()
            {
                ReportPath = reportPath,
                CellEntities = listCell,
                ReportName = "减免税申报明细表"
            });
            return listReport;
            #endregion
            #endregion
        }
        /// <summary>
        /// Keeps dReportStream keyed by report path, holding what PrintCommon.GetRdlc returns. Both
        /// branches load the file again, so the first call for a path adds it, and every later call
        /// replaces the existing entry with a fresh load rather than reusing it.
        /// </summary>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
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
                // A bare throw rethrows with the original stack trace, so a load failure reaches
                // the calling builder unchanged.
                throw;
            }
        }
        #endregion
    }
}
