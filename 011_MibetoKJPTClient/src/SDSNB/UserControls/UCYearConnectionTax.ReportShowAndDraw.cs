/*
 * Binds the annual related-party transaction report's grids into their panels, switches the form
 * between its editable and locked state, loads the drop-down menu and fill date, and builds the
 * report data for a period. ReportShow looks up each grid by table code in a dictionary, applies
 * fixed cell merges, and stacks several grids into shared panels by position. DrawReport picks the
 * data source through a lookup chain: local records first, then the server, and finally an empty
 * template. Both return or take a Dictionary<string, object>, and DrawReport also passes the fill
 * state and document number back through ref parameters.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Server.MibetoService;
namespace Mibeto.KJPT.Client.SDSNB.UserControls
{
    /// <summary>
    /// 年度关联业务往来报告表
    /// </summary>
    public partial class UCYearConnectionTax : UserControl
    {
        #region 方法
        /// <summary>
        /// 报表数据显示绑定
        /// </summary>
        /// <param name="reportDictionary">报表实例字典集</param>
        /// <param name="formulaCellNames">表内合计格字典值</param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            // Each table code is read with the dictionary indexer, so a missing key throws
            // KeyNotFoundException. A value that is not the matching ReportDataGrid type becomes
            // null through `as`, and the next member call on it throws. Every such exception
            // reaches the catch below and is passed to the caller.
            try
            {
                ReportGrid001 = reportDictionary["M_SB_NDGLYWWL001"] as Commons.ReportDataGrid<M_SB_NDGLYWWL001Entity>;
                ReportGrid001.Refresh();
                // The second argument is the grid's position in the panel. Panels that hold one
                // grid get 1, and shared panels get 1, 2, 3 and so on in call order.
                SetReportPanel<M_SB_NDGLYWWL001Entity>(GridReport001, 1, ReportGrid001);

                ReportGrid002Detail = reportDictionary["M_SB_NDGLYWWL002MX"] as Commons.ReportDataGrid<M_SB_NDGLYWWL002MXEntity>;
                SetReportPanel<M_SB_NDGLYWWL002MXEntity>(GridReport002Detail, 1, ReportGrid002Detail);
                // This merges rows 0 to 2 of column 1 into one vertical span three cells tall.
                // Here the merge runs after the grid is placed in its panel.
                ReportGrid002Detail.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 1, RowPoint = 2 });


                ReportGrid003Detail1 = reportDictionary["M_SB_NDGLYWWL003MX1"] as Commons.ReportDataGrid<M_SB_NDGLYWWL003MX1Entity>;
                // These two merges each join three cells of row 1: columns 1–3, then columns 5–7.
                // Both run before the grid is placed.
                ReportGrid003Detail1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 });
                ReportGrid003Detail1.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 1 });
                SetReportPanel<M_SB_NDGLYWWL003MX1Entity>(GridReport003Detail1, 1, ReportGrid003Detail1);

                ReportGrid003Detail2 = reportDictionary["M_SB_NDGLYWWL003MX2"] as Commons.ReportDataGrid<M_SB_NDGLYWWL003MX2Entity>;
                // GridReport003Detail1 is shared. It receives the six 003 grids at positions 1
                // through 6 in the order of these calls.
                SetReportPanel<M_SB_NDGLYWWL003MX2Entity>(GridReport003Detail1, 2, ReportGrid003Detail2);

                ReportGrid003Detail3 = reportDictionary["M_SB_NDGLYWWL003MX3"] as Commons.ReportDataGrid<M_SB_NDGLYWWL003MX3Entity>;
                // Refresh runs before placement for the 003MX3 to 003MX6 grids only, not for
                // 003MX1 or 003MX2.
                ReportGrid003Detail3.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX3Entity>(GridReport003Detail1, 3, ReportGrid003Detail3);

                ReportGrid003Detail4 = reportDictionary["M_SB_NDGLYWWL003MX4"] as Commons.ReportDataGrid<M_SB_NDGLYWWL003MX4Entity>;
                ReportGrid003Detail4.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX4Entity>(GridReport003Detail1, 4, ReportGrid003Detail4);

                ReportGrid003Detail5 = reportDictionary["M_SB_NDGLYWWL003MX5"] as Commons.ReportDataGrid<M_SB_NDGLYWWL003MX5Entity>;
                ReportGrid003Detail5.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX5Entity>(GridReport003Detail1, 5, ReportGrid003Detail5);

                ReportGrid003Detail6 = reportDictionary["M_SB_NDGLYWWL003MX6"] as Commons.ReportDataGrid<M_SB_NDGLYWWL003MX6Entity>;
                ReportGrid003Detail6.Refresh();
                SetReportPanel<M_SB_NDGLYWWL003MX6Entity>(GridReport003Detail1, 6, ReportGrid003Detail6);

                LaborGridMx1 = reportDictionary["M_SB_NDGLYWWL004MX1"] as Commons.ReportDataGrid<M_SB_NDGLYWWL004MX1Entity>;
                // This uses the same two row-1 merges as the first 003 grid (columns 1–3 and 5–7).
                // Its five grids then share GridReport004Detail1 at positions 1 to 5.
                LaborGridMx1.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 1 });
                LaborGridMx1.MergeCells(new GridPointEntity() { ColumnPoint = 5, RowPoint = 1 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 1 });
                SetReportPanel<M_SB_NDGLYWWL004MX1Entity>(GridReport004Detail1, 1, LaborGridMx1);

                LaborGridMx2 = reportDictionary["M_SB_NDGLYWWL004MX2"] as Commons.ReportDataGrid<M_SB_NDGLYWWL004MX2Entity>;
                LaborGridMx2.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX2Entity>(GridReport004Detail1, 2, LaborGridMx2);

                LaborGridMx3 = reportDictionary["M_SB_NDGLYWWL004MX3"] as Commons.ReportDataGrid<M_SB_NDGLYWWL004MX3Entity>;
                LaborGridMx3.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX3Entity>(GridReport004Detail1, 3, LaborGridMx3);

                LaborGridMx4 = reportDictionary["M_SB_NDGLYWWL004MX4"] as Commons.ReportDataGrid<M_SB_NDGLYWWL004MX4Entity>;
                LaborGridMx4.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX4Entity>(GridReport004Detail1, 4, LaborGridMx4);

                LaborGridMx5 = reportDictionary["M_SB_NDGLYWWL004MX5"] as Commons.ReportDataGrid<M_SB_NDGLYWWL004MX5Entity>;
                LaborGridMx5.Refresh();
                SetReportPanel<M_SB_NDGLYWWL004MX5Entity>(GridReport004Detail1, 5, LaborGridMx5);

                IntangibleAssetsGrid = reportDictionary["M_SB_NDGLYWWL005"] as Commons.ReportDataGrid<M_SB_NDGLYWWL005Entity>;
                // This merges a block of columns 1–3 by rows 0–3, a 3-by-4 area, before placement.
                IntangibleAssetsGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 3 });
                SetReportPanel<M_SB_NDGLYWWL005Entity>(GridReport005, 1, IntangibleAssetsGrid);

                FixedAssetsGrid = reportDictionary["M_SB_NDGLYWWL006"] as Commons.ReportDataGrid<M_SB_NDGLYWWL006Entity>;
                // This merges a block of columns 1–2 by rows 0–3, a 2-by-4 area.
                FixedAssetsGrid.MergeCells(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 3 });
                SetReportPanel<M_SB_NDGLYWWL006Entity>(GridReport006, 1, FixedAssetsGrid);

                ReportGrid007Detail1 = reportDictionary["M_SB_NDGLYWWL007MX1"] as Commons.ReportDataGrid<M_SB_NDGLYWWL007MX1Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX1Entity>(GridReport007Detail1, 1, ReportGrid007Detail1);
                // The 2-by-2 block of columns 8–9 and rows 0–1 is merged after placement. The
                // third 007 grid gets the same merge, while the second and fourth get none.
                ReportGrid007Detail1.MergeCells(new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 9, RowPoint = 1 });

                ReportGrid007Detail2 = reportDictionary["M_SB_NDGLYWWL007MX2"] as Commons.ReportDataGrid<M_SB_NDGLYWWL007MX2Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX2Entity>(GridReport007Detail1, 2, ReportGrid007Detail2);

                ReportGrid007Detail3 = reportDictionary["M_SB_NDGLYWWL007MX3"] as Commons.ReportDataGrid<M_SB_NDGLYWWL007MX3Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX3Entity>(GridReport007Detail1, 3, ReportGrid007Detail3);
                ReportGrid007Detail3.MergeCells(new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 9, RowPoint = 1 });

                ReportGrid007Detail4 = reportDictionary["M_SB_NDGLYWWL007MX4"] as Commons.ReportDataGrid<M_SB_NDGLYWWL007MX4Entity>;
                SetReportPanel<M_SB_NDGLYWWL007MX4Entity>(GridReport007Detail1, 4, ReportGrid007Detail4);

                ReportGrid009 = reportDictionary["M_SB_NDGLYWWL009"] as Commons.ReportDataGrid<M_SB_NDGLYWWL009Entity>;
                // GridReport009 holds three grids stacked at positions 1, 2 and 3, with the HJ
                // grid last.
                SetReportPanel<M_SB_NDGLYWWL009Entity>(GridReport009, 1, ReportGrid009);

                ReportGrid009Qz = reportDictionary["M_SB_NDGLYWWL009QZ"] as Commons.ReportDataGrid<M_SB_NDGLYWWL009QZEntity>;
                SetReportPanel<M_SB_NDGLYWWL009QZEntity>(GridReport009, 2, ReportGrid009Qz);

                ReportGrid009Total = reportDictionary["M_SB_NDGLYWWL009HJ"] as Commons.ReportDataGrid<M_SB_NDGLYWWL009HJEntity>;
                SetReportPanel<M_SB_NDGLYWWL009HJEntity>(GridReport009, 3, ReportGrid009Total);
            }
            catch (Exception ex)
            {
                // The exception is not handled here. The caller receives it.
                throw ex;
            }
        }
        /// <summary>
        /// 根据表初状态处理某些界面(面状态)
        /// </summary>
        /// <param name="isEnable">是否可用</param>
        private void SetEnabelForChooseType(bool isEnable)
        {
            // Both radio buttons follow the flag. The OK button keeps one handler slot, but its
            // caption shows 确  定 while choices are editable and 修  改 while they are locked.
            RadioUnitPaysNo.IsEnabled = isEnable;
            LinkedRadioButton.IsEnabled = isEnable;
            if (isEnable)
            {
                btnOK.Content = "确  定";
            }
            else
            {
                btnOK.Content = "修  改";
            }
        }

        /// <summary>
        /// 初始化加载
        /// </summary>
        private void Initialization()
        {
            try
            {
                // Clearing first keeps the menu entries from being added twice when
                // initialization runs again.
                menuList.Clear();
                // The order of these Add calls is the order of the drop-down entries. The print
                // and Excel entries share the same icon path.
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "打印报表" });
                menuList.Add(new DataGridMenuEntity() { imgPath = "/Images/iDataGrid/iPrint.png", menuName = "导出Excel" });
                // The whole list is bound as ItemsSource. Later changes to menuList show in the
                // menu only as far as its collection type reports them.
                lbPullDownMenu.ItemsSource = menuList; // 绑定下拉菜单列表

                // 加载日期
                DateTime dt = Common.GetServerDataTime(); // 获取服务器当前时间
                // FillDate comes from the server clock rather than the local machine.
                FillDate = dt;                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 绘制报表
        /// </summary>
        /// <param name="TBZT">传入对应的填表状态</param>
        /// <param name="SSKSRQ">申报期起</param>
        /// <param name="SSJSRQ">申报期止</param>
        /// <param name="QYSH">企业税号</param>
        /// <param name="dTemplate">表模版字典集</param>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ, string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // The dictionary starts empty, so every path that calls no loader returns an empty
                // dictionary. Examples are an SBZTBM other than "01", or a main record whose
                // header is not found.
                Dictionary<string, object> rdDatas = new Dictionary<string, object>();
                switch (SBZTBM)
                {
                    case "01":
                        // The key is built from the selected enterprise's QYSH, the PZZL_DM of its
                        // VoucherCode status entry, and periodEndDate. Both dictionary lookups
                        // throw if the enterprise or voucher code is absent.
                        string guid = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][VoucherCode].PZZL_DM, this.periodEndDate);
                        // The local store is searched first. The found record's ZJ, not the guid,
                        // keys the header lookup that follows.
                        UC_SB_SBZBEntity uC_SB_SBZBEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(guid);
                        if (uC_SB_SBZBEntity != null)
                        {
                            UC_SB_NDGLYWWLBTEntity uC_SB_NDGLYWWLBTEntity = new UC_SB_NDGLYWWLBTBLL().QueryUC_SB_NDGLYWWLBTByGUID(uC_SB_SBZBEntity.ZJ);
                            // When the local main record exists but its header does not, nothing
                            // is loaded. The server is not asked, the ref values keep what the
                            // caller passed, and an empty dictionary is returned.
                            if (uC_SB_NDGLYWWLBTEntity != null)
                            {
                                // A stored fill state of "0" is raised to "1", and any other value
                                // is copied. For example, stored "0" gives "1", and stored "2"
                                // gives "2".
                                if (uC_SB_NDGLYWWLBTEntity.TBZT.Equals("0"))
                                {
                                    TBZT = "1";
                                }
                                else
                                {
                                    TBZT = uC_SB_NDGLYWWLBTEntity.TBZT;
                                }
                                CZWDBH = uC_SB_NDGLYWWLBTEntity.CZWDBH;
                                // The grids are filled from the local store, with false as the
                                // loader's flag.
                                rdDatas = ReportLoadingFromAccess(false, dTemplate);
                            }
                        }
                        else
                        {
                            // The server is queried with the same guid only when the local main
                            // record is missing. As before, its ZJ keys the header query.
                            SB_SBZBEntity SB_SBZBEntity = ServerConfigManager.QuerySB_SBZBByGUID(guid);
                            if (SB_SBZBEntity != null)
                            {
                                SB_NDGLYWWLBTEntity uC_SB_NDGLYWWLBTEntity = ServerConfigManager.QuerySB_NDGLYWWLBTByGUID(SB_SBZBEntity.ZJ);
                                if (uC_SB_NDGLYWWLBTEntity != null)
                                {
                                    if (uC_SB_NDGLYWWLBTEntity.TBZT.Equals("0"))
                                    {
                                        TBZT = "1";
                                    }
                                    else
                                    {
                                        // The server header's TBZT is passed through ToString
                                        // before assignment. The local branch assigns it directly.
                                        TBZT = uC_SB_NDGLYWWLBTEntity.TBZT.ToString();
                                    }
                                    CZWDBH = uC_SB_NDGLYWWLBTEntity.CZWDBH;
                                    // This branch follows the same state rule but loads through
                                    // the Oracle loader.
                                    rdDatas = ReportLoadingFromOracle(false, dTemplate);
                                }
                            }
                            else
                            {
                                // With no main record locally or on the server, the state is reset
                                // to "0" and CZWDBH to null. ReportLoadingFromNull then supplies
                                // the grids.
                                TBZT = "0";
                                CZWDBH = null;
                                rdDatas = ReportLoadingFromNull(false, dTemplate);
                            }
                        }
                        break;
                }
                return rdDatas;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
