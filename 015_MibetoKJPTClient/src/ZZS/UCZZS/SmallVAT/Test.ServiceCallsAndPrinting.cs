/*
 * Handles the server calls and the printing for a small-scale VAT declaration control. Save and
 * delete pass the current report, or its key, to the WCF service through a client that is created
 * for each call and disposed afterwards. A button handler combines two grid amounts into one
 * payable figure and hands it to a shared declaration routine. Printing works per visible tab: it
 * builds named string parameters and DataTables, loads the tab's RDLC template into the shared
 * dReportStream dictionary, and then opens one print window that receives both the report set and
 * the template streams.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows;
using Mibeto.KJPT.Client.ZZS.PrintWindow;


namespace Mibeto.KJPT.Client.ZZS.UCZZS.SmallVAT
{
    /// <summary>
    /// UC小规模纳税人 的摘要说明。
    /// </summary>
    public partial class Test : System.Windows.Controls.UserControl
    {
        #region WCF服务
        /// <summary>
        /// 调用服务进行保存申报信息
        /// </summary>
        public string SaveSMALLVATReportTestServer(UserManagementEntity userEntity, SaveSMALLVATReportTestEntity listReport,bool isFirstSave) { 
            
            // Exceptions, including service communication failures, are not handled here and go on
            // to the caller.
            try
            {
                // A new client is made for each call, and the using block disposes it whether the
                // call returns or throws. The service's string result is returned unchanged.
                using (MibetoServiceClient serviceClient = Common.GenerateMibetoServiceClient())
                {
                    return serviceClient.SaveSMALLVATTESTReport(userEntity, listReport,isFirstSave);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks the service to delete the report identified by SBZBZJ for the logged-in user held
        /// in App.loginResultEntity, and returns the service's bool result. Errors go on to the
        /// caller.
        /// </summary>
        public bool DeleteSMALLVATReport(string SBZBZJ)
        {
            try
            {
                using (MibetoServiceClient serviceClient = Common.GenerateMibetoServiceClient())
                {
                    return serviceClient.DeleteSMALLVATTESTReport(App.loginResultEntity.userEntity, SBZBZJ);
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }

        }

        #endregion

        /// <summary>
        /// 打印之前换行
        /// </summary>
        /// <param name="str">原字符</param>
        /// <param name="onlyStr">单个字符</param>
        /// <param name="isFont">是否截取onlyStr前面的</param>
        /// <param name="kongNum">onlyStr换行后加num个空格</param>
        private string NextRow(string str, string onlyStr, bool isFont = true, int kongNum = 6)
        {
            // s stays empty until the final concatenation, so any exception caught below makes the
            // method return an empty string.
            string s = string.Empty;
            string temp1 = string.Empty;
            string temp2 = string.Empty;
            string temp3 = string.Empty;
            try
            {
                // Only the first occurrence of onlyStr is used. A null str throws here, and the
                // catch then returns the empty s.
                int index = str.IndexOf(onlyStr);
                if (index > 0)
                {
                    // With isFont true the break goes before onlyStr. For str "ABCD", onlyStr "C"
                    // and kongNum 6, temp1 is "AB", temp2 is "CD", and the result is "AB\r\n
                    // CD".
                    if (isFont)
                    {
                        temp1 = str.Substring(0, index);
                        temp2 = str.Substring(str.IndexOf(onlyStr), str.Length - index);
                    }
                    else
                    {
                        temp1 = str.Substring(0, index + 1);
                        temp2 = str.Substring(str.IndexOf(onlyStr), str.Length - index - 1);
                    }
                    
                }
                // kongNum spaces indent the wrapped second line. With zero or a negative kongNum
                // the loop adds none.
                for (int i = 0; i < kongNum; i++)
                {
                    temp3 += " ";
                }
                s = temp1 + "\r\n" + temp3 + temp2;
                return s;
            }
            catch (Exception ex)
            {
                return s;
            }
            
        }

        private void btnCutPayment_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                string SSJE = "";
                double SSJE1 = 0.0;
                double SSJE2 = 0.0;
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false)))
                {
                    SSJE1 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("4", "23", false));
                }
                if (!string.IsNullOrEmpty(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false)))
                {
                    SSJE2 = Convert.ToDouble(rdgM_SMALL_ZZSSBTESTZB.GetCellValue("5", "23", false));
                }
                // Negative amounts are dropped. If both are negative the result is "0", if both
                // are non-negative they are summed, and otherwise only the non-negative one is
                // kept. For 100.456 and -5 the result is "100.46".
                if (SSJE1 < 0 && SSJE2 < 0)
                {
                    SSJE = "0";
                }
                else
                {
                    if (SSJE1 >= 0 && SSJE2 >= 0)
                    {
                        SSJE = (SSJE1 + SSJE2).ToString("N2");
                    }
                    else if (SSJE1 >= 0)
                    {
                        SSJE = SSJE1.ToString("N2");
                        
                    }
                    else
                    {
                        SSJE = SSJE2.ToString("N2");
                    }
                }
                double ZJELine = 0.0;
                // Every branch above assigns SSJE, so the amount is always parsed back from the
                // formatted text.
                if (!string.IsNullOrEmpty(SSJE))
                {
                    // N2 rounds to two decimals and inserts group separators using the current
                    // culture. double.Parse with the same culture accepts those separators, so
                    // 1234.567 returns as 1234.57.
                    ZJELine = double.Parse(SSJE);
                }
                // The rounded amount, this control and the tax period dates go to the shared
                // declaration routine.
                Mibeto.KJPT.Client.Commons.Common.DeclarationZZSForJS(ZJELine, this, TaxPeriodStartDate, TaxPeriodEndDate, "04");
            }
            catch (Exception ex)
            {
                // Any failure in reading, converting or declaring is shown to the user rather than
                // rethrown.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        #region 打印
        /// <summary>
        /// 打印
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Each Print helper adds one entry to this dictionary and loads its template into
                // dReportStream, so all of them must run before the window is built. Tabs are
                // checked in a fixed order: main table, schedule one, relief details. If no tab is
                // visible, the window gets an empty dictionary.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                if (tiSmallVATZB.Visibility == System.Windows.Visibility.Visible)
                {
                    //主表
                    listReport = PrintSmallScale_ZB(listReport);
                }
                 if (tiSmallVATFB.Visibility == System.Windows.Visibility.Visible)
                {
 
                    //附表1
                    listReport = PrintSmallScale_FB1(listReport);
                }
                if (tiSmallVATJMSMX.Visibility==System.Windows.Visibility.Visible)
                {
                    //小规模纳税人个体工商户减免税申报明细表
                     listReport = PrintSmallScale_JMSSBMXB(listReport);
                }

                // The window gets the report definitions and the shared template streams keyed by
                // file path. ShowDialog blocks until the user closes it.
                ReportPrintWindow pw = new ReportPrintWindow(listReport, dReportStream);
                
                pw.ShowDialog();
            }
            catch (Exception ex)
            {
                // Errors from the helpers or the window go on to the caller of PrintLoading.
                throw ex;
            }

        }

        /// <summary>
        /// 主表打印
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Header parameters: the tax period as two dates in yyyy年MM月dd日 form joined by 至,
                // the fill date, the status name, and the taxpayer ID and name of the selected
                // company.
                List<CellEntity> lstSetValue = new List<CellEntity>();
                CellEntity cel = new CellEntity();
                cel.CellDataType = DataType.String;
                cel.ParameterName = "SKSSQ";
                cel.CellValue = TaxPeriodStartDate.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEndDate.ToString("yyyy年MM月dd日");
                lstSetValue.Add(cel);
                cel = new CellEntity();
                cel.CellDataType = DataType.String;
                cel.ParameterName = "TBRQ";
                cel.CellValue = DeclarationDate.ToString("yyyy年MM月dd日");
                lstSetValue.Add(cel);
                cel = new CellEntity();
                cel.CellDataType = DataType.String;
                cel.ParameterName = "SBZT";
                cel.CellValue = varReportStatus.SBZT_MC;
                lstSetValue.Add(cel);

                cel = new CellEntity();
                cel.CellDataType = DataType.String;
                cel.ParameterName = "NSRSBH";
                cel.CellValue = App.SelectedQYXX.QYSH;
                lstSetValue.Add(cel);

                cel = new CellEntity();
                cel.CellDataType = DataType.String;
                cel.ParameterName = "NSRMC";
                cel.CellValue = App.SelectedQYXX.QYMC;
                lstSetValue.Add(cel);
                dsPrintVAT.VAT_SMALL_ZBTESTDataTable data1 = new dsPrintVAT.VAT_SMALL_ZBTESTDataTable();
                dsPrintVAT.VAT_SMALL_ZBTESTDataTable data2 = new dsPrintVAT.VAT_SMALL_ZBTESTDataTable();

                // strIndex[i] is the character before which the XM2 text of row i is broken onto a
                // second line, for rows 0 to 7.
                string[] strIndex = new string[8] { "销", "专", "不", "销", "专", "不", "不", "不" };
                // Rows 0 to 14 go to the first table and any later rows to the second. The grid
                // must hold at least 15 rows, or the indexer throws and the exception reaches
                // PrintLoading.
                for (int i = 0; i <= 14; i++)
                {
                    DataRow dr1 = data1.NewRow();
                    dr1["XM1"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    if (i <= 7)
                    {
                        // NextRow splits at the first match only. For example, if row 0 text
                        // contains 销, everything before it stays on line one and the rest moves to
                        // an indented second line.
                        dr1["XM2"] = NextRow(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, strIndex[i]);
                        
                    }
                    else
                    {
                        dr1["XM2"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2;
                    }
                    // Row 13 is also wrapped, at 销, which replaces the unwrapped value set by the
                    // else branch just above.
                    if (i == 13)
                    {
                        dr1["XM2"] = NextRow(rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2, "销");
                    }
                    dr1["LC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;
                    dr1["BQHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    dr1["BQBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    dr1["BNHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    dr1["BNBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;
                    data1.Rows.Add(dr1);
                }
                // Rows from index 15 on are copied unchanged, with no line breaking.
                for (int i = 15; i < rdgM_SMALL_ZZSSBTESTZB.DataSource.Count; i++)
                {
                    DataRow dr2 = data2.NewRow();
                    dr2["XM1"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM1;
                    dr2["XM2"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].XM2; 
                    dr2["LC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].LC;
                    dr2["BQHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQHWJLW;
                    dr2["BQBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BQBDCHWXZC;
                    dr2["BNHWJLW"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNHWJLW;
                    dr2["BNBDCHWXZC"] = rdgM_SMALL_ZZSSBTESTZB.DataSource[i].BNBDCHWXZC;
                    data2.Rows.Add(dr2);
                }
                // The two tables are bound under separate names, so the template can place the two
                // row ranges in different regions.
                lstSetValue.Add(new CellEntity { CellValue = data1, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_ZBTEST" });
                lstSetValue.Add(new CellEntity { CellValue = data2, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_ZBTEST2" });
                string ReportPath1 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_ZBTEST.rdlc";
                AddRdlcToMemoryStream(ReportPath1);
                // Dictionary.Add throws if the key 主表 is already present, so the caller must pass
                // a dictionary that does not yet hold this report.
                listReport.Add("主表", new PrintPreviewEntity { ReportPath = ReportPath1, CellEntities = lstSetValue, ReportName = "主表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
        }

        /// <summary>
        /// 附表1打印
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_FB1(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Uses the same header parameters as the main table except the taxpayer ID, which this
            // report does not receive.
            List<CellEntity> lstSetValue = new List<CellEntity>();
            CellEntity cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "SKSSQ";
            cel.CellValue = TaxPeriodStartDate.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEndDate.ToString("yyyy年MM月dd日");
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "TBRQ";
            cel.CellValue = DeclarationDate.ToString("yyyy年MM月dd日");
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "SBZT";
            cel.CellValue = varReportStatus.SBZT_MC;
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "NSRMC";
            cel.CellValue = App.SelectedQYXX.QYMC;
            lstSetValue.Add(cel);
            dsPrintVAT.VAT_SMAll_FB1TESTDataTable data = new dsPrintVAT.VAT_SMAll_FB1TESTDataTable();
            // All four detail groups share one row, and only the first row of each grid is read.
            // An empty grid leaves its columns unset in that row. The row is added even when all
            // four grids are empty.
            DataRow dr = data.NewRow();
            if (rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource.Count > 0)
            {
                dr["MX1_QCYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QCYE;
                dr["MX1_BQFSE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQFSE;
                dr["MX1_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].BQKCE;
                dr["MX1_QMYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC3.DataSource[0].QMYE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource.Count > 0)
            {
                dr["MX2_QBHSSR"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].QBHSSR;
                dr["MX2_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BQKCE;
                dr["MX2_HSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].HSXSE;
                dr["MX2_BHSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS3.DataSource[0].BHSXSE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource.Count > 0)
            {
                dr["MX3_QCYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QCYE;
                dr["MX3_BQFSE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQFSE;
                dr["MX3_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].BQKCE;
                dr["MX3_QMYE"] = rdgM_SMALL_ZZSSBTESTFB1_KC5.DataSource[0].QMYE;
            }
            if (rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource.Count > 0)
            {
                dr["MX4_QBHSSR"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].QBHSSR;
                dr["MX4_BQKCE"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BQKCE;
                dr["MX4_HSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].HSXSE;
                dr["MX4_BHSXSE"] = rdgM_SMALL_ZZSSBTESTFB1_JS5.DataSource[0].BHSXSE;
            }
            data.Rows.Add(dr);
            lstSetValue.Add(new CellEntity { CellValue = data, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_FB1TEST" });
            // The template path is resolved under the application base directory and doubles as
            // its key in dReportStream.
            string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_FB1TEST.rdlc";
            AddRdlcToMemoryStream(ReportPath);
            listReport.Add("附表一", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = lstSetValue, ReportName = "附表一" });
            return listReport;
        }



        /// <summary>
        /// 减免税申报明细表打印
        /// </summary>
        /// <param name="listReport"></param>
        private Dictionary<string, PrintPreviewEntity> PrintSmallScale_JMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The header here has the period, status and taxpayer name, but no fill date.
            List<CellEntity> lstSetValue = new List<CellEntity>();
            CellEntity cel = new CellEntity();     
            cel.CellDataType = DataType.String;
            cel.ParameterName = "SKSSQ";
            cel.CellValue = TaxPeriodStartDate.ToString("yyyy年MM月dd日") + "至" + TaxPeriodEndDate.ToString("yyyy年MM月dd日");          
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "SBZT";
            cel.CellValue = varReportStatus.SBZT_MC;
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "NSRMC";
            cel.CellValue = App.SelectedQYXX.QYMC;
            lstSetValue.Add(cel);

            //明细减计项目
            List<M_SMALL_ZZSSBTESTJMSBMXB_JSXMEntity> lstmxbJSxm = deductionItemGrid.DataSource.Where(o => o.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.DELETE).ToList();

            // The footer totals of grid columns 3 to 7 become the QCYEHJ through QMYEHJ
            // parameters, one per amount column, in the same order as the detail fields below.
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "QCYEHJ";
            cel.CellValue = deductionItemGrid.GetFooterCellValue("3", "0");
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "BQFSEHJ";
            cel.CellValue = deductionItemGrid.GetFooterCellValue("4", "0");
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "BQYDJSEHJ";
            cel.CellValue = deductionItemGrid.GetFooterCellValue("5", "0");
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "BQSJDJSEHJ";
            cel.CellValue = deductionItemGrid.GetFooterCellValue("6", "0");
            lstSetValue.Add(cel);
            cel = new CellEntity();
            cel.CellDataType = DataType.String;
            cel.ParameterName = "QMYEHJ";
            cel.CellValue = deductionItemGrid.GetFooterCellValue("7", "0");
            lstSetValue.Add(cel);
         

            dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable data = new dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
            // Deduction rows are numbered from 2 upward in list order, so three live items get LC
            // 2, 3 and 4. Rows marked DELETE were left out above and take no number.
            int LC = 2;
            foreach (var item in lstmxbJSxm)
            {
                DataRow dr = data.NewRow();
                dr["JSXZDM"] = item.JSXZDM;
                dr["JSXZMC"] = item.JSXZMC;
                dr["LC"] = LC;
                dr["QCYE"] = item.QCYE;
                dr["BQFSE"] = item.BQFSE;
                dr["BQYDJSE"] = item.BQYDJSE;
                dr["BQSJDJSE"] = item.BQSJDJSE;
                dr["QMYE"] = item.QMYE;
                data.Rows.Add(dr);
                LC++;
            }
            lstSetValue.Add(new CellEntity { CellValue = data, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_JMSSBMXB_JSXMTEST" });

            //明细免税项目
            
            int LC1 = 1 + lstmxbJSxm.Count + 4;
            // Exemption detail rows reuse the deduction table type, with fields mapped by
            // position: MSXZDM and MSXZMC go to the code and name columns, MZXSE to QCYE, SJKCJE
            // to BQFSE, KCHMSXSE to BQYDJSE, JXSE to BQSJDJSE and MSE to QMYE. Numbering starts at
            // the deduction count plus 5, so with three deduction items the first row gets LC 8.
            List<M_SMALL_ZZSSBTESTJMSBMXB_MSXMMX1Entity> lstmxbMSxm1 = exemptionItemGrid.DataSource.Where(o => o.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.DELETE).ToList();
            dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable data1 = new dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
            foreach (var item in lstmxbMSxm1)
            {
                DataRow dr = data1.NewRow();
                dr["JSXZDM"] = item.MSXZDM;
                dr["JSXZMC"] = item.MSXZMC;
                dr["LC"] = LC1;
                dr["QCYE"] = item.MZXSE;
                dr["BQFSE"] = item.SJKCJE;
                dr["BQYDJSE"] = item.KCHMSXSE;
                dr["BQSJDJSE"] = item.JXSE;
                dr["QMYE"] = item.MSE;
                LC1++;
                data1.Rows.Add(dr);
            }
            lstSetValue.Add(new CellEntity { CellValue = data1, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_JMSSBMXB_MSXMTEST" });
            //合计免税项目

            dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable data2 = new dsPrintVAT.VAT_SMAll_JMSSBMXB_JSXMTESTDataTable();
            // The exemption totals come from exemptionTaxGridB without filtering on BES. Row k,
            // counting from 1, gets LC k plus the deduction count plus 1, so with three deduction
            // items they are numbered 5, 6 and so on.
            int LC2 = 1;
            foreach (var item in exemptionTaxGridB.DataSource)
            {
                DataRow dr = data2.NewRow();
                dr["JSXZMC"] = item.XM;
                dr["LC"] = LC2 + lstmxbJSxm.Count + 1;
                dr["QCYE"] = item.MZXSE;
                dr["BQFSE"] = item.SJKCJE;
                dr["BQYDJSE"] = item.KCHMSXSE;
                dr["BQSJDJSE"] = item.JXSE;
                dr["QMYE"] = item.MSE;
                LC2++;
                data2.Rows.Add(dr);
            }
            lstSetValue.Add(new CellEntity { CellValue = data2, CellDataType = DataType.DataTable, ParameterName = "VAT_SMALL_JMSSBMXB_MSXMHJTEST" });

            // A one-row table with an empty ID is bound as NullData, so that dataset always holds
            // exactly one row no matter what the grids contain.
            dsPrintVAT.NullDataDataTable data3 = new dsPrintVAT.NullDataDataTable();
            DataRow drNull = data3.NewRow();
            drNull["ID"] = "";
            data3.Rows.Add(drNull);
            lstSetValue.Add(new CellEntity { CellValue = data3, CellDataType = DataType.DataTable, ParameterName = "NullData" });
            string ReportPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportVAT_SMALL_JMSSBMXBTEST.rdlc";
            // The template must be registered in dReportStream before the entry is added, because
            // the print window reads streams by this same path.
            AddRdlcToMemoryStream(ReportPath);
            listReport.Add("减免税申报明细表", new PrintPreviewEntity { ReportPath = ReportPath, CellEntities = lstSetValue, ReportName = "减免税申报明细表" });
            return listReport;
           
        }

        /// <summary>
        /// 增加打印模版
        /// </summary>
        /// <param name="ReportPath"></param>
        public void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                // Inserts the template stream or replaces it, keyed by full path. Each call
                // therefore reloads the template through PrintCommon.GetRdlc, and printing the
                // same report again overwrites the earlier entry instead of throwing on a
                // duplicate key.
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
                }
                else
                    dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace for the caller.
                throw;
            }
        }

        private System.IO.MemoryStream GetRdlc(string reportName)
        {
            try
            {
                // Reads the manifest resource named reportName from this assembly, which must be
                // the full resource name. It parses the resource as XML and returns its InnerXml
                // as UTF-8 bytes in a new MemoryStream positioned at the start.
                Assembly myassembly = Assembly.GetExecutingAssembly();
                System.IO.Stream streamRDLC = myassembly.GetManifestResourceStream(reportName);
                System.Xml.XmlDocument myXML = new System.Xml.XmlDocument();
                myXML.Load(streamRDLC);
                return new System.IO.MemoryStream(Encoding.UTF8.GetBytes(myXML.InnerXml));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
