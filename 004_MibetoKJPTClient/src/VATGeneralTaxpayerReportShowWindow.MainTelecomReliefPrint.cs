/*
 * Builds print-preview entries for three VAT report forms on this window. Each Fill method
 * receives the shared dictionary and turns window text boxes or App.SelectedQYXX fields into
 * STRING CellEntity items. It copies grid data sources into typed DataTables, which are added as
 * DATATABLE items, and then adds one PrintPreviewEntity holding that list and an RDLC report path
 * under the report's name. The same dictionary is returned, so calls can be chained to gather
 * several reports for one preview. Because Dictionary.Add is used, each method can run only once
 * per dictionary; a second call throws on the duplicate key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using Mibeto.KJPT.Client.UIExtension;
using System.IO;

using Mibeto.KJPT.ServiceAgent;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// VATGeneralTaxpayerReportShowWindow.xaml 的交互逻辑
    /// </summary>
    public partial class VATGeneralTaxpayerReportShowWindow : BaseWindow
    {
        /// <summary>
        /// 电信企业分支机构增值税汇总纳税信息传递单
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<String, PrintPreviewEntity> FillReportDxqifzjgzzshznsxxcdd(Dictionary<String, PrintPreviewEntity> listReport)
        {
            // Fills the telecom branch report with four header strings and two tables: one copied
            // straight from the MX1 grid, and one from the MX2 grid followed by a totals row. If
            // any step throws, the dictionary is left unchanged, since the Add call is the last
            // step before returning.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The same variable is reused by assigning a new instance before each item, so
                // entries already added to the list are not overwritten.
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "FZJGMC";
                cellEntity.CellValue =  txtFZJGMC.Text;
                cellEntities.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "NSRSBH";
                cellEntity.CellValue = txtNSRSBH.Text;
                cellEntities.Add(cellEntity);


                // The tax period year and month come from the period start shown on the window.
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "SKSSQYear";
                // An empty start date yields a single space rather than an empty string. Any
                // non-empty text must parse as a date, or Convert.ToDateTime throws and the whole
                // method fails.
                cellEntity.CellValue = string.IsNullOrEmpty(tbSSKSSJ.Text) ? " " : Convert.ToDateTime(tbSSKSSJ.Text).Year.ToString();
                cellEntities.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "SQSSQMonth";
                // The month is parsed from the same start-date box as the year, so both cells
                // describe the same period; ToString gives no leading zero, e.g. March becomes
                // "3".
                cellEntity.CellValue = string.IsNullOrEmpty(tbSSKSSJ.Text) ? " " : Convert.ToDateTime(tbSSKSSJ.Text).Month.ToString();
                cellEntities.Add(cellEntity);

                //明细数据填充
                List<VATDXQYFZJG_MX1Entity> qyxxmxData1 = mdgVATDXQYFZJG_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                GeneralWindow.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable QYXXMXDT = new GeneralWindow.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_YJNZZSDataTable();
                int count1 = 0;
                // One table row is added per remaining MX1 entity, in grid order; no totals row is
                // added to this table.
                for (count1 = 0; count1 < qyxxmxData1.Count; count1++)
                {
                    System.Data.DataRow myNewRow; myNewRow = QYXXMXDT.NewRow();
                    myNewRow["XM"] = qyxxmxData1[count1].XM;
                    myNewRow["XSE"] = qyxxmxData1[count1].XSE;
                    myNewRow["YSE"] = qyxxmxData1[count1].YSK;
                    myNewRow["YZL"] = qyxxmxData1[count1].YZL;
                    myNewRow["YJSE"] = qyxxmxData1[count1].YJSE;
                    myNewRow["CBXSE"] = qyxxmxData1[count1].CBXSE;
                    myNewRow["SYSL"] = qyxxmxData1[count1].SYSL;
                    myNewRow["CBSE"] = qyxxmxData1[count1].CBSE;
                    myNewRow["BZ"] = qyxxmxData1[count1].BZ;
                    QYXXMXDT.Rows.Add(myNewRow);
                }

                List<VATDXQYFZJG_MX2Entity> qyxxmxData = mdgVATDXQYFZJG_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                GeneralWindow.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable QYJGMXDT = new GeneralWindow.PrintWindow.dsPrintVAT.PR_DXQYFZJGZZSHZNSXXCDD_QDJXSEQKDataTable();
                // With no MX2 rows the table still gets a totals row; the sums run over an empty
                // list and so are all 0, which keeps the totals line present on the printout.
                if (qyxxmxData.Count == 0)
                {
                    System.Data.DataRow myNewRow; myNewRow = QYJGMXDT.NewRow();
                    myNewRow["XH"] = "合  计";
                    myNewRow["PZZL"] = "——";
                    myNewRow["JE"] = qyxxmxData.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE));
                    myNewRow["JXSE"] = qyxxmxData.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                    myNewRow["SKSBJJSFWF"] = qyxxmxData.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));
                    myNewRow["RZJHYF"] = "——";
                    myNewRow["BZ"] = "——";
                    QYJGMXDT.Rows.Add(myNewRow);
                }

                // Detail rows are copied in grid order, and after the last one the totals row is
                // appended, so the totals sit at the bottom. Example: three entities give three
                // detail rows, then the totals line as the fourth row.
                for (int i = 0; i < qyxxmxData.Count; i++)
                {
                    

                    System.Data.DataRow myNewRow1; myNewRow1 = QYJGMXDT.NewRow();
                    // The serial-number column takes the entity ID rather than the loop index.
                    myNewRow1["XH"] = qyxxmxData[i].ID;
                    myNewRow1["PZZL"] = qyxxmxData[i].PZZL;
                    myNewRow1["JE"] = qyxxmxData[i].JE;
                    myNewRow1["JXSE"] = qyxxmxData[i].JXSE;
                    myNewRow1["SKSBJJSFWF"] = qyxxmxData[i].SKSBJSFWF;
                    myNewRow1["RZJHYF"] = qyxxmxData[i].RZJHYF;
                    myNewRow1["BZ"] = qyxxmxData[i].BZ;
                    QYJGMXDT.Rows.Add(myNewRow1);

                    // Checked inside the loop, so the totals row is added exactly once, right
                    // after the final detail row; the sums follow the same parsing rules as the
                    // empty-list branch.
                    if(i== qyxxmxData.Count-1)
                    {
                        System.Data.DataRow myNewRow; myNewRow = QYJGMXDT.NewRow();
                        myNewRow["XH"] = "合  计";
                        myNewRow["PZZL"] = "——";
                        myNewRow["JE"] = qyxxmxData.Sum(p => Convert.ToDouble(p.JE == "" ? "0" : p.JE));
                        myNewRow["JXSE"] = qyxxmxData.Sum(p => Convert.ToDouble(p.JXSE == "" ? "0" : p.JXSE));
                        myNewRow["SKSBJJSFWF"] = qyxxmxData.Sum(p => Convert.ToDouble(p.SKSBJSFWF == "" ? "0" : p.SKSBJSFWF));
                        myNewRow["RZJHYF"] = "——";
                        myNewRow["BZ"] = "——";
                        QYJGMXDT.Rows.Add(myNewRow);
                    }
                }

                // Both tables go in as DATATABLE items; CellValue holds the typed DataTable object
                // itself rather than text.
                cellEntities.Add(new CellEntity() { CellValue = QYXXMXDT, CellDataType = DataType.DATATABLE, ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_YJNZZS" });
                cellEntities.Add(new CellEntity() { CellValue = QYJGMXDT, CellDataType = DataType.DATATABLE, ParameterName = "DT_DXQYFZJGZZSHZNSXXCDD_QDJXSEQK" });
                // The report name serves both as the dictionary key and as ReportName; the path
                // names an RDLC file under the PrintWindow RDLCReports namespace.
                listReport.Add("电信企业分支机构增值税汇总纳税信息传递单", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_DXQYFZJGZZSHZNSXXCDD.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "电信企业分支机构增值税汇总纳税信息传递单"
                });

                return listReport;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so parse failures reach the caller and no entry is
                // added.
                throw ex;
            }
        }

        /// <summary>
        /// 报表-主表填充单元格
        /// </summary>
        private Dictionary<String, PrintPreviewEntity> FillReportVAT_ZB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            // Fills the main VAT return with the period and fill date from the window, company
            // details from App.SelectedQYXX, the master grid as a table, and a one-row DataEWM
            // table.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "SKSSSJ";
                // Start and end are joined with "至" without checks, so empty boxes yield just "至"
                // or a half-filled range.
                cellEntity.CellValue = tbSSKSSJ.Text + "至" + tbSSJSSJ.Text;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "TBRQ";
                cellEntity.CellValue = tbTBSJ.Text;
                cellEntities.Add(cellEntity);
                //获取企业基本信息
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "QYMC";
                cellEntity.CellValue = App.SelectedQYXX.QYMC;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "SSHY";
                cellEntity.CellValue = App.SelectedQYXX.HYLXMC;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "QYSH";
                cellEntity.CellValue = App.SelectedQYXX.QYSH;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "FRMC";
                cellEntity.CellValue = App.SelectedQYXX.QYFRDB;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "DHHM";
                cellEntity.CellValue = App.SelectedQYXX.LXDH;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "KHYH";
                // The bank name and account are joined with full-width parentheses; an empty
                // account still prints "（）" after the name.
                cellEntity.CellValue = App.SelectedQYXX.KHYHMC + "（" + App.SelectedQYXX.YHZH + "）";
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "ZCDZ";
                cellEntity.CellValue = App.SelectedQYXX.QYZCDZ;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "DJLX";
                cellEntity.CellValue = App.SelectedQYXX.DJLXMC;
                cellEntities.Add(cellEntity);
                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "JYDZ";
                cellEntity.CellValue = App.SelectedQYXX.LXDZ;
                cellEntities.Add(cellEntity);
                //填充主表数据
                List<VATScheduleMasterEntity> ZBData = mdgVATScheduleMaster.DataSource;
                GeneralWindow.PrintWindow.dsPrintVAT.DataTableVAT_ZBDataTable ZBDT = new GeneralWindow.PrintWindow.dsPrintVAT.DataTableVAT_ZBDataTable();
                // An empty grid leaves ZBDT with no rows; the report still receives the empty
                // table below.
                if (ZBData.Count > 0)
                {
                    foreach (VATScheduleMasterEntity itemEntity in ZBData)
                    {
                        System.Data.DataRow myNewRow; myNewRow = ZBDT.NewRow();
                        // JE_1 to JE_4 take the month-to-date and year-to-date values of the
                        // Ordinary and IsTheBack columns, in that order.
                        myNewRow["XM_2"] = itemEntity.Project2;
                        // The ID is stored in the table as a string, while the checks below
                        // compare the numeric ID.
                        myNewRow["ID"] = itemEntity.ID.ToString();
                        myNewRow["HC"] = itemEntity.Field;
                        myNewRow["JE_1"] = itemEntity.OrdinaryMTD;
                        myNewRow["JE_2"] = itemEntity.OrdinaryYTD;
                        myNewRow["JE_3"] = itemEntity.IsTheBackMTD;
                        myNewRow["JE_4"] = itemEntity.IsTheBackYTD;
                        // XM_1 gets a single character only on the listed IDs, laying a label down
                        // the side of the form one row at a time; every other row leaves XM_1
                        // unset. Example: IDs 4, 5 and 6 get "销", "售", "售", and ID 7 gets nothing.
                        // The checks are independent ifs, but since each tests a different ID, at
                        // most one matches per row.
                        if (itemEntity.ID==4)
                        {
                            myNewRow["XM_1"] = "销";

                        }
                        if (itemEntity.ID == 5)
                        {
                            myNewRow["XM_1"] = "售";

                        }
                        if (itemEntity.ID == 6)
                        {
                            myNewRow["XM_1"] = "售";

                        }
                        if (itemEntity.ID == 16)
                        {
                            myNewRow["XM_1"] = "税";

                        }if (itemEntity.ID == 17)
                        {
                            myNewRow["XM_1"] = "款";

                        }
                        if (itemEntity.ID == 18)
                        {
                            myNewRow["XM_1"] = "计";

                        }
                        if (itemEntity.ID == 19)
                        {
                            myNewRow["XM_1"] = "算";

                        }
                        if (itemEntity.ID == 30)
                        {
                            myNewRow["XM_1"] = "税";

                        }
                        if (itemEntity.ID == 31)
                        {
                            myNewRow["XM_1"] = "款";

                        }
                        if (itemEntity.ID == 32)
                        {
                            myNewRow["XM_1"] = "缴";

                        }
                        if (itemEntity.ID == 33)
                        {
                            myNewRow["XM_1"] = "纳";

                        }
                        ZBDT.Rows.Add(myNewRow);
                    }
                }
                MemoryStream ms = new MemoryStream();
                // DataEWM is supplied as a one-row table whose column holds the bytes of ms, taken
                // through ToArray.
                GeneralWindow.PrintWindow.dsEWM.EWMDataTable EWMDT = new GeneralWindow.PrintWindow.dsEWM.EWMDataTable();
                System.Data.DataRow EWMMyNewRow; EWMMyNewRow = EWMDT.NewRow();
                EWMMyNewRow["DataEWM"] = ms.ToArray();
                EWMDT.Rows.Add(EWMMyNewRow);
                cellEntities.Add(new CellEntity() { CellValue = EWMDT, CellDataType = DataType.DATATABLE, ParameterName = "DataEWM" });
                cellEntities.Add(new CellEntity() { CellValue = ZBDT, CellDataType = DataType.DATATABLE, ParameterName = "DataTableVAT_ZB" });
                // Added under the key "主表"; calling this method twice on the same dictionary
                // throws at this Add.
                listReport.Add("主表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.RDLCReports.ReportVAT_ZB.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "主表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so any failure reaches the caller before the entry is
                // added.
                throw ex;
            }
        }

        /// <summary>
        ///报表-增值税减免税申报明细表 
        /// </summary>
        private Dictionary<String, PrintPreviewEntity> FillReportZZSJMSSBMXB(Dictionary<String, PrintPreviewEntity> listReport)
        {
            // Fills the VAT reduction and exemption detail with name and period strings, five
            // footer totals from the MX1 grid, and three tables built from the MX1, MX2 and MX3_MB
            // grids, whose printed row numbers are computed from the grid sizes.
            try
            {
                List<CellEntity> cellEntities = new List<CellEntity>();

                #region 填充单元格
                CellEntity QYMCEntity = new CellEntity();
                QYMCEntity.ParameterName = "rpNSRMC";//纳税人名称,
                QYMCEntity.CellDataType = DataType.STRING;
                QYMCEntity.CellValue = App.SelectedQYXX.QYMC;

                CellEntity SKSSQEntity = new CellEntity();
                SKSSQEntity.ParameterName = "rpSKSSQ";//所属期起,
                SKSSQEntity.CellDataType = DataType.STRING;
                // The period is set only when both the start and end boxes have text; otherwise
                // CellValue keeps its default and no period string is filled in.
                if (!string.IsNullOrEmpty(this.tbSSSJ_Q.Text) && !string.IsNullOrEmpty(this.tbSSSJ_Z.Text))
                {
                    SKSSQEntity.CellValue = this.tbSSSJ_Q.Text + "至" + this.tbSSSJ_Z.Text;
                }
                // Added after both are built, so the list order is name, then period.
                cellEntities.Add(QYMCEntity);
                cellEntities.Add(SKSSQEntity);

                CellEntity HJ1_Entity = new CellEntity();
                HJ1_Entity.ParameterName = "HJ1";//合计1,
                HJ1_Entity.CellDataType = DataType.STRING;
                // Each total reads a footer cell of the MX1 grid by column key ("3" to "7" for HJ1
                // to HJ5) and is assigned only when non-empty. The footer is read twice, once to
                // test and once to store.
                if (!string.IsNullOrEmpty(this.mdgVATJSMSSBB_MX1.GetFooterCellValue("3", "0", false)))
                {
                    HJ1_Entity.CellValue = this.mdgVATJSMSSBB_MX1.GetFooterCellValue("3", "0", false);
                }

                CellEntity HJ2_Entity = new CellEntity();
                HJ2_Entity.ParameterName = "HJ2";//合计2,
                HJ2_Entity.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(this.mdgVATJSMSSBB_MX1.GetFooterCellValue("4", "0", false)))
                {
                    HJ2_Entity.CellValue = this.mdgVATJSMSSBB_MX1.GetFooterCellValue("4", "0", false);
                }

                CellEntity HJ3_Entity = new CellEntity();
                HJ3_Entity.ParameterName = "HJ3";//合计3,
                HJ3_Entity.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(this.mdgVATJSMSSBB_MX1.GetFooterCellValue("5", "0", false)))
                {
                    HJ3_Entity.CellValue = this.mdgVATJSMSSBB_MX1.GetFooterCellValue("5", "0", false);
                }

                CellEntity HJ4_Entity = new CellEntity();
                HJ4_Entity.ParameterName = "HJ4";//合计4
                HJ4_Entity.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(this.mdgVATJSMSSBB_MX1.GetFooterCellValue("6", "0", false)))
                {
                    HJ4_Entity.CellValue = this.mdgVATJSMSSBB_MX1.GetFooterCellValue("6", "0", false);
                }

                CellEntity HJ5_Entity = new CellEntity();
                HJ5_Entity.ParameterName = "HJ5";//合计5
                HJ5_Entity.CellDataType = DataType.STRING;
                if (!string.IsNullOrEmpty(this.mdgVATJSMSSBB_MX1.GetFooterCellValue("7", "0", false)))
                {
                    HJ5_Entity.CellValue = this.mdgVATJSMSSBB_MX1.GetFooterCellValue("7", "0", false);
                }
                // The five totals are added in order HJ1 to HJ5 whether or not each received a
                // value.
                cellEntities.Add(HJ1_Entity);
                cellEntities.Add(HJ2_Entity);
                cellEntities.Add(HJ3_Entity);
                cellEntities.Add(HJ4_Entity);
                cellEntities.Add(HJ5_Entity);
                #endregion

                #region MX1
                // DELETED rows are dropped before numbering, so the printed MX1 row numbers stay
                // consecutive.
                List<VATJSMSSBB_MX1Entity> MX1_List = mdgVATJSMSSBB_MX1.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                GeneralWindow.PrintWindow.dsFinancel.DataTable2015_ZZS_JMSSBBDataTable ZZS2015_MX1 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2015_ZZS_JMSSBBDataTable();
                int count1shui = 1;
                for (int i = 0; i < MX1_List.Count; i++)
                {
                    System.Data.DataRow myNewRow1; myNewRow1 = ZZS2015_MX1.NewRow();
                    // The first test is also covered by IsNullOrEmpty. A row with no code gets an
                    // empty Project; otherwise Project is the code and name joined by ";".
                    if (MX1_List[i].JSXZDM == "" || string.IsNullOrEmpty(MX1_List[i].JSXZDM))
                    {
                        myNewRow1["Project"] = "";
                    }
                    else
                    {
                        myNewRow1["Project"] = MX1_List[i].JSXZDM + ";" + MX1_List[i].JSXZMC;
                    }
                    // count1shui starts at 1 and the row number adds 1 more, so the first MX1 row
                    // is numbered 2. Example: three rows print as 2, 3 and 4.
                    myNewRow1["Row"] = (count1shui + 1).ToString();
                    myNewRow1["JE1"] = MX1_List[i].QCYE;
                    myNewRow1["JE2"] = MX1_List[i].BQFSE;
                    myNewRow1["JE3"] = MX1_List[i].BQYDJSE;
                    myNewRow1["JE4"] = MX1_List[i].BQSJDJSE;
                    myNewRow1["JE5"] = MX1_List[i].QMYE;
                    ZZS2015_MX1.Rows.Add(myNewRow1);
                    count1shui++;
                }
                #endregion

                #region MX2
                List<VATJSMSSBB_MX2Entity> MX2_List = mdgVATJSMSSBB_MX2.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.DELETED).ToList();
                GeneralWindow.PrintWindow.dsFinancel.DataTable2015_ZZS_JMSSBBDataTable ZZS2015_MX2 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2015_ZZS_JMSSBBDataTable();
                int count2shui = 1;
                for (int i = 0; i < MX2_List.Count; i++)
                {
                    System.Data.DataRow myNewRow1; myNewRow1 = ZZS2015_MX2.NewRow();
                    if (MX2_List[i].MSXZDM == "" || string.IsNullOrEmpty(MX2_List[i].MSXZDM))
                    {
                        myNewRow1["Project"] = "";
                    }
                    else
                    {
                        myNewRow1["Project"] = MX2_List[i].MSXZDM + ";" + MX2_List[i].MSXZMC;
                    }
                    // MX2 numbering follows MX1 with a gap. With two MX1 rows, the first MX2 row
                    // is 2 + 3 + 1 = 6 and the next is 7; with no MX1 rows it starts at 4.
                    myNewRow1["Row"] = (MX1_List.Count + 3 + count2shui).ToString();
                    myNewRow1["JE1"] = MX2_List[i].MZXSE;
                    myNewRow1["JE2"] = MX2_List[i].SJKCJE;
                    myNewRow1["JE3"] = MX2_List[i].KCHMSXSE;
                    myNewRow1["JE4"] = MX2_List[i].JXSE;
                    myNewRow1["JE5"] = MX2_List[i].MSE;
                    ZZS2015_MX2.Rows.Add(myNewRow1);
                    count2shui++;
                }
                #endregion

                #region MX3
                // MX3 takes the grid data source whole, without the DELETED filter used for MX1
                // and MX2.
                List<VATJSMSSBB_MX3_MBEntity> MX3_List = mdgVATJSMSSBB_MX3_MB.DataSource;
                GeneralWindow.PrintWindow.dsFinancel.DataTable2015_ZZS_JMSSBBDataTable ZZS2015_MX3 = new GeneralWindow.PrintWindow.dsFinancel.DataTable2015_ZZS_JMSSBBDataTable();
                int count3shui = 1;
                // The loop visits index 1 and then index 0, so exactly the first two MX3 entries
                // are printed, in reverse order. The grid must hold at least two entries or the
                // indexer throws.
                for (int i = 1; i >= 0; i--)
                {
                    System.Data.DataRow myNewRow1; myNewRow1 = ZZS2015_MX3.NewRow();
                    myNewRow1["Project"] = MX3_List[i].XM;
                    // The row number uses the full MX1 data source count, which includes DELETED
                    // rows, not MX1_List.Count. Example: with two MX1 entries, the first printed
                    // entry (index 1) is 2 + 1 + 1 = 4 and the second (index 0) is 5.
                    myNewRow1["Row"] = (this.mdgVATJSMSSBB_MX1.DataSource.Count + 1 + count3shui).ToString();
                    myNewRow1["JE1"] = MX3_List[i].MZXSE;
                    myNewRow1["JE2"] = MX3_List[i].SJKCJE;
                    myNewRow1["JE3"] = MX3_List[i].KCHMSXSE;
                    myNewRow1["JE4"] = MX3_List[i].JXSE;
                    myNewRow1["JE5"] = MX3_List[i].MSE;
                    ZZS2015_MX3.Rows.Add(myNewRow1);
                    count3shui++;
                }
                #endregion

                // Each table goes into its own DataSet because all three are instances of the same
                // typed table class, which carries a fixed table name, and a DataSet rejects a
                // second table with a name it already holds.
                System.Data.DataSet ds = new System.Data.DataSet();
                System.Data.DataSet ds_MX1 = new System.Data.DataSet();
                System.Data.DataSet ds_MX2 = new System.Data.DataSet();
                ds.Tables.Add((System.Data.DataTable)ZZS2015_MX1);
                ds_MX1.Tables.Add((System.Data.DataTable)ZZS2015_MX2);
                ds_MX2.Tables.Add((System.Data.DataTable)ZZS2015_MX3);
                // Tables[0] of each set is the same table object added just above, passed under
                // its own parameter name.
                cellEntities.Add(new CellEntity() { CellValue = ds.Tables[0], CellDataType = DataType.DATATABLE, ParameterName = "Data2015_ZZS" });
                cellEntities.Add(new CellEntity() { CellValue = ds_MX1.Tables[0], CellDataType = DataType.DATATABLE, ParameterName = "Data2015_ZZS_MSXM" });
                cellEntities.Add(new CellEntity() { CellValue = ds_MX2.Tables[0], CellDataType = DataType.DATATABLE, ParameterName = "Data2015_ZZS_3" });

                // The path points at the 2015 template under SDS_2015Report, not the RDLCReports
                // folder used by the other two methods.
                listReport.Add("增值税减免税申报明细表", new PrintPreviewEntity()
                {
                    ReportPath = "Mibeto.KJPT.Client.GeneralWindow.PrintWindow.SDS_2015Report.2015_ZZSJMSSBB.rdlc",
                    CellEntities = cellEntities,
                    ReportName = "增值税减免税申报明细表"
                });
                return listReport;
            }
            catch (Exception ex)
            {
                // The catch only rethrows, so a failure from parsing or from the MX3 indexer
                // reaches the caller and no entry is added.
                throw ex;
            }
        }
    }
}
