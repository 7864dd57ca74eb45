/*
 * Gathers the five financial statements shown on this control into report-preview entries and
 * opens them in a ReportPrintWindow. It also drives the pop-up menu and the hover styling of its
 * items. PrintLoading passes one dictionary through the five Fillti methods in turn. Each method
 * appends one PrintPreviewEntity keyed by its report title and loads that report's RDLC definition
 * into the shared dReportStream through AddRdlcToMemoryStream. Every entry carries four string
 * header cells (Sssj, Lrrq, Nsrsbh, Bzdw) and one or more typed DataTables copied from the grids'
 * DataSource rows, bound as DataSet1, DataSet2 and so on. The income and medical-detail reports
 * choose between annual and periodic grids by comparing the months of dtSSKSRQ and dtSSJSRQ.
 */
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Microsoft.Expression.Controls;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Threading;
using System.Data;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCYYKJ_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCYYKJ_CWBB : UserControl
    {
        #region  单据打印
        /// <summary>
        /// 打印方法
        /// </summary>
        private void PrintLoading()
        {
            // All five reports are built before any window opens, so an exception in any Fillti
            // method ends the print with no dialog shown, and the exception passes on to the
            // caller.
            try
            {
                // Keyed by report title. Dictionary.Add rejects a duplicate key, so each Fillti
                // method must add a title that no other method in this chain uses.
                Dictionary<string, PrintPreviewEntity> lisrtReport = new Dictionary<string, PrintPreviewEntity>();
                //医院会计制度 资产负债表
                lisrtReport = FilltiZCFZB(lisrtReport);
                //医院会计制度 现金流量表
                lisrtReport = FilltiXJLLB(lisrtReport);
                //医院会计制度 财政补助收支情况表
                lisrtReport = FilltiCZBZSZQKB(lisrtReport);
                //医院会计制度 收入费用总表
                lisrtReport = FilltiSRFYZB(lisrtReport);
                //医院会计制度 医疗收入费用明细表
                lisrtReport = FilltiYLSRFYMXB(lisrtReport);
                // The filing status comes from whether the balance-sheet grid is editable: an
                // enabled grid gives "未申报" and a disabled one gives "已申报".
                var sbzt = rdgYYKJ_ZCFZB.IsEnabled ? "未申报" : "已申报";
                // PrintAddSBZT receives every entry plus the status string, and its returned
                // dictionary replaces the local one, so the window shows whatever that call
                // produced.
                lisrtReport = Common.PrintAddSBZT(lisrtReport, sbzt);
                // The window receives both the entries and dReportStream. The streams in
                // dReportStream are loaded during the Fillti calls above, so the window must be
                // created after all of them have run.
                ReportPrintWindow reportPrintWindow = new ReportPrintWindow(lisrtReport, this.dReportStream);
                // ShowDialog blocks this handler until the preview window is closed.
                reportPrintWindow.ShowDialog();

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 会计制度资产负债表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiZCFZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // Rows are read straight from the grid's DataSource. If it is null, the loop below
                // throws at itemList.Count.
                List<YYKJ_ZCFZBEntity> itemList = this.rdgYYKJ_ZCFZB.DataSource;
                List<CellEntity> printEntity = new List<CellEntity>();
                // A strongly typed table from DS_CWBB. The column names L1–L6 written below must
                // exist in it, or the indexer throws.
                DS_CWBB.DT_YYKJ_ZCFZBDataTable t = new DS_CWBB.DT_YYKJ_ZCFZBDataTable();

                // These four header cells appear in every report. Each ParameterName must match a
                // parameter declared in the RDLC file for the value to show.
                CellEntity dateRQ = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity nsrdzh = new CellEntity();
                CellEntity bzdw = new CellEntity();
                dateRQ.ParameterName = "Sssj";
                Lrrq.ParameterName = "Lrrq";
                nsrdzh.ParameterName = "Nsrsbh";
                bzdw.ParameterName = "Bzdw";

                dateRQ.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                nsrdzh.CellDataType = DataType.String;
                bzdw.CellDataType = DataType.String;

                // The period label's Content is stored as the raw object, while the other labels
                // go through ToString, which throws if their Content is null.
                dateRQ.CellValue = lbSSQZ1.Content;
                Lrrq.CellValue = lbYYKJ_ZCFZB_LRRQ.Content.ToString();
                // The company value is read from App.SelectedQYXX.QYSH, so an enterprise must
                // already be selected when printing.
                nsrdzh.CellValue = App.SelectedQYXX.QYSH;
                bzdw.CellValue = lbYYKJ_ZCFZB_BZDW.Content.ToString();

                printEntity.Add(dateRQ);
                printEntity.Add(Lrrq);
                printEntity.Add(nsrdzh);
                printEntity.Add(bzdw);
                // Adds one DataRow per grid item, copying columns L1–L6 in order. An empty list
                // gives an empty table, and the report then prints only its header cells.
                for (int i = 0; i < itemList.Count; i++)
                {
                    var dr = t.NewRow();
                    dr["L1"] = itemList[i].L1;
                    dr["L2"] = itemList[i].L2;
                    dr["L3"] = itemList[i].L3;
                    dr["L4"] = itemList[i].L4;
                    dr["L5"] = itemList[i].L5;
                    dr["L6"] = itemList[i].L6;
                    t.Rows.Add(dr);
                }

                // A DataTable can belong to only one DataSet, which is why a fresh table is
                // created on each call. ds.Tables[0] is the same table t that was just added.
                DataSet ds = new DataSet();
                ds.Tables.Add(t);
                // "DataSet1" is the data-source name the RDLC binds these rows to.
                printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "DataSet1" });


                #region 添加rdlc文件路径和printEntity
                // The path is built from the application base directory, so the RDLC file must be
                // deployed in the PrintWindow folder beside the executable.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_ZCFZB.rdlc";
                // Loads or reloads the report definition into dReportStream before the entry that
                // points at it is registered.
                AddRdlcToMemoryStream(rdlcPath);
                // The dictionary key and ReportName are the same title.
                listReport.Add("资产负债表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = printEntity, ReportName = "资产负债表" });
                #endregion
                return listReport;
            }
            catch (Exception ec)
            {

                throw ec;
            }
        }

        /// <summary>
        /// 会计制度收入费用总表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiSRFYZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the income and expense summary. The header labels come from the SRFYZB group
            // and lbSSQZ2, and there are three data columns, L1–L3.
            try
            {

                #region 基本数据
                List<CellEntity> printEntity = new List<CellEntity>();

                DS_CWBB.DT_YYKJ_SRFYZBDataTable t = new DS_CWBB.DT_YYKJ_SRFYZBDataTable();

                CellEntity dateRQ = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity nsrdzh = new CellEntity();
                CellEntity bzdw = new CellEntity();
                dateRQ.ParameterName = "Sssj";
                Lrrq.ParameterName = "Lrrq";
                nsrdzh.ParameterName = "Nsrsbh";
                bzdw.ParameterName = "Bzdw";
                dateRQ.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                nsrdzh.CellDataType = DataType.String;
                bzdw.CellDataType = DataType.String;
                dateRQ.CellValue = lbSSQZ2.Content;
                Lrrq.CellValue = lbYYKJ_SRFYZB_LRRQ.Content.ToString();
                nsrdzh.CellValue = App.SelectedQYXX.QYSH;
                bzdw.CellValue = lbYYKJ_SRFYZB_BZDW.Content.ToString();
                printEntity.Add(dateRQ);
                printEntity.Add(Lrrq);
                printEntity.Add(nsrdzh);
                printEntity.Add(bzdw);
                #endregion

                #region 判断是别是年报
                // An annual period is detected when the end month minus the start month is exactly
                // 11. For example, January (1) to December (12) gives 12 − 1 = 11 and reads the
                // annual grid rdgYYKJ_SRFYZBNB. January to March gives 2 and reads rdgYYKJ_SRFYZB.
                // Only the Month values are compared; the years are not.
                if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
                {
                    List<YYKJ_SRFYZBEntity> itemList = this.rdgYYKJ_SRFYZBNB.DataSource;
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        var dr = t.NewRow();
                        dr["L1"] = itemList[i].L1;
                        dr["L2"] = itemList[i].L2;
                        dr["L3"] = itemList[i].L3;
                        t.Rows.Add(dr);
                    }

                    DataSet ds = new DataSet();
                    ds.Tables.Add(t);
                    printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "DataSet1" });
                }
                else
                {

                    // The periodic grid has the same three columns as the annual one, so both
                    // branches fill the same typed table.
                    List<YYKJ_SRFYZBEntity> itemList = this.rdgYYKJ_SRFYZB.DataSource;
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        var dr = t.NewRow();
                        dr["L1"] = itemList[i].L1;
                        dr["L2"] = itemList[i].L2;
                        dr["L3"] = itemList[i].L3;
                        t.Rows.Add(dr);
                    }

                    DataSet ds = new DataSet();
                    ds.Tables.Add(t);
                    printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "DataSet1" });

                }
                #endregion


                #region 添加rdlc文件路径和printEntity
                // The template here is chosen by an exact match on the title text in
                // tbYYKJ_SRFYZB, including its full-width parentheses, not by the month test used
                // for the rows.
                if (this.tbYYKJ_SRFYZB.Text == "收入费用总表-年报（适用执行医院会计制度的单位）")
                {
                    string rdlcPath1 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_SRFYZB_NB.rdlc";
                    AddRdlcToMemoryStream(rdlcPath1);
                    // The annual entry uses its own key ending in "-年报", so each call adds exactly
                    // one of the two keys.
                    listReport.Add("收入费用总表-年报", new PrintPreviewEntity() { ReportPath = rdlcPath1, CellEntities = printEntity, ReportName = "收入费用总表-年报" });
                }
                else
                {
                    string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_SRFYZB.rdlc";
                    AddRdlcToMemoryStream(rdlcPath);
                    listReport.Add("收入费用总表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = printEntity, ReportName = "收入费用总表" });
                }

                #endregion
                return listReport;
            }
            catch (Exception ec)
            {

                throw ec;
            }
        }

        /// <summary>
        /// 会计制度医疗收入费用表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiYLSRFYMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the medical income and expense detail report from the YLSRFYMXB labels,
            // lbSSQZ4, and columns L1–L6.
            try
            {

                #region 基本数据
                List<CellEntity> printEntity = new List<CellEntity>();

                DS_CWBB.DT_YYKJ_YLSRFYMXBDataTable t = new DS_CWBB.DT_YYKJ_YLSRFYMXBDataTable();

                CellEntity dateRQ = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity nsrdzh = new CellEntity();
                CellEntity bzdw = new CellEntity();
                dateRQ.ParameterName = "Sssj";
                Lrrq.ParameterName = "Lrrq";
                nsrdzh.ParameterName = "Nsrsbh";
                bzdw.ParameterName = "Bzdw";
                dateRQ.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                nsrdzh.CellDataType = DataType.String;
                bzdw.CellDataType = DataType.String;
                dateRQ.CellValue = lbSSQZ4.Content;
                Lrrq.CellValue = lbYYKJ_YLSRFYMXB_LRRQ.Content.ToString();
                nsrdzh.CellValue = App.SelectedQYXX.QYSH;
                bzdw.CellValue = lbYYKJ_YLSRFYMXB_BZDW.Content.ToString();
                printEntity.Add(dateRQ);
                printEntity.Add(Lrrq);
                printEntity.Add(nsrdzh);
                printEntity.Add(bzdw);
                #endregion

                #region 判断是别是年报
                // Uses the same 11-month rule to pick the annual grid rdgYYKJ_YLSRFYMXBNB over the
                // periodic one.
                if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
                {
                    List<YYKJ_YLSRFYMXBEntity> itemList = this.rdgYYKJ_YLSRFYMXBNB.DataSource;
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        var dr = t.NewRow();
                        dr["L1"] = itemList[i].L1;
                        dr["L2"] = itemList[i].L2;
                        dr["L3"] = itemList[i].L3;
                        // L4 is copied in every case. When L6 is empty, L5 and L6 are first
                        // written as empty strings instead of the item values.
                        if (!string.IsNullOrEmpty(itemList[i].L6))
                        {
                            dr["L4"] = itemList[i].L4;
                            dr["L5"] = itemList[i].L5;
                            dr["L6"] = itemList[i].L6;
                        }
                        else
                        {
                            dr["L4"] = itemList[i].L4;
                            dr["L5"] = "";
                            dr["L6"] = "";
                        }
                        dr["L6"] = itemList[i].L6;
                        t.Rows.Add(dr);
                    }

                    DataSet ds = new DataSet();
                    ds.Tables.Add(t);
                    printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "DataSet1" });

                }
                else
                {

                    // The periodic branch applies the same column handling to rdgYYKJ_YLSRFYMXB.
                    List<YYKJ_YLSRFYMXBEntity> itemList = this.rdgYYKJ_YLSRFYMXB.DataSource;
                    for (int i = 0; i < itemList.Count; i++)
                    {
                        var dr = t.NewRow();
                        dr["L1"] = itemList[i].L1;
                        dr["L2"] = itemList[i].L2;
                        dr["L3"] = itemList[i].L3;
                        if (!string.IsNullOrEmpty(itemList[i].L6))
                        {
                            dr["L4"] = itemList[i].L4;
                            dr["L5"] = itemList[i].L5;
                            dr["L6"] = itemList[i].L6;
                        }
                        else
                        {
                            dr["L4"] = itemList[i].L4;
                            dr["L5"] = "";
                            dr["L6"] = "";
                        }
                        dr["L6"] = itemList[i].L6;
                        t.Rows.Add(dr);
                    }

                    DataSet ds = new DataSet();
                    ds.Tables.Add(t);
                    printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "DataSet1" });

                }
                #endregion


                #region 添加rdlc文件路径和printEntity
                // The template follows the same month test as the row choice, so an annual period
                // pairs the _NB layout with the annual grid's rows.
                if (this.dtSSJSRQ.Month - this.dtSSKSRQ.Month == 11)
                {
                    string rdlcPath1 = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_YLSRFYMXB_NB.rdlc";
                    AddRdlcToMemoryStream(rdlcPath1);
                    listReport.Add("医疗收入费用明细表-年报", new PrintPreviewEntity() { ReportPath = rdlcPath1, CellEntities = printEntity, ReportName = "医疗收入费用明细表-年报" });

                }
                else
                {
                    string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_YLSRFYMXB.rdlc";
                    AddRdlcToMemoryStream(rdlcPath);
                    listReport.Add("医疗收入费用明细表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = printEntity, ReportName = "医疗收入费用明细表" });
                }
                #endregion
                return listReport;
            }
            catch (Exception ec)
            {

                throw ec;
            }
        }

        /// <summary>
        /// 会计制度运营现金流量表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiXJLLB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the cash-flow statement from a single grid, with three columns L1–L3 and the
            // period from lbSSQZ3.
            try
            {
                List<YYKJ_XJLLBEntity> itemList = this.rdgYYKJ_XJLLB.DataSource;
                List<CellEntity> printEntity = new List<CellEntity>();
                DS_CWBB.DT_YYKJ_XJLLBDataTable t = new DS_CWBB.DT_YYKJ_XJLLBDataTable();

                CellEntity dateRQ = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity nsrdzh = new CellEntity();
                CellEntity bzdw = new CellEntity();
                dateRQ.ParameterName = "Sssj";
                Lrrq.ParameterName = "Lrrq";
                nsrdzh.ParameterName = "Nsrsbh";
                bzdw.ParameterName = "Bzdw";

                dateRQ.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                nsrdzh.CellDataType = DataType.String;
                bzdw.CellDataType = DataType.String;

                dateRQ.CellValue = lbSSQZ3.Content;
                Lrrq.CellValue = lbYYKJ_XJLLB_LRRQ.Content.ToString();
                nsrdzh.CellValue = App.SelectedQYXX.QYSH;
                bzdw.CellValue = lbYYKJ_XJLLB_BZDW.Content.ToString();

                printEntity.Add(dateRQ);
                printEntity.Add(Lrrq);
                printEntity.Add(nsrdzh);
                printEntity.Add(bzdw);
                for (int i = 0; i < itemList.Count; i++)
                {
                    var dr = t.NewRow();
                    dr["L1"] = itemList[i].L1;
                    dr["L2"] = itemList[i].L2;
                    dr["L3"] = itemList[i].L3;
                    t.Rows.Add(dr);
                }

                DataSet ds = new DataSet();
                ds.Tables.Add(t);
                printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds.Tables[0], ParameterName = "DataSet1" });


                #region 添加rdlc文件路径和printEntity
                // There is only one layout for this report, with no annual variant.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_XJLLB.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("现金流量表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = printEntity, ReportName = "现金流量表" });
                #endregion
                return listReport;
            }
            catch (Exception ec)
            {

                throw ec;
            }
        }

        /// <summary>
        /// 会计制度财政补助收支情况表
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> FilltiCZBZSZQKB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Builds the fiscal-subsidy report from three separate grids, each copied into its own
            // typed table within a single report entry.
            try
            {

                // The three lists are read up front. A null DataSource in any of them throws in
                // its loop before the entry is added.
                List<YYKJ_CZBZSZQKB_1Entity> item1 = this.rdgYYKJ_CZBZSZQKB_1.DataSource;
                List<YYKJ_CZBZSZQKB_2Entity> item2 = this.rdgYYKJ_CZBZSZQKB_2.DataSource;
                List<YYKJ_CZBZSZQKB_3Entity> item3 = this.rdgYYKJ_CZBZSZQKB_3.DataSource;
                List<CellEntity> printEntity = new List<CellEntity>();
                DS_CWBB.DT_YYKJ_CZBZSZQKB_1DataTable t1 = new DS_CWBB.DT_YYKJ_CZBZSZQKB_1DataTable();
                DS_CWBB.DT_YYKJ_CZBZSZQKB_2DataTable t2 = new DS_CWBB.DT_YYKJ_CZBZSZQKB_2DataTable();
                DS_CWBB.DT_YYKJ_CZBZSZQKB_3DataTable t3 = new DS_CWBB.DT_YYKJ_CZBZSZQKB_3DataTable();

                CellEntity dateRQ = new CellEntity();
                CellEntity Lrrq = new CellEntity();
                CellEntity nsrdzh = new CellEntity();
                CellEntity bzdw = new CellEntity();
                dateRQ.ParameterName = "Sssj";
                Lrrq.ParameterName = "Lrrq";
                nsrdzh.ParameterName = "Nsrsbh";
                bzdw.ParameterName = "Bzdw";

                dateRQ.CellDataType = DataType.String;
                Lrrq.CellDataType = DataType.String;
                nsrdzh.CellDataType = DataType.String;
                bzdw.CellDataType = DataType.String;

                dateRQ.CellValue = lbSSQZ5.Content;
                Lrrq.CellValue = lbYYKJ_CZBZSZQKB_LRRQ.Content.ToString();
                nsrdzh.CellValue = App.SelectedQYXX.QYSH;
                bzdw.CellValue = lbYYKJ_CZBZSZQKB_BZDW.Content.ToString();

                printEntity.Add(dateRQ);
                printEntity.Add(Lrrq);
                printEntity.Add(nsrdzh);
                printEntity.Add(bzdw);
                for (int i = 0; i < item1.Count; i++)
                {
                    var dr = t1.NewRow();
                    dr["L1"] = item1[i].L1;
                    dr["L2"] = item1[i].L2;
                    dr["L3"] = item1[i].L3;
                    t1.Rows.Add(dr);
                }

                DataSet ds1 = new DataSet();
                ds1.Tables.Add(t1);
                // The table name suffix ties each table to a dataset in the RDLC. Table 1 binds as
                // DataSet1, table 2 as DataSet2 and table 3 as DataSet3, so renaming any of them
                // moves rows into a different report section.
                printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds1.Tables[0], ParameterName = "DataSet1" });

                for (int i = 0; i < item2.Count; i++)
                {
                    var dr = t2.NewRow();
                    dr["L1"] = item2[i].L1;
                    dr["L2"] = item2[i].L2;
                    dr["L3"] = item2[i].L3;
                    t2.Rows.Add(dr);
                }

                DataSet ds2 = new DataSet();
                ds2.Tables.Add(t2);
                // The second table is bound as DataSet2.
                printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds2.Tables[0], ParameterName = "DataSet2" });

                for (int i = 0; i < item3.Count; i++)
                {
                    var dr = t3.NewRow();
                    dr["L1"] = item3[i].L1;
                    dr["L2"] = item3[i].L2;
                    dr["L3"] = item3[i].L3;
                    t3.Rows.Add(dr);
                }

                DataSet ds3 = new DataSet();
                ds3.Tables.Add(t3);
                // The third table is bound as DataSet3.
                printEntity.Add(new CellEntity() { CellDataType = DataType.DataSet, CellValue = ds3.Tables[0], ParameterName = "DataSet3" });


                #region 添加rdlc文件路径和printEntity
                // A single RDLC file, RP_CWBB_YYKJ_CZBZSZQKB_1, lays out all three tables.
                string rdlcPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RP_CWBB_YYKJ_CZBZSZQKB_1.rdlc";
                AddRdlcToMemoryStream(rdlcPath);
                listReport.Add("财政补助收支情况表", new PrintPreviewEntity() { ReportPath = rdlcPath, CellEntities = printEntity, ReportName = "财政补助收支情况表" });
                #endregion
                return listReport;
            }
            catch (Exception ec)
            {

                throw ec;
            }
        }

        /// <summary>
        /// Keeps one report-definition entry per path string in dReportStream. The first call adds
        /// it, and later calls replace the stored value with a fresh result from
        /// PrintCommon.GetRdlc, so every print rereads the file. Keys are compared as whole path
        /// strings.
        /// </summary>
        private void AddRdlcToMemoryStream(string ReportPath)
        {
            try
            {
                if (!dReportStream.ContainsKey(ReportPath))
                {
                    dReportStream.Add(ReportPath, Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(ReportPath));
                }
                else
                {
                    dReportStream[ReportPath] = Mibeto.KJPT.Client.Commons.PrintCommon.GetRdlc(ReportPath);
                }
            }
            catch (Exception)
            {

                // The bare throw passes the exception up unchanged to the Fillti method that
                // called this.
                throw;
            }
        }
        #endregion


        /// <summary>
        /// Opens the ppMenu popup. Errors are shown through Common's message box and do not
        /// propagate out of this UI event handler.
        /// </summary>
        private void btnMenu_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.ppMenu.IsOpen = true;
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Hover styling for a menu row. The sender must be a StackPanel whose first child is an
        /// Image and second child is a Label. If the sender is another type or has fewer than two
        /// children, the exception is caught below and shown in the error box.
        /// </summary>
        private void MenuItem_MouseMove(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                var menuItem = sender as StackPanel;
                // The hover background #FFFFAF03 is converted by ReportHelper.ToColor.
                menuItem.Background = new System.Windows.Media.SolidColorBrush(ReportHelper.ToColor("#FFFFAF03"));
                var lbMenuItemCaption = menuItem.Children[1] as Label;
                var imgMenuItem = menuItem.Children[0] as Image;
                if (imgMenuItem != null && lbMenuItemCaption != null)
                {
                    // The icon is chosen by caption text, switching to the "Invert" image. "模板下载"
                    // and "导入Excel" use iPrint.png in both states, and any other caption keeps its
                    // current image.
                    switch (lbMenuItemCaption.Content.ToString())
                    {
                        case "报税向导": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenuInvert.png", System.UriKind.Relative)); break;
                        case "填写说明": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanationInvert.png", System.UriKind.Relative)); break;
                        case "数据导入": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInputInvert.png", System.UriKind.Relative)); break;
                        case "手工申报": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFilingInvert.png", System.UriKind.Relative)); break;
                        case "模板下载": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", System.UriKind.Relative)); break;
                        case "导入Excel": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", System.UriKind.Relative)); break;
                        default: break;
                    }
                }
                // The text turns white whenever a label exists, even if the first child is not an
                // Image.
                if (lbMenuItemCaption != null)
                {
                    lbMenuItemCaption.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// Reverses MouseMove: a white background, the non-"Invert" icons and black text. The
        /// caption strings here must match those in MouseMove for each row to return to its normal
        /// look.
        /// </summary>
        private void MenuItem_MouseLeave(object sender, System.Windows.Input.MouseEventArgs e)
        {
            try
            {
                var menuItem = sender as StackPanel;
                menuItem.Background = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.White);
                var lbMenuItemCaption = menuItem.Children[1] as Label;
                var imgMenuItem = menuItem.Children[0] as Image;
                if (imgMenuItem != null && lbMenuItemCaption != null)
                {
                    switch (lbMenuItemCaption.Content.ToString())
                    {
                        case "报税向导": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iGuideMenu.png", System.UriKind.Relative)); break;
                        case "填写说明": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iFillingExplanation.png", System.UriKind.Relative)); break;
                        case "数据导入": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iDataInput.png", System.UriKind.Relative)); break;
                        case "手工申报": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iManualFiling.png", System.UriKind.Relative)); break;
                        case "模板下载": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", System.UriKind.Relative)); break;
                        case "导入Excel": imgMenuItem.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Images/iDataGrid/iPrint.png", System.UriKind.Relative)); break;
                        default: break;
                    }
                }
                if (lbMenuItemCaption != null)
                {
                    lbMenuItemCaption.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Black);
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }
    }
}
