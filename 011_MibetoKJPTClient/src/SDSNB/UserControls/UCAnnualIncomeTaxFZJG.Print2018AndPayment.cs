/*
 * Pays the period's tax through two remote service calls, locks form cells that already hold
 * values, and builds a two-report print preview from the form's grids. The payment handler first
 * asks the service which vouchers exist for the tax period and keeps the unpaid ones with levy
 * code 10104. It then submits a payment request for each kept voucher in turn and stops at the
 * first failure. SetCellReadOnly relies on ISdoubleNull to decide which cells to lock.
 * PrintLoading fills one dictionary through Fill2018SDS_A and then Fill2018SDS_MX, adds a status
 * value to it, and opens it in a modal print window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSNB.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server;
using NPOI.HSSF.UserModel;
using NPOI.XSSF.UserModel;

namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCAnnualIncomeTaxFZJG : UserControl
    {
        private void btnCutPaymentOra_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Amounts below 1 do nothing: no dialog, no service call and no message. For
                // example, 0.5 is skipped silently, while 1 or more leads to the confirmation
                // dialog below.
                if (deductedTaxAmount >= 1)
                {
                    // Collects the voucher numbers to pay. If the query's returnCode is not "100",
                    // the service's message is shown and nothing is paid.
                    List<string> yzpzxhList = new List<string>();

                    // The dialog shows the amount and offers "pay now" and "pay later". Only the
                    // Yes result ("pay now") continues. Choosing No leaves the page unchanged and
                    // opens no loading window.
                    if (Common.ShowMesssgeBoxMibeto(MibetoMessageType.Information, "尊敬的纳税人：\n    您本期消费税应缴纳税款" + deductedTaxAmount + "元，请确认缴款账户余额足够支付本期应缴纳税款。“立即缴款”和“稍后缴款”\n    点击“立即缴款”按钮完成税款缴纳，点击“稍后缴款”停留在原页面，不执行缴款操作。", "提示",
                        MibetoMessageButtonType.YesNo, new ButtonMessage() { yesMessage = "立即缴款", noMessage = "稍后缴款" }) == MibetoMessageResult.Yes)
                    {


                        // ldwindow is a field shared with the rest of the control. Every exit
                        // after this point closes it: each early return, the success path and the
                        // catch block. Any new return added below must also close it.
                        ldwindow = new LoadlingWindow("请稍候，正在缴款...") { Topmost = true };
                        ldwindow.Show();

                        #region 获取已开票信息
                        // The query request carries the taxpayer number, the registration value
                        // QYBZZD_1 and the period start and end dates, formatted as yyyy-MM-dd.
                        // For example, a period of 1 Jan to 31 Dec is sent as jsrqq 2018-01-01 and
                        // jsrqz 2018-12-31.
                        string responseXmlKKXX =
                         "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                         "<taxML comment=\"查询应开票信息请求报文\">" +
                         "  <business>" +
                         "       <nsrsbh>" + App.SelectedQYXX.QYSH + "</nsrsbh>" +
                         "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                         "       <jsrqq>" + TaxPeriodStart.ToString("yyyy-MM-dd") + "</jsrqq>" +
                         "       <jsrqz>" + TaxPeriodEnd.ToString("yyyy-MM-dd") + "</jsrqz>" +
                      "  </business>" +
                      "</taxML>";

                        // The service id selects the voucher query. The reply is a string that
                        // must be well-formed XML. If it is not, LoadXml throws an XmlException,
                        // and the catch block closes the loading window and shows it.
                        string dataStrKKXX = Common.doServiceForNew("HXZG.ZS.KKXXCX", responseXmlKKXX);

                        XmlDocument xmlDocumentKKXX = new XmlDocument();

                        xmlDocumentKKXX.LoadXml(dataStrKKXX);

                        // SelectSingleNode returns null if the node is absent, so a response
                        // without returnMessage or returnCode throws NullReferenceException here.
                        // The catch block then shows it.
                        string returnMessage = Convert.ToString(xmlDocumentKKXX.SelectSingleNode("taxML/business/returnMessage").InnerText);
                        string returnCode = Convert.ToString(xmlDocumentKKXX.SelectSingleNode("taxML/business/returnCode").InnerText);

                        // "100" is the only return code treated as success. For any other code,
                        // the service's returnMessage is shown and the method returns.
                        if (returnCode.Equals("100"))
                        {
                            // These are declared outside the voucher loop and reset for each
                            // voucher. If a voucher lacks one of these children, that value stays
                            // null.
                            string zsxm_dm = null;
                            string yzpzxh = null;
                            string iskk = null;

                            // The kkxx node holds one element per voucher. If it is absent or has
                            // no children, the user is told that no payment information was found.
                            XmlNode returnDataKKXX = xmlDocumentKKXX.SelectSingleNode("taxML/business/returnData/kkxx");
                            if (returnDataKKXX != null && returnDataKKXX.ChildNodes.Count > 0)
                            {
                                // Only element children count as vouchers, so whitespace or
                                // comment nodes between them are skipped.
                                foreach (XmlNode kkxx in returnDataKKXX.ChildNodes)
                                {
                                    if (kkxx.NodeType == XmlNodeType.Element)
                                    {
                                        zsxm_dm = null;
                                        yzpzxh = null;
                                        iskk = null;
                                        foreach (XmlNode xmldoc in kkxx.ChildNodes)
                                        {
                                            if (xmldoc.NodeType == XmlNodeType.Element)
                                            {
                                                // Only three child names are read. Any other child
                                                // element hits default, where continue moves on to
                                                // the next child, the same effect a break would
                                                // have.
                                                switch (xmldoc.Name)
                                                {
                                                    case "zsxm_dm":
                                                        zsxm_dm = xmldoc.InnerText;
                                                        break;
                                                    case "yzpzxh":
                                                        yzpzxh = xmldoc.InnerText;
                                                        break;
                                                    case "iskk":
                                                        iskk = xmldoc.InnerText;
                                                        break;
                                                    default:
                                                        continue;
                                                }
                                            }
                                        }

                                        // Only vouchers with levy item code "10104" that are not
                                        // already marked paid ("Y") are queued. Any other iskk
                                        // value, or a missing one, counts as unpaid.
                                        if (zsxm_dm == "10104" && iskk != "Y")
                                        {
                                            // If a matching voucher has no yzpzxh child, null is
                                            // queued here. It is then sent as an empty yzpzxh
                                            // element in the payment request.
                                            yzpzxhList.Add(yzpzxh);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                                return;
                            }
                        }
                        else
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                            return;
                        }
                        #endregion

                        #region 发起缴款
                        // The list can be empty even after a successful query, for example when
                        // every 10104 voucher is already marked "Y". That case shows the same "no
                        // payment information" message as an empty reply.
                        if (yzpzxhList.Count == 0)
                        {
                            ldwindow.Close();
                            Common.ShowErrorMesssgeBoxMibeto("暂未查询到缴款信息，请稍候重试。");
                            return;
                        }
                        // Vouchers are paid one request at a time, in reply order. If the third of
                        // three fails, the first two requests have already been sent. The method
                        // returns before the success message, and the button stays enabled.
                        foreach (string item in yzpzxhList)
                        {
                            // Each payment request names the registration value, one voucher
                            // number, the agreement value BYZD_3 and the fixed levy code 10104.
                            string responseXmlJK =
                            "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
                            "<taxML comment=\"纳税人申报缴款请求报文\">" +
                            "  <business>" +
                            "       <djxh>" + App.SelectedQYXX.QYBZZD_1 + "</djxh>" +
                            "       <yzpzxh>" + item + "</yzpzxh>" +
                            "       <sfxyh>" + App.SelectedQYXX.BYZD_3 + "</sfxyh>" +
                            "       <zsuuid>10104</zsuuid>" +
                         "  </business>" +
                         "</taxML>";

                            string dataStrJK = Common.doServiceForNew("HXZG.ZS.NSRSBKK", responseXmlJK);

                            XmlDocument xmlDocumentJK = new XmlDocument();

                            xmlDocumentJK.LoadXml(dataStrJK);

                            // Unlike the query step, these values are read without
                            // Convert.ToString. A missing node still throws NullReferenceException
                            // into the catch block.
                            returnMessage = xmlDocumentJK.SelectSingleNode("taxML/business/returnMessage").InnerText;
                            returnCode = xmlDocumentJK.SelectSingleNode("taxML/business/returnCode").InnerText;

                            if (!returnCode.Equals("100"))
                            {
                                ldwindow.Close();
                                Common.ShowErrorMesssgeBoxMibeto(returnMessage);
                                return;
                            }
                        }
                        #endregion

                        Common.ShowMesssgeBoxMibeto("繳款成功！");

                        // The button is disabled only after every queued voucher returned "100". A
                        // partial failure leaves it clickable, so the whole query-and-pay sequence
                        // can run again.
                        this.btnCutPayment_Ora.IsEnabled = false;
                        ldwindow.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ldwindow.Close();
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Acts only when isSnzjg is "Y". When branchCode is also null, it first writes fpse into
        /// three grid cells. It then locks each cell whose source value ISdoubleNull treats as a
        /// nonzero number. Exceptions are rethrown to the caller.
        /// </summary>
        private void SetCellReadOnly(AnnualIncomeTaxFZJGBaseDataEntity corporateIncomeTaxAFZJGBaseDataEntity)
        {
            try
            {
                // The fpse value is copied into cell 9,0 of the branch grid and cells 4,32 and
                // 5,32 of the summary grid. This happens only when branchCode is null, and it
                // happens before the read-only checks below.
                if (branchCode == null && corporateIncomeTaxAFZJGBaseDataEntity.isSnzjg == "Y")
                {
                    branchListGrid.SetCellValue(corporateIncomeTaxAFZJGBaseDataEntity.fpse, "9", "0", false, false);
                    summaryGrid.SetCellValue(corporateIncomeTaxAFZJGBaseDataEntity.fpse, "4", "32", false, false);
                    summaryGrid.SetCellValue(corporateIncomeTaxAFZJGBaseDataEntity.fpse, "5", "32", false, false);
                }

                if (corporateIncomeTaxAFZJGBaseDataEntity.isSnzjg == "Y")
                {
                    // Locking depends on the value, not just on whether it is present. For
                    // example, fpse "1200.50" locks cell 9,0, while "0", "0.00", "" or null leave
                    // it editable.
                    if (ISdoubleNull(corporateIncomeTaxAFZJGBaseDataEntity.fpse))
                    {
                        branchListGrid.SetCellIsReadOnly("9", "0", true);
                    }
                    // The taxpayer-number cell uses a different rule from the numeric cells: any
                    // non-empty text locks it, whatever it contains.
                    if (!string.IsNullOrEmpty(corporateIncomeTaxAFZJGBaseDataEntity.zjgnsrsbh) && corporateIncomeTaxAFZJGBaseDataEntity.zjgnsrsbh != "")
                    {
                        headOfficeGrid.SetCellIsReadOnly("1", "0", true);
                    }
                    if (ISdoubleNull(corporateIncomeTaxAFZJGBaseDataEntity.ynsdse))
                    {
                        headOfficeGrid.SetCellIsReadOnly("2", "0", true);
                    }
                    if (ISdoubleNull(corporateIncomeTaxAFZJGBaseDataEntity.zjgftsdse))
                    {
                        headOfficeGrid.SetCellIsReadOnly("3", "0", true);
                    }
                    if (ISdoubleNull(corporateIncomeTaxAFZJGBaseDataEntity.zjgczjzfpsdse))
                    {
                        headOfficeGrid.SetCellIsReadOnly("4", "0", true);
                    }
                    if (ISdoubleNull(corporateIncomeTaxAFZJGBaseDataEntity.fzjgftdsdse))
                    {
                        headOfficeGrid.SetCellIsReadOnly("5", "0", true);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool ISdoubleNull(string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(value))
                {
                    double num = Convert.ToDouble(value);
                    if (num != 0)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the preview entries in a fixed order: the main table first, then the allocation
        /// table. It then passes the dictionary through Common.PrintAddSBZT with the report's
        /// status name, and opens it together with dReportStream in a modal ReportPrintWindow.
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> dPrintPreview = new Dictionary<string, PrintPreviewEntity>();
                FinancePrintReportClassEntity reportClass = 0;

                reportClass = FinancePrintReportClassEntity.SDS_FZJG_A_2016Y;
                // The period text comes from a label's Content. If that Content is null, the
                // ToString call throws and the exception propagates out of this method.
                dPrintPreview = Fill2018SDS_A(dPrintPreview, reportClass, this.summaryGrid, lbQYSDS_YJD_A_2014_SKSSQ.Content.ToString());

                reportClass = FinancePrintReportClassEntity.SDS_FZJG_MX_2016Y;
                dPrintPreview = Fill2018SDS_MX(dPrintPreview, reportClass, headOfficeGrid,
                    branchListGrid, lbQYSDS_FZJGSDSFPB_2014_SKSSQ.Content.ToString());

                // The status name is looked up by the selected company's tax number and by
                // reportCode, both of which must be present in EnterpriseReportStatusList.
                dPrintPreview = Common.PrintAddSBZT(dPrintPreview,App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][reportCode].SBZT_MC);
                ReportPrintWindow printForm = new ReportPrintWindow(dPrintPreview, dReportStream);
                printForm.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 第A张表
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2018SDS_A(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass,
            ReportDataGrid<QYSDSNB_FZJG_2014_ZBEntity> reportDataGrid, string SKSSQZ)
        {
            try
            {
                //基本信息
                List<CellEntity> cellEntityList = new List<CellEntity>();
                // Despite the parameter name, the same text is used as the start-date parameter
                // rpSKSSQJ. A null value prints as a single space.
                string SKSSQJ = SKSSQZ;
                CellEntity cellSKSSQJ = new CellEntity();
                cellSKSSQJ.CellDataType = DataType.StringType;
                cellSKSSQJ.ParameterName = "rpSKSSQJ";// 起始日期
                if (SKSSQZ != null)
                {
                    cellSKSSQJ.CellValue = SKSSQJ;
                }
                else
                {
                    cellSKSSQJ.CellValue = " ";
                }
                cellEntityList.Add(cellSKSSQJ);

                CellEntity cellNSRSBH = new CellEntity();
                cellNSRSBH.CellDataType = DataType.StringType;
                cellNSRSBH.ParameterName = "rpNSRSBH";//纳税人识别号
                // Both the taxpayer number and the name fall back to a single space when no
                // company is selected or the field is empty. This way the report parameter always
                // receives a value.
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYSH))
                {
                    cellNSRSBH.CellValue = App.SelectedQYXX.QYSH;
                }
                else
                {
                    cellNSRSBH.CellValue = " ";
                }
                cellEntityList.Add(cellNSRSBH);

                CellEntity cellNSRMC = new CellEntity();
                cellNSRMC.CellDataType = DataType.StringType;
                cellNSRMC.ParameterName = "rpNSRMC";//纳税人名称
                if (App.SelectedQYXX != null && !string.IsNullOrEmpty(App.SelectedQYXX.QYMC))
                {
                    cellNSRMC.CellValue = App.SelectedQYXX.QYMC;
                }
                else
                {
                    cellNSRMC.CellValue = " ";
                }
                cellEntityList.Add(cellNSRMC);

                //所得税表格
                List<QYSDSNB_FZJG_2014_ZBEntity> lstSBB = reportDataGrid.DataSource;
                dsSDSFZJG.DataTable2014A_1DataTable dt_A_1 = new dsSDSFZJG.DataTable2014A_1DataTable();
                dsSDSFZJG.DataTable2014A_2DataTable dt_A_2 = new dsSDSFZJG.DataTable2014A_2DataTable();
                dsSDSFZJG.DataTable2014A_3DataTable dt_A_3 = new dsSDSFZJG.DataTable2014A_3DataTable();
                dsSDSFZJG.DataTable2014A_4DataTable dt_A_4 = new dsSDSFZJG.DataTable2014A_4DataTable();
                // i is the 1-based position of each grid row. Rows 2–17 go to table 1, rows 19–24
                // to table 2, and row 26 to table 3. Rows 28–33 go to table 4, and rows 1, 18, 25,
                // 27 and anything past 33 are not printed. A 33-row grid therefore yields 16 + 6 +
                // 1 + 6 = 29 printed rows.
                int i = 1;
                if (lstSBB.Count > 0)
                {
                    foreach (QYSDSNB_FZJG_2014_ZBEntity item in lstSBB)
                    {
                        if (i >= 2 && i <= 17)
                        {
                            DataRow dr = dt_A_1.NewRow();
                            dr["Program"] = item.Project1;
                            dr["Row"] = item.Field;
                            dr["BQJE"] = item.BNJE;
                            dr["LJJE"] = item.LJJE;
                            dt_A_1.Rows.Add(dr);
                        }
                        if (i >= 19 && i <= 24)
                        {
                            DataRow dr = dt_A_2.NewRow();
                            dr["Program"] = item.Project1;
                            dr["Row"] = item.Field;
                            dr["BQJE"] = item.BNJE;
                            dr["LJJE"] = item.LJJE;
                            dt_A_2.Rows.Add(dr);
                        }
                        if (i == 26)
                        {
                            DataRow dr = dt_A_3.NewRow();
                            dr["Program"] = item.Project1;
                            dr["Row"] = item.Field;
                            dr["BQJE"] = item.BNJE;
                            dr["LJJE"] = item.LJJE;
                            dt_A_3.Rows.Add(dr);
                        }
                        // Table 4 takes its caption from Project2 instead of Project1. Row 29 gets
                        // the extra label "总机构" in Program1, while rows 28, 30 and 31 leave
                        // Program1 unset.
                        if (i >= 28 && i <= 31)
                        {
                            DataRow dr = dt_A_4.NewRow();
                            dr["Program"] = item.Project2;
                            if (i == 29) dr["Program1"] = "总机构";
                            dr["Row"] = item.Field;
                            dr["BQJE"] = item.BNJE;
                            dr["LJJE"] = item.LJJE;
                            dt_A_4.Rows.Add(dr);
                        }
                        // Rows 32 and 33 both carry the label "分支机构" in Program1, so the report
                        // can group them apart from the rows above.
                        if (i >= 32 && i <= 33)
                        {
                            DataRow dr = dt_A_4.NewRow();
                            dr["Program"] = item.Project2;
                            dr["Program1"] = "分支机构";
                            dr["Row"] = item.Field;
                            dr["BQJE"] = item.BNJE;
                            dr["LJJE"] = item.LJJE;
                            dt_A_4.Rows.Add(dr);
                        }
                        i++;
                    }
                }
                // Each DataTable is passed as an object-typed parameter. The names SDS2014A_1 to
                // SDS2014A_4 are presumably what the template's datasets are bound to.
                cellEntityList.Add(new CellEntity() { CellValue = dt_A_1, CellDataType = DataType.ObjectType, ParameterName = "SDS2014A_1" });//所得税A表
                cellEntityList.Add(new CellEntity() { CellValue = dt_A_2, CellDataType = DataType.ObjectType, ParameterName = "SDS2014A_2" });//所得税A表
                cellEntityList.Add(new CellEntity() { CellValue = dt_A_3, CellDataType = DataType.ObjectType, ParameterName = "SDS2014A_3" });//所得税A表
                cellEntityList.Add(new CellEntity() { CellValue = dt_A_4, CellDataType = DataType.ObjectType, ParameterName = "SDS2014A_4" });//所得税A表

                // 模板路径
                string reportPathSDS = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBFZJG\\2018SDSNBFZJG_A_Y.rdlc";
                // The template is passed to AddRdlcToMemoryStream before the entry is added to the
                // dictionary, and the same path is stored in the entry.
                AddRdlcToMemoryStream(reportPathSDS);
                // The dictionary key is the report name, including its trailing space. Calling
                // this method twice on the same dictionary makes Dictionary.Add throw
                // ArgumentException for the duplicate key.
                listReport.Add("跨地区经营汇总纳税企业的分支机构年度纳税申报表 ", new PrintPreviewEntity()
                {
                    ReportPath = reportPathSDS,
                    CellEntities = cellEntityList, ReportName = "跨地区经营汇总纳税企业的分支机构年度纳税申报表 "
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 第C张表
        /// </summary>
        public Dictionary<string, PrintPreviewEntity> Fill2018SDS_MX(Dictionary<string, PrintPreviewEntity> listReport, FinancePrintReportClassEntity tabClass,
            ReportDataGrid<QYSDSNB_FZJG_2014_01Entity> reportDataGridMX1,ReportDataGrid<QYSDSNB_FZJG_2014_02Entity> reportDataGridMX2,
            string SKSSQZ)
        {
            try
            {
                //基本信息
                List<CellEntity> cellEntityList = new List<CellEntity>();
                string SKSSQJ = SKSSQZ;
                CellEntity cellSKSSQJ = new CellEntity();
                cellSKSSQJ.CellDataType = DataType.StringType;
                cellSKSSQJ.ParameterName = "rpSKSSQJ";// 起始日期
                if (SKSSQZ != null)
                {
                    cellSKSSQJ.CellValue = SKSSQJ;
                }
                else
                {
                    cellSKSSQJ.CellValue = " ";
                }
                cellEntityList.Add(cellSKSSQJ);


                //所得税表格
                List<QYSDSNB_FZJG_2014_01Entity> lstSBBMX1 = reportDataGridMX1.DataSource;
                dsSDSFZJG.DataTable2014_MX1DataTable dt_A_MX1 = new dsSDSFZJG.DataTable2014_MX1DataTable();
                if (lstSBBMX1.Count > 0)
                {
                    // One MX1 row is written per head-office grid entry, with the five amount
                    // fields copied as they are and not reformatted.
                    foreach (QYSDSNB_FZJG_2014_01Entity item in lstSBBMX1)
                    {
                        DataRow dr = dt_A_MX1.NewRow();
                        dr["ZJGNSRSBH"] = item.ZJGNSRSBH;
                        dr["ZJGFTSDSE"] = item.ZJGFTSDSE;
                        dr["ZJGCZJZFPSDSE"] = item.ZJGCZJZFPSDSE;
                        dr["YNSDSE"] = item.YNSDSE;
                        dr["FZJGFTSDSE"] = item.FZJGFTSDSE;
                        dt_A_MX1.Rows.Add(dr);
                    }
                }

                cellEntityList.Add(new CellEntity() { CellValue = dt_A_MX1, CellDataType = DataType.ObjectType, ParameterName = "SDS2014_MX1" });

                List<QYSDSNB_FZJG_2014_02Entity> lstSBBMX2 = reportDataGridMX2.DataSource;
                dsSDSFZJG.DataTable2014_MX2DataTable dt_A_MX2 = new dsSDSFZJG.DataTable2014_MX2DataTable();
                if (lstSBBMX2.Count >= 0)
                {
                    // XH numbers branch rows from 1. For example, three branches get "1", "2" and
                    // "3", and the total row below uses "合计" instead of a number.
                    for (int i = 0; i < (lstSBBMX2.Count); i++)
                    {
                        DataRow dr = dt_A_MX2.NewRow();
                        dr["XH"] = (i + 1).ToString();
                        dr["FPBL"] = lstSBBMX2[i].FPBL;
                        dr["FPSDSE"] = lstSBBMX2[i].FPSDSE;
                        dr["FZJG_MC"] = lstSBBMX2[i].FZJGMC;
                        dr["FZJG_NSRSBH"] = lstSBBMX2[i].FZJGNSRSBH;
                        dr["YYSR"] = lstSBBMX2[i].YYSR;
                        dr["ZCZE"] = lstSBBMX2[i].ZCZE;
                        // The ZGXC column is filled from each entry's ZGXQ property, both here and
                        // in the total row.
                        dr["ZGXC"] = lstSBBMX2[i].ZGXQ;
                        dr["XXDFJMFD"] = lstSBBMX2[i].XXDFJMFD;
                        dr["XXDFJMJE"] = lstSBBMX2[i].XXDFJMJE;
                        dt_A_MX2.Rows.Add(dr);
                    }
                    DataRow drHJ = dt_A_MX2.NewRow();
                    drHJ["XH"] = "合计";
                    drHJ["FZJG_NSRSBH"] = "-";
                    drHJ["FZJG_MC"] = "-";
                    // The ratio total keeps ten decimals, while the amount totals below keep two.
                    // Both use the current culture's group separators. For example, ratios "0.4"
                    // and "0.6" give 1.0000000000, and amounts "1000" and "" give 1,000.00.
                    drHJ["FPBL"] = lstSBBMX2.Sum(p => (Convert.ToDouble(p.FPBL == "" ? "0" : p.FPBL))).ToString("N10");
                    drHJ["FPSDSE"] = lstSBBMX2.Sum(p => (Convert.ToDouble(p.FPSDSE == "" ? "0" : p.FPSDSE))).ToString("N2");
                    drHJ["YYSR"] = lstSBBMX2.Sum(p => (Convert.ToDouble(p.YYSR == "" ? "0" : p.YYSR))).ToString("N2");
                    drHJ["ZCZE"] = lstSBBMX2.Sum(p => (Convert.ToDouble(p.ZCZE == "" ? "0" : p.ZCZE))).ToString("N2");
                    drHJ["ZGXC"] = lstSBBMX2.Sum(p => (Convert.ToDouble(p.ZGXQ == "" ? "0" : p.ZGXQ))).ToString("N2");
                    drHJ["XXDFJMFD"] = lstSBBMX2.Sum(p => (Convert.ToDouble(p.XXDFJMFD == "" ? "0" : p.XXDFJMFD))).ToString("N2");
                    drHJ["XXDFJMJE"] = lstSBBMX2.Sum(p => (Convert.ToDouble(p.XXDFJMJE == "" ? "0" : p.XXDFJMJE))).ToString("N2");
                    dt_A_MX2.Rows.Add(drHJ);
                }

                cellEntityList.Add(new CellEntity() { CellValue = dt_A_MX2, CellDataType = DataType.ObjectType, ParameterName = "SDS2014_MX2" });

                // 模板路径
                string reportPathSDS = System.AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSNBFZJG\\2018SDS_FZJGFPB.rdlc";
                // As with the main table, the template path is passed to AddRdlcToMemoryStream
                // before the entry is added. This entry's key has no trailing space, so it cannot
                // collide with the main table's entry.
                AddRdlcToMemoryStream(reportPathSDS);

                listReport.Add("中华人民共和国企业所得税汇总纳税分支机构所得税分配表", new PrintPreviewEntity()
                {
                    ReportPath = reportPathSDS,
                    CellEntities = cellEntityList,
                    ReportName = "中华人民共和国企业所得税汇总纳税分支机构所得税分配表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
