/*
 * Shows one taxpayer's customs audit comparison records for a chosen month, split by record type,
 * and prints them as RDLC reports. The query button sends an XML request to the tax service and
 * parses the reply into US_HGMXEntity rows in ReportSummaryInfor. It then splits those rows into
 * four category lists, which are kept in fields, and binds one of them, or all rows, to the grid
 * according to the combo box. The print button reads those same fields and the stored period, so
 * it reflects the last successful query rather than the current picker value. Each Print_ method
 * turns one category list into typed DataTables and adds one report entry.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.GeneralWindow;
using System.Xml;
using System.Linq;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Reporting.WinForms;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using System.Data;

namespace Mibeto.KJPT.Client.UserControls.HGJH_QueryUCs
{
    /// <summary>
    /// 海关稽核对比明细查询界面
    /// </summary>
    public partial class HGJH_QueryUCs : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// These four lists hold the category slices of the most recent query. They start empty, so
        /// printing before any query finds no data, and btnQuery_Click replaces them on every run.
        /// </summary>
        List<US_HGMXEntity> listXFMX;
        List<US_HGMXEntity> listYCMX;
        List<US_HGMXEntity> listZLMX;
        List<US_HGMXEntity> listCHMX;
        /// <summary>
        /// The period of the last query in yyyyMM form. Only btnQuery_Click sets it, and only after
        /// the picker text parses. Every print method writes it into the header table.
        /// </summary>
        string stTime = "";

        public HGJH_QueryUCs()
        {
            try
            {
                InitializeComponent();
                // The default period comes from the server clock. AddMonths(-1) handles the year
                // boundary: for a server time in January of year Y, it gives December of Y-1, and
                // the picker shows day 1 of that month.
                DateTime daye = Common.GetServerDataTime();
                string str = daye.Month.ToString();
                DateTime date1 = new DateTime(daye.AddMonths(-1).Year, daye.AddMonths(-1).Month, 1);
                dpkEndTime.Text = date1.ToString();

                listXFMX = new List<US_HGMXEntity>();
                listYCMX = new List<US_HGMXEntity>();
                listZLMX = new List<US_HGMXEntity>();
                listCHMX = new List<US_HGMXEntity>();

                dataGrid_HGMX.ItemsSource = null;

                // The query handler matches the selection by its displayed Value text, not by
                // these keys. Renaming a value here needs the same change to the string
                // comparisons in btnQuery_Click.
                Dictionary<string, string> listComboBox = new Dictionary<string, string>
                {
                    {"0", "全部明细数据"},
                {"1", "相符明细数据"},
                {"2", "异常明细数据"},
                {"3", "滞留明细数据"},
                {"4", "重号明细数据"}

                };

                cmbMXLX.ItemsSource = listComboBox;
                cmbMXLX.DisplayMemberPath = "Value";
                cmbMXLX.SelectedIndex = 0;

                // When no company is selected, the labels keep whatever content the XAML gave
                // them. Later code calls ToString on that content.
                if (App.SelectedQYXX != null)
                {
                    lbQYSH.Content = App.SelectedQYXX.QYSH;
                    lbQYMC.Content = App.SelectedQYXX.QYMC;
                }
            }
            catch (Exception ex)
            {
                // Constructor errors are shown in a message box rather than rethrown, so the
                // control is still created even if some of this setup did not finish.
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, "已申报概要窗体加载" + ex.ToString());
            }
        }

        private void btnQuery_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                string stQYSH = lbQYSH.Content.ToString();
                //填写所属期
                if (dpkEndTime.Text.Trim() != null && dpkEndTime.Text.Trim() != "")
                {
                    // The picker's date is reduced to year and month. For example, month 12 of
                    // year Y becomes Y followed by "12". Text that cannot be parsed throws here
                    // and reaches the outer catch, so no request is sent.
                    stTime = System.Convert.ToDateTime(dpkEndTime.Text.Trim()).ToString("yyyyMM");
               
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("稽核结果查询时间不能为空！");
                    return;
                }

                List<US_HGMXEntity> listData = new List<US_HGMXEntity>();
                // ReportSummaryInfor fills listData in place and catches its own errors. After a
                // failure mid-parse, any rows added before it remain, and the query continues with
                // them.
                ReportSummaryInfor(stQYSH, stTime, listData);
                // The XH values were assigned in response order before this sort. In the
                // all-records view they therefore follow response order, not the grouped order
                // shown.
                listData = listData.OrderBy(p => p.MXLX).ToList();
                // Categories are chosen by substring match on MXLX. A row whose type contains none
                // of the four words appears only in the all-records view, and one containing
                // several words lands in each matching list.
                listXFMX = listData.Where(p => p.MXLX.Contains("相符")).ToList();
                listYCMX = listData.Where(p => p.MXLX.Contains("异常")).ToList();
                listZLMX = listData.Where(p => p.MXLX.Contains("滞留")).ToList();
                listCHMX = listData.Where(p => p.MXLX.Contains("重号")).ToList();
                dataGrid_HGMX.ItemsSource = null;
                if (cmbMXLX.Text.Trim() == "全部明细数据")
                {
                    dataGrid_HGMX.ItemsSource = listData;
                }
                else if (cmbMXLX.Text.Trim() == "相符明细数据")
                {
                    // The filtered lists hold the same objects as listData, so this renumbering
                    // overwrites their XH in place, giving 1..n within the category.
                    for (int i = 0; i < listXFMX.Count; i++)
                    {
                        listXFMX[i].XH = (i + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listXFMX;
                }
                else if (cmbMXLX.Text.Trim() == "异常明细数据")
                {
                    for (int j = 0; j < listYCMX.Count; j++)
                    {
                        listYCMX[j].XH = (j + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listYCMX;
                }
                else if (cmbMXLX.Text.Trim() == "滞留明细数据")
                {
                    for (int k = 0; k < listZLMX.Count; k++)
                    {
                        listZLMX[k].XH = (k + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listZLMX;
                }
                else if (cmbMXLX.Text.Trim() == "重号明细数据")
                {
                    for (int l = 0; l < listCHMX.Count; l++)
                    {
                        listCHMX[l].XH = (l + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listCHMX;
                }
                // This also covers a combo text that matches no branch, because the grid source
                // was cleared to null above.
                if (dataGrid_HGMX.Items.Count == 0)
                {
                    Common.ShowMesssgeBoxMibeto("对不起，未查询到相关记录！");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 报文查询已申报信息
        /// </summary>        
        private void ReportSummaryInfor(string stQYSH, string stTime, List<US_HGMXEntity> listData)
        {
            try
            {
                string stReturnCode = "";
                // The request is built by plain concatenation, so stQYSH and stTime go into the
                // XML unescaped.
                string strSend = "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + "<taxML comment=\"海关完税申报明细请求报文\">" + "   <business>" + "       <nsrsbh>" + stQYSH
                                 + "</nsrsbh>" + "       <sssq>" + stTime + "</sssq>" + "   </business>" + "</taxML>";
                // The reply is expected to be an XML string with a taxML/business root that
                // carries returnCode, returnMessage and, on success, returnData.
                string strReceive = Common.doServiceForNew("HXZG.ZZS.HGWSSBMX", strSend, "Y");
                XmlDocument xmldoc = new XmlDocument();
                // With no resolver, the parser does not fetch external resources such as DTDs or
                // entities referenced by the response.
                xmldoc.XmlResolver = null;
                xmldoc.LoadXml(strReceive);
                // If either node is missing, SelectSingleNode returns null and InnerText throws.
                // The catch below then shows the error, and listData is left empty.
                string stReturnMessage = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
                stReturnCode = Convert.ToString(xmldoc.SelectSingleNode("taxML/business/returnCode").InnerText);
                long num = 1;
                // Only return code "100" is parsed. Any other code leaves listData empty, and the
                // caller then reports that no records were found.
                if (stReturnCode.Equals("100"))
                {
                    XmlNode xmlReturnData = xmldoc.SelectSingleNode("taxML/business/returnData");
                    // Each element child of returnData becomes one entity. Whitespace, comments
                    // and other non-element nodes are skipped both here and for the fields below.
                    foreach (XmlNode xmldata in xmlReturnData.ChildNodes)
                    {
                        if (xmldata.NodeType == XmlNodeType.Element)
                        {
                            US_HGMXEntity US_HGMXInfo = new US_HGMXEntity();
                            foreach (XmlNode xn in xmldata.ChildNodes)
                            {
                                if (xn.NodeType == XmlNodeType.Element)
                                {
                                    // A field whose whole text is the literal "null" is blanked,
                                    // so the grid and reports show an empty cell. Text that only
                                    // contains "null" is left alone.
                                    if (xn.InnerText == "null")
                                    {
                                        xn.InnerText = xn.InnerText.Replace("null", "");
                                    }
                                    // Child elements are mapped to properties by exact name.
                                    // Unknown names are ignored, and if a name repeats, the last
                                    // value wins.
                                    if (xn.Name.ToString() == "jkshm")
                                    {
                                        US_HGMXInfo.JKSBH = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "dkdwsbh")
                                    {
                                        US_HGMXInfo.DKDWSBH = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "skje")
                                    {
                                        US_HGMXInfo.SKJE = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "ftrq")
                                    {
                                        US_HGMXInfo.TFRQ = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "bdlxmc")
                                    {
                                        US_HGMXInfo.DBLX = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "jhjgmc")
                                    {
                                        US_HGMXInfo.JHJG = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "bflxmc")
                                    {
                                        US_HGMXInfo.BFLX = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "dfskje")
                                    {
                                        US_HGMXInfo.DFSKJE = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "dftfrq")
                                    {
                                        US_HGMXInfo.DFTFRQ = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "dfdkdwshb")
                                    {
                                        US_HGMXInfo.DFDKDWSBH = xn.InnerText;
                                    }
                                    else if (xn.Name.ToString() == "mxlx")
                                    {
                                        US_HGMXInfo.MXLX = xn.InnerText;
                                    }
                                }
                            }
                            // num restarts at 1 on each call, so XH runs 1..n over the parsed rows
                            // in response order.
                            US_HGMXInfo.XH = (num++).ToString();
                            listData.Add(US_HGMXInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btnPrint_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            try
            {
                Dictionary<string, PrintPreviewEntity> listPrintPreview = new Dictionary<string, PrintPreviewEntity>();
                // One report entry is added per non-empty category, whatever the combo box shows.
                // The preview can therefore contain up to four reports even when the grid shows
                // one category.
                if (listXFMX.Count != 0)
                {
                    listPrintPreview = Print_XFMXSJ(listPrintPreview, stTime);
                }
                if (listYCMX.Count != 0)
                {
                    listPrintPreview = Print_YCMXSJ(listPrintPreview, stTime);
                }
                if (listZLMX.Count != 0)
                {
                    listPrintPreview = Print_ZLMXSJ(listPrintPreview, stTime);
                }
                if (listCHMX.Count != 0)
                {
                    listPrintPreview = Print_CHMXSJ(listPrintPreview, stTime);
                }
                // The gate is the grid's current contents. After a query that displayed an empty
                // category, printing is refused even if other category lists hold rows.
                if (dataGrid_HGMX.Items.Count != 0)
                {
                    ReportPrintWindow print = new ReportPrintWindow(listPrintPreview);
                    if (listPrintPreview.Count != 0)
                    {
                        print.ShowDialog();
                    }
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("当前查询数据为空，无法进入打印预览！");
                }

            }
            catch (System.Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }


        /// <summary>
        /// Builds the matching-records report. It copies listXFMX into the typed detail table, adds
        /// one header row with the period, taxpayer ID and name from the labels, and adds an entry
        /// to listReport under a fixed key. Because Dictionary.Add throws on a duplicate key, it
        /// must run at most once per dictionary, as btnPrint_Click ensures.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Print_XFMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                dsHGJHMX.DataTable_XFMXSJDataTable tableXYZNB = new dsHGJHMX.DataTable_XFMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable tableXYZNB_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();
                for (int i = 0; i < listXFMX.Count; i++)
                {
                    DataRow newRow = tableXYZNB.NewRow();
                    // Rows are numbered 1..n here on their own, independent of any XH already set
                    // on the entities.
                    newRow["XH"] = (i + 1).ToString();
                    newRow["JKSBH"] = listXFMX[i].JKSBH;
                    newRow["DKDWSBH"] = listXFMX[i].DKDWSBH;
                    newRow["SKJE"] = listXFMX[i].SKJE;
                    newRow["TFRQ"] = listXFMX[i].TFRQ;
                    newRow["DBLX"] = listXFMX[i].DBLX;
                    newRow["JHJG"] = listXFMX[i].JHJG;
                    newRow["BFLX"] = listXFMX[i].BFLX;
                    newRow["DFSKJE"] = listXFMX[i].DFSKJE;
                    newRow["DFTFRQ"] = listXFMX[i].DFTFRQ;
                    newRow["DFDKDWSBH"] = listXFMX[i].DFDKDWSBH;
                    tableXYZNB.Rows.Add(newRow);
                }

                DataRow newRow_QYXX = tableXYZNB_QYXX.NewRow();
                newRow_QYXX["SSYF"] = stTime;
                // The header reads the labels at print time, not at query time, so it shows
                // whatever they hold now.
                newRow_QYXX["QYSH"] = lbQYSH.Content.ToString();
                newRow_QYXX["QYMC"] = lbQYMC.Content.ToString();
                tableXYZNB_QYXX.Rows.Add(newRow_QYXX);
                // Each table is placed in its own DataSet, and the report is then given the table
                // itself through Tables[0].
                DataSet dsXFMXSJ = new DataSet();
                DataSet dsREPORT_MXHB_QYXX = new DataSet();
                dsXFMXSJ.Tables.Add(tableXYZNB);
                dsREPORT_MXHB_QYXX.Tables.Add(tableXYZNB_QYXX);
                // The ParameterName strings equal the typed table names. Each CellEntity pairs one
                // table with the name under which the print window supplies it to the report.
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsXFMXSJ.Tables[0], ParameterName = "DataTable_XFMXSJ" });
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsREPORT_MXHB_QYXX.Tables[0], ParameterName = "DataTable_QYXX" });
                // The key and ReportName are the same display text as the combo value, and
                // ReportPath names the report definition for this category.
                listReport.Add("相符明细数据", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_XFMX.rdlc", CellEntities = list, ReportName = "相符明细数据" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the abnormal-records report from listYCMX. It uses the same steps, header row and
        /// dictionary rule as Print_XFMXSJ, with its own table type, parameter name, key and report
        /// path.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Print_YCMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                dsHGJHMX.DataTable_YCMXSJDataTable tableXYZNB = new dsHGJHMX.DataTable_YCMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable tableXYZNB_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();
                // Numbering restarts at 1 within this category.
                for (int i = 0; i < listYCMX.Count; i++)
                {
                    DataRow newRow = tableXYZNB.NewRow();
                    newRow["XH"] = (i + 1).ToString();
                    newRow["JKSBH"] = listYCMX[i].JKSBH;
                    newRow["DKDWSBH"] = listYCMX[i].DKDWSBH;
                    newRow["SKJE"] = listYCMX[i].SKJE;
                    newRow["TFRQ"] = listYCMX[i].TFRQ;
                    newRow["DBLX"] = listYCMX[i].DBLX;
                    newRow["JHJG"] = listYCMX[i].JHJG;
                    newRow["BFLX"] = listYCMX[i].BFLX;
                    newRow["DFSKJE"] = listYCMX[i].DFSKJE;
                    newRow["DFTFRQ"] = listYCMX[i].DFTFRQ;
                    newRow["DFDKDWSBH"] = listYCMX[i].DFDKDWSBH;
                    tableXYZNB.Rows.Add(newRow);
                }

                DataRow newRow_QYXX = tableXYZNB_QYXX.NewRow();
                newRow_QYXX["SSYF"] = stTime;
                newRow_QYXX["QYSH"] = lbQYSH.Content.ToString();
                newRow_QYXX["QYMC"] = lbQYMC.Content.ToString();
                tableXYZNB_QYXX.Rows.Add(newRow_QYXX);
                DataSet dsXFMXSJ = new DataSet();
                DataSet dsREPORT_MXHB_QYXX = new DataSet();
                dsXFMXSJ.Tables.Add(tableXYZNB);
                dsREPORT_MXHB_QYXX.Tables.Add(tableXYZNB_QYXX);
                // The detail table is passed as DataTable_YCMXSJ, and the shared header table
                // again as DataTable_QYXX.
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsXFMXSJ.Tables[0], ParameterName = "DataTable_YCMXSJ" });
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsREPORT_MXHB_QYXX.Tables[0], ParameterName = "DataTable_QYXX" });

                // The key must differ from the other three print methods so that all four can
                // share one dictionary.
                listReport.Add("异常明细数据", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_YCMX.rdlc", CellEntities = list, ReportName = "异常明细数据" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the retained-records report from listZLMX. It follows the same steps as
        /// Print_XFMXSJ, with its own typed table, parameter name, key and report path.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Print_ZLMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                dsHGJHMX.DataTable_ZLMXSJDataTable tableXYZNB = new dsHGJHMX.DataTable_ZLMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable tableXYZNB_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();
                for (int i = 0; i < listZLMX.Count; i++)
                {
                    DataRow newRow = tableXYZNB.NewRow();
                    newRow["XH"] = (i + 1).ToString();
                    newRow["JKSBH"] = listZLMX[i].JKSBH;
                    newRow["DKDWSBH"] = listZLMX[i].DKDWSBH;
                    newRow["SKJE"] = listZLMX[i].SKJE;
                    newRow["TFRQ"] = listZLMX[i].TFRQ;
                    newRow["DBLX"] = listZLMX[i].DBLX;
                    newRow["JHJG"] = listZLMX[i].JHJG;
                    newRow["BFLX"] = listZLMX[i].BFLX;
                    newRow["DFSKJE"] = listZLMX[i].DFSKJE;
                    newRow["DFTFRQ"] = listZLMX[i].DFTFRQ;
                    newRow["DFDKDWSBH"] = listZLMX[i].DFDKDWSBH;
                    tableXYZNB.Rows.Add(newRow);
                }

                DataRow newRow_QYXX = tableXYZNB_QYXX.NewRow();
                newRow_QYXX["SSYF"] = stTime;
                newRow_QYXX["QYSH"] = lbQYSH.Content.ToString();
                newRow_QYXX["QYMC"] = lbQYMC.Content.ToString();
                tableXYZNB_QYXX.Rows.Add(newRow_QYXX);
                DataSet dsXFMXSJ = new DataSet();
                DataSet dsREPORT_MXHB_QYXX = new DataSet();
                dsXFMXSJ.Tables.Add(tableXYZNB);
                dsREPORT_MXHB_QYXX.Tables.Add(tableXYZNB_QYXX);
                // The detail table is passed as DataTable_ZLMXSJ, beside the same one-row header
                // table.
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsXFMXSJ.Tables[0], ParameterName = "DataTable_ZLMXSJ" });
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsREPORT_MXHB_QYXX.Tables[0], ParameterName = "DataTable_QYXX" });

                // This is added under its own key, so it fits alongside the other category
                // entries.
                listReport.Add("滞留明细数据", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_ZLMX.rdlc", CellEntities = list, ReportName = "滞留明细数据" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds the duplicate-number report from listCHMX. It follows the same steps as
        /// Print_XFMXSJ, with its own typed table, parameter name, key and report path.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> Print_CHMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
        {
            try
            {
                List<CellEntity> list = new List<CellEntity>();
                dsHGJHMX.DataTable_CHMXSJDataTable tableXYZNB = new dsHGJHMX.DataTable_CHMXSJDataTable();
                dsHGJHMX.DataTable_QYXXDataTable tableXYZNB_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();
                // Each row takes its number from its position in listCHMX, starting at 1.
                for (int i = 0; i < listCHMX.Count; i++)
                {
                    DataRow newRow = tableXYZNB.NewRow();
                    newRow["XH"] = (i + 1).ToString();
                    newRow["JKSBH"] = listCHMX[i].JKSBH;
                    newRow["DKDWSBH"] = listCHMX[i].DKDWSBH;
                    newRow["SKJE"] = listCHMX[i].SKJE;
                    newRow["TFRQ"] = listCHMX[i].TFRQ;
                    newRow["DBLX"] = listCHMX[i].DBLX;
                    newRow["JHJG"] = listCHMX[i].JHJG;
                    newRow["BFLX"] = listCHMX[i].BFLX;
                    newRow["DFSKJE"] = listCHMX[i].DFSKJE;
                    newRow["DFTFRQ"] = listCHMX[i].DFTFRQ;
                    newRow["DFDKDWSBH"] = listCHMX[i].DFDKDWSBH;
                    tableXYZNB.Rows.Add(newRow);
                }

                DataRow newRow_QYXX = tableXYZNB_QYXX.NewRow();
                newRow_QYXX["SSYF"] = stTime;
                newRow_QYXX["QYSH"] = lbQYSH.Content.ToString();
                newRow_QYXX["QYMC"] = lbQYMC.Content.ToString();
                tableXYZNB_QYXX.Rows.Add(newRow_QYXX);
                DataSet dsXFMXSJ = new DataSet();
                DataSet dsREPORT_MXHB_QYXX = new DataSet();
                dsXFMXSJ.Tables.Add(tableXYZNB);
                dsREPORT_MXHB_QYXX.Tables.Add(tableXYZNB_QYXX);
                // The detail table is passed as DataTable_CHMXSJ, with the shared header table as
                // DataTable_QYXX.
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsXFMXSJ.Tables[0], ParameterName = "DataTable_CHMXSJ" });
                list.Add(new CellEntity { CellDataType = DataType.TableValue, CellValue = dsREPORT_MXHB_QYXX.Tables[0], ParameterName = "DataTable_QYXX" });

                // This is the last entry btnPrint_Click can add, so the dictionary holds at most
                // four reports.
                listReport.Add("重号明细数据", new PrintPreviewEntity() { ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.HGWSreports.Rp_CHMX.rdlc", CellEntities = list, ReportName = "重号明细数据" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
