/*
 * Builds the print-preview entries for three reports from the rows currently held by three grids
 * on this control, and adds them to a caller-supplied dictionary. Each method follows the same
 * path. It makes five string parameters from App.SelectedQYXX, a label on the control and the two
 * period fields. It copies the grid rows into a typed DataTable and adds that as the DataSet1
 * parameter. It then loads the report's rdlc file through AddRdlcToMemoryStream and stores a
 * PrintPreviewEntity under a fixed key. Every key is different, so the three methods can fill one
 * dictionary in any order, but calling any one of them twice on the same dictionary makes
 * Dictionary.Add throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Mibeto.KJPT.Client.CWBB.PrintWindow;
using static Mibeto.KJPT.Client.CWBB.PrintWindow.dsFinancel;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// CWBB_QYKJZZ_SYYH.xaml 的交互逻辑
    /// </summary>
    public partial class CWBB_QYKJZZ_SYYH : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// 打印所有报表对象
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Syyh_Lrb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // The rows are read straight from the grid, so the printout matches what the grid
                // holds now. A null DataSource makes the Count check below throw a
                // NullReferenceException.
                List<EA_SYYHC00126Entity> curETY = rdg_EA_SYYHC00126.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The typed three-value-column table fixes the column names Zj and L1 to L3 that
                // the rdlc dataset expects.
                DataTableUC_SB_GY_3LDataTable dt = new DataTableUC_SB_GY_3LDataTable();
                CellEntity cellEntity_Nsrsbh = new CellEntity();
                CellEntity cellEntity_Nsrmc = new CellEntity();
                CellEntity cellEntity_Bsrq = new CellEntity();
                CellEntity cellEntity_Ssqq = new CellEntity();
                CellEntity cellEntity_Ssqz = new CellEntity();

                // These parameter names must match the report parameters declared in the rdlc
                // file, or the values will not reach the printed header.
                cellEntity_Nsrsbh.ParameterName = "Nsrsbh";
                cellEntity_Nsrmc.ParameterName = "Nsrmc";
                cellEntity_Bsrq.ParameterName = "Bsrq";
                cellEntity_Ssqq.ParameterName = "Ssqq";
                cellEntity_Ssqz.ParameterName = "Ssqz";
                cellEntity_Nsrsbh.CellDataType = DataType.String;
                cellEntity_Nsrmc.CellDataType = DataType.String;
                cellEntity_Bsrq.CellDataType = DataType.String;
                cellEntity_Ssqq.CellDataType = DataType.String;
                cellEntity_Ssqz.CellDataType = DataType.String;
                cellEntity_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cellEntity_Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                // Content must be non-null here, or ToString throws. This applies to the matching
                // label in each of the other two methods as well.
                cellEntity_Bsrq.CellValue = Lrb_Lrrq.Content.ToString();
                // The pattern gives a four-digit year and two-digit month and day, each followed
                // by its Chinese unit character. Both period bounds use it.
                cellEntity_Ssqq.CellValue = dtSSKSRQ.ToString("yyyy年MM月dd日");
                cellEntity_Ssqz.CellValue = dtSSJSRQ.ToString("yyyy年MM月dd日");

                cellEntities.Add(cellEntity_Nsrsbh);
                cellEntities.Add(cellEntity_Nsrmc);
                cellEntities.Add(cellEntity_Bsrq);
                cellEntities.Add(cellEntity_Ssqq);
                cellEntities.Add(cellEntity_Ssqz);


                // Row order is kept as it is, so the printed lines appear in the same sequence as
                // the grid rows.
                for (int i = 0; i < curETY.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["Zj"] = curETY[i].ID;
                    // The entity's value columns are shifted down by one: L2 to L4 fill the
                    // table's L1 to L3. The entity's L1 is not printed.
                    dr["L1"] = curETY[i].L2;
                    dr["L2"] = curETY[i].L3;
                    dr["L3"] = curETY[i].L4;
                    dt.Rows.Add(dr);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                // The table is wrapped in a DataSet and then taken back out. It is passed under
                // the name DataSet1, which must equal the dataset name inside the rdlc.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DataSet1" });
                // The path is relative to the application base directory, so the rdlc files must
                // be deployed under PrintWindow\FinanceReports beside the executable.
                string strPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\Rp_C00126.rdlc";
                // The report definition is loaded here, before the entry is added. If loading
                // throws, the dictionary is left without this report.
                AddRdlcToMemoryStream(strPath);
                // The key and ReportName are the same string. A second call with the same
                // dictionary fails here with an ArgumentException because the key already exists.
                listReport.Add("利润表", new PrintPreviewEntity { ReportPath = strPath, CellEntities = cellEntities, ReportName = "利润表" });
                // The dictionary passed in is returned, with one entry added, so calls can be
                // chained.
                return listReport;
            }
            catch (Exception ex)
            {
                // The exception is rethrown, so callers still see every failure from building the
                // report.
                throw ex;
            }
        }
        /// <summary>
        /// 打印所有报表对象
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Syyh_Xjllb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This method uses the same header parameters and the same three-column table as
                // the first method, but fills it from the second grid.
                List<EA_SYYHC00127Entity> curETY = rdg_EA_SYYHC00127.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                DataTableUC_SB_GY_3LDataTable dt = new DataTableUC_SB_GY_3LDataTable();
                CellEntity cellEntity_Nsrsbh = new CellEntity();
                CellEntity cellEntity_Nsrmc = new CellEntity();
                CellEntity cellEntity_Bsrq = new CellEntity();
                CellEntity cellEntity_Ssqq = new CellEntity();
                CellEntity cellEntity_Ssqz = new CellEntity();

                cellEntity_Nsrsbh.ParameterName = "Nsrsbh";
                cellEntity_Nsrmc.ParameterName = "Nsrmc";
                cellEntity_Bsrq.ParameterName = "Bsrq";
                cellEntity_Ssqq.ParameterName = "Ssqq";
                cellEntity_Ssqz.ParameterName = "Ssqz";
                cellEntity_Nsrsbh.CellDataType = DataType.String;
                cellEntity_Nsrmc.CellDataType = DataType.String;
                cellEntity_Bsrq.CellDataType = DataType.String;
                cellEntity_Ssqq.CellDataType = DataType.String;
                cellEntity_Ssqz.CellDataType = DataType.String;
                cellEntity_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cellEntity_Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                cellEntity_Bsrq.CellValue = Xjllb_Lrrq.Content.ToString();
                cellEntity_Ssqq.CellValue = dtSSKSRQ.ToString("yyyy年MM月dd日");
                cellEntity_Ssqz.CellValue = dtSSJSRQ.ToString("yyyy年MM月dd日");

                cellEntities.Add(cellEntity_Nsrsbh);
                cellEntities.Add(cellEntity_Nsrmc);
                cellEntities.Add(cellEntity_Bsrq);
                cellEntities.Add(cellEntity_Ssqq);
                cellEntities.Add(cellEntity_Ssqz);


                // Rows are chosen by position in the grid, not by any field value. Reordering or
                // inserting grid rows changes which lines get the short form.
                for (int i = 0; i < curETY.Count; i++)
                {
                    switch (i)
                    {
                        // At indexes 0, 15 and 25, only Zj and L1 are filled. L2 and L3 keep the
                        // DataTable's default for a new row, so those lines print with empty
                        // amount cells.
                        case 0:
                        case 15:
                        case 25 :
                            DataRow drRow = dt.NewRow();
                            drRow["Zj"] = curETY[i].ID;
                            drRow["L1"] = curETY[i].L2;
                            dt.Rows.Add(drRow);
                            break;
                        // Every other index copies all three value columns, using the same
                        // one-step shift as the first method.
                        default :
                            DataRow dr = dt.NewRow();
                            dr["Zj"] = curETY[i].ID;
                            dr["L1"] = curETY[i].L2;
                            dr["L2"] = curETY[i].L3;
                            dr["L3"] = curETY[i].L4;
                            dt.Rows.Add(dr);
                            break ;
                    }
                  
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DataSet1" });
                string strPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\Rp_C00127.rdlc";
                AddRdlcToMemoryStream(strPath);
                listReport.Add("现金流量表", new PrintPreviewEntity { ReportPath = strPath, CellEntities = cellEntities, ReportName = "现金流量表" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 打印所有报表对象
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> Fill_Ea_Syyh_Syzqybdb(Dictionary<string, PrintPreviewEntity> listReport)
        {
            try
            {
                // This method follows the same pattern, but with the third grid and a
                // fifteen-column table.
                List<EA_SYYHA06148Entity> curETY = rdg_EA_SYYHA06148.DataSource;
                List<CellEntity> cellEntities = new List<CellEntity>();
                // The fifteen-value-column typed table supplies Zj and L1 to L15 to the rdlc.
                DataTableUC_SB_GY_15LDataTable dt = new DataTableUC_SB_GY_15LDataTable();
                CellEntity cellEntity_Nsrsbh = new CellEntity();
                CellEntity cellEntity_Nsrmc = new CellEntity();
                CellEntity cellEntity_Bsrq = new CellEntity();
                CellEntity cellEntity_Ssqq = new CellEntity();
                CellEntity cellEntity_Ssqz = new CellEntity();

                cellEntity_Nsrsbh.ParameterName = "Nsrsbh";
                cellEntity_Nsrmc.ParameterName = "Nsrmc";
                cellEntity_Bsrq.ParameterName = "Bsrq";
                cellEntity_Ssqq.ParameterName = "Ssqq";
                cellEntity_Ssqz.ParameterName = "Ssqz";
                cellEntity_Nsrsbh.CellDataType = DataType.String;
                cellEntity_Nsrmc.CellDataType = DataType.String;
                cellEntity_Bsrq.CellDataType = DataType.String;
                cellEntity_Ssqq.CellDataType = DataType.String;
                cellEntity_Ssqz.CellDataType = DataType.String;
                cellEntity_Nsrsbh.CellValue = App.SelectedQYXX.QYSH;
                cellEntity_Nsrmc.CellValue = App.SelectedQYXX.QYMC;
                // The report date again comes from this report's own label, so each report can
                // show a different date.
                cellEntity_Bsrq.CellValue = Syzqybdb_Lrrq.Content.ToString();
                cellEntity_Ssqq.CellValue = dtSSKSRQ.ToString("yyyy年MM月dd日");
                cellEntity_Ssqz.CellValue = dtSSJSRQ.ToString("yyyy年MM月dd日");

                cellEntities.Add(cellEntity_Nsrsbh);
                cellEntities.Add(cellEntity_Nsrmc);
                cellEntities.Add(cellEntity_Bsrq);
                cellEntities.Add(cellEntity_Ssqq);
                cellEntities.Add(cellEntity_Ssqz);


                for (int i = 0; i < curETY.Count; i++)
                {
                    DataRow dr = dt.NewRow();
                    dr["Zj"] = curETY[i].ID;
                    // Here L1 is copied unshifted. From then on the mapping skips entity columns
                    // L2 and L10: entity L3 to L9 go to L2 to L8, and entity L11 to L17 go to L9
                    // to L15.
                    dr["L1"] = curETY[i].L1;
                    dr["L2"] = curETY[i].L3;
                    dr["L3"] = curETY[i].L4;
                    dr["L4"] = curETY[i].L5;
                    dr["L5"] = curETY[i].L6;
                    dr["L6"] = curETY[i].L7;
                    dr["L7"] = curETY[i].L8;
                    dr["L8"] = curETY[i].L9;
                    // For example, table column L9 takes entity L11, not L10, because L10 is the
                    // second skipped column.
                    dr["L9"] = curETY[i].L11;
                    dr["L10"] = curETY[i].L12;
                    dr["L11"] = curETY[i].L13;
                    dr["L12"] = curETY[i].L14;
                    dr["L13"] = curETY[i].L15;
                    dr["L14"] = curETY[i].L16;
                    dr["L15"] = curETY[i].L17;
                    dt.Rows.Add(dr);
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);

                // The parameter name is the same DataSet1 as in the other two reports, so each
                // rdlc declares its dataset under that name.
                cellEntities.Add(new CellEntity() { CellDataType = DataType.DataTable, CellValue = ds.Tables[0], ParameterName = "DataSet1" });
                string strPath = AppDomain.CurrentDomain.BaseDirectory + @"PrintWindow\FinanceReports\Rp_A06148.rdlc";
                AddRdlcToMemoryStream(strPath);
                // This entry uses the third of the three distinct keys, so all three reports can
                // sit in one dictionary together.
                listReport.Add("所有者权益变动表", new PrintPreviewEntity { ReportPath = strPath, CellEntities = cellEntities, ReportName = "所有者权益变动表" });

                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
