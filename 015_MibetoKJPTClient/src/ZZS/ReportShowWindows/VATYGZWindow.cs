/*
 * Builds the print-preview input for four VAT consolidated-tax transmittal forms from what is
 * entered in this window. Each method finds its RDLC template under the application base directory
 * and reloads it into the shared dReportStream dictionary, keyed by that path. It then collects
 * CellEntity parameters: plain strings read from the window's text boxes, and DataTables filled
 * from the rows of the window's detail grids that are not marked for deletion. The finished
 * PrintPreviewEntity is added to the caller's dictionary under the form's Chinese name, and that
 * same dictionary is returned, so a caller can pass one dictionary through several fill methods to
 * collect a preview set. Apart from dReportStream and the controls they read, the four methods
 * share no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.ZZS.PrintWindow;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using FabTab.Main.Task;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using System.Data;

namespace Mibeto.KJPT.Client.ZZS.ReportShowWindows
{
    public partial class VATYGZWindow : BaseWindow
    {
        #region 打印
        //汇总纳税企业通用传递单	ReportHznsqytycdd
        //航空运输企业分支机构传递单	ReportHkysfzjgcdd
        //邮政企业分支机构增值税汇总纳税信息传递单	ReportYzqyfzjgnsxxcdd
        //铁路运输企业分支机构增值税汇总纳税信息传递单	ReportTlysqynshzxxcdd

        #region 汇总纳税企业通用传递单
        private Dictionary<string, PrintPreviewEntity> FillVATHZNQYTYCDD(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Fills the general transmittal form for consolidated taxpayers. listReport must not
            // already hold the key "汇总纳税企业通用传递单", because the Dictionary.Add at the end throws on
            // a duplicate key. Any exception is rethrown to the caller, and in that case no entry
            // has been added.
            try
            {
                //传递单模板

                string strPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportHznsqytycdd.rdlc";
                // The template is read again on every call and stored under its full path, so a
                // later print uses the file as it is now rather than an earlier load. The else
                // branch replaces the existing entry instead of adding a second one.
                if (!dReportStream.ContainsKey(strPath))
                {
                    dReportStream.Add(strPath, PrintCommon.GetRdlc(strPath));
                }
                else
                {
                    dReportStream[strPath] = PrintCommon.GetRdlc(strPath);
                }

                #region 报表统一参数
                // Every parameter for this form goes into this list. String entries carry text,
                // and table entries carry a DataTable under the name of its dsPrintVAT table.
                List<CellEntity> lstCell = new List<CellEntity>();
                #endregion

                #region CDD
                // These are typed tables from dsPrintVAT, and their column names are the string
                // keys used below. A key that does not match a column makes the DataRow indexer
                // throw ArgumentException at run time.
                dsPrintVAT.DT_HZNSCDD_TITLEDataTable TitleDt = new dsPrintVAT.DT_HZNSCDD_TITLEDataTable();
                dsPrintVAT.DT_HZNSCDD_LIST1DataTable LISTDt1 = new dsPrintVAT.DT_HZNSCDD_LIST1DataTable();
                dsPrintVAT.DT_HZNSCDD_LIST2DataTable LISTDt2 = new dsPrintVAT.DT_HZNSCDD_LIST2DataTable();

                // The period is built from the start text, "至" and the end text, taken verbatim
                // from the text boxes, so "A" and "B" give "A至B". An empty box just leaves that
                // side blank.
                lstCell.Add(new CellEntity { ParameterName = "SSSJ", CellDataType = DataType.String, CellValue = tbHZSSKSSJ.Text + "至" + tbHZSSJSSJ.Text });
                lstCell.Add(new CellEntity { ParameterName = "TBSJ", CellDataType = DataType.String, CellValue = tbHZTBSJ.Text });
                #region 通用标头
                // A single header row holds the taxpayer's identity and contact fields, and the
                // title table contains only this row.
                DataRow drHzCddTitle = TitleDt.NewRow();
                drHzCddTitle["NSRSBH"] = tbHZNNSRSBH.Text;
                drHzCddTitle["NSRMC"] = tbHZNNSRMC.Text;
                drHzCddTitle["FDDBRXM"] = tbHZNFDDBRMC.Text;
                drHzCddTitle["LXDH"] = tbHZNLXDH.Text;
                drHzCddTitle["YYDZ"] = tbHZNYYDZ.Text;
                drHzCddTitle["KHYH"] = tbHZNKSYH.Text;
                drHzCddTitle["YHZH"] = tbHZNYHZH.Text;
                drHzCddTitle["BSRY"] = tbHZNBSRY.Text;
                drHzCddTitle["DHHMBS"] = tbHZNDHHM.Text;
                TitleDt.Rows.Add(drHzCddTitle);
                // The table goes into its own DataSet and is read back as Tables[0], which is the
                // same table object that was just added.
                DataSet dsTitle = new DataSet();
                dsTitle.Tables.Add(TitleDt);
                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = dsTitle.Tables[0], ParameterName = "DT_HZNSCDD_TITLE" });

                #endregion

                #region 主体内容


                //主体内容1
                List<VATHZTYCDD_MX1Entity> vatHZTYCDD_MX1List = mdgVATHZTYCDD_MX1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                // These are running totals for the four amount columns of part 1. They stay double
                // and only become strings when the total row is formatted.
                double dYsxsr = 0;
                double dYnse = 0;

                double dFpsk = 0;
                double dYjsk = 0;

                for (int i = 0; i < vatHZTYCDD_MX1List.Count; i++)
                {

                    DataRow drDT_HZNSCDD_LIST1 = LISTDt1.NewRow();
                    // Each detail row gets a 1-based sequence number as text, so three grid rows
                    // are numbered "1", "2" and "3", and the total row follows as "合计".
                    drDT_HZNSCDD_LIST1["ID"] = (i + 1).ToString();
                    drDT_HZNSCDD_LIST1["FPSK"] = vatHZTYCDD_MX1List[i].FPSK;
                    drDT_HZNSCDD_LIST1["YJSK"] = vatHZTYCDD_MX1List[i].YJSK;
                    drDT_HZNSCDD_LIST1["YNSE"] = vatHZTYCDD_MX1List[i].YNSE;
                    drDT_HZNSCDD_LIST1["YSXM"] = vatHZTYCDD_MX1List[i].YSXM;
                    drDT_HZNSCDD_LIST1["YSXSSR"] = vatHZTYCDD_MX1List[i].YSXSSR;
                    drDT_HZNSCDD_LIST1["YZL"] = vatHZTYCDD_MX1List[i].YZL;
                    LISTDt1.Rows.Add(drDT_HZNSCDD_LIST1);

                    dYsxsr += Convert.ToDouble(vatHZTYCDD_MX1List[i].YSXSSR);
                    dYnse += Convert.ToDouble(vatHZTYCDD_MX1List[i].YNSE);

                    dFpsk += Convert.ToDouble(vatHZTYCDD_MX1List[i].FPSK);
                    dYjsk += Convert.ToDouble(vatHZTYCDD_MX1List[i].YJSK);
                }
                //汇总
                DataRow drDT_HZNSCDD_LIST1_HZ = LISTDt1.NewRow();
                // The total row is appended after all detail rows, and with an empty grid it still
                // appears with every sum shown as "0.00". The format "#,##0.00" groups thousands
                // and keeps two decimals, so 1234.5 becomes "1,234.50". The item and rate columns
                // get "——" because they have no sum.
                drDT_HZNSCDD_LIST1_HZ["ID"] = "合计";
                drDT_HZNSCDD_LIST1_HZ["FPSK"] = dFpsk.ToString("#,##0.00");
                drDT_HZNSCDD_LIST1_HZ["YJSK"] = dYjsk.ToString("#,##0.00");
                drDT_HZNSCDD_LIST1_HZ["YNSE"] = dYnse.ToString("#,##0.00");
                drDT_HZNSCDD_LIST1_HZ["YSXM"] = "——";
                drDT_HZNSCDD_LIST1_HZ["YSXSSR"] = dYsxsr.ToString("#,##0.00");
                drDT_HZNSCDD_LIST1_HZ["YZL"] = "——";
                LISTDt1.Rows.Add(drDT_HZNSCDD_LIST1_HZ);
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(LISTDt1);
                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds1.Tables[0], ParameterName = "DT_HZNSCDD_LIST1" });


                //主体内容2
                List<VATHZTYCDD_MX2Entity> vatHZTYCDD_MX2List = mdgVATHZTYCDD_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                // Part 2 totals use decimal rather than double. Two names differ from the columns
                // they sum: sum_ZCQJZC totals BQFSJX and sum_BQSJDKFDE totals BQSJDKE.
                decimal sum_ZCQJZC = 0;
                decimal sum_BQSJDKFDE = 0;
                decimal sum_FZCSS = 0;
                decimal sum_MSHWY = 0;
                decimal sum_QT = 0;
                decimal sum_XJ = 0;
                for (int i = 0; i < vatHZTYCDD_MX2List.Count; i++)
                {
                    // Detail rows here leave ID unset; only the total row below writes "合计" into
                    // ID.
                    DataRow drDT_HZNSCDD_LIST2 = LISTDt2.NewRow();
                    drDT_HZNSCDD_LIST2["BQFSJX"] = vatHZTYCDD_MX2List[i].BQFSJX;
                    drDT_HZNSCDD_LIST2["BQSJDKE"] = vatHZTYCDD_MX2List[i].BQSJDKE;
                    drDT_HZNSCDD_LIST2["FZCSS"] = vatHZTYCDD_MX2List[i].FZCSS;
                    drDT_HZNSCDD_LIST2["MSHWY"] = vatHZTYCDD_MX2List[i].MSHWY;
                    drDT_HZNSCDD_LIST2["QT"] = vatHZTYCDD_MX2List[i].QT;
                    drDT_HZNSCDD_LIST2["XJ"] = vatHZTYCDD_MX2List[i].XJ;
                    LISTDt2.Rows.Add(drDT_HZNSCDD_LIST2);
                    // Convert.ToDecimal treats null as 0, just like the double sums in part 1.
                    sum_ZCQJZC += Convert.ToDecimal(vatHZTYCDD_MX2List[i].BQFSJX);
                    sum_BQSJDKFDE += Convert.ToDecimal(vatHZTYCDD_MX2List[i].BQSJDKE);
                    sum_FZCSS += Convert.ToDecimal(vatHZTYCDD_MX2List[i].FZCSS);
                    sum_MSHWY += Convert.ToDecimal(vatHZTYCDD_MX2List[i].MSHWY);
                    sum_QT += Convert.ToDecimal(vatHZTYCDD_MX2List[i].QT);
                    sum_XJ += Convert.ToDecimal(vatHZTYCDD_MX2List[i].XJ);
                }
                // The part 2 total row follows the same pattern as part 1 with six formatted sums;
                // for example, values 1000 and 250.4 give "1,250.40".
                DataRow drDT_HZNSCDD_LIST2_HZ = LISTDt2.NewRow();
                drDT_HZNSCDD_LIST2_HZ["BQFSJX"] = sum_ZCQJZC.ToString("#,##0.00");
                drDT_HZNSCDD_LIST2_HZ["BQSJDKE"] = sum_BQSJDKFDE.ToString("#,##0.00");
                drDT_HZNSCDD_LIST2_HZ["FZCSS"] = sum_FZCSS.ToString("#,##0.00");
                drDT_HZNSCDD_LIST2_HZ["MSHWY"] = sum_MSHWY.ToString("#,##0.00");
                drDT_HZNSCDD_LIST2_HZ["QT"] = sum_QT.ToString("#,##0.00");
                drDT_HZNSCDD_LIST2_HZ["XJ"] = sum_XJ.ToString("#,##0.00");
                drDT_HZNSCDD_LIST2_HZ["ID"] = "合计";
                LISTDt2.Rows.Add(drDT_HZNSCDD_LIST2_HZ);
                DataSet ds2 = new DataSet();
                ds2.Tables.Add(LISTDt2);
                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds2.Tables[0], ParameterName = "DT_HZNSCDD_LIST2" });
                #endregion

                #endregion

                // The dictionary key and ReportName are the same form name, and ReportPath points
                // at the template whose stream was just stored in dReportStream.
                listReport.Add("汇总纳税企业通用传递单",
                    new PrintPreviewEntity { ReportPath = strPath, CellEntities = lstCell, ReportName = "汇总纳税企业通用传递单" });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }


        }


        #endregion
        #region 航空运输企业分支机构传递单
        /// <summary>
        /// Fills the airline branch transmittal form. It sends the branch name, the tax period and
        /// the taxpayer ID as three String parameters, and it adds its entry under "航空运输企业分支机构传递单",
        /// throwing if that key is already present.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVATHKYSQYFZJGCDD(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //传递单模板
                string strPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportHkysfzjgcdd.rdlc";
                // The template is reloaded on every call, the same way as for the general form.
                if (!dReportStream.ContainsKey(strPath))
                {
                    dReportStream.Add(strPath, PrintCommon.GetRdlc(strPath));
                }
                else
                {
                    dReportStream[strPath] = PrintCommon.GetRdlc(strPath);
                }

                #region 报表统一参数
                List<CellEntity> lstCell = new List<CellEntity>();
                #endregion

                #region CDD
                dsPrintVAT.DT_HKYSQYFZCDD_TITLEDataTable TitleDt = new dsPrintVAT.DT_HKYSQYFZCDD_TITLEDataTable();
                dsPrintVAT.DT_HKYSQYFZCDD_LIST1DataTable LISTDt1 = new dsPrintVAT.DT_HKYSQYFZCDD_LIST1DataTable();
                dsPrintVAT.DT_HKYSQYFZCDD_LIST2DataTable LISTDt2 = new dsPrintVAT.DT_HKYSQYFZCDD_LIST2DataTable();

                lstCell.Add(new CellEntity { ParameterName = "FZJGMC", CellDataType = DataType.String, CellValue = tbHKYSQFZJGQZ.Text });
                // The period parameter is built as "start至end" from the two text boxes.
                lstCell.Add(new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.String, CellValue = tbHKYSQYSSSSJ_Q.Text + "至" + tbHKYSQYSSSSJ_Z.Text });
                lstCell.Add(new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.String, CellValue = tbHKYSQNSRSBH.Text });

                //主体内容1
                List<VATHKQY_XXCDD_MX1Entity> VATHKQY_XXCDD_MX1List = mdgVATHKQY_XXCDD_MX1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                // Every non-deleted grid row is copied as it is, and nothing is summed in this
                // part.
                for (int i = 0; i < VATHKQY_XXCDD_MX1List.Count; i++)
                {
                    DataRow drDT_HKYSQYFZCDD_LIST1 = LISTDt1.NewRow();
                    drDT_HKYSQYFZCDD_LIST1["BJSE"] = VATHKQY_XXCDD_MX1List[i].BJSE;
                    drDT_HKYSQYFZCDD_LIST1["BZ"] = VATHKQY_XXCDD_MX1List[i].BZ;
                    drDT_HKYSQYFZCDD_LIST1["XSE"] = VATHKQY_XXCDD_MX1List[i].XSE;
                    drDT_HKYSQYFZCDD_LIST1["YJSK"] = VATHKQY_XXCDD_MX1List[i].YJSK;
                    drDT_HKYSQYFZCDD_LIST1["YZL"] = VATHKQY_XXCDD_MX1List[i].YZL;
                    drDT_HKYSQYFZCDD_LIST1["ZSXM"] = VATHKQY_XXCDD_MX1List[i].ZSXM;

                    // The last grid row is treated as the total row: its YZL and BZ are
                    // overwritten with "——" while its amounts are kept. With a single grid row,
                    // that row is the one overwritten; with an empty grid the table stays empty.
                    if (i == VATHKQY_XXCDD_MX1List.Count - 1)//最后一行
                    {
                        drDT_HKYSQYFZCDD_LIST1["YZL"] = "——";
                        drDT_HKYSQYFZCDD_LIST1["BZ"] = "——";
                    }

                    LISTDt1.Rows.Add(drDT_HKYSQYFZCDD_LIST1);
                }
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(LISTDt1);

                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds1.Tables[0], ParameterName = "DT_HKYSQYFZCDD_LIST1" });

                // Part 2 rows are copied in grid order with no sequence number.
                List<VATHKQY_XXCDD_MX2Entity> VATHKQY_XXCDD_MX2List = mdgVATHKQY_XXCDD_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < VATHKQY_XXCDD_MX2List.Count; i++)
                {
                    DataRow drDT_HKYSQYFZCDD_LIST2 = LISTDt2.NewRow();
                    drDT_HKYSQYFZCDD_LIST2["BZ"] = VATHKQY_XXCDD_MX2List[i].BZ;
                    drDT_HKYSQYFZCDD_LIST2["FPDM"] = VATHKQY_XXCDD_MX2List[i].FPDM;
                    drDT_HKYSQYFZCDD_LIST2["JE"] = VATHKQY_XXCDD_MX2List[i].JE;
                    drDT_HKYSQYFZCDD_LIST2["JXSE"] = VATHKQY_XXCDD_MX2List[i].JXSE;
                    drDT_HKYSQYFZCDD_LIST2["RZJHYF"] = VATHKQY_XXCDD_MX2List[i].RZJHYF;
                    LISTDt2.Rows.Add(drDT_HKYSQYFZCDD_LIST2);
                }

                // A closing "合计" row is always added, even when part 2 is empty, and its other
                // columns hold "一 一" instead of sums.
                DataRow drDT_HKYSQYFZCDD_LIST2_VALUES = LISTDt2.NewRow();
                drDT_HKYSQYFZCDD_LIST2_VALUES["BZ"] = "一 一";
                drDT_HKYSQYFZCDD_LIST2_VALUES["FPDM"] = "合计";
                drDT_HKYSQYFZCDD_LIST2_VALUES["JE"] = "一 一";
                drDT_HKYSQYFZCDD_LIST2_VALUES["JXSE"] = "一 一";
                drDT_HKYSQYFZCDD_LIST2_VALUES["RZJHYF"] = "一 一";
                LISTDt2.Rows.Add(drDT_HKYSQYFZCDD_LIST2_VALUES);

                DataSet ds2 = new DataSet();
                ds2.Tables.Add(LISTDt2);
                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds2.Tables[0], ParameterName = "DT_HKYSQYFZCDD_LIST2" });

                #endregion

                // Dictionary.Add throws if this form name is already a key in listReport.
                listReport.Add("航空运输企业分支机构传递单",
                    new PrintPreviewEntity { ReportPath = strPath, CellEntities = lstCell, ReportName = "航空运输企业分支机构传递单" });




                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion
        #region 邮政企业分支机构增值税汇总纳税信息传递单
        /// <summary>
        /// Fills the postal branch transmittal form. It has the same parameter shape as the airline
        /// form, but part 1 takes its last grid row out into a separate parameter.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVATYZQYFZJGZZSHZNSXXCDD(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //传递单模板
                string strPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportYzqyfzjgnsxxcdd.rdlc";
                if (!dReportStream.ContainsKey(strPath))
                {
                    dReportStream.Add(strPath, PrintCommon.GetRdlc(strPath));
                }
                else
                {
                    dReportStream[strPath] = PrintCommon.GetRdlc(strPath);
                }

                #region 报表统一参数
                List<CellEntity> lstCell = new List<CellEntity>();
                #endregion

                #region CDD
                dsPrintVAT.DT_YZQYFZJGNSXXCDD_TITLEDataTable TitleDt = new dsPrintVAT.DT_YZQYFZJGNSXXCDD_TITLEDataTable();
                dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST1DataTable LISTDt1 = new dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST1DataTable();
                dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST2DataTable LISTDt2 = new dsPrintVAT.DT_YZQYFZJGNSXXCDD_LIST2DataTable();

                lstCell.Add(new CellEntity { ParameterName = "FZJGMC", CellDataType = DataType.String, CellValue = tbYZQYFZJGQZ.Text });
                // On this template the period parameter is named SJSSQ, while the airline and
                // railway forms use SKSSQ.
                lstCell.Add(new CellEntity { ParameterName = "SJSSQ", CellDataType = DataType.String, CellValue = tbYZQYSSSJ_Q.Text + "至" + tbYZQYSSSJ_Z.Text });
                lstCell.Add(new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.String, CellValue = tbYZQYNSRMSBH.Text });

                //主体内容1
                List<VATYZQY_XXCDD_MX1Entity> VATYZQY_XXCDD_MX1List = mdgVATYZQY_XXCDD_MX1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();

                // The loop stops one row short, so the last non-deleted grid row never enters the
                // table; with four rows, only rows 0 to 2 are copied. With an empty grid, Count -
                // 1 is -1 and the loop does not run.
                for (int i = 0; i < VATYZQY_XXCDD_MX1List.Count - 1; i++)
                {
                    DataRow drDT_YZQYFZJGNSXXCDD_LIST1 = LISTDt1.NewRow();
                    drDT_YZQYFZJGNSXXCDD_LIST1["XSE"] = VATYZQY_XXCDD_MX1List[i].XSE;
                    drDT_YZQYFZJGNSXXCDD_LIST1["YDK"] = VATYZQY_XXCDD_MX1List[i].YDK;
                    drDT_YZQYFZJGNSXXCDD_LIST1["YZL"] = VATYZQY_XXCDD_MX1List[i].YZL;
                    drDT_YZQYFZJGNSXXCDD_LIST1["YJSE"] = VATYZQY_XXCDD_MX1List[i].YJSE;
                    drDT_YZQYFZJGNSXXCDD_LIST1["CBXSE"] = VATYZQY_XXCDD_MX1List[i].CBXSE;
                    drDT_YZQYFZJGNSXXCDD_LIST1["SYSL"] = VATYZQY_XXCDD_MX1List[i].SYSL;
                    drDT_YZQYFZJGNSXXCDD_LIST1["CBSE"] = VATYZQY_XXCDD_MX1List[i].CBSE;
                    drDT_YZQYFZJGNSXXCDD_LIST1["BZ"] = VATYZQY_XXCDD_MX1List[i].BZ;
                    drDT_YZQYFZJGNSXXCDD_LIST1["ZSXM"] = VATYZQY_XXCDD_MX1List[i].ZSXM;


                    LISTDt1.Rows.Add(drDT_YZQYFZJGNSXXCDD_LIST1);
                }
                // The last row's XSE value goes alone into the DBSDWL parameter. LastOrDefault
                // gives the default of the XSE type when the grid is empty, and with exactly one
                // row the table stays empty and only this parameter carries data.
                lstCell.Add(new CellEntity { ParameterName = "DBSDWL", CellDataType = DataType.String, CellValue = VATYZQY_XXCDD_MX1List.Select(p => p.XSE).LastOrDefault() });
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(LISTDt1);

                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds1.Tables[0], ParameterName = "DT_YZQYFZJGNSXXCDD_LIST1" });

                List<VATYZQY_XXCDD_MX2Entity> VATYZQY_XXCDD_MX2List = mdgVATYZQY_XXCDD_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < VATYZQY_XXCDD_MX2List.Count; i++)
                {
                    DataRow drDT_YZQYFZJGNSXXCDD_LIST2 = LISTDt2.NewRow();
                    // XH is a 1-based number stored as an int, while the total row below writes
                    // the text "合计" into the same column.
                    drDT_YZQYFZJGNSXXCDD_LIST2["XH"] = i + 1;
                    drDT_YZQYFZJGNSXXCDD_LIST2["PZZL"] = VATYZQY_XXCDD_MX2List[i].PZZL;
                    drDT_YZQYFZJGNSXXCDD_LIST2["JE"] = VATYZQY_XXCDD_MX2List[i].JE;
                    drDT_YZQYFZJGNSXXCDD_LIST2["JXSE"] = VATYZQY_XXCDD_MX2List[i].JXSE;
                    // The template column RZJHYF is filled from the entity's RZYF property.
                    drDT_YZQYFZJGNSXXCDD_LIST2["RZJHYF"] = VATYZQY_XXCDD_MX2List[i].RZYF;
                    drDT_YZQYFZJGNSXXCDD_LIST2["BZ"] = VATYZQY_XXCDD_MX2List[i].BZ;

                    LISTDt2.Rows.Add(drDT_YZQYFZJGNSXXCDD_LIST2);
                }

                // A closing "合计" row with "－－" placeholders is always added, with no sums, even
                // when part 2 is empty.
                DataRow drDT_YZQYFZJGNSXXCDD_LIST2_VALUES = LISTDt2.NewRow();
                drDT_YZQYFZJGNSXXCDD_LIST2_VALUES["XH"] = "合计";
                drDT_YZQYFZJGNSXXCDD_LIST2_VALUES["PZZL"] = "－－";
                drDT_YZQYFZJGNSXXCDD_LIST2_VALUES["JE"] = "－－";
                drDT_YZQYFZJGNSXXCDD_LIST2_VALUES["JXSE"] = "－－";
                drDT_YZQYFZJGNSXXCDD_LIST2_VALUES["RZJHYF"] = "－－";
                drDT_YZQYFZJGNSXXCDD_LIST2_VALUES["BZ"] = "－－";
                LISTDt2.Rows.Add(drDT_YZQYFZJGNSXXCDD_LIST2_VALUES);

                DataSet ds2 = new DataSet();
                ds2.Tables.Add(LISTDt2);
                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds2.Tables[0], ParameterName = "DT_YZQYFZJGNSXXCDD_LIST2" });

                #endregion

                // The entry is added under the form's name, and a duplicate key throws before the
                // dictionary is returned.
                listReport.Add("邮政企业分支机构增值税汇总纳税信息传递单",
                    new PrintPreviewEntity { ReportPath = strPath, CellEntities = lstCell, ReportName = "邮政企业分支机构增值税汇总纳税信息传递单" });

                return listReport;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }


        #endregion
        #region 铁路运输企业分支机构增值税汇总纳税信息传递单

        /// <summary>
        /// Fills the railway branch transmittal form. Its three String parameters match the airline
        /// form: branch name, period and taxpayer ID.
        /// </summary>
        private Dictionary<string, PrintPreviewEntity> FillVATTLYSQYFZJGZZSHZNXXCDD(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                //传递单模板
                string strPath = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\RDLCReports\\ReportTlysqynshzxxcdd.rdlc";
                if (!dReportStream.ContainsKey(strPath))
                {
                    dReportStream.Add(strPath, PrintCommon.GetRdlc(strPath));
                }
                else
                {
                    dReportStream[strPath] = PrintCommon.GetRdlc(strPath);
                }

                #region 报表统一参数
                List<CellEntity> lstCell = new List<CellEntity>();
                #endregion

                #region CDD
                dsPrintVAT.DT_TLYSQYFZHZSXXCDD_TITLEDataTable TitleDt = new dsPrintVAT.DT_TLYSQYFZHZSXXCDD_TITLEDataTable();
                dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST1DataTable LISTDt1 = new dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST1DataTable();
                dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST2DataTable LISTDt2 = new dsPrintVAT.DT_TLYSQYFZHZSXXCDD_LIST2DataTable();

                lstCell.Add(new CellEntity { ParameterName = "FZJGMC", CellDataType = DataType.String, CellValue = tbTLYSFZJGQZ.Text });
                lstCell.Add(new CellEntity { ParameterName = "SKSSQ", CellDataType = DataType.String, CellValue = tbTLYSSSSJ_Q.Text + "至" + tbTLYSSSSJ_Z.Text });
                lstCell.Add(new CellEntity { ParameterName = "NSRSBH", CellDataType = DataType.String, CellValue = tbTLNSRSBH.Text });

                //主体内容1
                List<VATTLQY_XXCDD_MX1Entity> VATTLQY_XXCDD_MX1List = mdgVATTLQY_XXCDD_MX1.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                // All part 1 rows are copied, including the last one; unlike the airline and
                // postal forms, no row is treated specially and no total row is added.
                for (int i = 0; i < VATTLQY_XXCDD_MX1List.Count; i++)
                {
                    DataRow drDT_TLYSQYFZHZSXXCDD_LIST1 = LISTDt1.NewRow();
                    drDT_TLYSQYFZHZSXXCDD_LIST1["ZSXM"] = VATTLQY_XXCDD_MX1List[i].ZSXM;
                    drDT_TLYSQYFZHZSXXCDD_LIST1["XSE"] = VATTLQY_XXCDD_MX1List[i].XSE;
                    drDT_TLYSQYFZHZSXXCDD_LIST1["YZL"] = VATTLQY_XXCDD_MX1List[i].YZL;
                    drDT_TLYSQYFZHZSXXCDD_LIST1["YJSE"] = VATTLQY_XXCDD_MX1List[i].YJSE;
                    drDT_TLYSQYFZHZSXXCDD_LIST1["CBXSE"] = VATTLQY_XXCDD_MX1List[i].CBXSE;
                    drDT_TLYSQYFZHZSXXCDD_LIST1["SL"] = VATTLQY_XXCDD_MX1List[i].SL;
                    drDT_TLYSQYFZHZSXXCDD_LIST1["CBSE"] = VATTLQY_XXCDD_MX1List[i].CBSE;
                    drDT_TLYSQYFZHZSXXCDD_LIST1["TLJSJJ"] = VATTLQY_XXCDD_MX1List[i].TLJSJJ;

                    LISTDt1.Rows.Add(drDT_TLYSQYFZHZSXXCDD_LIST1);
                }
                DataSet ds1 = new DataSet();
                ds1.Tables.Add(LISTDt1);

                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds1.Tables[0], ParameterName = "DT_TLYSQYFZHZSXXCDD_LIST1" });

                List<VATTLQY_XXCDD_MX2Entity> VATTLQY_XXCDD_MX2List = mdgVATTLQY_XXCDD_MX2.DataSource.Where(p => p.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Delete).ToList();
                for (int i = 0; i < VATTLQY_XXCDD_MX2List.Count; i++)
                {
                    DataRow drDT_TLYSQYFZHZSXXCDD_LIST2 = LISTDt2.NewRow();
                    // The entity's FPDM goes into the template's FPDMJJKSHM column.
                    drDT_TLYSQYFZHZSXXCDD_LIST2["FPDMJJKSHM"] = VATTLQY_XXCDD_MX2List[i].FPDM;
                    drDT_TLYSQYFZHZSXXCDD_LIST2["JE"] = VATTLQY_XXCDD_MX2List[i].JE;
                    drDT_TLYSQYFZHZSXXCDD_LIST2["JXSE"] = VATTLQY_XXCDD_MX2List[i].JXSE;
                    drDT_TLYSQYFZHZSXXCDD_LIST2["RZJHYF"] = VATTLQY_XXCDD_MX2List[i].RZJHYF;
                    drDT_TLYSQYFZHZSXXCDD_LIST2["BZ"] = VATTLQY_XXCDD_MX2List[i].BZ;
                    LISTDt2.Rows.Add(drDT_TLYSQYFZHZSXXCDD_LIST2);
                }

                // A closing "合计" row with "－－" placeholders is added after the part 2 rows, even
                // when the grid is empty.
                DataRow drDT_TLYSQYFZHZSXXCDD_LIST2_VALUES = LISTDt2.NewRow();
                drDT_TLYSQYFZHZSXXCDD_LIST2_VALUES["FPDMJJKSHM"] = "合计";
                drDT_TLYSQYFZHZSXXCDD_LIST2_VALUES["JE"] = "－－";
                drDT_TLYSQYFZHZSXXCDD_LIST2_VALUES["JXSE"] = "－－";
                drDT_TLYSQYFZHZSXXCDD_LIST2_VALUES["RZJHYF"] = "－－";
                drDT_TLYSQYFZHZSXXCDD_LIST2_VALUES["BZ"] = "－－";
                LISTDt2.Rows.Add(drDT_TLYSQYFZHZSXXCDD_LIST2_VALUES);

                DataSet ds2 = new DataSet();
                ds2.Tables.Add(LISTDt2);
                lstCell.Add(new CellEntity { CellDataType = DataType.table, CellValue = ds2.Tables[0], ParameterName = "DT_TLYSQYFZHZSXXCDD_LIST2" });
                #endregion

                // Dictionary.Add throws if this key already exists. Otherwise the caller gets the
                // same dictionary back with one more entry.
                listReport.Add("铁路运输企业分支机构增值税汇总纳税信息传递单",
                    new PrintPreviewEntity { ReportPath = strPath, CellEntities = lstCell, ReportName = "铁路运输企业分支机构增值税汇总纳税信息传递单" });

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
