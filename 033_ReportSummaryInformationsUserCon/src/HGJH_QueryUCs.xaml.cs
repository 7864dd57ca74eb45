/*
 * A WPF user control that queries one enterprise's customs tax-payment check details for a chosen
 * month, shows them in a grid filtered by detail type, and prints them as one report per type.
 * Clicking Query formats the picked date as a year-month, sends an XML request through
 * Common.doServiceForNew, parses the reply into US_HGMXEntity objects and splits them into four
 * lists by the text of MXLX. Those four lists and stTime stay in fields after the query. Print
 * reads them later, turns each non-empty list into report tables, and loads the matching report
 * definition into dReportStream before opening ReportPrintWindow. Print therefore uses the results
 * of the last query, not the current grid filter.
 */
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.Commons;
using ReportSummaryInformations.PrintWindow;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Xml;
using Mibeto.KJPT.MultiLanguage;

namespace ReportSummaryInformations.UserControls
{
    public partial class HGJH_QueryUCs : UserControl
    {
        /// <summary>
        /// Report definition streams keyed by report path; an entry is replaced on each load, and
        /// the dictionary lives as long as the control and is passed whole to the print window.
        /// </summary>
        Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();

        /// <summary>
        /// Results of the last query split by detail type; these lists share their entity objects
        /// with the full result list, so renumbering XH in one changes the same objects everywhere.
        /// </summary>
        List<US_HGMXEntity> listXFMX;
        List<US_HGMXEntity> listYCMX;
        List<US_HGMXEntity> listZLMX;
        List<US_HGMXEntity> listCHMX;

        /// <summary>
        /// Year-month text ("yyyyMM", six digits) of the last valid query; the print methods put it
        /// in the header row, so printing before any query leaves it empty.
        /// </summary>
        string stTime = "";

