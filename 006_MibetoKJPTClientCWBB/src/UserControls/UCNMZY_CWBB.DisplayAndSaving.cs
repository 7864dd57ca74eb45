/*
 * Places four financial statement grids from a prebuilt dictionary into their tab panels,
 * subscribes to their edit and binding events, and reruns their formulas. It then tracks the
 * report's fill-in state in _TBZT and restyles the save, verify, submit and reset buttons to
 * match. Saving sends the grids' data to Access, Oracle or both, depending on
 * App.dStorageLocation. Afterwards it marks the entities unchanged and keeps the returned number
 * in _CZWDBH. ReportShow must run before SaveReport, because saving walks the DataSource of the
 * rdg fields that ReportShow assigns, and a later save reads _CZWDBH to choose update over insert.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using SB_SBJLBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.CWBB.UserControls
{
    /// <summary>
    /// UCNMZY_CWBB.xaml 的交互逻辑
    /// </summary>
    public partial class UCNMZY_CWBB : UserControl
    {

        /// <summary>
        /// 报表展示
        /// </summary>
        /// <param name="reportDictionary"></param> 
        private void ReportShow(Dictionary<String, Object> reportDictionary, List<string> formulaCellNames)
        {
            // Indexing reportDictionary throws KeyNotFoundException when a key is absent, so the
            // caller must supply all four grid keys used below.
            try
            {
                // The shared ReportHelper loading collection is emptied before any new grid is
                // placed.
                ReportHelper.dLoadingReports.Clear();

                rdgNMZY_ZCFZB = reportDictionary["NMZY_ZCFZB"] as ReportDataGrid<NMZY_ZCFZBEntity>;
                 
                SetReportPanel(gFinancialStatementNMZY_ZCFZB, 4, rdgNMZY_ZCFZB);

                // The supplementary grid shares the balance sheet panel but sits in row 5, below
                // the main grid in row 4.
                rdgNMZY_ZCFZB_BCZL = reportDictionary["NMZY_ZCFZB_BCZL"] as ReportDataGrid<NMZY_ZCFZB_BCZLEntity>;
                SetReportPanel(gFinancialStatementNMZY_ZCFZB, 5, rdgNMZY_ZCFZB_BCZL);

                rdgNMZY_YYJYYFPB = reportDictionary["NMZY_YYJYYFPB"] as ReportDataGrid<NMZY_YYJYYFPBEntity>;
                 SetReportPanel(gFinancialStatementNMZY_YYJYYFPB, 4, rdgNMZY_YYJYYFPB);

                rdgNMZY_CYQYBDB = reportDictionary["NMZY_CYQYBDB"] as ReportDataGrid<NMZY_CYQYBDBEntity>;
                // Five header merges on row 0 join column pairs (2,3), (4,5), (6,7), (8,9) and
                // (10,11).
                rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity() { ColumnPoint = 2, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = 0 }, false);
                rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity() { ColumnPoint = 4, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 5, RowPoint = 0 }, false);
                rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity() { ColumnPoint = 6, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 7, RowPoint = 0 }, false);
                rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity() { ColumnPoint = 8, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 9, RowPoint = 0 }, false);
                rdgNMZY_CYQYBDB.MergeCells(new GridPointEntity() { ColumnPoint = 10, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 11, RowPoint = 0 }, false);
                
                // The first argument takes each merged pair's starting column, 2 through 10, and
                // the second takes the values 0, 1, 6 and 10, so twenty cells are right-aligned.
                rdgNMZY_CYQYBDB.SetCellAlignment("2", "0", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("4", "0", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("6", "0", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("8", "0", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("10", "0", TextAlignment.Right);

                rdgNMZY_CYQYBDB.SetCellAlignment("2", "1", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("4", "1", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("6", "1", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("8", "1", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("10", "1", TextAlignment.Right);

                rdgNMZY_CYQYBDB.SetCellAlignment("2", "6", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("4", "6", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("6", "6", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("8", "6", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("10", "6", TextAlignment.Right);

                rdgNMZY_CYQYBDB.SetCellAlignment("2", "10", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("4", "10", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("6", "10", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("8", "10", TextAlignment.Right);
                rdgNMZY_CYQYBDB.SetCellAlignment("10", "10", TextAlignment.Right);
                
                // Merging and alignment are done before the grid is added to its panel.
                SetReportPanel(gFinancialStatementNMZY_CYQYBDB, 4, rdgNMZY_CYQYBDB);

                #region  页签上报表的计算赋值
                // Formulas run on three grids; the supplementary balance sheet grid is not passed
                // to PerformFormula.
                rdgNMZY_ZCFZB.PerformFormula(formulaCellNames);
                rdgNMZY_YYJYYFPB.PerformFormula(formulaCellNames);
                rdgNMZY_CYQYBDB.PerformFormula(formulaCellNames);
                #endregion 
                
                // The dictionary is stored only after every grid was placed and computed, so a
                // failure above leaves the previous dicReport in place.
                this.dicReport = reportDictionary;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// 将报表控件添加到界面中并设置相应事件
        /// </summary>
        /// <typeparam name="T">报表实体</typeparam>
        /// <param name="panel">页签</param>
        /// <param name="rowNumber">行号</param>
        /// <param name="reportDataGrid">报表</param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            // The grid is added to the panel's children, so it must not already have a visual
            // parent.
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);//订阅单元格中值发生变化事件
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);//订阅界面数据展现完成
                // Clearing FormTheInitialization marks the grid as displaying loaded data rather
                // than being built as a new form.
                reportDataGrid.FormTheInitialization = false;//是否是初始化创建表
                // WPF RegisterName throws ArgumentException for a name already in the namescope,
                // so any earlier registration under the same name is removed first, which lets
                // ReportShow run again with same-named grids.
                if (FindName((reportDataGrid).Name) != null)
                    UnregisterName((reportDataGrid).Name);
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
         

        /// <summary>
        /// 报表基表单元格值发生变化触发事件
        /// </summary>
        /// <param name="sender">事件源，在含有此事件的控件中需要重写</param>
        /// <param name="e"></param>
        /// <returns></returns>
        private Boolean? CellValueChange(object sender, EventArgs e)
        {
            // Any cell edit sets the state back to "0", the edited state, so the buttons return to
            // their unhighlighted styles until the report is saved or verified again.
            try
            {
                _TBZT = "0";
                ChangeButtonStatus(_TBZT); //报表中单元格数值发生变化将按钮变成可操作状态
                TextBox tb = sender as TextBox;
                if (tb != null)
                {
                    // The TextBox name is read as underscore-separated parts: for a name like
                    // "tb_3_5_ZCFZB", the row is "3", the column "5" and the sheet "ZCFZB". A name
                    // with fewer than four parts throws IndexOutOfRangeException, which the catch
                    // reports in a message box.
                    String colNumber = tb.Name.Split('_')[2];//列
                    String rowNumber = tb.Name.Split('_')[1];//行
                    String sheetName = tb.Name.Split('_')[3];//页签
                }
                ComboBox com = sender as ComboBox;
                CheckBox cb = sender as CheckBox;
                // The handler signature requires a nullable Boolean, and every path returns null.
                return null;
            }
            catch (Exception err)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(err);
                return null;
            }
        }

        /// <summary>
        /// 切换按钮状态记录变量
        /// </summary>
        /// <param name="p"></param>
        private void ChangeButtonStatus(string p)
        {
            try
            {
                
                // Only the strings "0" to "4" are handled; any other value leaves the buttons
                // exactly as they were.
                switch (p)
                {
                    //报表被编辑
                    case "0":
                        // In state "0" both bars get the #FFE4E4E4 fill with a #FFC7C7C7 stroke,
                        // and all four buttons use the Normal style.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        // FindResource throws if the style key cannot be resolved, and that
                        // exception is rethrown by the catch below.
                        btnSave.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;

                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    //报表未审核可上报
                    case "1":
                        // In state "1" only the save-and-verify bar switches to the
                        // #FF76B2EE/#FF63A5E8 pair, and only btnSave gets the Activate style.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FFE4E4E4"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FFC7C7C7"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;

                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    //报表已审核，可撤销审核或者提交数据
                    case "2":
                        // In state "2" both bars use the #FF76B2EE/#FF63A5E8 pair, and both
                        // btnSave and btnVerification are activated.
                        baSaveAndVerification.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        baSaveAndVerification.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));
                        babtnVerificationAndSubmit.Fill = new SolidColorBrush(ReportHelper.ToColor("#FF76B2EE"));
                        babtnVerificationAndSubmit.Stroke = new SolidColorBrush(ReportHelper.ToColor("#FF63A5E8"));

                        btnSave.IsEnabled = true;
                        btnSave.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnVerification.IsEnabled = true;
                        btnVerification.Style = FindResource("DataGridTitleButtonActivate") as Style;
                        btnSubmit.IsEnabled = true;
                        btnSubmit.Style = FindResource("DataGridTitleButtonNormal") as Style;
                        btnReset.IsEnabled = true;
                        btnReset.Style = FindResource("DataGridTitleButtonNormal") as Style;

                        baSaveAndVerification.Visibility = Visibility.Visible;
                        babtnVerificationAndSubmit.Visibility = Visibility.Visible;

                        btnSave.Visibility = Visibility.Visible;
                        btnVerification.Visibility = Visibility.Visible;
                        btnSubmit.Visibility = Visibility.Visible;
                        btnReset.Visibility = Visibility.Visible;
                        break;
                    //已上级申报
                    case "3":
                        // States "3" and "4" only collapse the bars and buttons; fills, styles and
                        // IsEnabled keep their previous values and come back with them when a
                        // later state makes the controls visible.
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                    //已下级审核
                    case "4":
                        baSaveAndVerification.Visibility = Visibility.Collapsed;
                        babtnVerificationAndSubmit.Visibility = Visibility.Collapsed;
                        btnSave.Visibility = Visibility.Collapsed;
                        btnVerification.Visibility = Visibility.Collapsed;
                        btnSubmit.Visibility = Visibility.Collapsed;
                        btnReset.Visibility = Visibility.Collapsed;
                        break;
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

       

        /// <summary>
        /// Enables or disables the report-date pickers of all three sheets together, so their
        /// editability cannot diverge.
        /// </summary>
        private void SetDatePickerIsEnabled(Boolean IsEnabled)
        {
            try
            {
                dpNMZY_ZCFZB_BBRQ.IsEnabled = IsEnabled;
                dpNMZY_YYJYYFPB_BBRQ.IsEnabled = IsEnabled;
                dpNMZY_CYQYBDB_BBRQ.IsEnabled = IsEnabled;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 界面数据绑定完成后执行方法
        /// </summary>
        /// <param name="uc"></param>
        /// <returns></returns>
        private Boolean? DataBindingFinish(UserControl uc)
        {
            // Satisfies the DataBindingFinish subscription made in SetReportPanel; it does no work
            // and always returns null.
            try
            {
                return null;

            }
            catch (Exception e)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(e);
                return null;
            }
        }

        /// <summary>
        /// Returns the saved report number, or null when the chosen store returned an empty result.
        /// </summary>
        private String SaveReport()
        {
            try
            {
                // The loading window is shown topmost while saving and is closed on every exit
                // path, including the exception path.
                ldwindow = new LoadlingWindow("正在保存报表，请稍候….");
                ldwindow.Topmost = true; //窗体置顶  
                ldwindow.Show();

                String res = null;
                // The storage mode is looked up by this control's full type name. 1 is Access, 2
                // is Oracle, 3 is both, and any other value falls back to Access only.
                switch (App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCNMZY_CWBB"])
                {
                    case 1://表示只保存在Access  
                        res = SaveReportToAccess(null);
                        break;
                    case 2://保存在Oracle
                        res = SaveReportToOracle();
                        break;
                    case 3://二者都保存
                        // In mode 3 Oracle is written first; Access is written only when Oracle
                        // returned a non-empty number, and that number is passed on. If Oracle
                        // returns empty, Access is skipped and the method returns null.
                        res = SaveReportToOracle();
                        if (!String.IsNullOrEmpty(res))//Oracle保存成功
                        {
                            res = SaveReportToAccess(res);
                        }
                        break;
                    default:
                        res = SaveReportToAccess(null);
                        break;
                }

                if (!String.IsNullOrEmpty(res))
                {
                    // After a successful save, every entity not marked Delete is reset to
                    // UnChanged in all four grids, so it no longer counts as changed; deleted
                    // entities keep their Delete state.
                    foreach (NMZY_ZCFZBEntity nmzy_zcfzbItem in rdgNMZY_ZCFZB.DataSource)
                    {
                        if (nmzy_zcfzbItem.BES != BaseEntity.BaseEntityState.Delete) nmzy_zcfzbItem.BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                    foreach (NMZY_ZCFZB_BCZLEntity nmzy_zcfzb_bczlItem in rdgNMZY_ZCFZB_BCZL.DataSource)
                    {
                        if (nmzy_zcfzb_bczlItem.BES != BaseEntity.BaseEntityState.Delete) nmzy_zcfzb_bczlItem.BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                    foreach (NMZY_YYJYYFPBEntity nmzy_YYJYYFPBEntityItem in rdgNMZY_YYJYYFPB.DataSource)
                    { 
                        if (nmzy_YYJYYFPBEntityItem.BES != BaseEntity.BaseEntityState.Delete) nmzy_YYJYYFPBEntityItem.BES = BaseEntity.BaseEntityState.UnChanged;
                    }
                    foreach (NMZY_CYQYBDBEntity nmzy_CYQYBDBEntityItem in rdgNMZY_CYQYBDB.DataSource)
                    {
                        if (nmzy_CYQYBDBEntityItem.BES != BaseEntity.BaseEntityState.Delete) nmzy_CYQYBDBEntityItem.BES = BaseEntity.BaseEntityState.UnChanged;
                    }


                    // Storing the number in _CZWDBH makes later calls to SaveReportToAccess update
                    // the existing records instead of inserting new ones.
                    _CZWDBH = res;
                    ldwindow.Close();
                    return res;
                }
                else
                {
                    ldwindow.Close();
                    return null;
                }
            }
            catch (Exception err)
            {
                ldwindow.Close();
                throw err;
            }
        }


        /// <summary>
        /// 将信息保存到Access中
        /// </summary>
        /// <param name="_CZWDBH">保存到Oracle后取得的编号，不为空时不再写入申报记录</param>
        /// <returns></returns>
        private String SaveReportToAccess(String _CZWDBH)
        {
            try
            {
                // Read again here because the filing-record branch below depends on whether the
                // mode is 3.
                Int32? dStoreLocation = App.dStorageLocation["Mibeto.KJPT.Client.CWBB.UserControls.UCNMZY_CWBB"];

                CWBBBaseEntity cwbbBaseEntity = this.Resources["CWBBBaseEntity"] as CWBBBaseEntity;

                // When the CWBBBaseEntity resource exists, its BBRQ replaces the period end date
                // used for the key and header below; otherwise dtSSJSRQ keeps its current value.
                if (cwbbBaseEntity != null)
                {
                    //可能是 当月或者当季度 是一个根据填报日期确定的数值
                    dtSSJSRQ = cwbbBaseEntity.BBRQ;
                }

                UC_SB_GY_SBZBEntity uc_sb_gy_sbzbEntity = new UC_SB_GY_SBZBEntity();
                // The report key is derived from the report category code and the period start and
                // end dates. It becomes the header's CZWDBH and F_SQZB_ZJ, and later the filing
                // record's ZJ.
                uc_sb_gy_sbzbEntity.ZJ = Common.GetApplyReportKey(CWBBLBDM, dtSSKSRQ, dtSSJSRQ);
                uc_sb_gy_sbzbEntity.SBBLB = CWBBLBDM;
                UC_SB_GY_BTEntity uc_sb_gy_btEntity = new UC_SB_GY_BTEntity();
                uc_sb_gy_btEntity.CZWDBH = uc_sb_gy_sbzbEntity.ZJ;
                uc_sb_gy_btEntity.F_SQZB_ZJ = uc_sb_gy_btEntity.CZWDBH;
                uc_sb_gy_btEntity.QYSH = App.SelectedQYXX.QYSH;
                uc_sb_gy_btEntity.QYMC = App.SelectedQYXX.QYMC;
                // Period and fill-in dates are stored as yyyy-MM-dd strings, while the update time
                // uses the server clock's default ToString form.
                uc_sb_gy_btEntity.SSKSRQ = dtSSKSRQ.ToString("yyyy-MM-dd");
                uc_sb_gy_btEntity.SSJSRQ = dtSSJSRQ.ToString("yyyy-MM-dd");
                uc_sb_gy_btEntity.TBRQ = dtTBRQ.ToString("yyyy-MM-dd");
                uc_sb_gy_btEntity.GXR = App.loginResultEntity.userEntity.Guid;
                uc_sb_gy_btEntity.GXSJ = Common.GetServerDataTime().ToString();
                // The current fill-in state is saved with the header, so a report saved after an
                // edit carries "0".
                uc_sb_gy_btEntity.TBZT = _TBZT;

                // The grids are converted into lists keyed by row width. Each list is attached
                // below only if its key exists and holds the expected list type; otherwise that
                // list is simply not set.
                Dictionary<string, Object> dicReport = ReportTemplateToReportAccessEntity(uc_sb_gy_btEntity.F_SQZB_ZJ);
                 
                UCGYSaveFinancialStatementEntity ucGYSaveFinancialStatementEntity = new UCGYSaveFinancialStatementEntity();

                ucGYSaveFinancialStatementEntity.UC_SB_GY_SBZBEntity = uc_sb_gy_sbzbEntity;
                ucGYSaveFinancialStatementEntity.UC_SB_GY_BT = uc_sb_gy_btEntity;
                if (dicReport.ContainsKey("SB_CWBB_GY_2L") && dicReport["SB_CWBB_GY_2L"] is List<UC_SB_GY_2LEntity>)
                {
                    ucGYSaveFinancialStatementEntity.listUC_SB_GY_2L = dicReport["SB_CWBB_GY_2L"] as List<UC_SB_GY_2LEntity>;
                }
                if (dicReport.ContainsKey("SB_CWBB_GY_8L") && dicReport["SB_CWBB_GY_8L"] is List<UC_SB_GY_8LEntity>)
                {
                    ucGYSaveFinancialStatementEntity.listUC_SB_GY_8L = dicReport["SB_CWBB_GY_8L"] as List<UC_SB_GY_8LEntity>;
                }
                if (dicReport.ContainsKey("SB_CWBB_GY_6L") && dicReport["SB_CWBB_GY_6L"] is List<UC_SB_GY_6LEntity>)
                {
                    ucGYSaveFinancialStatementEntity.listUC_SB_GY_6L = dicReport["SB_CWBB_GY_6L"] as List<UC_SB_GY_6LEntity>;
                }
                if (dicReport.ContainsKey("SB_CWBB_GY_12L") && dicReport["SB_CWBB_GY_12L"] is List<UC_SB_GY_12LEntity>)
                {
                    ucGYSaveFinancialStatementEntity.listUC_SB_GY_12L = dicReport["SB_CWBB_GY_12L"] as List<UC_SB_GY_12LEntity>;
                }

                String rs = null;

                // The field set by SaveReport after a successful save decides this, not the
                // parameter. An empty field means a first save, which passes true to the BLL save.
                if (String.IsNullOrEmpty(this._CZWDBH))
                {
                    rs=new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(ucGYSaveFinancialStatementEntity, true);

                }
                else
                {
                    rs=new UC_CWBBSaveReportBLL().GYSaveFinancialStatementReport(ucGYSaveFinancialStatementEntity);

                }

                // The filing record is written unless the mode is 3 and a non-empty Oracle number
                // was passed in, which is the combined-save path.
                if (dStoreLocation != 3 || String.IsNullOrEmpty(_CZWDBH))
                {
                    SB_SBJLBEntity sb_sbjlbEntity = new SB_SBJLBEntity();
                    sb_sbjlbEntity.ZJ = uc_sb_gy_btEntity.CZWDBH;
                    sb_sbjlbEntity.CZWDBH = uc_sb_gy_btEntity.CZWDBH;
                    sb_sbjlbEntity.F_SBZB_ZJ = uc_sb_gy_btEntity.F_SQZB_ZJ; //申报表主表主键F字段
                    sb_sbjlbEntity.NSRDZDAH = App.SelectedQYXX.QYBZZD_1; //电子档案号
                    sb_sbjlbEntity.NSRSBH = App.SelectedQYXX.QYSH;
                    sb_sbjlbEntity.NSRMC = App.SelectedQYXX.QYMC;
                    sb_sbjlbEntity.PZZLDM = CWBBLBDM;
                    sb_sbjlbEntity.SBLBDM = CWBBLBDM;
                    sb_sbjlbEntity.SSSQQ = dtSSKSRQ;
                    sb_sbjlbEntity.SSSQZ = dtSSJSRQ;
                    // The filing record is always written with SBZT 1.
                    sb_sbjlbEntity.SBZT = 1;
                    sb_sbjlbEntity.BCR = App.loginResultEntity.YHGLGUID;
                    sb_sbjlbEntity.BCSJ = Common.GetServerDataTime();
                
                    // The first save, with an empty _CZWDBH field, inserts the filing record;
                    // later saves update the record with the same key.
                    if (String.IsNullOrEmpty(this._CZWDBH))
                    {
                        ServerConfigManager.InsertSB_SBJLB(sb_sbjlbEntity);
                    }
                    else
                    {
                        ServerConfigManager.UpdateSB_SBJLB(sb_sbjlbEntity);
                    }
                }


                // Returns the BLL save result; the filing-record calls do not change it.
                return rs;

            }
            catch (Exception err)
            {
                throw err;
            }
        }
    }
}
