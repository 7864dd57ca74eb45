/*
 * Sets up the return form for other taxable goods and loads its data. Initialization fills the
 * grid menu and the header labels. DrawReport picks a data source and returns a dictionary of
 * grids; ReportShow reads that dictionary by fixed keys, places each grid through SetReportPanel
 * and keeps it in dicReport. SetReportAvailableRowOrColumn then unlocks the main-table cells for
 * the goods the taxpayer holds. The Screen methods and SaveConsumptionTaxReport each open their
 * own service client for a single call and close it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 其他应税消费品消费税申报表：初始化、报表绘制与显示、可填写单元格、服务端数据（同 UCLiquor）
    /// </summary>
    public partial class UCOther
    {
        /// <summary>
        /// 主表第 0～18 行的征收品目（同报文 JointSubmitXML 的行）
        /// </summary>
        private static readonly string[] QTZSPMDM = { "101020300", "0502", "101020499", "101020500", "101020799", "101020801", "101020802", "101021100", "101021200", "101021300", "101021400", "101021500", "101020702", "101020703", "0505", "101020401", "0503", "0302", "101020701" };

        /// <summary>
        /// SSKSRQ and SSJSRQ must already be set, because the period label is formatted from them.
        /// TBRQ is read from the server clock here, and JointSubmitXML later uses it for both tbrq
        /// and sbrq.
        /// </summary>
        private void Initialization()
        {
            try
            {
                // The list is cleared before the four entries are added, so running this again on
                // the same instance still leaves exactly four.
                menuList.Clear();
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iGuideMenu.png", menuName = "报税向导" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "导入Excel" });
                menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
                lbPullDownMenu.ItemsSource = menuList;

                TBRQ = Common.GetServerDataTime();
                lbQT_FB4_SKSSQ.Content = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
                lbQT_FB4_NSRSBH.Content = App.SelectedQYXX.QYSH;
                lbQT_FB4_NSRMC.Content = App.SelectedQYXX.QYMC;
                lbQT_FB4_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 数据初始化(生成报表)：未申报（01）时本地、服务器、空表依次取
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, DateTime SSKSRQ, DateTime SSJSRQ,
            string QYSH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM)
        {
            try
            {
                // The dictionary starts empty and stays empty in two cases: when SBZTBM is not 01,
                // or when a main record is found but its detail record is not. In those cases TBZT
                // and CZWDBH keep the values the caller passed in.
                Dictionary<string, object> dReports = new Dictionary<string, object>();
                if (SBZTBM == "01")
                {
                    // The same key is used for the local query and the server query. It is built
                    // from the selected enterprise's QYSH, the PZZL_DM stored for PZZLDM in
                    // EnterpriseReportStatusList, and the instance field SSJSRQ.
                    string appKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, this.SSJSRQ);
                    UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(appKey);
                    // A local main record takes priority. Once it is found, the server is not
                    // queried, even if the local detail record turns out to be missing.
                    if (sbzbEntity != null)
                    {
                        UC_SB_XFS_BTEntity xFSBTEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(sbzbEntity.ZJ);
                        if (xFSBTEntity != null)
                        {
                            // A saved status of 0 is raised to 1, so only the blank-report branch
                            // leaves TBZT at 0. For example, a stored 0 becomes 1 and a stored 2
                            // is kept.
                            TBZT = xFSBTEntity.TBZT.Equals("0") ? "1" : xFSBTEntity.TBZT;
                            CZWDBH = xFSBTEntity.F_SQZB_ZJ;
                            dReports = ReportLoadingFromAccess(false, dTemplate);
                        }
                    }
                    else
                    {
                        // This branch is reached only when nothing is stored locally.
                        SB_SBZBEntity sbzbEntityOra = ServerConfigManager.QuerySB_SBZBByGUID(appKey);
                        if (sbzbEntityOra != null)
                        {
                            SB_XFS_BTEntity btEntityOra = ServerConfigManager.QuerySB_XFS_BTByGUID(sbzbEntityOra.ZJ);
                            if (btEntityOra != null)
                            {
                                TBZT = btEntityOra.TBZT.Equals("0") ? "1" : btEntityOra.TBZT;
                                CZWDBH = btEntityOra.F_SQZB_ZJ;
                                dReports = ReportLoadingFromOracle(false, dTemplate);
                            }
                        }
                        else
                        {
                            // When no data is saved anywhere, the status becomes 0, CZWDBH is
                            // cleared and the grids are built empty from dTemplate.
                            TBZT = "0";
                            CZWDBH = null;
                            dReports = ReportLoadingFromNull(false, dTemplate);
                        }
                    }
                }
                return dReports;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 报表展示
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary, List<string> formulaCellNames)
        {
            try
            {
                // Each grid is read by a fixed key and cast with as. A missing key throws
                // KeyNotFoundException. A grid of another type becomes null and fails as soon as
                // SetReportPanel uses it.
                rdgQTZB = reportDictionary["QTZB"] as ReportDataGrid<QTZBEntity>;
                SetReportPanel<QTZBEntity>(gQTZB, 1, rdgQTZB);
                rdgQTFB1 = reportDictionary["QTFB1"] as ReportDataGrid<QTFB1Entity>;
                SetReportPanel<QTFB1Entity>(gQTFB1, 1, rdgQTFB1);
                rdgQTFB2 = reportDictionary["QTFB2"] as ReportDataGrid<QTFB2Entity>;
                SetReportPanel<QTFB2Entity>(gQTFB2, 1, rdgQTFB2);
                rdgQTFB3 = reportDictionary["QTFB3"] as ReportDataGrid<QTFB3Entity>;
                SetReportPanel<QTFB3Entity>(gQTFB3, 1, rdgQTFB3);
                rdgQTFB4 = reportDictionary["QTFB4"] as ReportDataGrid<QTFB4Entity>;
                SetReportPanel<QTFB4Entity>(gQTFB4, 1, rdgQTFB4);
                rdgOtherJMSBMX = reportDictionary[JMSBMXModelName] as ReportDataGrid<LiquorJMSBMXEntity>;
                SetReportPanel<LiquorJMSBMXEntity>(gOtherJMSBMX, 1, rdgOtherJMSBMX);
                XFSCommon.SetTooltipForFXSJMBBBefApply(rdgOtherJMSBMX);
                // Formulas run only after all six grids are placed and wired, and only the main
                // table's formulas are run, over the cell names passed in.
                rdgQTZB.PerformFormula(formulaCellNames);
                // dicReport is replaced only after every step above has succeeded, so an exception
                // leaves the previous dictionary in place.
                this.dicReport = reportDictionary;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 界面展示：减免税明细表另有双击与增删行事件
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid) where T : new()
        {
            try
            {
                Grid.SetRow(reportDataGrid, rowNumber);
                panel.Children.Add(reportDataGrid);
                // Every grid reports edits through the shared CellValueChange handler. Only the
                // exemption detail grid, matched by name against JMSBMXModelName, also gets the
                // double-click and add/delete-row handlers.
                reportDataGrid.CellValueChange += CellValueChange;
                if (reportDataGrid.Name == this.JMSBMXModelName)
                {
                    reportDataGrid.CellMouseDoubleClick += CellMouseDoubleClick;
                    reportDataGrid.DeleteOrAddRow += reportDataGrid_DeleteOrAddRow;
                }
                reportDataGrid.FormTheInitialization = false;
                // The grid is registered in the control's name scope under its own Name.
                // Registering a different grid under a name that is already taken throws, so
                // placing a second set of grids with the same names on one instance fails here.
                this.RegisterName(reportDataGrid.Name, reportDataGrid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 添加删除行：减免税明细表增删行后填报状态回到“0”
        /// </summary>
        private bool? reportDataGrid_DeleteOrAddRow(string reportname, string deleteoradd)
        {
            try
            {
                // The status drops to 0 and the buttons are refreshed before XFSCommon changes the
                // rows. The status is therefore reset even if that call then fails.
                _TBZT = "0";
                ChangeButtonStatus("0");
                XFSCommon.reportDataGrid_DeleteOrAddRow(deleteoradd, rdgOtherJMSBMX, dZSPMXX);
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being rethrown, and the handler
                // always returns null.
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
            return null;
        }

        /// <summary>
        /// 设置可填写的单元格：纳税人有的品目，主表该行的销售数量、销售额可填
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            try
            {
                // The loop stops at the shorter of QTZSPMDM and the main table, so a table with
                // fewer than 19 rows is not overrun. For each code found in dZSPMXX, the row's
                // BBXMBM is set to that code and columns 4 to 5 of the row are unlocked; for row 3
                // the range string is 4,3:5,3. Rows whose code is not held are left as they are.
                for (int i = 0; i < QTZSPMDM.Length && i < rdgQTZB.DataSource.Count; i++)
                {
                    if (dZSPMXX.ContainsKey(QTZSPMDM[i]))
                    {
                        rdgQTZB.DataSource[i].BBXMBM = QTZSPMDM[i];
                        rdgQTZB.SetCellIsReadOnly("4," + i + ":5," + i, false);
                    }
                }
                // The exemption detail grid is configured from an entity that
                // Common.GetPublicXFSEntity builds out of that same grid.
                Common.SetJMMXBCJORCL(rdgOtherJMSBMX, Common.GetPublicXFSEntity(rdgOtherJMSBMX));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #region 服务端数据
        /// <summary>
        /// Each server call opens a new client, passes the logged-in user and disposes the client
        /// when the using block ends. When the service returns a null array, the method returns
        /// null rather than an empty list, so callers must check for null.
        /// </summary>
        public List<SB_XFS_QTZBEntity> ScreenSB_XFS_QTZB(SB_XFS_QTZBEntity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                SB_XFS_QTZBEntity[] result = client.ScreenSB_XFS_QTZB(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        public List<SB_XFS_QTFB1Entity> ScreenSB_XFS_QTFB1(SB_XFS_QTFB1Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                SB_XFS_QTFB1Entity[] result = client.ScreenSB_XFS_QTFB1(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        public List<SB_XFS_QTFB2Entity> ScreenSB_XFS_QTFB2(SB_XFS_QTFB2Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                SB_XFS_QTFB2Entity[] result = client.ScreenSB_XFS_QTFB2(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        public List<SB_XFS_QTFB3Entity> ScreenSB_XFS_QTFB3(SB_XFS_QTFB3Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                SB_XFS_QTFB3Entity[] result = client.ScreenSB_XFS_QTFB3(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        public List<SB_XFS_QTFB4Entity> ScreenSB_XFS_QTFB4(SB_XFS_QTFB4Entity entity)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                SB_XFS_QTFB4Entity[] result = client.ScreenSB_XFS_QTFB4(App.loginResultEntity.userEntity, entity);
                return result != null ? result.ToList() : null;
            }
        }

        /// <summary>
        /// 主表与附表一次保存，IsFirstSave 与 KSBXFSFLDM 原样交给服务
        /// </summary>
        public string SaveConsumptionTaxReport(SaveConsumptionTaxReportEntity listReport, bool IsFirstSave, string KSBXFSFLDM)
        {
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                return client.SaveConsumptionTaxReport(App.loginResultEntity.userEntity, listReport, IsFirstSave, KSBXFSFLDM);
            }
        }
        #endregion
    }
}
