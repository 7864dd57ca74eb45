/*
 * Builds print-preview entries for three VAT reports: the consolidated-taxpayer allocation table,
 * the main return and the 2015 reduction and exemption detail table. Each method reloads its RDLC
 * definition into the shared dReportStream cache, then copies values from form controls, grid data
 * sources, grid footers and App.SelectedQYXX into DataTables or string parameters. Each DataTable
 * or string is wrapped in a CellEntity whose ParameterName binds it to the report. The method then
 * adds one PrintPreviewEntity under a fixed title and returns the same dictionary, so calling a
 * method twice on one dictionary makes Dictionary.Add throw on the duplicate key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons.PrintWindow;

namespace Mibeto.KJPT.Client.Vat.GeneralReport
{
    /// <summary>
    /// VatReportControl.xaml 的交互逻辑
    /// </summary>
    public partial class VatReportControl : UserControl
    {
        #region 控件



        /// <summary>
        /// 汇总纳税企业增值税分配表打印
        /// </summary>
        /// <param name="listReport">打印集合</param>
        /// <returns>打印集合</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportHznsqyzzsfpb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The allocation table is split into four data sets. The head office table holds the
            // two label/value header rows and the first tax-info grid row. The second table holds
            // half of the second grid row. The third table holds the middle grid rows. The branch
            // table holds one row per branch plus a totals row.
            try
            {

                // The path is absolute, built from the application base directory, and it is also
                // the key into dReportStream, so the same RDLC file always maps to one cache
                // entry.
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_HZNSQYZZSFPB.rdlc";
                // The definition is read again on every print, so an edited RDLC file is picked
                // up. The else branch overwrites the stale entry instead of calling Add, which
                // would throw on an existing key.
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                List<CellEntity> cellEntities = new List<CellEntity>();

                // The six columns alternate caption and value, so each row prints as three
                // label/value pairs.
                DataTable dt1 = new dsPrintVAT.PR_HZNQYZZSFPB_ZJGXXDataTable();
                DataRow dr;
                dr = dt1.NewRow();
                // Captions come from the label controls' Content rather than fixed text, so the
                // printout shows whatever the form labels say.
                dr[0] = this.LableZJG_NSRMC.Content;
                dr[1] = this.txtZJG_NSRMC.Text;
                dr[2] = this.LableZJG_YYDZ.Content;
                dr[3] = this.txtZJG_YYDZ.Text;
                dr[4] = this.LableZJG_LXDH.Content;
                dr[5] = this.txtZJG_LXDH.Text;
                dt1.Rows.Add(dr);

                dr = dt1.NewRow();
                dr[0] = this.Lable_FDDBR.Content;
                dr[1] = this.txtZJG_FDDBRMC.Text;
                dr[2] = this.Lable_KHYH.Content;
                // The bank is taken from the combo box's displayed Text, not from a selected
                // value.
                dr[3] = this.cmbKHYH.Text;
                dr[4] = this.Lable_YHZH.Content;
                dr[5] = this.txtZJG_YHZH.Text;
                dt1.Rows.Add(dr);

                dr = dt1.NewRow();
                // Row 0 of generalTaxInfoGrid fills all three item/amount pairs. Index 1 is read
                // below as well, so the grid must hold at least two rows, or the indexer throws.
                dr[0] = this.generalTaxInfoGrid.DataSource[0].XM1;
                dr[1] = this.generalTaxInfoGrid.DataSource[0].JE1;
                dr[2] = this.generalTaxInfoGrid.DataSource[0].XM2;
                dr[3] = this.generalTaxInfoGrid.DataSource[0].JE2;
                dr[4] = this.generalTaxInfoGrid.DataSource[0].XM3;
                dr[5] = this.generalTaxInfoGrid.DataSource[0].JE3;
                dt1.Rows.Add(dr);


                // Only the first item/amount pair of grid row 1 is printed, in a table of its own
                // with a separate parameter name.
                DataTable dt2 = new dsPrintVAT.PR_HZNQYZZSFPB_ZJGXX1DataTable();
                dr = dt2.NewRow();
                dr[0] = this.generalTaxInfoGrid.DataSource[1].XM1;
                dr[1] = this.generalTaxInfoGrid.DataSource[1].JE1;
                dt2.Rows.Add(dr);

                DataTable dt3 = new dsPrintVAT.PR_HZNQYZZSFPB_ZJGXXDataTable();

                // Starts at 2 because rows 0 and 1 were used above, and stops before the last row.
                // For example, with 6 grid rows, rows 2, 3 and 4 are copied.
                for (int i = 2; i < this.generalTaxInfoGrid.DataSource.Count - 1; i++)
                {
                    dr = dt3.NewRow();
                    dr[0] = this.generalTaxInfoGrid.DataSource[i].XM1;
                    dr[1] = this.generalTaxInfoGrid.DataSource[i].JE1;
                    dr[2] = this.generalTaxInfoGrid.DataSource[i].XM2;
                    dr[3] = this.generalTaxInfoGrid.DataSource[i].JE2;
                    dr[4] = this.generalTaxInfoGrid.DataSource[i].XM3;
                    dr[5] = this.generalTaxInfoGrid.DataSource[i].JE3;
                    dt3.Rows.Add(dr);
                }

                // Rows whose state is Detach are left out, so the serial numbers and the printed
                // list match only the branches still present in the grid.
                List<VATHZNSQY_FZJGXXEntity> list = this.rdgVATHZNSQY_FZJGXX.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Detach).ToList() as List<VATHZNSQY_FZJGXXEntity>;
                DataTable dtFZJGXSSRQK = new dsPrintVAT.PR_HZNQYZZSFPB_FZJGXSSRQKDataTable();
                DataRow drow;
                for (int i = 0; i < list.Count; i++)
                {
                    drow = dtFZJGXSSRQK.NewRow();
                    // The serial number is 1-based, so the first branch prints as 1.
                    drow["XH"] = (i + 1).ToString();
                    drow["NSRSBH"] = list[i].NSRSBH;
                    drow["NSRMC"] = list[i].NSRMC;
                    // Each branch contributes three values (sales, allocation ratio, allocated
                    // tax) for four categories, twelve amounts in all. The entity property names
                    // differ slightly from the column names, so a new column must be mapped by
                    // hand here.
                    drow["FZJGYBHWJLW_XSSR"] = list[i].YBHWLW_XSSR;
                    drow["FZJGYBHWJLW_FPBL"] = list[i].YBHWLW_FPBL;
                    drow["FZJGYBHWJLW_FPSE"] = list[i].YBHWLW_FPSE;
                    drow["FZJGYBHWJLWJZJT_XSSR"] = list[i].YBHWLW_JZJTXSSR;
                    drow["FZJGYBHWJLWJZJT_FPBL"] = list[i].YBHWLW_JZJTFPBL;
                    drow["FZJGYBHWJLWJZJT_FPSE"] = list[i].YBHWLW_JZJTFPSE;
                    drow["FZJGYSFW_XSSR"] = list[i].YSFW_XSSR;
                    drow["FZJGYSFW_FPBL"] = list[i].YSFW_FPBL;
                    drow["FZJGYSFW_FPSE"] = list[i].YSFW_FPSE;
                    drow["FZJGYSFWJZJT_XSSR"] = list[i].YSFW_JXJTXSSR;
                    drow["FZJGYSFWJZJT_FPBL"] = list[i].YSFW_JXJTFPBL;
                    drow["FZJGYSFWJZJT_FPSE"] = list[i].YSFW_JXJTFPSE;
                    dtFZJGXSSRQK.Rows.Add(drow);
                }

                // The totals row is appended after all branch rows, and its amounts are not summed
                // here. They are read from the grid's footer, so they match what the grid
                // displays.
                drow = dtFZJGXSSRQK.NewRow();
                drow["XH"] = "合计";
                // The identifier and name cells hold a dash-like placeholder text instead of
                // values.
                drow["NSRSBH"] = "一 一";
                drow["NSRMC"] = "一 一";
                // The footer keys run from "3" to "14" in the same order as the twelve amount
                // columns above, so reordering either side misaligns the totals.
                drow["FZJGYBHWJLW_XSSR"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("3", "0");
                drow["FZJGYBHWJLW_FPBL"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("4", "0");
                drow["FZJGYBHWJLW_FPSE"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("5", "0");
                drow["FZJGYBHWJLWJZJT_XSSR"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("6", "0");
                drow["FZJGYBHWJLWJZJT_FPBL"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("7", "0");
                drow["FZJGYBHWJLWJZJT_FPSE"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("8", "0");
                drow["FZJGYSFW_XSSR"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("9", "0");
                drow["FZJGYSFW_FPBL"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("10", "0");
                drow["FZJGYSFW_FPSE"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("11", "0");
                drow["FZJGYSFWJZJT_XSSR"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("12", "0");
                drow["FZJGYSFWJZJT_FPBL"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("13", "0");
                drow["FZJGYSFWJZJT_FPSE"] = rdgVATHZNSQY_FZJGXX.GetFooterCellValue("14", "0");
                dtFZJGXSSRQK.Rows.Add(drow);

                // Each DataTable is put into a DataSet of its own, and Tables[0] hands back that
                // same table object as the cell value. The branch table is passed directly without
                // a DataSet.
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(dt1);
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(dt2);
                DataSet ds3 = new DataSet();
                ds3.Tables.Add(dt3);

                cellEntities.Add(new CellEntity { CellDataType = DataType.XMLData, CellValue = ds1.Tables[0], ParameterName = "DT_HZNQYZZSFPB_ZJGXX" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.XMLData, CellValue = ds2.Tables[0], ParameterName = "DT_HZNQYZZSFPB_ZJGXX1" });
                cellEntities.Add(new CellEntity { CellDataType = DataType.XMLData, CellValue = ds3.Tables[0], ParameterName = "DT_HZNQYZZSFPB_ZJGXX2" });
                cellEntities.Add(new CellEntity { CellValue = dtFZJGXSSRQK, CellDataType = DataType.XMLData, ParameterName = "DT_HZNQYZZSFPB_FZJGXSSRQK" });
                // The title serves both as the dictionary key and as the report name shown in
                // preview.
                listReport.Add("汇总纳税企业增值税分配表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "汇总纳税企业增值税分配表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }





        /// <summary>
        /// 增值税纳税申报表主表打印
        /// </summary>
        /// <param name="listReport">打印集合</param>
        /// <returns>打印集合</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportVAT_ZB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The main return uses thirteen string parameters for the header and two table
            // parameters: the schedule rows and a picture table.
            try
            {
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\ReportVAT_ZB.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }

                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "SKSSSJ";
                // The tax period is printed as two dates in Chinese year-month-day form joined by
                // the character for "to", from the control's taxPeriodStart and taxPeriodEnd
                // fields.
                cellEntity.CellValue = taxPeriodStart.ToString("yyyy年MM月dd日") + "至" + taxPeriodEnd.ToString("yyyy年MM月dd日");
                cellEntities.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "TBRQ";
                // The fill-in date comes from the server clock through Common.GetServerDataTime,
                // not the local machine clock.
                cellEntity.CellValue = Common.GetServerDataTime().ToString("yyyy年MM月dd日");
                cellEntities.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "QYMC";
                // The company header fields are taken from the enterprise selected at application
                // level, not from controls on this form.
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
                // Bank name and account number are combined into one parameter, with the account
                // in full-width parentheses.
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

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "P_XM1";
                // These two parameters caption the ordinary and immediate-refund amount column
                // groups.
                cellEntity.CellValue = "一般项目";
                cellEntities.Add(cellEntity);

                cellEntity = new CellEntity();
                cellEntity.CellDataType = DataType.STRING;
                cellEntity.ParameterName = "P_XM2";
                cellEntity.CellValue = "即征即退项目";
                cellEntities.Add(cellEntity);

                // The grid's DataSource must be a List of VATScheduleMasterEntity. Otherwise the
                // as cast yields null and list.Count throws.
                var list = rdgVATScheduleMaster.DataSource as List<VATScheduleMasterEntity>;
                dsPrintVAT.DataTableVAT_ZBDataTable dt = new dsPrintVAT.DataTableVAT_ZBDataTable();
                DataRow drow;
                if (list.Count > 0)
                {
                    foreach (VATScheduleMasterEntity item in list)
                    {
                        drow = dt.NewRow();
                        drow["XM_2"] = item.Project2;
                        // ID is stored as text, while the XM_1 checks below compare the numeric
                        // ID.
                        drow["ID"] = item.ID.ToString();
                      
                        drow["HC"] = item.Field;
                        // The four amounts are ordinary-project current month and year-to-date,
                        // then immediate-refund current month and year-to-date.
                        drow["JE_1"] = item.OrdinaryMTD;
                        drow["JE_2"] = item.OrdinaryYTD;
                        drow["JE_3"] = item.IsTheBackMTD;
                        drow["JE_4"] = item.IsTheBackYTD;
                        // XM_1 puts one character per row so that a side label reads vertically
                        // down the first column. IDs 4 to 6 spell the sales section, 16 to 19 the
                        // tax computation section, and 30 to 33 the tax payment section. Rows with
                        // any other ID leave XM_1 unset.
                        if (item.ID == 4)
                            drow["XM_1"] = "销";
                        if (item.ID == 5)
                            drow["XM_1"] = "售";
                        if (item.ID == 6)
                            drow["XM_1"] = "额";
                        if (item.ID == 16)
                            drow["XM_1"] = "税";
                        if (item.ID == 17)
                            drow["XM_1"] = "款";
                        if (item.ID == 18)
                            drow["XM_1"] = "计";
                        if (item.ID == 19)
                            drow["XM_1"] = "算";
                        if (item.ID == 30)
                            drow["XM_1"] = "税";
                        if (item.ID == 31)
                            drow["XM_1"] = "款";
                        if (item.ID == 32)
                            drow["XM_1"] = "缴";
                        if (item.ID == 33)
                            drow["XM_1"] = "纳";
                        dt.Rows.Add(drow);
                    }
                }



                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                // The picture is passed as a one-row table whose DataEWM column holds a byte
                // array, bound to the report under the parameter DataEWM.
                dsEWM.EWMDataTable ewmdt = new dsEWM.EWMDataTable();
                DataRow drEWM = ewmdt.NewRow();
                drEWM["DataEWM"] = ms.ToArray();
                ewmdt.Rows.Add(drEWM);

                cellEntities.Add(new CellEntity { CellValue = ewmdt, CellDataType = DataType.XMLData, ParameterName = "DataEWM" });
                cellEntities.Add(new CellEntity { CellValue = dt, CellDataType = DataType.XMLData, ParameterName = "DataTableVAT_ZB" });
                listReport.Add("主表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "主表" });
                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }


        }

        /// <summary>
        /// 增值税减免税申报明细表【2015.12】
        /// </summary>
        /// <param name="listReport">打印集合</param>
        /// <returns>打印集合</returns>
        private Dictionary<string, PrintPreviewEntity> FillReportZZSJMSSBMXB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // The reduction and exemption table has three parts. Reduction detail rows come from
            // reductionDetailGrid, exemption detail rows from exemptionDetailGrid, and three fixed
            // exemption rows from rdgVATJSMSSBB_MX3. Each part carries an explicit Row number so
            // the report can place it.
            try
            {
                string reportPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\RDLCReports\2015_ZZSJMSSBB.rdlc";
                if (!dReportStream.ContainsKey(reportPath))
                {
                    dReportStream.Add(reportPath, PrintCommon.GetRdlc(reportPath));
                }
                else
                {
                    dReportStream[reportPath] = PrintCommon.GetRdlc(reportPath);
                }
                List<CellEntity> cellEntities = new List<CellEntity>();
                CellEntity cellEntityNSRMC = new CellEntity() { ParameterName = "rpNSRMC", CellDataType = DataType.STRING, CellValue = App.SelectedQYXX.QYMC };
                // The tax period parameter is created without a value and filled only when both
                // date text boxes are non-empty. With either box blank, CellValue keeps whatever
                // default CellEntity gives it.
                CellEntity cellEntitySKSSQ = new CellEntity() { ParameterName = "rpSKSSQ", CellDataType = DataType.STRING };
                if (!string.IsNullOrEmpty(this.tbSSSJ_Q.Text) && !string.IsNullOrEmpty(this.tbSSSJ_Z.Text))
                {
                    cellEntitySKSSQ.CellValue = this.tbSSSJ_Q.Text + "至" + this.tbSSSJ_Z.Text;
                }

                cellEntities.Add(cellEntityNSRMC);
                cellEntities.Add(cellEntitySKSSQ);
                // Totals HJ1 to HJ5 come from footer keys "3" to "7" of the reduction grid. Each
                // is set only when the footer value is non-empty, so a blank footer leaves the
                // parameter unset rather than empty text.
                CellEntity cellEntityHJ1 = new CellEntity() { ParameterName = "HJ1", CellDataType = DataType.STRING };
                if (! string.IsNullOrEmpty(this.reductionDetailGrid.GetFooterCellValue("3","0")))
                {
                    cellEntityHJ1.CellValue = this.reductionDetailGrid.GetFooterCellValue("3", "0");
                }
             
                CellEntity cellEntityHJ2 = new CellEntity() { ParameterName = "HJ2", CellDataType = DataType.STRING};
                if (!string.IsNullOrEmpty(this.reductionDetailGrid.GetFooterCellValue("4", "0")))
                {
                    cellEntityHJ2.CellValue = this.reductionDetailGrid.GetFooterCellValue("4", "0");
                }

                CellEntity cellEntityHJ3 = new CellEntity() { ParameterName = "HJ3", CellDataType = DataType.STRING };
                if (!string.IsNullOrEmpty(this.reductionDetailGrid.GetFooterCellValue("5", "0")))
                {
                    cellEntityHJ3.CellValue = this.reductionDetailGrid.GetFooterCellValue("5", "0");
                }
                CellEntity cellEntityHJ4 = new CellEntity() { ParameterName = "HJ4", CellDataType = DataType.STRING };
                if (!string.IsNullOrEmpty(this.reductionDetailGrid.GetFooterCellValue("6", "0")))
                {
                    cellEntityHJ4.CellValue = this.reductionDetailGrid.GetFooterCellValue("6", "0");
                }
                CellEntity cellEntityHJ5 = new CellEntity() { ParameterName = "HJ5", CellDataType = DataType.STRING };
                if (!string.IsNullOrEmpty(this.reductionDetailGrid.GetFooterCellValue("7", "0")))
                {
                    cellEntityHJ5.CellValue = this.reductionDetailGrid.GetFooterCellValue("7", "0");
                }
               

                cellEntities.Add(cellEntityHJ1);
                cellEntities.Add(cellEntityHJ2);
                cellEntities.Add(cellEntityHJ3);
                cellEntities.Add(cellEntityHJ4);
                cellEntities.Add(cellEntityHJ5);

                // Detached reduction rows are skipped. The count of the rows kept, list.Count,
                // also shifts the Row numbers of the two later parts.
                List<VATJSMSSBB_MX1Entity> list = this.reductionDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Detach).ToList() as List<VATJSMSSBB_MX1Entity>;
                dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dt = new dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                DataRow drow;
                int ID = 1;
                for (int i = 0; i < list.Count; i++)
                {
                    drow = dt.NewRow();
                    // Without a reduction nature code the Project cell is blank. Otherwise it
                    // prints as the code and name joined by a semicolon.
                    if (list[i].JSXZDM == "" || string.IsNullOrEmpty(list[i].JSXZDM))
                    {
                        drow["Project"] = "";
                    }
                    else
                    {
                        drow["Project"] = list[i].JSXZDM + ";" + list[i].JSXZMC;
                    }

                

                    // ID starts at 1 and is printed plus one, so reduction rows are numbered 2, 3,
                    // 4 and onward.
                    drow["Row"] = (ID + 1).ToString();
                    // The five amounts map in order to opening balance, current amount,
                    // deductible, actually deducted and closing balance.
                    drow["JE1"] = list[i].QCYE;
                    drow["JE2"] = list[i].BQFSE;
                    drow["JE3"] = list[i].BQYDJSE;
                    drow["JE4"] = list[i].BQSJDJSE;
                    drow["JE5"] = list[i].QMYE;
                    dt.Rows.Add(drow);
                    ID = ID + 1;
                }

                List<VATJSMSSBB_MX2Entity> list1 = this.exemptionDetailGrid.DataSource.Where(p => p.BES != BaseEntity.BaseEntityState.Detach).ToList() as List<VATJSMSSBB_MX2Entity>;
                dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dt1 = new dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();
                // Exemption numbering restarts from ID 2 and is offset past the reduction rows.
                // With 3 reduction rows, the first exemption row is 2 + 3 + 3 = 8, the next 9.
                ID = 2;
                for (int i = 0; i < list1.Count; i++)
                {
                    drow = dt1.NewRow();
                    if (list1[i].MSXZDM == "" || string.IsNullOrEmpty(list1[i].MSXZDM))
                    {
                        drow["Project"] = "";
                    }
                    else
                    {
                        // Same code;name format as the reduction rows, using the exemption nature
                        // code and name.
                        drow["Project"] = list1[i].MSXZDM + ";" + list1[i].MSXZMC;
                    }
                   
                    drow["Row"] = (ID + list.Count + 3).ToString();
                    drow["JE1"] = list1[i].MZXSE;
                    drow["JE2"] = list1[i].SJKCJE;
                    drow["JE3"] = list1[i].KCHMSXSE;
                    drow["JE4"] = list1[i].JXSE;
                    drow["JE5"] = list1[i].MSE;
                    dt1.Rows.Add(drow);
                    ID = ID + 1;
                }

                // The third part reads entries 2, 0 and 1 of this list by index, in that order, so
                // the grid must hold at least three rows and its DataSource must be a List of
                // VATJSMSSBB_MX3Entity.
                List<VATJSMSSBB_MX3Entity> list2 = this.rdgVATJSMSSBB_MX3.DataSource as List<VATJSMSSBB_MX3Entity>;
                dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable dt2 = new dsPrintVAT.DataTable2015_ZZS_JMSSBBDataTable();

                DataRow dr = dt2.NewRow();
                dr["Project"] = list2[2].XM;
                // Entry 2 is printed first. Its row is its own ID plus the reduction row count
                // minus one, so with 3 reduction rows it becomes ID + 2.
                dr["Row"] = (list2[2].ID + list.Count - 1).ToString();
                dr["JE1"] = list2[2].MZXSE;
                dr["JE2"] = list2[2].SJKCJE;
                dr["JE3"] = list2[2].KCHMSXSE;
                dr["JE4"] = list2[2].JXSE;
                dr["JE5"] = list2[2].MSE;
                dt2.Rows.Add(dr);

                 dr = dt2.NewRow();
                dr["Project"] = list2[0].XM;
                // Entries 0 and 1 are offset by the reduction row count plus two. With 3 reduction
                // rows, an entry with ID 1 prints as row 6.
                dr["Row"] = (list2[0].ID + list.Count + 2).ToString();
                dr["JE1"] = list2[0].MZXSE;
                dr["JE2"] = list2[0].SJKCJE;
                dr["JE3"] = list2[0].KCHMSXSE;
                dr["JE4"] = list2[0].JXSE;
                dr["JE5"] = list2[0].MSE;
                dt2.Rows.Add(dr);

                dr = dt2.NewRow();
                dr["Project"] = list2[1].XM;
                dr["Row"] = (list2[1].ID + list.Count + 2).ToString();
                dr["JE1"] = list2[1].MZXSE;
                dr["JE2"] = list2[1].SJKCJE;
                dr["JE3"] = list2[1].KCHMSXSE;
                dr["JE4"] = list2[1].JXSE;
                dr["JE5"] = list2[1].MSE;
                dt2.Rows.Add(dr);

                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                DataSet ds2 = new DataSet();
                ds.Tables.Add(dt);
                ds1.Tables.Add(dt1);
                ds2.Tables.Add(dt2);

                // The three tables are bound separately, as the reduction rows, the exemption item
                // rows and the three fixed rows. Their Row values decide where each part sits in
                // the printed table.
                cellEntities.Add(new CellEntity { CellValue = ds.Tables[0], CellDataType = DataType.XMLData, ParameterName = "Data2015_ZZS" });
                cellEntities.Add(new CellEntity { CellValue = ds1.Tables[0], CellDataType = DataType.XMLData, ParameterName = "Data2015_ZZS_MSXM" });
                cellEntities.Add(new CellEntity { CellValue = ds2.Tables[0], CellDataType = DataType.XMLData, ParameterName = "Data2015_ZZS_3" });
                listReport.Add("增值税减免税申报明细表", new PrintPreviewEntity { ReportPath = reportPath, CellEntities = cellEntities, ReportName = "增值税减免税申报明细表" });
                return listReport;
            }

            catch (Exception ex)
            {
                throw ex;
            }


        }

        #endregion
    }
}
