/*
 * Builds and fills the cigarette wholesale consumption-tax form: the main table's taxable-item
 * grid, its tax-calculation grid and the schedule-one sales list. The constructor starts a
 * BackgroundWorker whose DoWork fetches the period, base data and templates off the UI thread. It
 * then switches to the dispatcher to set up labels, choose where the report comes from and place
 * the grids. DrawReport prefers a locally saved return, then a server copy, and otherwise builds a
 * new one from templates and base data. The loaders turn stored rows into grid entities and record
 * their keys in savedRowKeys; ReportShow is the only place that sets the rdg fields read by the
 * submit code.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Mibeto.KJPT.Client.Commons;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.ClientBLL;
using Mibeto.KJPT.ClientEntity;
using BaseEntity = Mibeto.KJPT.ClientEntity.BaseEntity;

namespace Mibeto.KJPT.Client.XFS.ConsumptionTaxUCs
{
    /// <summary>
    /// 卷烟批发环节消费税纳税申报表（树节点 EBCC12D8FFED401C90B5DCC8F7SFSF55，凭证种类 BDA0610017）：
    /// 主表（应税消费品明细 CigaretteZBMX11506 与税款计算 CigaretteZBMX21506）和附表一卷烟批发企业月份销售明细清单（CigaretteFB1）。
    /// 界面的做法同小汽车（UCXQC）：后台加载基础数据、本地（Access）或服务器（Oracle）的已存报表、没有时按模板新建；
    /// 表名、各行与已申报明细（XFSReportShow、ConsumptionShowWindow）所用的相同。
    /// </summary>
    public partial class UCCigarette : UserControl
    {
        #region 字段
        /// <summary>
        /// Document key of the saved return: the Access and Oracle loaders filter all three row
        /// tables by it, and it stays null for a new return.
        /// </summary>
        private string _CZWDBH;
        /// <summary>
        /// Fill status passed to ChangeButtonStatus: the loaders map a stored "0" to "1", and
        /// submitting sets "3" on success or "2" on failure.
        /// </summary>
        private string _TBZT = "0";
        /// <summary>
        /// Read from the server in Initialization and used both on the labels and as tbrq and sbrq
        /// in the message.
        /// </summary>
        private DateTime TBRQ;
        private DateTime SSKSRQ;
        private DateTime SSJSRQ;
        /// <summary>
        /// Key of this form's entry in App.EnterpriseReportStatusList, from which the period,
        /// status code and apply key are read.
        /// </summary>
        private string PZZLDM = "BDA0610017";
        /// <summary>树上本表的节点</summary>
        private const string TreeNodeID = "EBCC12D8FFED401C90B5DCC8F7SFSF55";
        private const string ZBMX1ModelName = "CigaretteZBMX11506";
        private const string ZBMX2ModelName = "CigaretteZBMX21506";
        private const string FB1ModelName = "CigaretteFB1";
        /// <summary>
        /// Replaced on each load by the base data's item dictionary, or by an empty one;
        /// GetZBMX1Rows builds one main-table row per entry.
        /// </summary>
        private Dictionary<string, ZSPMXX> dZSPMXX = new Dictionary<string, ZSPMXX>();
        private Dictionary<string, MemoryStream> dReportStream = new Dictionary<string, MemoryStream>();
        private Dictionary<string, object> dicReport;
        private LoadlingWindow ldwindow;
        private ObservableCollection<DataGridMenuEntity> menuList = new ObservableCollection<DataGridMenuEntity>();
        private EnterpriseReportStatusEntity varReportStatus;
        /// <summary>
        /// Null until ReportShow assigns them and again after RemoveReports; GetYbtse checks for
        /// null, while validation, message building and SetReportAvailableRowOrColumn expect them
        /// to be set.
        /// </summary>
        private ReportDataGrid<CigaretteZBMX1Entity> rdgCigaretteZBMX1;
        private ReportDataGrid<CigaretteZBMX2Entity> rdgCigaretteZBMX2;
        private ReportDataGrid<CigaretteFB1Entity> rdgCigaretteFB1;
        #endregion

        #region 构造与加载
        /// <summary>
        /// Loading starts at construction: DoWork runs on a pool thread, and RunWorkerCompleted,
        /// raised back on the UI thread, closes the wait window whether loading succeeded, stopped
        /// early or threw.
        /// </summary>
        public UCCigarette()
        {
            InitializeComponent();
            BackgroundWorker ReportLoadingWorker = new BackgroundWorker();
            ReportLoadingWorker.DoWork += ReportLoadingWorker_DoWork;
            ReportLoadingWorker.RunWorkerCompleted += ReportLoadingWorker_RunWorkerCompleted;
            ReportLoadingWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 报表基础数据加载
        /// </summary>
        private void ReportLoadingWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The wait window is a UI element, so it is created and shown through
                // Dispatcher.Invoke before the slow base-data call.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ldwindow = new LoadlingWindow("正在提取您在国税系统的基础数据，请稍候……");
                    ldwindow.Topmost = true;
                    ldwindow.Show();
                }));
                LoadReportFunc();
            }
            catch (Exception ex)
            {
                // Loading errors are caught and shown here on the UI thread, so RunWorkerCompleted
                // sees no error and only closes the window.
                this.Dispatcher.Invoke(new Action(() => Common.ShowSystemErrorMesssgeBoxMibeto(ex)));
            }
        }

        private void ReportLoadingWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // If DoWork failed before the window was created, ldwindow is still null; the
                // resulting exception is caught and shown below.
                ldwindow.Close();
            }
            catch (Exception ex)
            {
                Common.ShowSystemErrorMesssgeBoxMibeto(ex);
            }
        }

        /// <summary>
        /// 取本期所属期与基础数据（HXZG.XFS.YLPFJCSJ），读模板，画出报表
        /// </summary>
        private void LoadReportFunc()
        {
            // Runs on the worker thread; Convert.ToDateTime throws on unparsable period text, and
            // DoWork's catch shows that error.
            SSKSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQQ);
            SSJSRQ = Convert.ToDateTime(App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBSSQZ);
            ConsumptionTaxBaseDataEntity baseData = GetReportBaseData.GetConsumptionTaxBaseData(App.SelectedQYXX.QYSH, SSKSRQ, SSJSRQ, MibetoConstumptionTaxType.UCCigarette);
            // A null result, or any returnCode other than "100", stops loading with the service
            // message (or a generic retry text when there is none), and no grid is drawn.
            if (baseData == null || !"100".Equals(baseData.returnCode))
            {
                string message = baseData == null ? null : baseData.returnMessage;
                this.Dispatcher.Invoke(new Action(() => Common.ShowErrorMesssgeBoxMibeto(string.IsNullOrEmpty(message) ? "基础数据获取失败，请稍候重试。" : message)));
                return;
            }
            // Null item data becomes an empty dictionary, which makes GetZBMX1Rows fall back to
            // the template rows.
            dZSPMXX = baseData.dZSPMXX ?? new Dictionary<string, ZSPMXX>();

            List<UC_SB_BBMBEntity> lTemplate = new UC_SB_XFSBBMBBLL().ScreenUC_SB_BBMB(new UC_SB_BBMBEntity() { MBLB = "ConsumptionTax" });
            Dictionary<string, UC_SB_BBMBEntity> dTemplate = new Dictionary<string, UC_SB_BBMBEntity>();
            if (lTemplate != null)
            {
                foreach (UC_SB_BBMBEntity bbmbmode in lTemplate)
                {
                    // Templates are keyed by MBMC and the first one with a given name wins; the
                    // loaders index this dictionary by model name and throw KeyNotFoundException
                    // if any of the three templates is absent.
                    if (!dTemplate.ContainsKey(bbmbmode.MBMC))
                    {
                        dTemplate.Add(bbmbmode.MBMC, bbmbmode);
                    }
                }
            }

            // All control work runs in one dispatcher call, in this order: labels and handler,
            // state reset, choice of report source, placement, read-only cells, then buttons.
            this.Dispatcher.Invoke((Action)(() =>
            {
                string SBZT_DM = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].SBZT_DM;
                varReportStatus = App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM];
                Initialization();
                _TBZT = "0";
                _CZWDBH = null;
                Dictionary<string, object> reportDictionary = DrawReport(ref _TBZT, ref _CZWDBH, dTemplate, SBZT_DM, baseData);
                // DrawReport returns an empty dictionary when the status code is not "01" or a
                // saved header is absent; then no grid is placed and only the buttons are updated.
                if (reportDictionary != null && reportDictionary.Count > 0)
                {
                    ReportShow(reportDictionary);
                    SetReportAvailableRowOrColumn();
                }
                ChangeButtonStatus(_TBZT);
                Common.ExecuteDataWriteBack("数据统计", "网上申报>纳税申报>消费税>打开", App.SelectedQYXX.QYSH, "true", null);
            }));
        }
        #endregion

        #region 界面初始化
        private void Initialization()
        {
            // Cleared first so that a repeated Initialization does not duplicate the three menu
            // entries.
            menuList.Clear();
            menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iFillingExplanation.png", menuName = "填写说明" });
            menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iExport.png", menuName = "模板下载" });
            menuList.Add(new DataGridMenuEntity { imgPath = "/Images/iDataGrid/iDataInput.png", menuName = "导入Excel" });
            lbPullDownMenu.ItemsSource = menuList;

            // The fill date comes from the server clock, not from the local machine.
            TBRQ = Common.GetServerDataTime();
            string skssq = SSKSRQ.ToString("yyyy年MM月dd日") + "至" + SSJSRQ.ToString("yyyy年MM月dd日");
            lbCigarette_ZB_SKSSQ.Content = skssq;
            lbCigarette_FB1_SKSSQ.Content = skssq;
            lbCigarette_ZB_NSRMC.Content = App.SelectedQYXX.QYMC;
            lbCigarette_FB1_NSRMC.Content = App.SelectedQYXX.QYMC;
            lbCigarette_ZB_NSRSBH.Content = App.SelectedQYXX.QYSH;
            lbCigarette_FB1_NSRSBH.Content = App.SelectedQYXX.QYSH;
            lbCigarette_ZB_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");
            lbCigarette_FB1_TBRQ.Content = TBRQ.ToString("yyyy年MM月dd日");

            // Removing before adding leaves exactly one subscription even if Initialization runs
            // more than once.
            tcConsumptionTaxCigarette.SelectionChanged -= tcConsumptionTaxCigarette_SelectionChanged;
            tcConsumptionTaxCigarette.SelectionChanged += tcConsumptionTaxCigarette_SelectionChanged;
        }

        /// <summary>
        /// 申报按钮只在主表页显示（已申报“3”时不动），同 UCXQC
        /// </summary>
        private void tcConsumptionTaxCigarette_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // SelectionChanged bubbles up from inner selectors such as combo boxes inside the
            // grids, so only events raised by the tab control itself are handled; in states "3"
            // and "4" the visibility is left untouched.
            if (e.OriginalSource != sender || "3".Equals(_TBZT) || "4".Equals(_TBZT))
            {
                return;
            }
            // All four verify and submit buttons show only on the main-table tab and collapse on
            // schedule one.
            Visibility visibility = tcConsumptionTaxCigarette.SelectedItem == tiCigaretteZB ? Visibility.Visible : Visibility.Collapsed;
            babtnVerificationAndSubmit.Visibility = visibility;
            btnSubmit.Visibility = visibility;
            babtnVerificationAndSubmit_Ora.Visibility = visibility;
            btnSubmit_Ora.Visibility = visibility;
        }
        #endregion

        #region 画报表
        /// <summary>
        /// 先找本地保存的本期报表，没有再找服务器上的，都没有按模板新建（同 UCXQC.DrawReport）
        /// </summary>
        private Dictionary<string, object> DrawReport(ref string TBZT, ref string CZWDBH, Dictionary<string, UC_SB_BBMBEntity> dTemplate, string SBZTBM, ConsumptionTaxBaseDataEntity baseData)
        {
            // Cleared up front so that keys recorded by an earlier load cannot carry over into
            // this one.
            Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
            savedRowKeys.Clear();
            // Only status code "01" loads or creates a form; any other code returns the empty
            // dictionary.
            if (!"01".Equals(SBZTBM))
            {
                return reportDictionary;
            }
            // The apply key combines the tax number, the PZZL_DM of the status entry and the
            // period end; the same key is looked up locally first and then on the server.
            string applyKey = Common.GetApplyKey(App.SelectedQYXX.QYSH, App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][PZZLDM].PZZL_DM, SSJSRQ);
            UC_SB_SBZBEntity sbzbEntity = new UC_SB_SBZBBLL().QueryUC_SB_SBZBByGUID(applyKey);
            if (sbzbEntity != null)
            {
                UC_SB_XFS_BTEntity btEntity = new UC_SB_XFS_BTBLL().QueryUC_SB_XFS_BTByGUID(sbzbEntity.ZJ);
                if (btEntity != null)
                {
                    // A stored status "0" becomes "1" and any other status is kept. If the local
                    // main record exists but its header does not, an empty dictionary is returned
                    // without trying the server.
                    TBZT = btEntity.TBZT.Equals("0") ? "1" : btEntity.TBZT;
                    CZWDBH = btEntity.F_SQZB_ZJ;
                    reportDictionary = ReportLoadingFromAccess(false, dTemplate);
                }
                return reportDictionary;
            }
            SB_SBZBEntity sbzbEntityOra = ServerConfigManager.QuerySB_SBZBByGUID(applyKey);
            if (sbzbEntityOra != null)
            {
                SB_XFS_BTEntity btEntityOra = ServerConfigManager.QuerySB_XFS_BTByGUID(sbzbEntityOra.ZJ);
                if (btEntityOra != null)
                {
                    TBZT = btEntityOra.TBZT.Equals("0") ? "1" : btEntityOra.TBZT;
                    CZWDBH = btEntityOra.F_SQZB_ZJ;
                    reportDictionary = ReportLoadingFromOracle(false, dTemplate);
                }
                return reportDictionary;
            }
            // No saved copy anywhere: status "0", no document key, and a new form built from
            // templates and base data.
            TBZT = "0";
            CZWDBH = null;
            return ReportLoadingFromNull(false, dTemplate, baseData);
        }

        /// <summary>
        /// 主表应税消费品的各行：基础数据的每个征收品目一行（名称、比例税率、定额税率，品目代码记在 ZSPMDM），
        /// 同已申报明细按报文中每个 zspmXx 一行；基础数据没有品目时用模板的行
        /// </summary>
        private List<CigaretteZBMX1Entity> GetZBMX1Rows(Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            // The template rows are read even when they are then discarded, so the ZBMX1 template
            // must exist.
            List<CigaretteZBMX1Entity> rows = ReportHelper.GetTemplate<CigaretteZBMX1Entity>(ZBMX1ModelName, dTemplate[ZBMX1ModelName].MBNR);
            if (dZSPMXX != null && dZSPMXX.Count > 0)
            {
                // Base-data items replace the template rows entirely: three items give rows with
                // ID 1, 2 and 3, each with a fresh 32-character upper-case GUID as ZJ and state
                // Insert, while XSSL, XSE and YNSE are left unset.
                rows.Clear();
                foreach (ZSPMXX item in dZSPMXX.Values)
                {
                    rows.Add(new CigaretteZBMX1Entity()
                    {
                        ID = rows.Count + 1,
                        Project = item.ZSPMMC,
                        ZSPMDM = item.ZSPMDM,
                        SYSL = item.BLSL,
                        DESL = item.DESL,
                        ZJ = Guid.NewGuid().ToString("N").ToUpper(),
                        BES = BaseEntity.BaseEntityState.Insert
                    });
                }
            }
            return rows;
        }

        /// <summary>
        /// 新申报：主表按基础数据的品目，税款计算的期初未缴税额、本期缴纳前期应纳税额、本期预缴税额取基础数据（行 0、1、2），
        /// 附表一从空表开始
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromNull(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate, ConsumptionTaxBaseDataEntity baseData)
        {
            // The helper's shared dLoadingReports collection is cleared before the new forms are
            // generated.
            ReportHelper.dLoadingReports.Clear();
            Dictionary<string, object> reportDictionary = new Dictionary<string, object>();
            reportDictionary.Add(ZBMX1ModelName, ReportHelper.GenerateForm<CigaretteZBMX1Entity>(ZBMX1ModelName, "rgCigaretteZBMX1", dTemplate[ZBMX1ModelName].MBNR, GetZBMX1Rows(dTemplate), IsReadOnly));

            List<CigaretteZBMX2Entity> zbmx2Rows = ReportHelper.GetTemplate<CigaretteZBMX2Entity>(ZBMX2ModelName, dTemplate[ZBMX2ModelName].MBNR);
            // Base-data values fill calculation rows 0 to 2 in order; an empty value keeps the
            // template's content, so a blank YJS leaves row 2 as the template has it.
            string[] basic = { baseData.QCWJSE, baseData.BQJNQQYNSE, baseData.YJS };
            for (int i = 0; i < basic.Length && i < zbmx2Rows.Count; i++)
            {
                if (!string.IsNullOrEmpty(basic[i]))
                {
                    zbmx2Rows[i].NR = basic[i];
                }
            }
            reportDictionary.Add(ZBMX2ModelName, ReportHelper.GenerateForm<CigaretteZBMX2Entity>(ZBMX2ModelName, "rgCigaretteZBMX2", dTemplate[ZBMX2ModelName].MBNR, zbmx2Rows, IsReadOnly));

            List<CigaretteFB1Entity> fb1Rows = ReportHelper.GetTemplate<CigaretteFB1Entity>(FB1ModelName, dTemplate[FB1ModelName].MBNR);
            // Schedule one is given FB1ModelName as its name, while the other two grids get
            // rg-prefixed names; SetReportPanel attaches the add/delete-row handler only to a grid
            // whose Name equals FB1ModelName.
            reportDictionary.Add(FB1ModelName, ReportHelper.GenerateForm<CigaretteFB1Entity>(FB1ModelName, FB1ModelName, dTemplate[FB1ModelName].MBNR, fb1Rows, IsReadOnly));
            return reportDictionary;
        }

        /// <summary>
        /// 附表一的卷烟类别、卷烟类型：存的是代码，界面下拉的键是代码、值是名称（存的若是名称也认）
        /// </summary>
        private static void SetFB1Choice(CigaretteFB1Entity row, string JYLB, string JYLX)
        {
            if (!string.IsNullOrEmpty(JYLB))
            {
                // The stored text, trimmed, is matched against either a dropdown key or its
                // display name: with an entry {K1: V1}, stored "V1" gives key K1 and value V1.
                // With no match, FirstOrDefault yields a pair whose key and value are null, so
                // both fall back to the raw stored text, and GetFB1Code later returns that text as
                // the code.
                KeyValuePair<string, string> lb = row.JYLBLIST.FirstOrDefault(p => p.Key == JYLB.Trim() || p.Value == JYLB.Trim());
                row.JYLBKey = lb.Key ?? JYLB;
                row.JYLBValue = lb.Value ?? JYLB;
            }
            if (!string.IsNullOrEmpty(JYLX))
            {
                KeyValuePair<string, string> lx = row.TransactionTypes.FirstOrDefault(p => p.Key == JYLX.Trim() || p.Value == JYLX.Trim());
                row.JYLXKey = lx.Key ?? JYLX;
                row.JYLXValue = lx.Value ?? JYLX;
            }
        }

        /// <summary>
        /// 附表一的代码：下拉的键，没有时按名称在下拉中找；找不到为空
        /// </summary>
        private static string GetFB1Code(string key, string value, Dictionary<string, string> list)
        {
            // A non-empty key is returned as it is, without checking the list.
            if (!string.IsNullOrEmpty(key))
            {
                return key;
            }
            if (string.IsNullOrEmpty(value) || list == null)
            {
                return null;
            }
            // Otherwise the first entry whose name or key equals the trimmed value supplies the
            // code; a null value, a null list or no match returns null, which validation reports
            // as an unchosen category or type.
            foreach (KeyValuePair<string, string> item in list)
            {
                if (item.Value == value.Trim() || item.Key == value.Trim())
                {
                    return item.Key;
                }
            }
            return null;
        }

        /// <summary>
        /// Turns a nullable server decimal into cell text; null stays null and is later sent as "0"
        /// by GetSubmitValue.
        /// </summary>
        private static string ToText(decimal? value)
        {
            return value.HasValue ? value.Value.ToString() : null;
        }

        /// <summary>
        /// 以数据库格式（本地）读取本期报表：主表明细一行一条，税款计算按行号，附表一一行一条
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromAccess(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            ReportHelper.dLoadingReports.Clear();
            Dictionary<string, object> dResult = new Dictionary<string, object>();

            // All three tables are queried by the current _CZWDBH, so DrawReport must have set it
            // first.
            List<UC_SB_XFS_JYZBMX1Entity> zbmx1 = new UC_SB_XFS_JYZBMX1BLL().ScreenUC_SB_XFS_JYZBMX1(new UC_SB_XFS_JYZBMX1Entity() { CZWDBH = _CZWDBH });
            List<CigaretteZBMX1Entity> zbmx1Rows;
            if (zbmx1 != null && zbmx1.Count > 0)
            {
                zbmx1Rows = new List<CigaretteZBMX1Entity>();
                // Rows are ordered by CZWDXH, with null treated as 0, and renumbered from 1; each
                // keeps its stored ZJ and is marked Unchanged.
                foreach (UC_SB_XFS_JYZBMX1Entity row in zbmx1.OrderBy(p => p.CZWDXH ?? 0))
                {
                    zbmx1Rows.Add(new CigaretteZBMX1Entity()
                    {
                        ID = zbmx1Rows.Count + 1,
                        ZJ = row.ZJ,
                        ZSPMDM = row.BBXMBM,
                        Project = string.IsNullOrEmpty(row.Project) ? row.BBXMMC : row.Project,
                        SYSL = row.SYSL,
                        DESL = row.DESL,
                        XSSL = row.XSSL,
                        XSE = row.XSE,
                        YNSE = row.YNSE,
                        BES = BaseEntity.BaseEntityState.Unchanged
                    });
                }
            }
            else
            {
                // With no saved detail rows, the base-data items or the template rows are used
                // instead, in state Insert.
                zbmx1Rows = GetZBMX1Rows(dTemplate);
            }
            dResult.Add(ZBMX1ModelName, ReportHelper.GenerateForm<CigaretteZBMX1Entity>(ZBMX1ModelName, "rgCigaretteZBMX1", dTemplate[ZBMX1ModelName].MBNR, zbmx1Rows, IsReadOnly));

            List<UC_SB_XFS_JYZBMX2Entity> zbmx2 = new UC_SB_XFS_JYZBMX2BLL().ScreenUC_SB_XFS_JYZBMX2(new UC_SB_XFS_JYZBMX2Entity() { CZWDBH = _CZWDBH });
            List<CigaretteZBMX2Entity> zbmx2Rows = ReportHelper.GetTemplate<CigaretteZBMX2Entity>(ZBMX2ModelName, dTemplate[ZBMX2ModelName].MBNR);
            if (zbmx2 != null)
            {
                // Saved calculation rows are applied to the template rows by position after
                // ordering. Only a non-empty ZJ or NR overwrites, every matched row becomes
                // Unchanged, and template rows beyond the saved count keep their own state.
                List<UC_SB_XFS_JYZBMX2Entity> ordered = zbmx2.OrderBy(p => p.CZWDXH ?? 0).ToList();
                for (int i = 0; i < ordered.Count && i < zbmx2Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(ordered[i].ZJ)) { zbmx2Rows[i].ZJ = ordered[i].ZJ; }
                    if (!string.IsNullOrEmpty(ordered[i].NR)) { zbmx2Rows[i].NR = ordered[i].NR; }
                    zbmx2Rows[i].BES = BaseEntity.BaseEntityState.Unchanged;
                }
            }
            dResult.Add(ZBMX2ModelName, ReportHelper.GenerateForm<CigaretteZBMX2Entity>(ZBMX2ModelName, "rgCigaretteZBMX2", dTemplate[ZBMX2ModelName].MBNR, zbmx2Rows, IsReadOnly));

            List<UC_SB_XFS_JYFB1Entity> fb1 = new UC_SB_XFS_JYFB1BLL().ScreenUC_SB_XFS_JYFB1(new UC_SB_XFS_JYFB1Entity() { CZWDBH = _CZWDBH });
            List<CigaretteFB1Entity> fb1Rows = ReportHelper.GetTemplate<CigaretteFB1Entity>(FB1ModelName, dTemplate[FB1ModelName].MBNR);
            // The template rows are dropped only when saved rows exist; otherwise schedule one
            // shows the template rows.
            if (fb1 != null && fb1.Count > 0)
            {
                fb1Rows.Clear();
                foreach (UC_SB_XFS_JYFB1Entity row in fb1.OrderBy(p => p.CZWDXH ?? 0))
                {
                    CigaretteFB1Entity entity = new CigaretteFB1Entity()
                    {
                        ID = fb1Rows.Count + 1,
                        ZJ = row.ZJ,
                        JYTBZSPTM = row.JYTBZSPTM,
                        JYPHGG = row.JYPHGG,
                        XEJG = row.XEJG,
                        XSSL = row.XSSL,
                        XSE = row.XSE,
                        BZ = row.BZ
                    };
                    // Category and type are resolved against the row's dropdown lists before the
                    // state is set to Unchanged.
                    SetFB1Choice(entity, row.JYLB, row.JYLX);
                    entity.BES = BaseEntity.BaseEntityState.Unchanged;
                    fb1Rows.Add(entity);
                }
            }
            dResult.Add(FB1ModelName, ReportHelper.GenerateForm<CigaretteFB1Entity>(FB1ModelName, FB1ModelName, dTemplate[FB1ModelName].MBNR, fb1Rows, IsReadOnly));
            // Keys are recorded only after all three grids are built, and only for Unchanged rows
            // that have a ZJ.
            RememberSavedRows(zbmx1Rows);
            RememberSavedRows(zbmx2Rows);
            RememberSavedRows(fb1Rows);
            return dResult;
        }

        /// <summary>
        /// 以标准格式（服务器）读取本期报表，同本地的读法
        /// </summary>
        private Dictionary<string, object> ReportLoadingFromOracle(bool IsReadOnly, Dictionary<string, UC_SB_BBMBEntity> dTemplate)
        {
            ReportHelper.dLoadingReports.Clear();
            Dictionary<string, object> dResult = new Dictionary<string, object>();
            SB_XFS_JYZBMX1Entity[] zbmx1;
            SB_XFS_JYZBMX2Entity[] zbmx2;
            SB_XFS_JYFB1Entity[] fb1;
            // One service client serves all three queries and is disposed at the end of the using
            // block, before any row is converted.
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                zbmx1 = client.ScreenSB_XFS_JYZBMX1(App.loginResultEntity.userEntity, new SB_XFS_JYZBMX1Entity() { CZWDBH = _CZWDBH });
                zbmx2 = client.ScreenSB_XFS_JYZBMX2(App.loginResultEntity.userEntity, new SB_XFS_JYZBMX2Entity() { CZWDBH = _CZWDBH });
                fb1 = client.ScreenSB_XFS_JYFB1(App.loginResultEntity.userEntity, new SB_XFS_JYFB1Entity() { CZWDBH = _CZWDBH });
            }

            List<CigaretteZBMX1Entity> zbmx1Rows;
            if (zbmx1 != null && zbmx1.Length > 0)
            {
                zbmx1Rows = new List<CigaretteZBMX1Entity>();
                // Same ordering and renumbering as the local path, but here Project always comes
                // from BBXMMC and the decimal fields are converted with ToText.
                foreach (SB_XFS_JYZBMX1Entity row in zbmx1.OrderBy(p => p.CZWDXH ?? 0))
                {
                    zbmx1Rows.Add(new CigaretteZBMX1Entity()
                    {
                        ID = zbmx1Rows.Count + 1,
                        ZJ = row.ZJ,
                        ZSPMDM = row.BBXMBM,
                        Project = row.BBXMMC,
                        SYSL = ToText(row.SYSL),
                        DESL = ToText(row.DESL),
                        XSSL = ToText(row.XSSL),
                        XSE = ToText(row.XSE),
                        YNSE = ToText(row.YNSE),
                        BES = BaseEntity.BaseEntityState.Unchanged
                    });
                }
            }
            else
            {
                zbmx1Rows = GetZBMX1Rows(dTemplate);
            }
            dResult.Add(ZBMX1ModelName, ReportHelper.GenerateForm<CigaretteZBMX1Entity>(ZBMX1ModelName, "rgCigaretteZBMX1", dTemplate[ZBMX1ModelName].MBNR, zbmx1Rows, IsReadOnly));

            List<CigaretteZBMX2Entity> zbmx2Rows = ReportHelper.GetTemplate<CigaretteZBMX2Entity>(ZBMX2ModelName, dTemplate[ZBMX2ModelName].MBNR);
            if (zbmx2 != null)
            {
                List<SB_XFS_JYZBMX2Entity> ordered = zbmx2.OrderBy(p => p.CZWDXH ?? 0).ToList();
                for (int i = 0; i < ordered.Count && i < zbmx2Rows.Count; i++)
                {
                    if (!string.IsNullOrEmpty(ordered[i].ZJ)) { zbmx2Rows[i].ZJ = ordered[i].ZJ; }
                    // NR is converted with ToString only when it is not null; a null keeps the
                    // template text.
                    if (ordered[i].NR != null) { zbmx2Rows[i].NR = ordered[i].NR.ToString(); }
                    zbmx2Rows[i].BES = BaseEntity.BaseEntityState.Unchanged;
                }
            }
            dResult.Add(ZBMX2ModelName, ReportHelper.GenerateForm<CigaretteZBMX2Entity>(ZBMX2ModelName, "rgCigaretteZBMX2", dTemplate[ZBMX2ModelName].MBNR, zbmx2Rows, IsReadOnly));

            List<CigaretteFB1Entity> fb1Rows = ReportHelper.GetTemplate<CigaretteFB1Entity>(FB1ModelName, dTemplate[FB1ModelName].MBNR);
            if (fb1 != null && fb1.Length > 0)
            {
                fb1Rows.Clear();
                foreach (SB_XFS_JYFB1Entity row in fb1.OrderBy(p => p.CZWDXH ?? 0))
                {
                    CigaretteFB1Entity entity = new CigaretteFB1Entity()
                    {
                        ID = fb1Rows.Count + 1,
                        ZJ = row.ZJ,
                        JYTBZSPTM = row.JYTBZSPTM,
                        JYPHGG = row.JYPHGG,
                        XEJG = ToText(row.XEJG),
                        XSSL = ToText(row.XSSL),
                        XSE = ToText(row.XSE),
                        BZ = row.BZ
                    };
                    SetFB1Choice(entity, row.JYLB, row.JYLX);
                    entity.BES = BaseEntity.BaseEntityState.Unchanged;
                    fb1Rows.Add(entity);
                }
            }
            dResult.Add(FB1ModelName, ReportHelper.GenerateForm<CigaretteFB1Entity>(FB1ModelName, FB1ModelName, dTemplate[FB1ModelName].MBNR, fb1Rows, IsReadOnly));
            RememberSavedRows(zbmx1Rows);
            RememberSavedRows(zbmx2Rows);
            RememberSavedRows(fb1Rows);
            return dResult;
        }

        /// <summary>
        /// 读入的已存行（状态为未改动）记为存过的行，之后按更改保存
        /// </summary>
        private void RememberSavedRows<T>(List<T> rows) where T : BaseEntity
        {
            foreach (T row in rows)
            {
                // ZJ is read by reflection from the runtime type, so every row type passed here
                // needs a public ZJ property; otherwise GetProperty returns null and the GetValue
                // call throws.
                string key = row.GetType().GetProperty("ZJ").GetValue(row, null) as string;
                // Rows built from base data or templates are in state Insert and are not recorded,
                // and neither are rows with an empty key.
                if (row.BES == BaseEntity.BaseEntityState.Unchanged && !string.IsNullOrEmpty(key))
                {
                    savedRowKeys.Add(key);
                }
            }
        }

        /// <summary>
        /// 报表加载：主表两部分放在主表页的第 1、2 行，附表一放在附表页；之后算一遍公式（本期应补（退）税额等）
        /// </summary>
        private void ReportShow(Dictionary<string, object> reportDictionary)
        {
            // Main-table details go in grid row 1 of the main page and the calculation in row 2;
            // schedule one goes in row 1 of its own page.
            rdgCigaretteZBMX1 = reportDictionary[ZBMX1ModelName] as ReportDataGrid<CigaretteZBMX1Entity>;
            SetReportPanel<CigaretteZBMX1Entity>(gCigaretteZB, 1, rdgCigaretteZBMX1);
            rdgCigaretteZBMX2 = reportDictionary[ZBMX2ModelName] as ReportDataGrid<CigaretteZBMX2Entity>;
            SetReportPanel<CigaretteZBMX2Entity>(gCigaretteZB, 2, rdgCigaretteZBMX2);
            rdgCigaretteFB1 = reportDictionary[FB1ModelName] as ReportDataGrid<CigaretteFB1Entity>;
            SetReportPanel<CigaretteFB1Entity>(gCigaretteFB1, 1, rdgCigaretteFB1);
            // Formulas are re-run for the two main-table grids only, so their derived cells
            // reflect the loaded values.
            rdgCigaretteZBMX1.RepeatComputationalFormulaGLBB();
            rdgCigaretteZBMX2.RepeatComputationalFormulaGLBB();
            // dicReport keeps the full set of grids, keyed by model name.
            dicReport = reportDictionary;
        }

        /// <summary>
        /// 将报表控件放进页中（同 UCXQC.SetReportPanel；附表一可增删行）
        /// </summary>
        private void SetReportPanel<T>(Grid panel, int rowNumber, ReportDataGrid<T> reportDataGrid)
        {
            Grid.SetRow(reportDataGrid, rowNumber);
            panel.Children.Add(reportDataGrid);
            reportDataGrid.CellValueChange += new ReportDataGrid<T>.CellValueChangeHandler(CellValueChange);
            // Only the schedule-one grid gets the add/delete-row handler.
            if (reportDataGrid.Name == FB1ModelName)
            {
                reportDataGrid.DeleteOrAddRow += new ReportDataGrid<T>.DeleteOrAddRowHandler(reportDataGrid_DeleteOrAddRow);
            }
            reportDataGrid.FormTheInitialization = false;
            // RegisterName lets the grid be found by its Name; WPF throws if that name is already
            // registered, which is why RemoveReports unregisters before a redraw.
            RegisterName(reportDataGrid.Name, reportDataGrid);
        }

        /// <summary>
        /// 可填写的单元格：主表品目名称和两种税率（第 1～3 列）、税款计算的基础数据行（0～2 行）不可填，其余按模板
        /// </summary>
        private void SetReportAvailableRowOrColumn()
        {
            // Skipped for an empty detail grid, where Count - 1 would give row -1; otherwise
            // columns 1 to 3 of every row are locked, for example rows 0 to 2 when there are three
            // items.
            if (rdgCigaretteZBMX1.DataSource.Count > 0)
            {
                rdgCigaretteZBMX1.SetCellIsReadOnly(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 3, RowPoint = rdgCigaretteZBMX1.DataSource.Count - 1 }, true);
            }
            // Columns 1 and 2 of calculation rows 0 to 2, the rows prefilled from base data, are
            // locked; rows 3 and 4 stay as the template sets them.
            rdgCigaretteZBMX2.SetCellIsReadOnly(new GridPointEntity() { ColumnPoint = 1, RowPoint = 0 }, new GridPointEntity() { ColumnPoint = 2, RowPoint = 2 }, true);
        }

        /// <summary>
        /// 重画前去掉已放进页中的报表（各报表控件最后放入、按名注册）
        /// </summary>
        private void RemoveReports()
        {
            // Each grid is unregistered by name and removed from its page, so that SetReportPanel
            // can register a grid with the same name again.
            if (rdgCigaretteZBMX1 != null) { UnregisterName(rdgCigaretteZBMX1.Name); gCigaretteZB.Children.Remove(rdgCigaretteZBMX1); }
            if (rdgCigaretteZBMX2 != null) { UnregisterName(rdgCigaretteZBMX2.Name); gCigaretteZB.Children.Remove(rdgCigaretteZBMX2); }
            if (rdgCigaretteFB1 != null) { UnregisterName(rdgCigaretteFB1.Name); gCigaretteFB1.Children.Remove(rdgCigaretteFB1); }
            rdgCigaretteZBMX1 = null;
            rdgCigaretteZBMX2 = null;
            rdgCigaretteFB1 = null;
        }

        /// <summary>
        /// 本期应补（退）税额：税款计算第 3 行（bqYbtse）
        /// </summary>
        private double GetYbtse()
        {
            // Before any grid exists, or with fewer than four calculation rows, the result is 0.
            if (rdgCigaretteZBMX2 == null || rdgCigaretteZBMX2.DataSource.Count < 4)
            {
                return 0;
            }
            // Index 3 is the row sent as bqYbtse. Commas are stripped and unparsable text,
            // including "— —", gives 0, so "1,234.56" returns 1234.56, which Submit compares with
            // 1.
            string value = rdgCigaretteZBMX2.DataSource[3].NR;
            double result;
            return double.TryParse((value ?? "").Replace(",", ""), out result) ? result : 0;
        }
        #endregion
    }
}