        public HGJH_QueryUCs()
        {
            try
            {
                this.InitializeComponent();
                DateTime dateTime = Common.GetServerDataTime();
                string month = dateTime.Month.ToString();
                // Takes both year and month from AddMonths(-1) so January rolls back to December
                // of the previous year rather than month 0; the day is always fixed at 1.
                DateTime d = new DateTime(dateTime.AddMonths(-1).Year, dateTime.AddMonths(-1).Month, 1);
                dpkEndTime.Text = d.ToString();//市场查询类界面默认为上个月份第一天
                
                listXFMX = new List<US_HGMXEntity>();
                listYCMX = new List<US_HGMXEntity>();
                listZLMX = new List<US_HGMXEntity>();
                listCHMX = new List<US_HGMXEntity>();
                dataGrid_HGMX.ItemsSource = null;

                // Keys "0" to "4" are not read anywhere here; btnQuery_Click compares the
                // displayed Value text, so any change to these strings must also be made there.
                Dictionary<string, string> dic = new Dictionary<string, string>() { 
                { "0", "全部明细数据" }, 
                { "1", "相符明细数据" }, 
                { "2", "异常明细数据" },
                { "3", "滞留明细数据" },
                { "4", "重号明细数据" }
                };
                cmbMXLX.ItemsSource = dic;
                cmbMXLX.DisplayMemberPath = "Value";
                cmbMXLX.SelectedIndex = 0;

                // With no selected enterprise the two labels keep their XAML content, and
                // btnQuery_Click still reads lbQYSH.Content as the tax number.
                if (App.SelectedQYXX != null)
                {
                    lbQYSH.Content = App.SelectedQYXX.QYSH;
                    lbQYMC.Content = App.SelectedQYXX.QYMC;
                }
            }
            catch (Exception ex)
            {
                Common.ShowMesssgeBoxMibeto(MibetoMessageType.Warning, "已申报概要窗体加载"+ex.ToString());
            }
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The tax number comes from the label set in the constructor, not from user input.
                string stQYSH = lbQYSH.Content.ToString();
                if ((dpkEndTime.Text.Trim() != null) && (dpkEndTime.Text.Trim() != ""))
                {
                    // Any text Convert.ToDateTime accepts is reduced to year and month, so the day
                    // picked does not affect the query.
                    stTime = Convert.ToDateTime(dpkEndTime.Text.Trim()).ToString("yyyyMM");
                }
                else
                {
                    Common.ShowMesssgeBoxMibeto("稽核结果查询时间不能为空！");
                    // On empty date text stTime keeps its previous value and the grid and lists
                    // are left unchanged.
                    return;
                }

                List<US_HGMXEntity> list = new List<US_HGMXEntity>();
                // ReportSummaryInfor fills list in place; on a service or parse failure it shows
                // its own message and returns, so list may be empty or partly filled here.
                ReportSummaryInfor(stQYSH,stTime, list);
                // The sort is by MXLX as plain string order; XH was set during parsing, so in the
                // full view the numbers follow the order of the reply, not the order shown.
                list = list.OrderBy(p => p.MXLX).ToList();
                // Matching uses Contains, so an MXLX value holding none of the four words appears
                // only in the full view and is never printed.
                this.listXFMX = list.Where(p => p.MXLX.Contains("相符")).ToList();
                this.listYCMX = list.Where(p => p.MXLX.Contains("异常")).ToList();
                this.listZLMX = list.Where(p => p.MXLX.Contains("滞留")).ToList();
                this.listCHMX = list.Where(p => p.MXLX.Contains("重号")).ToList();

                dataGrid_HGMX.ItemsSource = null;

                // The view is chosen by the combo box display text; each filtered branch first
                // renumbers XH from 1 so the grid shows a running sequence for that type.
                if (cmbMXLX.Text.Trim() == "全部明细数据")
                {
                    dataGrid_HGMX.ItemsSource = list;
                }
                else if (cmbMXLX.Text.Trim() == "相符明细数据")
                {
                    for (int i = 0; i < listXFMX.Count; i++)
                    {
                        listXFMX[i].XH = (i + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listXFMX;
                }
                else if (cmbMXLX.Text.Trim() == "异常明细数据")
                {
                    for (int i = 0; i < listYCMX.Count; i++)
                    {
                        listYCMX[i].XH = (i + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listYCMX;
                }
                else if (cmbMXLX.Text.Trim() == "滞留明细数据")
                {
                    for (int i = 0; i < listZLMX.Count; i++)
                    {
                        listZLMX[i].XH = (i + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listZLMX;
                }
                else if (cmbMXLX.Text.Trim() == "重号明细数据")
                {
                    for (int i = 0; i < listCHMX.Count; i++)
                    {
                        listCHMX[i].XH = (i + 1).ToString();
                    }
                    dataGrid_HGMX.ItemsSource = listCHMX;
                }

                // Items.Count reflects the list just bound, so this also warns when data exist but
                // the chosen type has none.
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
    /// 海关完税申报明细查询
    /// </summary>
    /// <param name="stQYSH"></param>
    /// <param name="stTime"></param>
    /// <param name="listData"></param>
    private void ReportSummaryInfor(string stQYSH, string stTime, List<US_HGMXEntity> listData)
    {
        try
        {
            string returnCode = "";

            // The request body is built by string concatenation, with the tax number as nsrsbh and
            // the year-month as sssq; the values are inserted without XML escaping.
            string stPosttemp = @"<?xml version=""1.0"" encoding=""UTF-8""?><taxML comment=""海关完税申报明细请求报文"">   <business>       <nsrsbh>" + stQYSH + "</nsrsbh>       <sssq>" + stTime + "</sssq>   </business></taxML>";
            // The service name and the "Y" flag are passed straight to Common.doServiceForNew,
            // whose return is expected to be a taxML XML string.
            string stString = Common.doServiceForNew("HXZG.ZZS.HGWSSBMX", stPosttemp, "Y");

            XmlDocument xmlDoc = new XmlDocument();
            // A null XmlResolver stops LoadXml from fetching external DTDs or entities named in
            // the reply.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(stString);
            // returnMessage is read but not used; if either node is missing, InnerText throws and
            // the catch below shows the error.
            string returnMessage = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnMessage").InnerText);
            returnCode = Convert.ToString(xmlDoc.SelectSingleNode("taxML/business/returnCode").InnerText);
            // Only return code "100" leads to parsing; any other code leaves listData empty with
            // no message here, so the caller reports no records.
            if (returnCode.Equals("100"))
            {
                // Counter for XH; it only advances for element children, so comments or whitespace
                // in returnData do not create gaps.
                int i = 1;
                XmlNode returnData = xmlDoc.SelectSingleNode("taxML/business/returnData");
                foreach (XmlNode childNode in returnData.ChildNodes)
                {
                    // Each element under returnData becomes one entity, and each element inside it
                    // sets at most one property.
                    if (childNode.NodeType == XmlNodeType.Element)
                    {
                        US_HGMXEntity insertEntity = new US_HGMXEntity();
                        foreach (XmlNode node in childNode.ChildNodes)
                        {
                            if (node.NodeType == XmlNodeType.Element)
                            {
                                // A field whose whole text is the word "null" is cleared to empty
                                // text; a field that merely contains that word is left alone.
                                if (node.InnerText == "null") node.InnerText = node.InnerText.Replace("null", "");
                                // Tag names in the reply do not match the property names, so a new
                                // field needs its own case; unknown tags are ignored and leave the
                                // property at its default.
                                switch (node.Name)
                                {
                                    case "jkshm":
                                        insertEntity.JKSBH = node.InnerText;
                                        break;
                                    case "dkdwsbh":
                                        insertEntity.DKDWSBH = node.InnerText;
                                        break;
                                    case "skje":
                                        insertEntity.SKJE = node.InnerText;
                                        break;
                                    case "ftrq":
                                        insertEntity.TFRQ = node.InnerText;
                                        break;
                                    case "bdlxmc":
                                        insertEntity.DBLX = node.InnerText;
                                        break;
                                    case "jhjgmc":
                                        insertEntity.JHJG = node.InnerText;
                                        break;
                                    case "bflxmc":
                                        insertEntity.BFLX = node.InnerText;
                                        break;
                                    case "dfskje":
                                        insertEntity.DFSKJE = node.InnerText;
                                        break;
                                    case "dftfrq":
                                        insertEntity.DFTFRQ = node.InnerText;
                                        break;
                                    case "dfdkdwshb":
                                        insertEntity.DFDKDWSBH = node.InnerText;
                                        break;
                                    case "mxlx":
                                        insertEntity.MXLX = node.InnerText;
                                        break;
                                }
                            }
                        }
                        insertEntity.XH = (i++).ToString();//插入排序号
                        listData.Add(insertEntity);
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The exception is shown and swallowed, so btnQuery_Click continues with whatever rows
            // were added before the failure.
            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
        }
    }

    #region 打印
    private void btnPrint_Click(object sender, RoutedEventArgs e)
    {
        try{
            //明细数据打印

            Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
            // Each list comes from the last query regardless of the combo box, so all non-empty
            // types are printed together.
            if (listXFMX.Count != 0)
            {
                listReport = Print_XFMXSJ(listReport, stTime);
            }
            if (listYCMX.Count != 0)
            {
                listReport = Print_YCMXSJ(listReport, stTime);
            }
            if (listZLMX.Count != 0)
            {
                listReport = Print_ZLMXSJ(listReport, stTime);
            }
            if (listCHMX.Count != 0)
            {
                listReport = Print_CHMXSJ(listReport, stTime);
            }

            // The grid check uses the current filtered view while the reports use the lists; when
            // the grid has rows but no list does (only unmatched MXLX values), the window is built
            // but never shown.
            if (dataGrid_HGMX.Items.Count != 0)
            {
                // The window gets both the report entries and the shared stream dictionary filled
                // by the Print_ calls above.
                ReportPrintWindow printWindow = new ReportPrintWindow(listReport, dReportStream);
                if (listReport.Count != 0)
                {
                    printWindow.ShowDialog();
                }
            }
            else {
                Common.ShowMesssgeBoxMibeto("当前查询数据为空，无法进入打印预览！");
            }
        }
        catch (System.Exception ex)
        {
            Common.ShowSystemErrorMesssgeBoxMibeto(ex);
        }
    }

    #region 明细打印内容处理

    /// <summary>
    /// 相符明细数据打印
    /// </summary>
    /// <param name="listReport"></param>
    /// <returns></returns>
    private Dictionary<string, PrintPreviewEntity> Print_XFMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
    {
        // Any failure is rethrown to btnPrint_Click, whose handler shows it and stops before any
        // window opens.
        try
        {
            // Builds two tables for the report: the matching rows and a single header row for the
            // enterprise.
            List<CellEntity> entities = new List<CellEntity>();
            dsHGJHMX.DataTable_XFMXSJDataTable dt_XFMXSJ = new dsHGJHMX.DataTable_XFMXSJDataTable();
            dsHGJHMX.DataTable_QYXXDataTable dt_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();

            // XH is rebuilt from the loop index, so printed numbers run 1 to n whatever XH the
            // entities carry.
            for (int i = 0; i < listXFMX.Count; i++)
            {
                DataRow drDataY_XFMXSJ = dt_XFMXSJ.NewRow();
                drDataY_XFMXSJ["XH"] = (i + 1).ToString();
                drDataY_XFMXSJ["JKSBH"] = listXFMX[i].JKSBH;
                drDataY_XFMXSJ["DKDWSBH"] = listXFMX[i].DKDWSBH;
                drDataY_XFMXSJ["SKJE"] = listXFMX[i].SKJE;
                drDataY_XFMXSJ["TFRQ"] = listXFMX[i].TFRQ;
                drDataY_XFMXSJ["DBLX"] = listXFMX[i].DBLX;
                drDataY_XFMXSJ["JHJG"] = listXFMX[i].JHJG;
                drDataY_XFMXSJ["BFLX"] = listXFMX[i].BFLX;
                drDataY_XFMXSJ["DFSKJE"] = listXFMX[i].DFSKJE;
                drDataY_XFMXSJ["DFTFRQ"] = listXFMX[i].DFTFRQ;
                drDataY_XFMXSJ["DFDKDWSBH"] = listXFMX[i].DFDKDWSBH;
                dt_XFMXSJ.Rows.Add(drDataY_XFMXSJ);
            }
            // One header row carrying the month of the last query and the two label values; it
            // throws if either label has null Content.
            DataRow drDataY_QYXX = dt_QYXX.NewRow();
            drDataY_QYXX["SSYF"] = stTime;
            drDataY_QYXX["QYSH"] = lbQYSH.Content.ToString();
            drDataY_QYXX["QYMC"] = lbQYMC.Content.ToString();
            dt_QYXX.Rows.Add(drDataY_QYXX);

            // Each table goes into its own DataSet; Tables[0] below returns the same table just
            // added.
            DataSet dataSet1 = new DataSet();
            DataSet dataSet2 = new DataSet();

            //添加“完税交款概要信息”
            dataSet1.Tables.Add(dt_XFMXSJ);
            dataSet2.Tables.Add(dt_QYXX);

            // Each CellEntity pairs a table with the name given in ParameterName.
            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet1.Tables[0], ParameterName = "DataTable_XFMXSJ" });
            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet2.Tables[0], ParameterName = "DataTable_QYXX" });

            // The definition is loaded before the entry is registered, and keyed by the same path
            // string the entry uses as ReportPath.
            AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_XFMX_PATH);
            // The dictionary key and the ReportName are the combo box text for this type.
            listReport.Add("相符明细数据", new PrintPreviewEntity { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_XFMX_PATH, CellEntities = entities, ReportName = "相符明细数据" });

            return listReport;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// 异常明细数据打印
    /// </summary>
    /// <param name="listReport"></param>
    /// <returns></returns>
    private Dictionary<string, PrintPreviewEntity> Print_YCMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
    {
        try
        {
            List<CellEntity> entities = new List<CellEntity>();
            dsHGJHMX.DataTable_YCMXSJDataTable dt_YCMXSJ = new dsHGJHMX.DataTable_YCMXSJDataTable();
            dsHGJHMX.DataTable_QYXXDataTable dt_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();

            for (int i = 0; i < listYCMX.Count; i++)
            {
                DataRow drDataY_YCMXSJ = dt_YCMXSJ.NewRow();
                drDataY_YCMXSJ["XH"] = (i + 1).ToString();
                drDataY_YCMXSJ["JKSBH"] = listYCMX[i].JKSBH;
                drDataY_YCMXSJ["DKDWSBH"] = listYCMX[i].DKDWSBH;
                drDataY_YCMXSJ["SKJE"] = listYCMX[i].SKJE;
                drDataY_YCMXSJ["TFRQ"] = listYCMX[i].TFRQ;
                drDataY_YCMXSJ["DBLX"] = listYCMX[i].DBLX;
                drDataY_YCMXSJ["JHJG"] = listYCMX[i].JHJG;
                drDataY_YCMXSJ["BFLX"] = listYCMX[i].BFLX;
                drDataY_YCMXSJ["DFSKJE"] = listYCMX[i].DFSKJE;
                drDataY_YCMXSJ["DFTFRQ"] = listYCMX[i].DFTFRQ;
                drDataY_YCMXSJ["DFDKDWSBH"] = listYCMX[i].DFDKDWSBH;
                dt_YCMXSJ.Rows.Add(drDataY_YCMXSJ);
            }
            DataRow drDataY_QYXX = dt_QYXX.NewRow();
            drDataY_QYXX["SSYF"] = stTime;
            drDataY_QYXX["QYSH"] = lbQYSH.Content.ToString();
            drDataY_QYXX["QYMC"] = lbQYMC.Content.ToString();
            dt_QYXX.Rows.Add(drDataY_QYXX);

            DataSet dataSet1 = new DataSet();
            DataSet dataSet2 = new DataSet();

            //添加“完税交款概要信息”
            dataSet1.Tables.Add(dt_YCMXSJ);
            dataSet2.Tables.Add(dt_QYXX);

            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet1.Tables[0], ParameterName = "DataTable_YCMXSJ" });
            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet2.Tables[0], ParameterName = "DataTable_QYXX" });

            AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_YCMX_PATH);
            listReport.Add("异常明细数据", new PrintPreviewEntity { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_YCMX_PATH, CellEntities = entities, ReportName = "异常明细数据" });

            return listReport;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// 滞留明细数据打印
    /// </summary>
    /// <param name="listReport"></param>
    /// <returns></returns>
    private Dictionary<string, PrintPreviewEntity> Print_ZLMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
    {
        try
        {
            List<CellEntity> entities = new List<CellEntity>();
            dsHGJHMX.DataTable_ZLMXSJDataTable dt_ZLMXSJ = new dsHGJHMX.DataTable_ZLMXSJDataTable();
            dsHGJHMX.DataTable_QYXXDataTable dt_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();

            for (int i = 0; i < listZLMX.Count; i++)
            {
                DataRow drDataY_ZLMXSJ = dt_ZLMXSJ.NewRow();
                drDataY_ZLMXSJ["XH"] = (i + 1).ToString();
                drDataY_ZLMXSJ["JKSBH"] = listZLMX[i].JKSBH;
                drDataY_ZLMXSJ["DKDWSBH"] = listZLMX[i].DKDWSBH;
                drDataY_ZLMXSJ["SKJE"] = listZLMX[i].SKJE;
                drDataY_ZLMXSJ["TFRQ"] = listZLMX[i].TFRQ;
                drDataY_ZLMXSJ["DBLX"] = listZLMX[i].DBLX;
                drDataY_ZLMXSJ["JHJG"] = listZLMX[i].JHJG;
                drDataY_ZLMXSJ["BFLX"] = listZLMX[i].BFLX;
                drDataY_ZLMXSJ["DFSKJE"] = listZLMX[i].DFSKJE;
                drDataY_ZLMXSJ["DFTFRQ"] = listZLMX[i].DFTFRQ;
                drDataY_ZLMXSJ["DFDKDWSBH"] = listZLMX[i].DFDKDWSBH;
                dt_ZLMXSJ.Rows.Add(drDataY_ZLMXSJ);
            }
            DataRow drDataY_QYXX = dt_QYXX.NewRow();
            drDataY_QYXX["SSYF"] = stTime;
            drDataY_QYXX["QYSH"] = lbQYSH.Content.ToString();
            drDataY_QYXX["QYMC"] = lbQYMC.Content.ToString();
            dt_QYXX.Rows.Add(drDataY_QYXX);

            DataSet dataSet1 = new DataSet();
            DataSet dataSet2 = new DataSet();

            //添加“完税交款概要信息”
            dataSet1.Tables.Add(dt_ZLMXSJ);
            dataSet2.Tables.Add(dt_QYXX);

            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet1.Tables[0], ParameterName = "DataTable_ZLMXSJ" });
            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet2.Tables[0], ParameterName = "DataTable_QYXX" });

            AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_ZLMX_PATH);
            listReport.Add("滞留明细数据", new PrintPreviewEntity { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_ZLMX_PATH, CellEntities = entities, ReportName = "滞留明细数据" });

            return listReport;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }

