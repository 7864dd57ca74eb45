/*
 * Gathers the income-tax return data shown in this control into printable reports and opens a
 * modal print preview. PrintLoading derives the IsWXQY flag from two check boxes. It then fills
 * one dictionary of report name to PrintPreviewEntity, one visible tab at a time. Each
 * ReportPrintClass filler, and the local ReportJMQYBGB, receives the dictionary and returns it, so
 * the result is reassigned after every call. The finished dictionary is stamped with the
 * declaration status and handed, with the shared dReportStream, to ReportPrintWindow.
 * ReportJMQYBGB builds one header row and four detail tables from the grids, skipping rows marked
 * Deleted.
 */
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.SDSJB.PrintWindow;
using Mibeto.KJPT.ClientEntity;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxA.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxA : UserControl
    {
        #region >>打印

        /// <summary>
        /// 2015所得税报表打印方法
        /// </summary>
        private void PrintLoading()
        {
            try
            {
                // Starts empty and accumulates across every branch below, so a report appears only
                // if its tab is visible.
                Dictionary<string, PrintPreviewEntity> listPrintReport = new Dictionary<string, PrintPreviewEntity>();
                // Holds the report class passed to the main-table filler; the allocation-detail
                // branch overwrites it, and the attachment fillers take none.
                FinancePrintReportClassEntity listType = FinancePrintReportClassEntity.SDS_SB_QYSDSND2014Entity;

                // Read once here and passed only to the allocation-detail filler.
                string str_FZJG = this.txtQYSDS_FZJGSDSFPB_2014_NSRMC.Text;

                // IsWXQY is a field and keeps its value between calls: ISXXWLQY checked gives 0,
                // NOTXXWLQY checked gives 1, both unchecked gives 2. If both are checked, the
                // second test wins and the value is 1. If either IsChecked is null and the other
                // is not true, none of the tests match and the earlier value stays.
                if (this.ISXXWLQY.IsChecked == true) { IsWXQY = 0; }
                if (this.NOTXXWLQY.IsChecked == true) { IsWXQY = 1; }
                if (this.NOTXXWLQY.IsChecked == false && this.ISXXWLQY.IsChecked == false)
                {
                    IsWXQY = 2;
                }


                // Every filler gets the period start and end as text such as 2015年01月01日. The main
                // table is the only filler that also receives IsWXQY.
                if (tcCorporateIncomeTaxA.Visibility == Visibility.Visible)
                {
                    //居民
                    listType = FinancePrintReportClassEntity.SDS_SB_QYSDSND2014Entity;
                    //主表的 
                    listPrintReport = ReportPrintClass.Fill2014SDS_A(IsWXQY, listPrintReport, listType, rdgIncomeTaxA_ZB, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"), dReportStream);
                }

                // The allocation-detail filler reads two grids plus the branch name captured
                // above.
                if (tiIncomeTaxAllocationTable2014MX.Visibility == Visibility.Visible)
                {
                    listType = FinancePrintReportClassEntity.SDSMXB;
                    listPrintReport = ReportPrintClass.Fill2014SDS_MX(listPrintReport, str_FZJG, listType, rdgIncomeTaxA_FZJGFPBMX1, rdgIncomeTaxA_FZJGFPBMX2, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"), dReportStream);
                }



                // Attachment 1 is added only when its tab is visible, under the same rule as the
                // other sections.
                if (tiQuarterlyReportA2015FB1.Visibility == Visibility.Visible)
                {


                    listPrintReport = ReportPrintClass.Fill2015SDS_A_FB1(listPrintReport, rdgIncomeTaxA_FB1, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"), dReportStream);



                }

                if (tiQuarterlyReportA2015FB2.Visibility == Visibility.Visible)
                {

                    // Attachment 2 uses the filler with the _JS suffix; it takes the same
                    // arguments as the other attachment fillers.
                    listPrintReport = ReportPrintClass.Fill2015SDS_A_FB2_JS(listPrintReport, rdgIncomeTaxA_FB2, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"), dReportStream);

                }

                if (tiQuarterlyReportA2015FB3.Visibility == Visibility.Visible)
                {

                    listPrintReport = ReportPrintClass.Fill2015SDS_A_FB3(listPrintReport, rdgIncomeTaxA_FB3, SSKSRQ.ToString("yyyy年MM月dd日"), SSJSRQ.ToString("yyyy年MM月dd日"), dReportStream);

                }
                // The foreign-participation report is built locally rather than by
                // ReportPrintClass; see ReportJMQYBGB.
                if (tiM_SB_JMQYCGWGQYXXBGB.Visibility == Visibility.Visible)
                {
                    listPrintReport = ReportJMQYBGB(listPrintReport);
                }
                // Runs after all sections are added, so the status looked up for the selected
                // enterprise and this return's code covers every report in the dictionary.
                listPrintReport = Common.PrintAddSBZT(listPrintReport, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][this.str_SDSA_PZZLDM].SBZT_MC);
                ReportPrintWindow rpw = new ReportPrintWindow(listPrintReport, dReportStream);
                // ShowDialog blocks until the preview window is closed, so PrintLoading returns
                // only after printing is done or cancelled.
                rpw.ShowDialog();


            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// 加载居民企业参股外国企业信息报告表数据
        /// </summary>
        /// <param name="listReport"></param>
        /// <returns></returns>
        private Dictionary<string, PrintPreviewEntity> ReportJMQYBGB(Dictionary<string, PrintPreviewEntity> listReport)
        {
            // Collects one CellEntity per DataTable; the report receives five tables in all, one
            // header table and four detail tables.
            List<CellEntity> listCellEntity = new List<CellEntity>();
            //1 参股情况的信息
            List<JMQYCGWGQYXXBGB_MX1Entity> listMX1 = rdgJMQYCGWGQYXXBGB_MX1.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
            //2 构造人员
            List<JMQYCGWGQYXXBGB_MX2Entity> listMX2 = rdgJMQYCGWGQYXXBGB_MX2.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
            //3 持有股份
            List<JMQYCGWGQYXXBGB_MX3Entity> listMX3 = rdgJMQYCGWGQYXXBGB_MX3.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();
            //4 持有股份转让变更情况
            List<JMQYCGWGQYXXBGB_MX4Entity> listMX4 = rdgJMQYCGWGQYXXBGB_MX4.DataSource.Where(q => q.BES != Mibeto.KJPT.ClientEntity.BaseEntity.BaseEntityState.Deleted).ToList();

            //构造打印数据
            Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_BTDataTable dt_JMQYCGWGQYXXBGB_BT = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_BTDataTable();
            // Each typed table has the columns that the row assignments below write by name; a
            // column name missing from a table would throw at assignment.
            Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX1DataTable dt_JMQYCGWGQYXXBGB_MX1 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX1DataTable();
            Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX2DataTable dt_JMQYCGWGQYXXBGB_MX2 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX2DataTable();
            Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX3DataTable dt_JMQYCGWGQYXXBGB_MX3 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX3DataTable();
            Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX4DataTable dt_JMQYCGWGQYXXBGB_MX4 = new Mibeto.KJPT.Client.GeneralWindow.PrintWindow.daIncomeTax.DT_JMQYCGWGQYXXBGB_MX4DataTable();

            //主表
            System.Data.DataRow drBT = dt_JMQYCGWGQYXXBGB_BT.NewRow();
            // Content must be non-null here, or ToString throws before any row is built.
            drBT["SSRQ"] = this.lbSSRQ.Content.ToString();
            drBT["QYMC"] = this.txtQYMC.Text.Trim();
            drBT["NSRSBH"] = this.txtQYSH.Text.Trim();
            drBT["WGQYMC"] = this.txtWGQYMC.Text.Trim();
            drBT["WGQYMC_WW"] = this.txtWGQYMC_WW.Text.Trim();
            drBT["SZGNSRSBH"] = this.txtWGQYSH.Text.Trim();
            drBT["CLD"] = this.txtCLD.Text.Trim();
            drBT["CLD_WW"] = this.txtCLD_WW.Text.Trim();
            drBT["ZYYWLX"] = this.txtZYYWLX.Text.Trim();
            drBT["BGRCGBL"] = this.txtBGRCGBL.Text.Trim();
            // The header table always holds exactly one row, even when every text box is empty.
            dt_JMQYCGWGQYXXBGB_BT.Rows.Add(drBT);

            //1
            foreach (var mx1 in listMX1)
            {
                // A row is added for each remaining grid entry, even if all its fields are empty.
                DataRow drMX1 = dt_JMQYCGWGQYXXBGB_MX1.NewRow();
                // Empty or null fields are left unset, so the column keeps its default and the
                // report shows a blank cell.
                if (!string.IsNullOrEmpty(mx1.CGGDMC))
                    drMX1["CGGDMC"] = mx1.CGGDMC;
                if (!string.IsNullOrEmpty(mx1.CGGDMC_WW))
                    drMX1["CGGDMC_WW"] = mx1.CGGDMC_WW;
                if (!string.IsNullOrEmpty(mx1.JZDHCLD))
                    drMX1["JZDHCLD"] = mx1.JZDHCLD;
                if (!string.IsNullOrEmpty(mx1.JZDHCLD_WW))
                    drMX1["JZDHCLD_WW"] = mx1.JZDHCLD_WW;
                // Presence is tested on the key, but the display value is what is printed.
                if (!string.IsNullOrEmpty(mx1.CGLXKey))
                    drMX1["CGLX"] = mx1.CGLXValue;
                if (!string.IsNullOrEmpty(mx1.CGBL))
                    drMX1["CGBL"] = mx1.CGBL;
                // The stored string is parsed by Convert.ToDateTime with the current culture. For
                // example, "2015-03-08" prints as 2015年03月08日. Text that cannot be parsed throws
                // FormatException.
                if (!string.IsNullOrEmpty(mx1.QSRQ))
                    drMX1["QSRQ"] = Convert.ToDateTime(mx1.QSRQ).ToString("yyyy年MM月dd日");
                dt_JMQYCGWGQYXXBGB_MX1.Rows.Add(drMX1);
            }
            //2
            foreach (var mx2 in listMX2)
            {
                DataRow drMX2 = dt_JMQYCGWGQYXXBGB_MX2.NewRow();
                if (!string.IsNullOrEmpty(mx2.ZGJMGRXM))
                    drMX2["ZGJMGRXM"] = mx2.ZGJMGRXM;
                if (!string.IsNullOrEmpty(mx2.ZGJNCZD))
                    drMX2["ZGJNCZD"] = mx2.ZGJNCZD;
                if (!string.IsNullOrEmpty(mx2.ZJZLValue))
                    drMX2["ZJZL"] = mx2.ZJZLValue;
                if (!string.IsNullOrEmpty(mx2.SFSBH))
                    drMX2["SFSBH"] = mx2.SFSBH;
                if (!string.IsNullOrEmpty(mx2.ZW))
                    drMX2["ZW"] = mx2.ZW;
                // The tenure column is written only when both dates are present, for example
                // 2015年01月01日至2015年12月31日. If only one date is filled, the cell stays blank.
                if (!string.IsNullOrEmpty(mx2.RZRQ_Q) && !string.IsNullOrEmpty(mx2.RZRQ_Z))
                    drMX2["RZQZRQ"] = Convert.ToDateTime(mx2.RZRQ_Q).ToString("yyyy年MM月dd日") + "至" + Convert.ToDateTime(mx2.RZRQ_Z).ToString("yyyy年MM月dd日");
                dt_JMQYCGWGQYXXBGB_MX2.Rows.Add(drMX2);
            }
            //3
            foreach (var mx3 in listMX3)
            {
                DataRow drMX3 = dt_JMQYCGWGQYXXBGB_MX3.NewRow();
                // As in table 1, a type column is chosen by its key but filled with its display
                // value.
                if (!string.IsNullOrEmpty(mx3.BSGGFLXKey))
                    drMX3["BSGGFLX"] = mx3.BSGGFLXValue;
                // The trade date goes through the same parse and format step, so an unparseable
                // string aborts the whole report build.
                if (!string.IsNullOrEmpty(mx3.JYRQ))
                    drMX3["JYRQ"] = Convert.ToDateTime(mx3.JYRQ).ToString("yyyy年MM月dd日");
                if (!string.IsNullOrEmpty(mx3.SGFS))
                    drMX3["SGFS"] = mx3.SGFS;
                if (!string.IsNullOrEmpty(mx3.SGQCGFE))
                    drMX3["SGQCGFE"] = mx3.SGQCGFE;
                if (!string.IsNullOrEmpty(mx3.SGHCGFE))
                    drMX3["SGHCGFE"] = mx3.SGHCGFE;
                dt_JMQYCGWGQYXXBGB_MX3.Rows.Add(drMX3);
            }
            //4
            foreach (var mx4 in listMX4)
            {
                // Table 4 mirrors table 3 for disposals: a type, a date, a method, and the holding
                // before and after.
                DataRow drMX4 = dt_JMQYCGWGQYXXBGB_MX4.NewRow();
                if (!string.IsNullOrEmpty(mx4.BCZGFLXKey))
                    drMX4["BCZGFLX"] = mx4.BCZGFLXValue;
                if (!string.IsNullOrEmpty(mx4.CZRQ))
                    drMX4["CZRQ"] = Convert.ToDateTime(mx4.CZRQ).ToString("yyyy年MM月dd日");
                if (!string.IsNullOrEmpty(mx4.CZFS))
                    drMX4["CZFS"] = mx4.CZFS;
                if (!string.IsNullOrEmpty(mx4.CZQCGFE))
                    drMX4["CZQCGFE"] = mx4.CZQCGFE;
                if (!string.IsNullOrEmpty(mx4.CZHCGFE))
                    drMX4["CZHCGFE"] = mx4.CZHCGFE;
                dt_JMQYCGWGQYXXBGB_MX4.Rows.Add(drMX4);
            }
            // Each table is placed in a DataSet of its own. Tables[0] below returns that same
            // table instance, not a copy.
            System.Data.DataSet myBT = new System.Data.DataSet();
            System.Data.DataSet myMX1 = new System.Data.DataSet();
            System.Data.DataSet myMX2 = new System.Data.DataSet();
            System.Data.DataSet myMX3 = new System.Data.DataSet();
            System.Data.DataSet myMX4 = new System.Data.DataSet();

            myBT.Tables.Add(dt_JMQYCGWGQYXXBGB_BT);
            myMX1.Tables.Add(dt_JMQYCGWGQYXXBGB_MX1);
            myMX2.Tables.Add(dt_JMQYCGWGQYXXBGB_MX2);
            myMX3.Tables.Add(dt_JMQYCGWGQYXXBGB_MX3);
            myMX4.Tables.Add(dt_JMQYCGWGQYXXBGB_MX4);

            // ParameterName is the name under which each table is handed to the report; it repeats
            // the table's own name.
            listCellEntity.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = myBT.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_BT" });
            listCellEntity.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = myMX1.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX1" });
            listCellEntity.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = myMX2.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX2" });
            listCellEntity.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = myMX3.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX3" });
            listCellEntity.Add(new CellEntity() { CellDataType = DataType.TableType, CellValue = myMX4.Tables[0], ParameterName = "DT_JMQYCGWGQYXXBGB_MX4" });
            // The report definition is resolved against the application base directory, so the
            // rdlc file must be deployed under PrintWindow\SDSReports.
            string str_path = AppDomain.CurrentDomain.BaseDirectory + "PrintWindow\\SDSReports\\Rp_JMQYCGWGQYXXBGB.rdlc";
            // Called with the same path before the entry is registered, so the report definition
            // is handled through the shared report stream before ReportPrintWindow receives
            // dReportStream.
            AddRdlcToMemoryStream(str_path);
            // Dictionary.Add throws ArgumentException if this name is already a key, so the method
            // can add this report only once to a given dictionary.
            listReport.Add("居民企业参股外国企业信息报告表", new PrintPreviewEntity() { ReportPath = str_path, CellEntities = listCellEntity, ReportName = "居民企业参股外国企业信息报告表" });
            return listReport;
        }
        #endregion << 打印 
    }
}
