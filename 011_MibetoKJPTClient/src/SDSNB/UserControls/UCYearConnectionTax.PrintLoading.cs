/*
 * Builds the print preview for the year connection tax control and opens it in a modal window.
 * PrintLoading always starts with a cover page, then calls one builder per visible tab. Each
 * builder reads labels, controls or grid data, copies the values into typed DataTables, wraps them
 * as CellEntity items, calls AddRdlcToMemoryStream with its report path, and adds a
 * PrintPreviewEntity under a fixed display name. One dictionary is passed into each builder and
 * returned, so entries are added in the order of the tab checks. Common.PrintAddSBZT then applies
 * the status text to the set before ReportPrintWindow shows it with dReportStream.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.GeneralWindow.PrintWindow.YearConnection;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.MultiLanguage;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    public partial class UCYearConnectionTax : UserControl
    {
        /// <summary>
        /// Blocks until the preview window closes. If any builder throws, the exception reaches the
        /// caller and no window is shown.
        /// </summary>
        public void PrintLoading()
        {
            try
            {
                // A new dictionary is made on each call. The builders use Dictionary.Add with
                // fixed keys, so reusing one dictionary across calls would throw ArgumentException
                // on the second cover page.
                Dictionary<string, PrintPreviewEntity> listReport = new Dictionary<string, PrintPreviewEntity>();
                
                // The cover page is added unconditionally and first. Period dates are passed as
                // text, for example a start date of 2023-01-01 becomes "2023年01月01日".
                listReport = BuildCoverPage(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                // Each remaining report is included only when its tab is Visible. Hidden and
                // Collapsed tabs are both skipped, and the tab checked here decides which builder
                // runs.
                if (TabRelatedParties.Visibility == Visibility.Visible)
                {
                    listReport = BuildRelatedPartyTable(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                if ( TabReport002Detail.Visibility == Visibility.Visible)
                {
                    listReport = BuildTransactionSummary(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                if (TabPurchaseSales.Visibility == Visibility.Visible)
                {
                    listReport = BuildPurchaseSalesTable(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                if (TabReport004Detail1.Visibility == Visibility.Visible)
                {
                    listReport = BuildLaborReport(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                if (TabLoans.Visibility == Visibility.Visible)
                {
                    listReport = BuildIntangibleAssetsReport(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                if (TabReport006.Visibility == Visibility.Visible)
                {
                    listReport = BuildFixedAssetsReport(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                if (TabAssets.Visibility == Visibility.Visible)
                {
                    listReport = BuildTable7Report(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                if (PrepaymentTab.Visibility == Visibility.Visible)
                {
                    listReport = BuildTable9Report(listReport, periodStartDate.ToString("yyyy年MM月dd日"), periodEndDate.ToString("yyyy年MM月dd日"));
                }
                //申报的时候加载状态
                listReport = Common.PrintAddSBZT( listReport, "已申报");
                // The window receives the finished dictionary together with dReportStream. Each
                // builder calls AddRdlcToMemoryStream with its report path before adding its
                // entry, so those calls come before this point.
                ReportPrintWindow win = new ReportPrintWindow(listReport, dReportStream);
                // ShowDialog is modal, so PrintLoading returns only after the user closes the
                // preview.
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //封面
        private Dictionary<string, PrintPreviewEntity> BuildCoverPage(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Produces a single-row table from the header labels rather than from a grid, so
                // the cover page has exactly one data row no matter what the grids contain.
                List<CellEntity> listCell = new List<CellEntity>();
                //封面
                ZhuBiaoDataTableDataTable dtZhuBiaoDataTable = new ZhuBiaoDataTableDataTable();
                System.Data.DataRow row1 = dtZhuBiaoDataTable.NewRow();
                row1["SSND"] = LabelTaxYear.Content;
                row1["NSRMC"] = LabelTaxpayerName.Content;
                row1["NSRSBH"] = LabelTaxpayerId.Content;
                row1["FDDBR"] = LabelLegalRepresentative.Content;
                row1["LXDH"] = LabelContact.Content;
                // The filing date label is parsed back into a date and reformatted. Content that
                // cannot be parsed throws FormatException, and null content gives
                // DateTime.MinValue, which prints as 0001年01月01日.
                row1["SBRQ"] = Convert.ToDateTime(LabelFilingDate.Content).ToString("yyyy年MM月dd日");
                dtZhuBiaoDataTable.Rows.Add(row1);
                // A DataTable can belong to only one DataSet, so each table gets its own set.
                // Tables[0] hands back the same table just added.
                System.Data.DataSet dsZhuBiaoDataTable = new System.Data.DataSet();
                dsZhuBiaoDataTable.Tables.Add(dtZhuBiaoDataTable);
                // The table is identified to the report by the parameter name "ZhuBiaoDataTable",
                // and that name must match what the report expects.
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsZhuBiaoDataTable.Tables[0], ParameterName = "ZhuBiaoDataTable" });
                string ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_FENGMIAN_PATH;
                AddRdlcToMemoryStream(ReportPath);
                // The key and ReportName are the same string. Adding a second "封面" entry to the
                // same dictionary would throw.
                listReport.Add("封面", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCell, ReportName = "封面" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //关联关系表
        private Dictionary<string, PrintPreviewEntity> BuildRelatedPartyTable(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds table one from ReportGrid001 with one printed row per remaining grid row.
                // An empty grid still yields an entry, just with an empty table.
                List<CellEntity> listCell = new List<CellEntity>();
                // Rows whose BES state is Delete are excluded, so rows marked for deletion in the
                // grid do not appear on paper.
                List<M_SB_NDGLYWWL001Entity> listM_SB_NDGLYWWL001 = ReportGrid001.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();

                List_1DataTableDataTable dtList_1DataTableTable = new List_1DataTableDataTable();
                for (int i = 0; i < listM_SB_NDGLYWWL001.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_1DataTableTable.NewRow();
                    row1["GLFMC"] = listM_SB_NDGLYWWL001[i].GLFMC;
                    row1["NSRSBH"] = listM_SB_NDGLYWWL001[i].NSRSBH;
                    row1["GJDQ"] = listM_SB_NDGLYWWL001[i].GJDQ;
                    row1["DZ"] = listM_SB_NDGLYWWL001[i].DZ;
                    row1["FDDBR"] = listM_SB_NDGLYWWL001[i].FDDBR;
                    // The relationship type is stored as a code and converted to display text
                    // through Common.StrGLLXvalue using InitGLLXdic before it is written to the
                    // row.
                    string GLLXText = Common.StrGLLXvalue(listM_SB_NDGLYWWL001[i].GLGXLX, InitGLLXdic);
                    row1["GLGXLX"] = GLLXText;
                    dtList_1DataTableTable.Rows.Add(row1);
                }
                System.Data.DataSet dsList_1DataTable = new System.Data.DataSet();
                dsList_1DataTable.Tables.Add(dtList_1DataTableTable);
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_1DataTable.Tables[0], ParameterName = "List_1DataTable" });
                string ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_1_PATH;
                AddRdlcToMemoryStream(ReportPath);
                // The entry is keyed by its display name, the same as every other builder, so the
                // window can list it by name.
                listReport.Add("关联关系表(表一)", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCell, ReportName = "关联关系表(表一)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //关联交易汇总表
        private Dictionary<string, PrintPreviewEntity> BuildTransactionSummary(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds table two from two tables: one row per grid detail line, plus a single
                // row of option flags rendered as check glyphs.
                List<CellEntity> listCell = new List<CellEntity>();
                // The filled and empty box characters are written directly into the report, so the
                // report shows a checkbox image without needing boolean formatting.
                string IsYQZBTQZL = "☑";
                string NotYQZBTQZL= "□";
                // IsChecked is a nullable bool. Comparing with == true treats both false and null
                // (indeterminate) as unchecked, giving "□".
                if (RadioAdvanceProvisionYes.IsChecked == true)
                {
                    // The glyph is stored in the control's Tag, which overwrites whatever Tag held
                    // before. The flag row below reads these Tags, so this block must run first.
                    RadioAdvanceProvisionYes.Tag = IsYQZBTQZL;
                }
                else
                {
                    RadioAdvanceProvisionYes.Tag = NotYQZBTQZL;
                }
                if (RadioAdvanceProvisionNo.IsChecked == true)
                {
                    RadioAdvanceProvisionNo.Tag = IsYQZBTQZL;
                }
                else
                {
                    RadioAdvanceProvisionNo.Tag = NotYQZBTQZL;
                }
                // Covers the not-applicable year option. Like the radio pairs, its Tag is
                // recomputed on every print, so the printed glyph always matches the current check
                // state.
                if (CheckYearNotApplicable.IsChecked == true)
                {
                    CheckYearNotApplicable.Tag = IsYQZBTQZL;
                }
                else
                {
                    CheckYearNotApplicable.Tag = NotYQZBTQZL;
                }
                // Covers the cost-sharing pair. Two radios in a group normally give one "☑" and
                // one "□", but each control is evaluated independently here.
                if (RadioCostSharingYes.IsChecked == true)
                {
                    RadioCostSharingYes.Tag = IsYQZBTQZL;
                }
                else
                {
                    RadioCostSharingYes.Tag = NotYQZBTQZL;
                }
                if (RadioCostSharingNo.IsChecked == true)
                {
                    RadioCostSharingNo.Tag = IsYQZBTQZL;
                }
                else
                {
                    RadioCostSharingNo.Tag = NotYQZBTQZL;
                }
                // The grid's DataSource is used as is, without the Delete-state filter applied to
                // the other grids.
                List<M_SB_NDGLYWWL002MXEntity> listM_SB_NDGLYWWL002MXEntity = ReportGrid002Detail.DataSource;
                List_2DataTableDataTable dtList_2DataTable = new List_2DataTableDataTable();
                List_2MXDataTableDataTable dtList_2MXDataTable = new List_2MXDataTableDataTable();
                // Each detail entity becomes one row. Amount and ratio fields are copied as they
                // are, so any formatting of percentages is left to the report.
                for (int i = 0; i < listM_SB_NDGLYWWL002MXEntity.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_2DataTable.NewRow();
                    row1["JYLX"] = listM_SB_NDGLYWWL002MXEntity[i].JYLX;
                    row1["JYZJE"] = listM_SB_NDGLYWWL002MXEntity[i].JYZJE;
                    row1["GLJYJE"] = listM_SB_NDGLYWWL002MXEntity[i].GLJYJE;
                    row1["GLJYBL"] = listM_SB_NDGLYWWL002MXEntity[i].GLJYBL;
                    row1["JWGLJYJE"] = listM_SB_NDGLYWWL002MXEntity[i].JWGLJYJE;
                    row1["JWGLJYBL"] = listM_SB_NDGLYWWL002MXEntity[i].JWGLJYBL;
                    row1["JWGLJYBL2"] = listM_SB_NDGLYWWL002MXEntity[i].JWGLJYBL2;
                    row1["JNGLJYJE"] = listM_SB_NDGLYWWL002MXEntity[i].JNGLJYJE;
                    row1["JNGLJYBL"] = listM_SB_NDGLYWWL002MXEntity[i].JNGLJYBL;
                    row1["JNGLJYBL2"] = listM_SB_NDGLYWWL002MXEntity[i].JNGLJYBL2;
                    dtList_2DataTable.Rows.Add(row1);
                }
                // Exactly one row carries the five option glyphs. Its columns map to the Tags set
                // above, for example ZBTQZL_1 gets the glyph from RadioAdvanceProvisionYes.
                System.Data.DataRow row2 = dtList_2MXDataTable.NewRow();
                row2["ZBTQZL_1"] = RadioAdvanceProvisionYes.Tag;
                row2["ZBTQZL_2"] = RadioAdvanceProvisionNo.Tag;
                row2["MCZBTQZL"] = CheckYearNotApplicable.Tag;
                row2["FTXY_1"] = RadioCostSharingYes.Tag;
                row2["FTXY_2"] = RadioCostSharingNo.Tag;
                dtList_2MXDataTable.Rows.Add(row2);
                System.Data.DataSet dsList_2DataTable = new System.Data.DataSet();
                System.Data.DataSet dsList_2MXDataTableDataTable = new System.Data.DataSet();
                dsList_2DataTable.Tables.Add(dtList_2DataTable);
                dsList_2MXDataTableDataTable.Tables.Add(dtList_2MXDataTable);
                // Two cells go into one entry, one for the detail table and one for the flag
                // table, each under its own parameter name.
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_2DataTable.Tables[0], ParameterName = "List_2DataTable" });
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_2MXDataTableDataTable.Tables[0], ParameterName = "List_2MXDataTable" });
                string ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_2_PATH;
                AddRdlcToMemoryStream(ReportPath);
                // Registered after both tables are built, under the table two key.
                listReport.Add("关联交易汇总表(表二)", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCell, ReportName = "关联交易汇总表(表二)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //购销表
        private Dictionary<string, PrintPreviewEntity> BuildPurchaseSalesTable(Dictionary<string, PrintPreviewEntity> listReport, string SSQQ, string SSQZ)
        {
            try
            {
                // Builds table three from six detail grids, each mapped to its own DataTable and
                // parameter name.
                List<CellEntity> listCell = new List<CellEntity>();

                // The first two grids are taken whole with no state filter, while grids three to
                // six drop rows whose BES state is Delete.
                List<M_SB_NDGLYWWL003MX1Entity> listM_SB_NDGLYWWL003MX1 = ReportGrid003Detail1.DataSource;
                List<M_SB_NDGLYWWL003MX2Entity> listM_SB_NDGLYWWL003MX2 = ReportGrid003Detail2.DataSource;
                List<M_SB_NDGLYWWL003MX3Entity> listM_SB_NDGLYWWL003MX3 = ReportGrid003Detail3.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX4Entity> listM_SB_NDGLYWWL003MX4 = ReportGrid003Detail4.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX5Entity> listM_SB_NDGLYWWL003MX5 = ReportGrid003Detail5.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List<M_SB_NDGLYWWL003MX6Entity> listM_SB_NDGLYWWL003MX6 = ReportGrid003Detail6.DataSource.Where(q => q.BES != BaseEntity.BaseEntityState.Delete).ToList();
                List_3MX1DataTableDataTable dtList_3MX1DataTable = new List_3MX1DataTableDataTable();
                List_3MX2DataTableDataTable dtList_3MX2DataTable = new List_3MX2DataTableDataTable();
                List_3MX3DataTableDataTable dtList_3MX3DataTable = new List_3MX3DataTableDataTable();
                List_3MX4DataTableDataTable dtList_3MX4DataTable = new List_3MX4DataTableDataTable();
                List_3MX5DataTableDataTable dtList_3MX5DataTable = new List_3MX5DataTableDataTable();
                List_3MX6DataTableDataTable dtList_3MX6DataTable = new List_3MX6DataTableDataTable();
                // Each of the six loops copies one grid into its matching table. An empty grid
                // simply leaves that table with no rows.
                for (int i = 0; i < listM_SB_NDGLYWWL003MX1.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_3MX1DataTable.NewRow();
                    row1["JE1"] = listM_SB_NDGLYWWL003MX1[i].JE1;
                    row1["JE2"] = listM_SB_NDGLYWWL003MX1[i].JE2;
                    dtList_3MX1DataTable.Rows.Add(row1);
                }
                // The second grid carries paired related and non-related amounts for two trade
                // categories, copied column for column.
                for (int i = 0; i < listM_SB_NDGLYWWL003MX2.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_3MX2DataTable.NewRow();
                    row1["LLJGGLJE"] = listM_SB_NDGLYWWL003MX2[i].LLJGGLJE;
                    row1["LLJGFGLJE"] = listM_SB_NDGLYWWL003MX2[i].LLJGFGLJE;
                    row1["QTMYFSGLJE"] = listM_SB_NDGLYWWL003MX2[i].QTMYFSGLJE;
                    row1["QTMYFSFGLJE"] = listM_SB_NDGLYWWL003MX2[i].QTMYFSFGLJE;
                    dtList_3MX2DataTable.Rows.Add(row1);
                }
                // Grid three rows include a pricing method value taken from the entity's
                // PriceFunctionValue.
                for (int i = 0; i < listM_SB_NDGLYWWL003MX3.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_3MX3DataTable.NewRow();
                    row1["JWGLFFMC"] = listM_SB_NDGLYWWL003MX3[i].JWGLFFMC;
                    row1["GJDQ"] = listM_SB_NDGLYWWL003MX3[i].GJDQ;
                    row1["JYJE"] = listM_SB_NDGLYWWL003MX3[i].JYJE;
                    row1["PriceFunctionValue"] = listM_SB_NDGLYWWL003MX3[i].PriceFunctionValue;
                    row1["BZ"] = listM_SB_NDGLYWWL003MX3[i].BZ;
                    dtList_3MX3DataTable.Rows.Add(row1);
                }
                // Grid four rows have no pricing method value of their own.
                for (int i = 0; i < listM_SB_NDGLYWWL003MX4.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_3MX4DataTable.NewRow();
                    row1["FJWGLFFMC"] = listM_SB_NDGLYWWL003MX4[i].FJWGLFFMC;
                    row1["GJDQ"] = listM_SB_NDGLYWWL003MX4[i].GJDQ;
                    row1["JYJE"] = listM_SB_NDGLYWWL003MX4[i].JYJE;
                    // A full-width dash pair is written as the pricing method so the column shows
                    // a placeholder instead of a blank.
                    row1["PriceFunctionValue"] = "－－";
                    row1["BZ"] = listM_SB_NDGLYWWL003MX4[i].BZ;
                    dtList_3MX4DataTable.Rows.Add(row1);
                }
                // Grid five has the same layout as grid three, including its own pricing method
                // value.
                for (int i = 0; i < listM_SB_NDGLYWWL003MX5.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_3MX5DataTable.NewRow();
                    row1["JWGLFFMC"] = listM_SB_NDGLYWWL003MX5[i].JWGLFFMC;
                    row1["GJDQ"] = listM_SB_NDGLYWWL003MX5[i].GJDQ;
                    row1["JYJE"] = listM_SB_NDGLYWWL003MX5[i].JYJE;
                    row1["PriceFunctionValue"] = listM_SB_NDGLYWWL003MX5[i].PriceFunctionValue;
                    row1["BZ"] = listM_SB_NDGLYWWL003MX5[i].BZ;
                    dtList_3MX5DataTable.Rows.Add(row1);
                }
                // Grid six mirrors grid four, using the FJWGLFFMC name field and the same dash
                // placeholder.
                for (int i = 0; i < listM_SB_NDGLYWWL003MX6.Count; i++)
                {
                    System.Data.DataRow row1 = dtList_3MX6DataTable.NewRow();
                    row1["FJWGLFFMC"] = listM_SB_NDGLYWWL003MX6[i].FJWGLFFMC;
                    row1["GJDQ"] = listM_SB_NDGLYWWL003MX6[i].GJDQ;
                    row1["JYJE"] = listM_SB_NDGLYWWL003MX6[i].JYJE;
                    // Uses the same placeholder as grid four, so these two tables share one column
                    // shape with grids three and five.
                    row1["PriceFunctionValue"] = "－－";
                    row1["BZ"] = listM_SB_NDGLYWWL003MX6[i].BZ;
                    dtList_3MX6DataTable.Rows.Add(row1);
                }
                // Six separate DataSets are needed because a DataTable can be attached to only one
                // set at a time.
                System.Data.DataSet dsList_3MX1DataTable = new System.Data.DataSet();
                System.Data.DataSet dsList_3MX2DataTable = new System.Data.DataSet();
                System.Data.DataSet dsList_3MX3DataTable = new System.Data.DataSet();
                System.Data.DataSet dsList_3MX4DataTable = new System.Data.DataSet();
                System.Data.DataSet dsList_3MX5DataTable = new System.Data.DataSet();
                System.Data.DataSet dsList_3MX6DataTable = new System.Data.DataSet();
                dsList_3MX1DataTable.Tables.Add(dtList_3MX1DataTable);
                dsList_3MX2DataTable.Tables.Add(dtList_3MX2DataTable);
                dsList_3MX3DataTable.Tables.Add(dtList_3MX3DataTable);
                dsList_3MX4DataTable.Tables.Add(dtList_3MX4DataTable);
                dsList_3MX5DataTable.Tables.Add(dtList_3MX5DataTable);
                dsList_3MX6DataTable.Tables.Add(dtList_3MX6DataTable);
                // The cell order follows MX1 to MX6. Each parameter name must match the table name
                // the report expects.
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_3MX1DataTable.Tables[0], ParameterName = "List_3MX1DataTable" });
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_3MX2DataTable.Tables[0], ParameterName = "List_3MX2DataTable" });
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_3MX3DataTable.Tables[0], ParameterName = "List_3MX3DataTable" });
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_3MX4DataTable.Tables[0], ParameterName = "List_3MX4DataTable" });
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_3MX5DataTable.Tables[0], ParameterName = "List_3MX5DataTable" });
                listCell.Add(new CellEntity() { CellDataType = DataType.Bytes, CellValue = dsList_3MX6DataTable.Tables[0], ParameterName = "List_3MX6DataTable" });
                string ReportPath = CommonInfowithChina.CONS_UC_PRINT_YEARCONNECTIONTAX_LIST_3_PATH;
                // The report path is registered before the entry is added, as in the other
                // builders.
                AddRdlcToMemoryStream(ReportPath);
                // Added under the table three key, which is also its ReportName. Any exception in
                // this method propagates out of PrintLoading.
                listReport.Add("购销表(表三)", new PrintPreviewEntity() { ReportPath = ReportPath, CellEntities = listCell, ReportName = "购销表(表三)" });
                return listReport;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
