/*
 * Builds and fills the "IncomTaxB2015" report grid for this UserControl. LoadReportFunc works out
 * which report code the control handles, then reads the report status, the templates and the base
 * data. On the UI thread it draws the report, applies the read-only rules, writes base values into
 * the grid and updates the buttons. ReportLoadingFromAccess and ReportLoadingFromOracle merge
 * saved detail rows into the template rows, matching them by row number. ReportShow stores the
 * grid in the shared field rdgInComTaxReportB, and the WriteReportBasicData overloads and
 * RestReport rely on that field, so ReportShow has to run before them; RestReport deletes the
 * saved report, removes the grid and reloads from scratch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Mibeto.KJPT.ClientEntity;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.ClientBLL;

namespace Mibeto.KJPT.Client.SDSJB.UserControls
{
    /// <summary>
    /// UCIncomeTaxB2015.xaml 的交互逻辑
    /// </summary>
    public partial class UCIncomeTaxB : UserControl
    {
        #region 模板填充

        /// <summary>
        /// 报表加载明细表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                // dLoadingReports lives on ReportHelper, not on this control, so it is cleared
                // first to stop cells recorded for an earlier report from carrying into this one.
                ReportHelper.dLoadingReports.Clear(); //填充模板前，先清空填充单元格信息
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                //国税单位纳税人折旧、摊销填报
                List<UC_SB_QYSDSBLMXEntity> varCorporateIncomeTaxA = new UC_SB_QYSDSBLMXBLL().ScreenUC_SB_QYSDSBLMX(new UC_SB_QYSDSBLMXEntity() { CZWDBH = _CZWDBH });
                // Template rows are parsed from the MBNR content of the "IncomTaxB2015" entry; if
                // dTemplate lacks that key, KeyNotFoundException is thrown.
                List<InComTaxReportBEntity> listReportB = ReportHelper.GetTemplate<InComTaxReportBEntity>("IncomTaxB2015", dTemplate["IncomTaxB2015"].MBNR);
                // When no saved list comes back, the template rows are used as they are and their
                // BES state is left untouched.
                if (varCorporateIncomeTaxA != null)
                {
                    foreach (InComTaxReportBEntity varInComTaxB in listReportB)
                    {
                        if (!string.IsNullOrEmpty(varInComTaxB.HC))
                        {
                            // Row 15 never takes saved values, so it keeps whatever the template
                            // and later formulas give it.
                            if (varInComTaxB.HC != "15")
                            {
                                // Matching compares CZWDHC with the row number HC as strings; if
                                // several entries match, FirstOrDefault takes the first. LJJJE is
                                // stored in LJJE as text.
                                UC_SB_QYSDSBLMXEntity varCorporateIncomeTaxAEntity = varCorporateIncomeTaxA.FirstOrDefault(cur => cur.CZWDHC == varInComTaxB.HC);
                                if (varCorporateIncomeTaxAEntity != null)
                                {
                                    varInComTaxB.LJJE = varCorporateIncomeTaxAEntity.LJJJE.ToString();
                                    varInComTaxB.ZJ = varCorporateIncomeTaxAEntity.ZJ;
                                }
                            }
                        }
                        // Every row, including rows without HC, is set to unchanged, so the values
                        // just copied start out in that state.
                        varInComTaxB.BES = BaseEntity.BaseEntityState.STATE_UNCHANGED;//对其行列属性值赋值
                    }

                }
                // The grid is built from the merged rows and returned under the key that
                // ReportShow and BackgroundasicData read back.
                ReportDataGrid<InComTaxReportBEntity> rdgInComTaxReportB = ReportHelper.GenerateForm<InComTaxReportBEntity>("IncomTaxB2015", "IncomTaxB2015", dTemplate["IncomTaxB2015"].MBNR, listReportB, IsReadOnly);//生成报表
                reportDictionary.Add("IncomTaxB2015", rdgInComTaxReportB);
                return reportDictionary;

            }
            catch (Exception) { throw; }
        }
        /// <summary>
        /// 报表加载明细表
        /// </summary>
        /// <param name="IsReadOnly"></param>
        /// <param name="dTemplate"></param>
        /// <returns></returns>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            try
            {
                ReportHelper.dLoadingReports.Clear(); //填充模板前，先清空填充单元格信息
                Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
                //国税单位纳税人折旧、摊销填报
                List<Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSBLMXEntity> varCorporateIncomeTaxA = ServerConfigManager.ScreenSB_QYSDSBLMX(new Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSBLMXEntity() { CZWDBH = _CZWDBH });
                List<InComTaxReportBEntity> listReportB = ReportHelper.GetTemplate<InComTaxReportBEntity>("IncomTaxB2015", dTemplate["IncomTaxB2015"].MBNR);
                if (varCorporateIncomeTaxA != null)
                {
                    foreach (InComTaxReportBEntity varInComTaxB in listReportB)
                    {
                        if (!string.IsNullOrEmpty(varInComTaxB.HC))
                        {
                            if (varInComTaxB.HC != "15")
                            {
                                // CZWDHC is numeric here, so HC goes through Convert.ToInt16. For
                                // example, HC "07" becomes 7 and matches CZWDHC 7, while a
                                // non-numeric HC throws FormatException.
                                Mibeto.KJPT.Client.Server.MibetoService.SB_QYSDSBLMXEntity varCorporateIncomeTaxAEntity = varCorporateIncomeTaxA.FirstOrDefault(cur => cur.CZWDHC == System.Convert.ToInt16(varInComTaxB.HC));
                                if (varCorporateIncomeTaxAEntity != null)
                                {
                                    varInComTaxB.LJJE = varCorporateIncomeTaxAEntity.LJJJE.ToString();
                                    varInComTaxB.ZJ = varCorporateIncomeTaxAEntity.ZJ;
                                }
                            }
                        }
                        varInComTaxB.BES = BaseEntity.BaseEntityState.STATE_UNCHANGED;//对其行列属性值赋值
                    }

                }
                ReportDataGrid<InComTaxReportBEntity> rdgInComTaxReportB = ReportHelper.GenerateForm<InComTaxReportBEntity>("IncomTaxB2015", "IncomTaxB2015", dTemplate["IncomTaxB2015"].MBNR, listReportB, IsReadOnly);//生成报表
                reportDictionary.Add("IncomTaxB2015", rdgInComTaxReportB);
                return reportDictionary;

            }
            catch (Exception) { throw; }
        }
        #endregion
        #region 报表填充，并且显示折旧明细表

        /// <summary>
        /// 报表显示
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Later steps use the grid cached in rdgInComTaxReportB: WriteReportBasicData,
                // RestReport and the merge and alignment calls. The as cast gives null if the
                // entry is of another type.
                rdgInComTaxReportB = reportDictionary["IncomTaxB2015"] as ReportDataGrid<InComTaxReportBEntity>;
                // Cell lists are "row,column" pairs joined by colons. HDZSDM "22" locks row 5,
                // columns 0 to 7; "21" locks only row 5, column 11; any other value, null
                // included, locks both sets.
                switch (HDZSDM)
                {
                    case ("22"):
                        rdgInComTaxReportB.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4:5,5:5,6:5,7", true);
                        break;
                    case ("21"):
                        rdgInComTaxReportB.SetCellIsReadOnly("5,11", true);
                        break;
                    default:
                        rdgInComTaxReportB.SetCellIsReadOnly("5,0:5,1:5,2:5,3:5,4:5,5:5,6:5,7:5,11", true);
                        break;
                }
                // The grid is placed in row 4 of gInComTaxReportB and its events are wired only
                // when ISFristSubmit is false.
                if (!ISFristSubmit)
                {
                    SetReportPanel<InComTaxReportBEntity>(gInComTaxReportB, 4, rdgInComTaxReportB);
                }



                // When called from LoadReportFunc, the formula list passed here is still empty.
                rdgInComTaxReportB.PerformFormula(formulaCellNames);
            }
            catch (Exception e) { throw e; }
        }

        private void BackgroundasicData(Dictionary<string, object> reportDictionary, Dictionary<string, string> listBaseDate)
        {
            try
            {
                ReportDataGrid<InComTaxReportBEntity> rdg = reportDictionary["IncomTaxB2015"] as ReportDataGrid<InComTaxReportBEntity>;
                // Every row that has a row number gets the HDZSLXDM and SYNYNSSDE values from the
                // shared incomeTaxBBaseDate field.
                foreach (InComTaxReportBEntity i in rdg.DataSource)
                {
                    if (!string.IsNullOrEmpty(i.HC))
                    {
                        i.HdzsLxDm = incomeTaxBBaseDate.HDZSLXDM;
                        i.SYNYNSSDE = incomeTaxBBaseDate.SYNYNSSDE;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 回填报表基础信息
        /// </summary>
        /// <param name="reportDictionary"></param>
        /// <param name="formulaCellNames"></param>
        private void WriteReportBasicData(Dictionary<string, object> reportDictionary, Dictionary<string, string> dicBaseDate, ref List<string> formulaCellNames)
        {
            try
            {

                // Base values are written only when _CZWDBH is empty. Without IsUpdateReport they
                // go straight into LJJE by row number; with it they are looked up under "Y" plus
                // the row number and written through SetCellValue.
                if (!IsUpdateReport)
                {
                    //只有为空的情况下，才重新初始化折旧折耗数据
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        foreach (InComTaxReportBEntity varrdgInComTaxReportBEntity in rdgInComTaxReportB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(varrdgInComTaxReportBEntity.HC) && dicBaseDate.ContainsKey(varrdgInComTaxReportBEntity.HC))
                            {
                                varrdgInComTaxReportBEntity.LJJE = dicBaseDate[varrdgInComTaxReportBEntity.HC];
                            }
                        }
                    }
                }
                else
                {
                    // Nd is the target column in row 5. It moves on once per matched row and jumps
                    // from 19 to 21, so the 1st match lands in column 0, the 20th in column 19 and
                    // the 21st in column 21; column 20 is never written.
                    int Nd = 0;
                    if (string.IsNullOrEmpty(_CZWDBH))
                    {
                        //只有为空的情况下，才重新初始化折旧折耗数据
                        foreach (InComTaxReportBEntity varrdgInComTaxReportBEntity in rdgInComTaxReportB.DataSource)
                        {
                            if (!string.IsNullOrEmpty(varrdgInComTaxReportBEntity.HC) && dicBaseDate.ContainsKey("Y" + varrdgInComTaxReportBEntity.HC))
                            {
                                rdgInComTaxReportB.SetCellValue(dicBaseDate["Y" + varrdgInComTaxReportBEntity.HC], "5", Nd.ToString(), true, true);
                                Nd = (Nd == 19) ? 21 : Nd + 1;
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void WriteReportBasicData(Dictionary<string, object> reportDictionary, Dictionary<string, string> dicBaseDate, ref List<string> formulaCellNames, Boolean IShtSubmit)
        {
            try
            {

                //只有为空的情况下，才重新初始化折旧折耗数据
                if (string.IsNullOrEmpty(_CZWDBH))
                {
                    foreach (InComTaxReportBEntity varrdgInComTaxReportBEntity in rdgInComTaxReportB.DataSource)
                    {
                        if (!string.IsNullOrEmpty(varrdgInComTaxReportBEntity.HC) && dicBaseDate.ContainsKey(varrdgInComTaxReportBEntity.HC))
                        {
                            // A value is written when the row-5 cell at column HC minus 1 is
                            // read-only, or whenever IShtSubmit is false. For example, HC "3"
                            // checks column "2". HC must parse as an integer or Convert.ToInt32
                            // throws.
                            if (rdgInComTaxReportB.CellIsReadOnly("5", (System.Convert.ToInt32(varrdgInComTaxReportBEntity.HC) - 1).ToString()) || !IShtSubmit)
                            {
                                varrdgInComTaxReportBEntity.LJJE = dicBaseDate[varrdgInComTaxReportBEntity.HC];
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 把报表控件，加载到主界面中
        /// </summary>
        /// <param name="panel"></param>
        /// <param name="rowNumber"></param>
        /// <param name="reportDataGrid"></param>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            try
            {
                // Grid.SetRow only records the attached row index; it takes effect once the grid
                // is added to panel.
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Cell edits and the end of data binding are routed to this control's
                // CellValueChange and DataBindingFinish handlers.
                reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
                reportDataGrid.DataBindingFinish += new ReportDataGrid<T>.DataBindingFinishHandler(DataBindingFinish);
                reportDataGrid.FormTheInitialization = false;
                // Registering the name makes the grid findable by name, and RestReport unregisters
                // it again. Registering the same name a second time without that step throws
                // ArgumentException.
                RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// 重置报表信息
        /// </summary>
        private void RestReport()
        {
            try
            {
                using (var service = Common.GenerateMibetoServiceClient())
                {
                    // The key combines the selected enterprise's QYSH, the report code and the
                    // period end date, so both deletes below target the same report.
                    string varApplyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, str_SDSB_PZZLDM, dtSSJSSJ);
                    // The report is deleted on the server first, then locally.
                    ServerConfigManager.DeleteCorporateIncomeTaxBReport(varApplyKey);
                    new UC_SDSJBDeleteReportBLL().DeleteCorporateIncomeTaxBReport(varApplyKey);
                }
                UnregisterName(rdgInComTaxReportB.Name);
                // This removes the last child of gInComTaxReportB, which is where SetReportPanel
                // appended the report grid.
                gInComTaxReportB.Children.RemoveAt(gInComTaxReportB.Children.Count - 1);
                _TBZT = "0";
                // Clearing _CZWDBH lets the reload write base values again, because both
                // WriteReportBasicData overloads do so only when it is empty.
                _CZWDBH = null;
                rbIs_XWLQY.IsChecked = false;
                rbNo_XWLQY.IsChecked = false;
                // Runs the whole load sequence again on the cleared state.
                LoadReportFunc();
            }
            catch (Exception) { throw; }
        }
        #endregion
        #region 加载报表相关功能
        /// <summary>
        /// 加载报表相关功能
        /// </summary>
        private void LoadReportFunc()
        {
            // The name-based setup runs through Dispatcher.Invoke, so it executes on the UI
            // thread. It does anything only while str_SDSB_PZZLDM is still null.
            Dispatcher.Invoke((System.Action)(() =>
            {
                if (str_SDSB_PZZLDM == null)
                {
                    // Each recognised control name fixes the report code, the trail text and the
                    // yearly flag, then reads one configuration entry with QYBZ 1. Any other name
                    // leaves str_SDSB_PZZLDM null.
                    switch (this.Name)
                    {

                        case "F71AFE80700F1D68E040007F02005039":
                            strTZNR = "网上申报>纳税申报>所得税年报>打开";
                            str_SDSB_PZZLDM = "BDA0610779";
                            strTreeNodeID = Common.newTabItemTreeNodeID;
                            isYearReport = true;
                            List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> outEntitys = null;
                            outEntitys = ServerConfigManager.ScreenUS_CSGL(new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211JBB", QYBZ = (short)1 });
                            if (outEntitys != null && outEntitys.Count > 0 && !string.IsNullOrEmpty(outEntitys[0].SCSJ))
                            {
                                // The first entry's SCSJ becomes BNLJYNSSDESX; int.Parse throws on
                                // non-numeric text, and an empty result leaves the field
                                // unchanged.
                                BNLJYNSSDESX = int.Parse(outEntitys[0].SCSJ);
                            }
                            break;
                        case "F71AFE80700F1D68E040007F01003039":
                            strTZNR = "网上申报>纳税申报>所得税月季报>打开";
                            str_SDSB_PZZLDM = "BDA0610764";
                            strTreeNodeID = Common.newTabItemTreeNodeID;
                            isYearReport = false;
                            List<Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity> outEntitys2 = null;
                            outEntitys2 = ServerConfigManager.ScreenUS_CSGL(new Mibeto.KJPT.Client.Server.MibetoService.US_CSGLEntity() { ZJ_CSLJGL = "579E414981B44D0ABD0977ZX31211NBB", QYBZ = (short)1 });
                            if (outEntitys2 != null && outEntitys2.Count > 0 && !string.IsNullOrEmpty(outEntitys2[0].SCSJ))
                            {
                                BNLJYNSSDESX = int.Parse(outEntitys2[0].SCSJ);
                            }
                            break;

                        default:
                            break;
                    }

                }
            }));

            // isYearReport is set again from the code, which also covers a code that was assigned
            // before this call. Only the yearly code subscribes to txtZCZE losing focus.
            if (str_SDSB_PZZLDM == "BDA0610779")
            {
                isYearReport = true;
                txtZCZE.LostFocus += new RoutedEventHandler(txtZCZE_LostFocus);
            }
            else
            {
                isYearReport = false;
            }


            // Both indexers throw if the enterprise or the report code is missing from
            // EnterpriseReportStatusList.
            varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][str_SDSB_PZZLDM];

            //获取数据填报模板
            List<UC_SB_BBMBEntity> varTemplateList = new UC_SB_SDSNJBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "IncomTaxB2015" });
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            // Templates are keyed by MBMC, so a duplicate name makes Add throw.
            foreach (UC_SB_BBMBEntity entity in varTemplateList)
            {
                dTemplate.Add(entity.MBMC, entity);
            }

            //需公式计算的单元格名称
            List<string> formulaCellNames = new List<string>();



            // The period start and end come from SBSSQQ and SBSSQZ. RestReport also uses dtSSJSSJ
            // to build its delete key.
            dtSSKSSJ = Convert.ToDateTime(varReportStatus.SBSSQQ);
            //文书时期止
            dtSSJSSJ = Convert.ToDateTime(varReportStatus.SBSSQZ);
            var SBZTBM = varReportStatus.SBZT_DM;
            incomeTaxBBaseDate = new ClientEntity.ReportFormsEntity.ReportBaseData.IncomeTaxBBaseDate();
            // incomeTaxBBaseDate is filled through ref alongside the returned base values.
            // WriteReportBasicData looks those values up by row number, and by "Y" plus the row
            // number.
            Dictionary<string, string> listBaseDate = GetReportBaseData.GetInComeTaxBReportBaseData(dtSSKSSJ, dtSSJSSJ, ref incomeTaxBBaseDate, isYearReport);


            //首次判断是否时小型微利企业，并赋值给本地变量
            if (!listBaseDate.ContainsKey("999"))
            {
                // If the base data contains key "999", nothing below runs and no grid is drawn.
                this.Dispatcher.Invoke((System.Action)(() =>
                {

                    // These fields are copied from the base data before Initialization and
                    // DrawReport, which run next.
                    isHznsqyFzjg = incomeTaxBBaseDate.isHZNSQYFZJG;
                    IsXWQY = incomeTaxBBaseDate.isXWQY;
                    SYNDYNSDSE = Convert.ToDouble(incomeTaxBBaseDate.SYNYNSSDE);
                    HYDM = incomeTaxBBaseDate.HYDM; //行业代码
                    strYJS = incomeTaxBBaseDate.YJS; //预警数
                    HDZSDM = incomeTaxBBaseDate.HDZSLXDM;
                    strHDSE = incomeTaxBBaseDate.HDSE;
                    Initialization();


                    //最后汇总调用一次计算公式
                    Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dtSSJSSJ, dTemplate, SBZTBM);//绘制报表
                    BackgroundasicData(reportDictionary, listBaseDate);
                    if (reportDictionary != null)
                    {
                        // ReportShow assigns rdgInComTaxReportB, which WriteReportBasicData and
                        // the merge and alignment calls below depend on, so it must come first.
                        ReportShow(reportDictionary, formulaCellNames);
                    }
                    WriteReportBasicData(reportDictionary, listBaseDate, ref formulaCellNames);//回填报表基础数据
                    // Merges row 1 from column 1 through column 5 into one title cell, then
                    // left-aligns that cell.
                    rdgInComTaxReportB.MergeCells(new GridPointEntity { RowPoint = 1, ColumnPoint = 1 },
                                                   new GridPointEntity() { RowPoint = 1, ColumnPoint = 5 }, false);
                    rdgInComTaxReportB.SetTitleCellAlignment("1", "1", TextAlignment.Left);

                    // Button states follow the fill status held in _TBZT.
                    ChangeButtonStatus(_TBZT);

                    bdJB.Visibility = System.Windows.Visibility.Visible;
                    bdNB.Visibility = System.Windows.Visibility.Visible;

                    // Records the action with the trail text strTZNR chosen above and the selected
                    // enterprise's QYSH.
                    Common.ExecuteDataWriteBack("数据统计", strTZNR, App.SelectedQYXX.QYSH, "true", null);
                }));
            }
        }
        #endregion
    }
}