    /// <summary>
    /// 重号明细数据打印
    /// </summary>
    /// <param name="listReport"></param>
    /// <returns></returns>
    private Dictionary<string, PrintPreviewEntity> Print_CHMXSJ(Dictionary<string, PrintPreviewEntity> listReport, string stTime)
    {
        try
        {
            List<CellEntity> entities = new List<CellEntity>();
            dsHGJHMX.DataTable_CHMXSJDataTable dt_CHMXSJ = new dsHGJHMX.DataTable_CHMXSJDataTable();
            dsHGJHMX.DataTable_QYXXDataTable dt_QYXX = new dsHGJHMX.DataTable_QYXXDataTable();

            for (int i = 0; i < listCHMX.Count; i++)
            {
                DataRow drDataY_CHMXSJ = dt_CHMXSJ.NewRow();
                drDataY_CHMXSJ["XH"] = (i + 1).ToString();
                drDataY_CHMXSJ["JKSBH"] = listCHMX[i].JKSBH;
                drDataY_CHMXSJ["DKDWSBH"] = listCHMX[i].DKDWSBH;
                drDataY_CHMXSJ["SKJE"] = listCHMX[i].SKJE;
                drDataY_CHMXSJ["TFRQ"] = listCHMX[i].TFRQ;
                drDataY_CHMXSJ["DBLX"] = listCHMX[i].DBLX;
                drDataY_CHMXSJ["JHJG"] = listCHMX[i].JHJG;
                drDataY_CHMXSJ["BFLX"] = listCHMX[i].BFLX;
                drDataY_CHMXSJ["DFSKJE"] = listCHMX[i].DFSKJE;
                drDataY_CHMXSJ["DFTFRQ"] = listCHMX[i].DFTFRQ;
                drDataY_CHMXSJ["DFDKDWSBH"] = listCHMX[i].DFDKDWSBH;
                dt_CHMXSJ.Rows.Add(drDataY_CHMXSJ);
            }
            DataRow drDataY_QYXX = dt_QYXX.NewRow();
            drDataY_QYXX["SSYF"] = stTime;
            drDataY_QYXX["QYSH"] = lbQYSH.Content.ToString();
            drDataY_QYXX["QYMC"] = lbQYMC.Content.ToString();
            dt_QYXX.Rows.Add(drDataY_QYXX);

            DataSet dataSet1 = new DataSet();
            DataSet dataSet2 = new DataSet();

            //添加“完税交款概要信息”
            dataSet1.Tables.Add(dt_CHMXSJ);
            dataSet2.Tables.Add(dt_QYXX);

            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet1.Tables[0], ParameterName = "DataTable_CHMXSJ" });
            entities.Add(new CellEntity { CellDataType = DataType.DataTypeObject, CellValue = dataSet2.Tables[0], ParameterName = "DataTable_QYXX" });

