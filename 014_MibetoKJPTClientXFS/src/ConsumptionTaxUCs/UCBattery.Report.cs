/*
 * Loads the battery form. LoadReportFunc reads the period and base data off the UI thread, then on
 * the Dispatcher DrawReport picks the source of saved data. ReportLoading builds the three grids,
 * WriteReportBasicData prefills a fresh form, and ReportShow places the grids and wires their
 * events. The pieces share _TBZT, _CZWDBH, dZSPMXX, dicReport and the grid fields. Cell edits and
 * row changes set the state back to "0". RestReport deletes the saved copies, removes the grids
 * and runs LoadReportFunc again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 电池消费税申报表的加载（同 UCTL、UCProductOil）：基础数据 HXZG.XFS.DCJCSJ；未申报（01）时依次取本地、服务器保存的报表，都没有则为空表。
    /// 各表为第一版代码所用的主表（第 0、1 行为电池、铅蓄电池，第 2 行合计，第 3～9 行税款计算在税率列）、附表一与减免税明细表
    /// </summary>
    public partial class UCBattery
    {
        /// <summary>
        /// 主表各品目行的征收品目（同 XFSReportShow 读回已申报明细时的行）
        /// </summary>
        private static readonly string[] BatteryZSPMDM = { "101021601", "101021699" };

        /// <summary>
        /// 查询申报数据并加载报表
        /// </summary>
        private void LoadReportFunc()
        {
            // The period bounds are read for this company and PZZLDM and parsed as dates; SSJSRQ
            // also forms the apply key that DrawReport and RestReport use.
            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
            ConsumptionTaxBaseDataEntity ctbde = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, MibetoConstumptionTaxType.Battery);
            // Any return code other than "100" shows the service message and closes the tab;
            // returning here means no grid is built.
            if (!ctbde.returnCode.Equals("100"))
            {
                Dispatcher.Invoke(new Action(() =>
                {
                    Common.ShowMesssgeBoxMibeto(MibetoMessageType.ErrorMessage, ctbde.returnMessage);
                    Common.CloseTabItemByUserControl(this);
                }));
                return;
            }
            dZSPMXX = ctbde.dZSPMXX;
            // Templates are keyed by MBMC, and the first one with a given name wins. ReportLoading
            // indexes "BatteryZB", "BatteryFB1" and JMSBMXModelName, so a missing template throws
            // KeyNotFoundException.
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            List<UC_SB_BBMBEntity> templates = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity { MBLB = "ConsumptionTax" });
            if (templates != null)
            {
                foreach (UC_SB_BBMBEntity template in templates)
                {
                    if (!dTemplate.ContainsKey(template.MBMC))
                    {
                        dTemplate.Add(template.MBMC, template);
                    }
                }
            }
            // The grids are WPF controls, so they are built and shown on the UI thread, while the
            // queries above run on the caller's thread (the background worker when first opened).
            Dispatcher.Invoke(new Action(() =>
            {
                // The state and document number are reset before DrawReport, which overwrites them
                // when a saved copy exists.
                TBRQ = Common.GetServerDataTime();
                _TBZT = "0";
                _CZWDBH = null;
                Dictionary<string, object> reportDictionary = DrawReport(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM, dTemplate);
                // DrawReport returns an empty dictionary when the status is not "01" or a saved
                // header has no body; then no grid appears, but the buttons are still set and the
                // open is still recorded.
                if (reportDictionary.ContainsKey("BatteryZB"))
                {
                    ReportShow(reportDictionary, WriteReportBasicData(reportDictionary, ctbde));
                }
                ChangeButtonStatus(_TBZT);
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>打开", App.SelectedQYXX.QYSH, "true", null);
            }));
        }

        /// <summary>
        /// 未申报（01）时：本地保存过取本地，否则服务器保存过取服务器，都没有为空表；填表状态与操作文档编号随之
        /// </summary>
        private Dictionary<string, object> DrawReport(string SBZTBM, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            if (SBZTBM != "01")
            {
                return new Dictionary<string, object>();
            }
            // This key (tax number, PZZLDM, period end) is the same one RestReport deletes by.
            string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
            UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(appKey);
            // A local copy takes precedence over a server copy.
            if (sbzbEntity != null)
            {
                UC_SB_XFS_BTEntity bt = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(sbzbEntity.ZJ);
                if (bt == null)
                {
                    return new Dictionary<string, object>();
                }
                // A stored TBZT of "0" is raised to "1" because a stored copy counts as saved;
                // other values such as "2" are kept as they are.
                _TBZT = bt.TBZT.Equals("0") ? "1" : bt.TBZT;
                _CZWDBH = bt.F_SQZB_ZJ;
                return ReportLoading(dTemplate, 1);
            }
            SB_SBZBEntity sbzbOracle = ServerConfigManager.QuerySB_SBZBByGUID(appKey);
            if (sbzbOracle != null)
            {
                SB_XFS_BTEntity bt = ServerConfigManager.QuerySB_XFS_BTByGUID(sbzbOracle.ZJ);
                if (bt == null)
                {
                    return new Dictionary<string, object>();
                }
                _TBZT = bt.TBZT.Equals("0") ? "1" : bt.TBZT;
                _CZWDBH = bt.F_SQZB_ZJ;
                return ReportLoading(dTemplate, 2);
            }
            // With nothing saved anywhere, mode 0 builds the blank templates.
            return ReportLoading(dTemplate, 0);
        }

        /// <summary>
        /// 生成各表：模板的行，saved 为 1 时写入本地保存的行、为 2 时写入服务器保存的行（按行序）
        /// </summary>
        private Dictionary<string, object> ReportLoading(Dictionary<string, UC_SB_BBMBEntity> dTemplate, int saved)
        {
            // dLoadingReports is static helper state, cleared before templates are read for this
            // load.
            ReportHelper.dLoadingReports.Clear();
            List<BatteryZBEntity> zb = ReportHelper.GetTemplate<BatteryZBEntity>("BatteryZB", dTemplate["BatteryZB"].MBNR);
            List<BatteryFB1Entity> fb1 = ReportHelper.GetTemplate<BatteryFB1Entity>("BatteryFB1", dTemplate["BatteryFB1"].MBNR);
            ReportDataGrid<LiquorJMSBMXEntity> jmsbmx;
            if (saved == 1)
            {
                List<UC_SB_XFS_DCZBEntity> zbRows = new UC_SB_XFS_DCZBBLL().ScreenUC_SB_XFS_DCZB(new UC_SB_XFS_DCZBEntity { CZWDBH = _CZWDBH });
                // Saved rows are matched to template rows by position, so row i goes to zb[i].
                // This assumes they come in template order and are no more numerous than the
                // template rows.
                for (int i = 0; zbRows != null && i < zbRows.Count; i++)
                {
                    SetZBRow(zb[i], zbRows[i].ZJ, zbRows[i].BBXMBM, zbRows[i].SYSL, zbRows[i].XSSL, zbRows[i].XSE, zbRows[i].YNSE);
                }
                List<UC_SB_XFS_DCFB1Entity> fb1Rows = new UC_SB_XFS_DCFB1BLL().ScreenUC_SB_XFS_DCFB1(new UC_SB_XFS_DCFB1Entity { CZWDBH = _CZWDBH });
                for (int i = 0; fb1Rows != null && i < fb1Rows.Count; i++)
                {
                    SetFB1Row(fb1[i], fb1Rows[i].ZJ, fb1Rows[i].SYSL, fb1Rows[i].BQJMSL, fb1Rows[i].BQJMXSE, fb1Rows[i].BQJMSE);
                }
                jmsbmx = XFSCommon.ReportLoadingFromAccessForXFSJMSBMX(false, _CZWDBH, JMSBMXModelName, dTemplate);
            }
            else if (saved == 2)
            {
                using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
                {
                    SB_XFS_DCZBEntity[] zbRows = client.ScreenSB_XFS_DCZB(App.loginResultEntity.userEntity, new SB_XFS_DCZBEntity { CZWDBH = _CZWDBH });
                    for (int i = 0; zbRows != null && i < zbRows.Length; i++)
                    {
                        // Server values are converted with Convert.ToString, which turns null into
                        // an empty string, so SetZBRow keeps the template's value for that cell.
                        SetZBRow(zb[i], zbRows[i].ZJ, zbRows[i].BBXMBM, Convert.ToString(zbRows[i].SYSL), Convert.ToString(zbRows[i].XSSL), Convert.ToString(zbRows[i].XSE), Convert.ToString(zbRows[i].YNSE));
                    }
                    SB_XFS_DCFB1Entity[] fb1Rows = client.ScreenSB_XFS_DCFB1(App.loginResultEntity.userEntity, new SB_XFS_DCFB1Entity { CZWDBH = _CZWDBH });
                    for (int i = 0; fb1Rows != null && i < fb1Rows.Length; i++)
                    {
                        SetFB1Row(fb1[i], fb1Rows[i].ZJ, Convert.ToString(fb1Rows[i].SYSL), Convert.ToString(fb1Rows[i].BQJMSL), Convert.ToString(fb1Rows[i].BQJMXSE), Convert.ToString(fb1Rows[i].BQJMSE));
                    }
                }
                jmsbmx = XFSCommon.ReportLoadingFromOralceForXFSJMSBMX(false, _CZWDBH, JMSBMXModelName, dTemplate);
            }
            else
            {
                // A blank relief list is built from the company's items in dZSPMXX.
                jmsbmx = ReportHelper.GenerateForm<LiquorJMSBMXEntity>(JMSBMXModelName, JMSBMXModelName, dTemplate[JMSBMXModelName].MBNR, XFSCommon.InitXFSJMSBMXDataGrid(dZSPMXX), false);
            }
            Dictionary<string, object> result = new Dictionary<string, object>();
            // These three keys are the ones LoadReportFunc, WriteReportBasicData and ReportShow
            // look up.
            result.Add("BatteryZB", ReportHelper.GenerateForm<BatteryZBEntity>("BatteryZB", "BatteryZB", dTemplate["BatteryZB"].MBNR, zb, false));
            result.Add("BatteryFB1", ReportHelper.GenerateForm<BatteryFB1Entity>("BatteryFB1", "BatteryFB1", dTemplate["BatteryFB1"].MBNR, fb1, false));
            result.Add(JMSBMXModelName, jmsbmx);
            return result;
        }

        /// <summary>
        /// 主表一行写入保存的值（空值保留模板的值）
        /// </summary>
        private static void SetZBRow(BatteryZBEntity row, string zj, string bbxmbm, string sysl, string xssl, string xse, string ynse)
        {
            row.ZJ = zj;
            row.BBXMBM = bbxmbm;
            // ZJ and BBXMBM are always overwritten; the value cells keep the template's value when
            // the saved one is empty. For example, saved "" keeps the template SYSL, while saved
            // "12.5" replaces it.
            row.SYSL = string.IsNullOrEmpty(sysl) ? row.SYSL : sysl;
            row.XSSL = string.IsNullOrEmpty(xssl) ? row.XSSL : xssl;
            row.XSE = string.IsNullOrEmpty(xse) ? row.XSE : xse;
            row.YNSE = string.IsNullOrEmpty(ynse) ? row.YNSE : ynse;
            // Marking the row UnChanged keeps loaded values from counting as edits.
            row.BES = BaseEntity.BaseEntityState.UnChanged;
        }

        /// <summary>
        /// 附表一一行写入保存的值（空值保留模板的值）
        /// </summary>
        private static void SetFB1Row(BatteryFB1Entity row, string zj, string sysl, string bqjmsl, string bqjmxse, string bqjmse)
        {
            row.ZJ = zj;
            row.SYSL = string.IsNullOrEmpty(sysl) ? row.SYSL : sysl;
            row.BQJMSL = string.IsNullOrEmpty(bqjmsl) ? row.BQJMSL : bqjmsl;
            row.BQJMXSE = string.IsNullOrEmpty(bqjmxse) ? row.BQJMXSE : bqjmxse;
            row.BQJMSE = string.IsNullOrEmpty(bqjmse) ? row.BQJMSE : bqjmse;
            row.BES = BaseEntity.BaseEntityState.UnChanged;
        }

        /// <summary>
        /// 新申报时期初未缴税额、本期缴纳前期应纳税额、本期预缴税额写入主表第 5、6、7 行（同 XFSReportShow 读回的 qcWjse、bqjnQqYnse、bqYjse）
        /// </summary>
        private List<string> WriteReportBasicData(Dictionary<string, object> reportDictionary, ConsumptionTaxBaseDataEntity ctbde)
        {
            List<string> formulaCellNames = new List<string>();
            // Only a fresh form (no _CZWDBH, so nothing loaded from a saved copy) gets the
            // prefill; saved forms keep their stored values.
            if (string.IsNullOrEmpty(_CZWDBH))
            {
                ReportDataGrid<BatteryZBEntity> zb = reportDictionary["BatteryZB"] as ReportDataGrid<BatteryZBEntity>;
                // Each pair is a value and the main-table row it goes to, written into column "2".
                // SetCellValue's non-empty returned names are collected so those formulas can be
                // rerun.
                string[,] cells = { { ctbde.QCWJSE, "5" }, { ctbde.BQJNQQYNSE, "6" }, { ctbde.YJS, "7" } };
                for (int i = 0; i < cells.GetLength(0); i++)
                {
                    string cellName = zb.SetCellValue(cells[i, 0], "2", cells[i, 1], false, true);
                    if (!string.IsNullOrEmpty(cellName))
                    {
                        formulaCellNames.Add(cellName);
                    }
                }
            }
            return formulaCellNames;
        }

        /// <summary>
        /// 各表放入页签；纳税人有的品目写入主表的品目行，减免税明细表按主表取减免性质
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            rdgBatteryZB = reportDictionary["BatteryZB"] as ReportDataGrid<BatteryZBEntity>;
            SetReportPanel(gBatteryZB, rdgBatteryZB);
            rdgBatteryFB1 = reportDictionary["BatteryFB1"] as ReportDataGrid<BatteryFB1Entity>;
            SetReportPanel(gBatteryFB1, rdgBatteryFB1);
            rdgBatteryJMSBMX = reportDictionary[JMSBMXModelName] as ReportDataGrid<LiquorJMSBMXEntity>;
            SetReportPanel(gBatteryJMSBMX, rdgBatteryJMSBMX);
            XFSCommon.SetTooltipForFXSJMBBBefApply(rdgBatteryJMSBMX);
            // Formulas run for the prefilled cells once the grids are in place.
            rdgBatteryZB.PerformFormula(formulaCellNames);
            // Item code i is written to main-table row i, and only when the company has that item
            // in dZSPMXX; otherwise the row keeps its template BBXMBM.
            for (int i = 0; i < BatteryZSPMDM.Length; i++)
            {
                if (dZSPMXX.ContainsKey(BatteryZSPMDM[i]))
                {
                    rdgBatteryZB.DataSource[i].BBXMBM = BatteryZSPMDM[i];
                }
            }
            Common.SetJMMXBCJORCL(rdgBatteryJMSBMX, Common.GetPublicXFSEntity(rdgBatteryJMSBMX, rdgBatteryZB, TypeOfXFS.Battery));
            // dicReport is assigned last, and the import menu reads it.
            dicReport = reportDictionary;
        }

        /// <summary>
        /// 表格放入页签的第 1 行（同 UCTL 的 SetReportPanel）
        /// </summary>
        private void SetReportPanel<T>(Grid panel, ReportDataGrid<T> reportDataGrid)
        {
            Grid.SetRow(reportDataGrid, 1);
            panel.Children.Add(reportDataGrid);
            reportDataGrid.CellValueChange += CellValueChange;
            // Only the relief grid, whose Name is JMSBMXModelName, gets the double-click and
            // add/delete-row handlers.
            if (reportDataGrid.Name == JMSBMXModelName)
            {
                reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                reportDataGrid.DeleteOrAddRow += reportDataGrid_DeleteOrAddRow;
            }
            reportDataGrid.FormTheInitialization = false;
            // RestReport unregisters these same names before reloading, because WPF throws when a
            // name is registered twice in the same scope.
            RegisterName(reportDataGrid.Name, reportDataGrid);
        }

        /// <summary>
        /// 单元格改动：回到未保存
        /// </summary>
        public bool? CellValueChange(object sender, EventArgs e)
        {
            try
            {
                // Any edit returns the state to "0", so the form must be saved again before it can
                // be verified or submitted.
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                XFSCommon.CellValueChange(sender, rdgBatteryJMSBMX, dZSPMXX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }

        /// <summary>
        /// 减免税明细表双击
        /// </summary>
        public bool? CellMouseDoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The buttons switch to the unsaved state only when the helper returns true.
                if (XFSCommon.CellMouseDoubleClick(sender, e, rdgBatteryJMSBMX) == true)
                {
                    ChangeButtonStatus("0");
                }
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }

        /// <summary>
        /// 减免税明细表增删行
        /// </summary>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                _TBZT = "0";
                ChangeButtonStatus(_TBZT);
                XFSCommon.reportDataGrid_DeleteOrAddRow(deleteoradd, rdgBatteryJMSBMX, dZSPMXX);
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }

        /// <summary>
        /// 重置报表：删去本期服务器与本地保存的报表（类别 007，同本表的保存），去掉各表后重新加载
        /// </summary>
        private void RestReport()
        {
            // The server copy and then the local copy are deleted under category "007", with the
            // key that DrawReport loads by.
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, PZZLDM, SSJSRQ);
                client.DeleteConsumptionTaxReport(App.loginResultEntity.userEntity, applyKey, "007");
                new UC_XFSDeleteReportBLL().DeleteConsumptionTaxReport(applyKey, "007");
            }
            // Each grid was the last child SetReportPanel added to its panel, so removing the last
            // child removes it; its name is unregistered so the reload can register it again.
            UnregisterName(rdgBatteryZB.Name); gBatteryZB.Children.RemoveAt(gBatteryZB.Children.Count - 1);
            UnregisterName(rdgBatteryFB1.Name); gBatteryFB1.Children.RemoveAt(gBatteryFB1.Children.Count - 1);
            UnregisterName(rdgBatteryJMSBMX.Name); gBatteryJMSBMX.Children.RemoveAt(gBatteryJMSBMX.Children.Count - 1);
            // With both copies gone, the reload goes through DrawReport's blank path, and
            // WriteReportBasicData prefills rows 5 to 7 again.
            LoadReportFunc();
        }
    }
}
