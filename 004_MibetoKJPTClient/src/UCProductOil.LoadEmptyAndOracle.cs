/*
 * Builds the set of report grids for the product-oil form, either from blank templates or filled
 * with stored records, and places a grid into a panel. Both loaders first clear
 * ReportHelper.dLoadingReports. They then create the main table grid, three sub-table grids and a
 * detail grid, and return them in a dictionary keyed by template name. The stored-data loader
 * fetches each table's rows filtered by _CZWDBH and copies their non-null values onto the template
 * rows index by index before generating each grid. It also rebuilds the shared dZSPMXX item
 * dictionary from header records and writes item names and rates into the FB2 and FB3 headers,
 * while the blank loader reads dZSPMXX as it stands. SetReportPanel is then applied to each grid
 * to position it, hook its events and register it by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity.CQS;
using Mibeto.KJPT.ClientBLL.CQS102;
using Mibeto.KJPT.Exceptions;
using Mibeto.KJPT.Client.Common;
using Mibeto.KJPT.Client.Validators;
using Mibeto.KJPT.Client.MibetoService;
using PTALib;
using TELVEREN.SYS.Client.KJPT.Common;

namespace Mibeto.KJPT.Client
{
    /// <summary>
    /// UCProductOil.xaml 的交互逻辑
    /// </summary>
    public partial class UCProductOil : UserControl
    {
        /// <summary>
        /// Puts the grid into the given row of the panel and subscribes CellValueChange on every
        /// grid. Only the grid whose Name equals JMSBMXModelName also gets CellMouseDoubleClick. It
        /// then marks the grid as initialized and registers it in this control's namescope so it
        /// can be looked up by name.
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                
                // Each call adds one more subscription, so this method is meant to run once per
                // grid instance.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);

                // The name test decides which grid reacts to double clicks; a grid loaded under
                // another key gets value-change handling only.
                if (reportDataGrid.Name == JMSBMXModelName)
                {
                    reportDataGrid.CellMouseDoubleClick += new ReportDataGrid<T>.CellMouseDoubleClickHandler(CellMouseDoubleClick);
                }

                reportDataGrid.FormTheInitialization = false;//reportDataGrid初始化完成

                // WPF's RegisterName throws ArgumentException when the name is already registered
                // in this namescope, so each grid name can be placed only once per control.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds every grid from its template alone, with no stored data. dTemplate must hold the
        /// keys ProductOilZB, ProductOilFB1, ProductOilFB2, ProductOilFB3 and the value of
        /// JMSBMXModelName, or the indexer throws KeyNotFoundException. The result maps the same
        /// keys to the grids, typed as object, so callers cast back to ReportDataGrid&lt;T&gt;.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // The shared dLoadingReports collection is emptied so each load starts without
                // entries from an earlier one.
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> result = new Dictionary<string, object>();

                #region 成品油(主表)
                // MBNR is the template content for this table, and IsReadOnly is passed straight
                // through to the generated grid.
                ReportDataGrid<ProductOilZBEntity> GridProductOilZB = ReportHelper.GenerateForm<ProductOilZBEntity>("ProductOilZB", "ProductOilZB", dTemplate["ProductOilZB"].MBNR, IsReadOnly);

                // Eleven cells, "21" through "31", are aligned under two keys: those under "1" to
                // the left and those under "2" to the right. The same block is repeated in
                // ReportLoadingFromOracle, so a layout change has to be made in both places.
                GridProductOilZB.SetCellAlignment("1", "21", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "22", TextAlignment.Left);
                
                GridProductOilZB.SetCellAlignment("1", "23", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "24", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "25", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "26", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "27", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "28", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "29", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "30", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "31", TextAlignment.Left);


                GridProductOilZB.SetCellAlignment("2", "21", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "22", TextAlignment.Right);
                
                GridProductOilZB.SetCellAlignment("2", "23", TextAlignment.Right);
                
                GridProductOilZB.SetCellAlignment("2", "24", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "25", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "26", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "27", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "28", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "29", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "30", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "31", TextAlignment.Right);
                result.Add("ProductOilZB", GridProductOilZB);
                #endregion

                #region 成品油(分表1)
                // The three sub-tables get no alignment overrides and keep whatever the template
                // defines.
                ReportDataGrid<ProductOilFB1Entity> GridProductOilFB1 = ReportHelper.GenerateForm<ProductOilFB1Entity>("ProductOilFB1", "ProductOilFB1", dTemplate["ProductOilFB1"].MBNR, IsReadOnly);
                result.Add("ProductOilFB1", GridProductOilFB1);
                #endregion

                #region 成品油(分表2)
                ReportDataGrid<ProductOilFB2Entity> GridProductOilFB2 = ReportHelper.GenerateForm<ProductOilFB2Entity>("ProductOilFB2", "ProductOilFB2", dTemplate["ProductOilFB2"].MBNR, IsReadOnly);
                result.Add("ProductOilFB2", GridProductOilFB2);
                #endregion

                #region 成品油(分表3)
                ReportDataGrid<ProductOilFB3Entity> GridProductOilFB3 = ReportHelper.GenerateForm<ProductOilFB3Entity>("ProductOilFB3", "ProductOilFB3", dTemplate["ProductOilFB3"].MBNR, IsReadOnly);
                result.Add("ProductOilFB3", GridProductOilFB3);
                #endregion

                #region 成品油（表体）
                // The detail grid's starting rows come from dZSPMXX, which this method does not
                // refresh. It therefore holds whatever the last ReportLoadingFromOracle call, or
                // other code, put there; if that was never filled, the rows come from its current
                // contents only.
                List<LiquorJMSBMXEntity> ZYLLDTXFSList = ReportCommon.InitXFSJMSBMXDataGrid(dZSPMXX);
                // Unlike the four grids above, this overload receives an initial row list.
                ReportDataGrid<LiquorJMSBMXEntity> GridLiquorJMSBMX = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(JMSBMXModelName, JMSBMXModelName, dTemplate[JMSBMXModelName].MBNR, ZYLLDTXFSList, IsReadOnly);
                result.Add(JMSBMXModelName, GridLiquorJMSBMX);
                #endregion

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads each table the same way: fetch the stored rows for _CZWDBH, get the template rows
        /// from MBNR, overlay the stored values by position, then generate the grid from the filled
        /// list. dTemplate needs the same five keys as in ReportLoadingFromNull.
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear();
                Dictionary<string, object> result = new Dictionary<string, object>();
                #region 成品油(主表)
                // When the fetch returns null, the loop is skipped and the grid shows the plain
                // template rows.
                List<SB_XFS_CPYZBEntity> ProductOilZBList = ScreenSB_XFS_CPYZB(new SB_XFS_CPYZBEntity { CZWDBH = _CZWDBH });
                // Stored row i is written onto template row i, so stored rows must come back in
                // template order. A result with more rows than the template would throw
                // ArgumentOutOfRangeException at ProductOilZBModeList[i].
                List<ProductOilZBEntity> ProductOilZBModeList = ReportHelper.GetTemplate<ProductOilZBEntity>("ProductOilZB", dTemplate["ProductOilZB"].MBNR);
                if (ProductOilZBList != null)
                {
                    for (int i = 0; i < ProductOilZBList.Count; i++)
                    {
                        // Text fields are copied only when non-empty and other fields only when
                        // non-null, so template defaults survive for any missing value. Non-text
                        // values reach the template row as the text produced by ToString.
                        if (!string.IsNullOrEmpty(ProductOilZBList[i].ZJ))
                            ProductOilZBModeList[i].ZJ = ProductOilZBList[i].ZJ;
                        // The stored BBXMMC goes into the template's Project property, not into a
                        // property of the same name.
                        if (!string.IsNullOrEmpty(ProductOilZBList[i].BBXMMC))
                            ProductOilZBModeList[i].Project = ProductOilZBList[i].BBXMMC;
                        if (ProductOilZBList[i].DZSL != null)
                            ProductOilZBModeList[i].DZSL = ProductOilZBList[i].DZSL.ToString();
                        if (ProductOilZBList[i].BLSLS != null)
                            ProductOilZBModeList[i].BLSLS = ProductOilZBList[i].BLSLS.ToString();
                        if (ProductOilZBList[i].XSSL != null)
                            ProductOilZBModeList[i].XSSL = ProductOilZBList[i].XSSL.ToString();
                        if (ProductOilZBList[i].XSE != null)
                            ProductOilZBModeList[i].XSE = ProductOilZBList[i].XSE.ToString();
                        if (ProductOilZBList[i].YNSE != null)
                            ProductOilZBModeList[i].YNSE = ProductOilZBList[i].YNSE.ToString();

                        // BBXMBM is copied without any check, so a null or empty stored code
                        // overwrites the template value.
                        ProductOilZBModeList[i].BBXMBM = ProductOilZBList[i].BBXMBM;

                        // Rows filled from storage are set to UnChanged regardless of the state
                        // the template gave them. Template rows beyond the stored count keep their
                        // original state.
                        ProductOilZBModeList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                // This overload builds the grid from the overlaid list rather than from the
                // template alone.
                ReportDataGrid<ProductOilZBEntity> GridProductOilZB = ReportHelper.GenerateForm<ProductOilZBEntity>("ProductOilZB", "ProductOilZB", dTemplate["ProductOilZB"].MBNR, ProductOilZBModeList, IsReadOnly);

                // Same alignment block as in ReportLoadingFromNull.
                GridProductOilZB.SetCellAlignment("1", "21", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "22", TextAlignment.Left);

                GridProductOilZB.SetCellAlignment("1", "23", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "24", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "25", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "26", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "27", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "28", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "29", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "30", TextAlignment.Left);
                GridProductOilZB.SetCellAlignment("1", "31", TextAlignment.Left);


                GridProductOilZB.SetCellAlignment("2", "21", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "22", TextAlignment.Right);

                GridProductOilZB.SetCellAlignment("2", "23", TextAlignment.Right);

                GridProductOilZB.SetCellAlignment("2", "24", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "25", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "26", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "27", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "28", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "29", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "30", TextAlignment.Right);
                GridProductOilZB.SetCellAlignment("2", "31", TextAlignment.Right);

                result.Add("ProductOilZB", GridProductOilZB);
                #endregion

                #region 成品油(分表1)
                // Sub-table 1 follows the same overlay pattern: QY, CY, SNY, RHY, RLY and HJ are
                // copied when non-null.
                List<SB_XFS_CPYFB1Entity> ProductOilFB1List = ScreenSB_XFS_CPYFB1(new SB_XFS_CPYFB1Entity { CZWDBH = _CZWDBH });
                List<ProductOilFB1Entity> ProductOilFB1ModeList = ReportHelper.GetTemplate<ProductOilFB1Entity>("ProductOilFB1", dTemplate["ProductOilFB1"].MBNR);
                if (ProductOilFB1List != null)
                {
                    for (int i = 0; i < ProductOilFB1List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ProductOilFB1List[i].ZJ))
                            ProductOilFB1ModeList[i].ZJ = ProductOilFB1List[i].ZJ;
                        if (ProductOilFB1List[i].QY != null)
                            ProductOilFB1ModeList[i].QY = ProductOilFB1List[i].QY.ToString();
                        if (ProductOilFB1List[i].CY != null)
                            ProductOilFB1ModeList[i].CY = ProductOilFB1List[i].CY.ToString();
                        if (ProductOilFB1List[i].SNY != null)
                            ProductOilFB1ModeList[i].SNY = ProductOilFB1List[i].SNY.ToString();
                        if (ProductOilFB1List[i].RHY != null)
                            ProductOilFB1ModeList[i].RHY = ProductOilFB1List[i].RHY.ToString();
                        if (ProductOilFB1List[i].RLY != null)
                            ProductOilFB1ModeList[i].RLY = ProductOilFB1List[i].RLY.ToString();
                        // HJ is taken as stored and is not recomputed from the other columns here.
                        if (ProductOilFB1List[i].HJ != null)
                            ProductOilFB1ModeList[i].HJ = ProductOilFB1List[i].HJ.ToString();

                        ProductOilFB1ModeList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<ProductOilFB1Entity> GridProductOilFB1 = ReportHelper.GenerateForm<ProductOilFB1Entity>("ProductOilFB1", "ProductOilFB1", dTemplate["ProductOilFB1"].MBNR, ProductOilFB1ModeList, IsReadOnly);
                result.Add("ProductOilFB1", GridProductOilFB1);
                #endregion

                #region 成品油(分表2)
                // Sub-table 2 carries twenty per-item columns, ZSPM1 to ZSPM20, plus HJ, each
                // copied only when non-null.
                List<SB_XFS_CPYFB2Entity> ProductOilFB2List = ScreenSB_XFS_CPYFB2(new SB_XFS_CPYFB2Entity { CZWDBH = _CZWDBH });
                List<ProductOilFB2Entity> ProductOilFB2ModeList = ReportHelper.GetTemplate<ProductOilFB2Entity>("ProductOilFB2", dTemplate["ProductOilFB2"].MBNR);
                if (ProductOilFB2List != null)
                {
                    for (int i = 0; i < ProductOilFB2List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ProductOilFB2List[i].ZJ))
                            ProductOilFB2ModeList[i].ZJ = ProductOilFB2List[i].ZJ;
                        if (ProductOilFB2List[i].ZSPM1 != null)
                            ProductOilFB2ModeList[i].ZSPM1 = ProductOilFB2List[i].ZSPM1.ToString();
                        if (ProductOilFB2List[i].ZSPM2 != null)
                            ProductOilFB2ModeList[i].ZSPM2 = ProductOilFB2List[i].ZSPM2.ToString();
                        if (ProductOilFB2List[i].ZSPM3 != null)
                            ProductOilFB2ModeList[i].ZSPM3 = ProductOilFB2List[i].ZSPM3.ToString();
                        if (ProductOilFB2List[i].ZSPM4 != null)
                            ProductOilFB2ModeList[i].ZSPM4 = ProductOilFB2List[i].ZSPM4.ToString();
                        if (ProductOilFB2List[i].ZSPM5 != null)
                            ProductOilFB2ModeList[i].ZSPM5 = ProductOilFB2List[i].ZSPM5.ToString();
                        if (ProductOilFB2List[i].ZSPM6 != null)
                            ProductOilFB2ModeList[i].ZSPM6 = ProductOilFB2List[i].ZSPM6.ToString();
                        if (ProductOilFB2List[i].ZSPM7 != null)
                            ProductOilFB2ModeList[i].ZSPM7 = ProductOilFB2List[i].ZSPM7.ToString();
                        if (ProductOilFB2List[i].ZSPM8 != null)
                            ProductOilFB2ModeList[i].ZSPM8 = ProductOilFB2List[i].ZSPM8.ToString();
                        if (ProductOilFB2List[i].ZSPM9 != null)
                            ProductOilFB2ModeList[i].ZSPM9 = ProductOilFB2List[i].ZSPM9.ToString();
                        if (ProductOilFB2List[i].ZSPM10 != null)
                            ProductOilFB2ModeList[i].ZSPM10 = ProductOilFB2List[i].ZSPM10.ToString();
                        if (ProductOilFB2List[i].ZSPM11 != null)
                            ProductOilFB2ModeList[i].ZSPM11 = ProductOilFB2List[i].ZSPM11.ToString();
                        if (ProductOilFB2List[i].ZSPM12 != null)
                            ProductOilFB2ModeList[i].ZSPM12 = ProductOilFB2List[i].ZSPM12.ToString();
                        if (ProductOilFB2List[i].ZSPM13 != null)
                            ProductOilFB2ModeList[i].ZSPM13 = ProductOilFB2List[i].ZSPM13.ToString();
                        if (ProductOilFB2List[i].ZSPM14 != null)
                            ProductOilFB2ModeList[i].ZSPM14 = ProductOilFB2List[i].ZSPM14.ToString();
                        if (ProductOilFB2List[i].ZSPM15 != null)
                            ProductOilFB2ModeList[i].ZSPM15 = ProductOilFB2List[i].ZSPM15.ToString();
                        if (ProductOilFB2List[i].ZSPM16 != null)
                            ProductOilFB2ModeList[i].ZSPM16 = ProductOilFB2List[i].ZSPM16.ToString();
                        if (ProductOilFB2List[i].ZSPM17 != null)
                            ProductOilFB2ModeList[i].ZSPM17 = ProductOilFB2List[i].ZSPM17.ToString();
                        if (ProductOilFB2List[i].ZSPM18 != null)
                            ProductOilFB2ModeList[i].ZSPM18 = ProductOilFB2List[i].ZSPM18.ToString();
                        if (ProductOilFB2List[i].ZSPM19 != null)
                            ProductOilFB2ModeList[i].ZSPM19 = ProductOilFB2List[i].ZSPM19.ToString();
                        if (ProductOilFB2List[i].ZSPM20 != null)
                            ProductOilFB2ModeList[i].ZSPM20 = ProductOilFB2List[i].ZSPM20.ToString();
                        if (ProductOilFB2List[i].HJ != null)
                            ProductOilFB2ModeList[i].HJ = ProductOilFB2List[i].HJ.ToString();

                        ProductOilFB2ModeList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<ProductOilFB2Entity> GridProductOilFB2 = ReportHelper.GenerateForm<ProductOilFB2Entity>("ProductOilFB2", "ProductOilFB2", dTemplate["ProductOilFB2"].MBNR, ProductOilFB2ModeList, IsReadOnly);
                result.Add("ProductOilFB2", GridProductOilFB2);
                #endregion

                #region 成品油(分表3)
                // Sub-table 3 has the same column layout and overlay rules as sub-table 2.
                List<SB_XFS_CPYFB3Entity> ProductOilFB3List = ScreenSB_XFS_CPYFB3(new SB_XFS_CPYFB3Entity { CZWDBH = _CZWDBH });
                List<ProductOilFB3Entity> ProductOilFB3ModeList = ReportHelper.GetTemplate<ProductOilFB3Entity>("ProductOilFB3", dTemplate["ProductOilFB3"].MBNR);
                if (ProductOilFB3List != null)
                {
                    for (int i = 0; i < ProductOilFB3List.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ProductOilFB3List[i].ZJ))
                            ProductOilFB3ModeList[i].ZJ = ProductOilFB3List[i].ZJ;
                        if (ProductOilFB3List[i].ZSPM1 != null)
                            ProductOilFB3ModeList[i].ZSPM1 = ProductOilFB3List[i].ZSPM1.ToString();
                        if (ProductOilFB3List[i].ZSPM2 != null)
                            ProductOilFB3ModeList[i].ZSPM2 = ProductOilFB3List[i].ZSPM2.ToString();
                        if (ProductOilFB3List[i].ZSPM3 != null)
                            ProductOilFB3ModeList[i].ZSPM3 = ProductOilFB3List[i].ZSPM3.ToString();
                        if (ProductOilFB3List[i].ZSPM4 != null)
                            ProductOilFB3ModeList[i].ZSPM4 = ProductOilFB3List[i].ZSPM4.ToString();
                        if (ProductOilFB3List[i].ZSPM5 != null)
                            ProductOilFB3ModeList[i].ZSPM5 = ProductOilFB3List[i].ZSPM5.ToString();
                        if (ProductOilFB3List[i].ZSPM6 != null)
                            ProductOilFB3ModeList[i].ZSPM6 = ProductOilFB3List[i].ZSPM6.ToString();
                        if (ProductOilFB3List[i].ZSPM7 != null)
                            ProductOilFB3ModeList[i].ZSPM7 = ProductOilFB3List[i].ZSPM7.ToString();
                        if (ProductOilFB3List[i].ZSPM8 != null)
                            ProductOilFB3ModeList[i].ZSPM8 = ProductOilFB3List[i].ZSPM8.ToString();
                        if (ProductOilFB3List[i].ZSPM9 != null)
                            ProductOilFB3ModeList[i].ZSPM9 = ProductOilFB3List[i].ZSPM9.ToString();
                        if (ProductOilFB3List[i].ZSPM10 != null)
                            ProductOilFB3ModeList[i].ZSPM10 = ProductOilFB3List[i].ZSPM10.ToString();
                        if (ProductOilFB3List[i].ZSPM11 != null)
                            ProductOilFB3ModeList[i].ZSPM11 = ProductOilFB3List[i].ZSPM11.ToString();
                        if (ProductOilFB3List[i].ZSPM12 != null)
                            ProductOilFB3ModeList[i].ZSPM12 = ProductOilFB3List[i].ZSPM12.ToString();
                        if (ProductOilFB3List[i].ZSPM13 != null)
                            ProductOilFB3ModeList[i].ZSPM13 = ProductOilFB3List[i].ZSPM13.ToString();
                        if (ProductOilFB3List[i].ZSPM14 != null)
                            ProductOilFB3ModeList[i].ZSPM14 = ProductOilFB3List[i].ZSPM14.ToString();
                        if (ProductOilFB3List[i].ZSPM15 != null)
                            ProductOilFB3ModeList[i].ZSPM15 = ProductOilFB3List[i].ZSPM15.ToString();
                        if (ProductOilFB3List[i].ZSPM16 != null)
                            ProductOilFB3ModeList[i].ZSPM16 = ProductOilFB3List[i].ZSPM16.ToString();
                        if (ProductOilFB3List[i].ZSPM17 != null)
                            ProductOilFB3ModeList[i].ZSPM17 = ProductOilFB3List[i].ZSPM17.ToString();
                        if (ProductOilFB3List[i].ZSPM18 != null)
                            ProductOilFB3ModeList[i].ZSPM18 = ProductOilFB3List[i].ZSPM18.ToString();
                        if (ProductOilFB3List[i].ZSPM19 != null)
                            ProductOilFB3ModeList[i].ZSPM19 = ProductOilFB3List[i].ZSPM19.ToString();
                        if (ProductOilFB3List[i].ZSPM20 != null)
                            ProductOilFB3ModeList[i].ZSPM20 = ProductOilFB3List[i].ZSPM20.ToString();
                        if (ProductOilFB3List[i].HJ != null)
                            ProductOilFB3ModeList[i].HJ = ProductOilFB3List[i].HJ.ToString();

                        ProductOilFB3ModeList[i].BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                }
                ReportDataGrid<ProductOilFB3Entity> GridProductOilFB3 = ReportHelper.GenerateForm<ProductOilFB3Entity>("ProductOilFB3", "ProductOilFB3", dTemplate["ProductOilFB3"].MBNR, ProductOilFB3ModeList, IsReadOnly);
                result.Add("ProductOilFB3", GridProductOilFB3);
                #endregion

                #region 成品油（表头）
                // This runs after the FB2 and FB3 grids exist, because it writes into their header
                // cells.
                List<SB_XFS_CPYZSPMEntity> ZSPMList = ScreenSB_XFS_CPYZSPM(new SB_XFS_CPYZSPMEntity { CZWDBH = _CZWDBH });// 从后台获取成品油（表头）
                // When nothing is returned, dZSPMXX keeps its previous contents and the FB2 and
                // FB3 headers keep their template text.
                if (ZSPMList != null)
                {
                    dZSPMXX.Clear();// 初始化
                    // After sorting by LHorHH, the item at position i goes to header position i +
                    // 2. For example, the first item (i = 0) goes to "2" and the third (i = 2) to
                    // "4". The sort order therefore fixes which column each item labels.
                    ZSPMList = ZSPMList.OrderBy(p => p.LHorHH).ToList();//升序
                    for (int i = 0; i < ZSPMList.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(ZSPMList[i].SL) && Convert.ToDouble(ZSPMList[i].SL) != 0)
                        {
                            // Header key "1" holds the rate, and the same value goes to both FB2
                            // and FB3 so their columns stay aligned.
                            GridProductOilFB2.SetCellValue(ZSPMList[i].SL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                            GridProductOilFB3.SetCellValue(ZSPMList[i].SL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                        }
                        else
                        {
                            GridProductOilFB2.SetCellValue(ZSPMList[i].DESL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                            GridProductOilFB3.SetCellValue(ZSPMList[i].DESL, (i + 2).ToString(), "1", false, false, ReportHelper.Location.Header);
                        }

                        // Header key "0" holds the item name, written for every item whichever
                        // rate was chosen.
                        GridProductOilFB2.SetCellValue(ZSPMList[i].ZSPMMC, (i + 2).ToString(), "0", false, false, ReportHelper.Location.Header);
                        GridProductOilFB3.SetCellValue(ZSPMList[i].ZSPMMC, (i + 2).ToString(), "0", false, false, ReportHelper.Location.Header);

                        // The stored SL becomes BLSL and DESL_JLDW becomes JLDWDM; other fields
                        // keep their names.
                        ZSPMXX zspm = new ZSPMXX();
                        zspm.BLSL = ZSPMList[i].SL;
                        zspm.DESL = ZSPMList[i].DESL;
                        zspm.JLDWDM = ZSPMList[i].DESL_JLDW;
                        zspm.ZSPMDM = ZSPMList[i].ZSPMDM;
                        zspm.ZSPMMC = ZSPMList[i].ZSPMMC;

                        // Items are keyed by ZSPMDM. A duplicate code makes Dictionary.Add throw
                        // ArgumentException, and a null code throws ArgumentNullException. Either
                        // one stops the load with dZSPMXX already cleared and only partly
                        // refilled.
                        dZSPMXX.Add(ZSPMList[i].ZSPMDM, zspm);// 保存品目信息
                    }
                }
                #endregion

                #region 成品油（表体）
                // The detail grid is built last, after dZSPMXX has been rebuilt. It is built by a
                // helper that takes the form number and templates directly instead of this
                // method's overlay loop.
                ReportDataGrid<LiquorJMSBMXEntity> GridLiquorJMSBMX = ReportCommon.ReportLoadingFromOralceForXFSJMSBMX(IsReadOnly, _CZWDBH, JMSBMXModelName, dTemplate);
                result.Add(JMSBMXModelName, GridLiquorJMSBMX);
                #endregion

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