            AddRdlcToMemoryStream(CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_CHMX_PATH);
            listReport.Add("重号明细数据", new PrintPreviewEntity { ReportPath = CommonInfowithChina.CONS_UC_PRINT_HGWSJHJG_CHMX_PATH, CellEntities = entities, ReportName = "重号明细数据" });

            return listReport;
        }
        catch (Exception ex)
        {
            throw ex;
        }
    }
    #endregion
    /// <summary>
    /// 将指定的报表添加到内存驻留流中
    /// </summary>
    public void AddRdlcToMemoryStream(string ReportPath)
    {

        try
        {
            // The definition is always read again; an existing entry is overwritten, so repeated
            // prints hold one stream per path, the latest one.
            if (!dReportStream.ContainsKey(ReportPath))
            {
                // Loading goes through PrintCommon.GetRdlc, not the private GetRdlc below.
                dReportStream.Add(ReportPath, PrintCommon.GetRdlc(ReportPath));
            }
            else
            {
                dReportStream[ReportPath] = PrintCommon.GetRdlc(ReportPath);
            }
        }
        catch (System.Exception)
        {
            throw;
        }
    }

    /// <summary>
    /// 获取报表xml的内存流
    /// </summary>
    /// <param name="reportName">报表基于经程序集的相对名称</param>
    /// <returns>报表xml的内存流</returns>
    private MemoryStream GetRdlc(string reportName)
    {
        try
        {
            // Reads an embedded resource from the assembly running this code, so reportName must
            // be the full manifest resource name.
            Assembly currentExe = Assembly.GetExecutingAssembly();
            Stream rdlc = currentExe.GetManifestResourceStream(reportName);
            XmlDocument reportDoc = new XmlDocument();
            // The XML is parsed and written back as UTF-8 bytes; the new MemoryStream starts at
            // position 0, ready to read.
            reportDoc.Load(rdlc);
            return new MemoryStream(System.Text.Encoding.UTF8.GetBytes(reportDoc.InnerXml));
        }
        catch (System.Exception ex)
        {
            throw ex;
        }
    }
    #endregion
}
}
