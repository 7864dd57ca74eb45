/*
 * Builds and resets the tabbed financial-report views of UCCommonFinancialTable. Each tab holds a
 * header (date picker, optional combo box) and one or more ReportDataGrid instances generated from
 * template XML fetched through ServerConfigManager. Most steps share the control's fields _PZZLDM,
 * _CZWDBH, dtSSKSRQ, dtSSJSRQ and this.Name, which set which controls, templates and saved data
 * apply. The "FromAccess" variants also record grids in dicTab, ListChioseReport and TBBD, which
 * CollapsedReports then reads to decide which tabs stay visible for the current YearReportProcess.
 * Other members reset a report, update its declaration record, and reload it in the background
 * when the period date changes.
 */
using Mibeto.KJPT.Client.Server;
using Mibeto.KJPT.Client.Server.MibetoService;
using Mibeto.KJPT.Client.Server.CWBBService;
using Mibeto.KJPT.ClientBLL;

using Mibeto.KJPT.ClientEntity.GeneralEntity.MyClasses;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SB_CWBB_GY_4LEntity = Mibeto.KJPT.Client.Server.CWBBService.SB_CWBB_GY_4LEntity;
using SB_SBJLBEntity = Mibeto.KJPT.Client.Server.MibetoService.SB_SBJLBEntity;
using UserManagementEntity = Mibeto.KJPT.Client.Server.CWBBService.UserManagementEntity;

namespace Mibeto.KJPT.Client.Commons.UserControls
{
    /// <summary>
    /// UCCommonFinancialTable.xaml 的交互逻辑
    /// </summary>
    public partial class UCCommonFinancialTable : UserControl
    {
        #region 共用函数
        /// <summary>
        /// Both ZJ and CZWDBH are set to the current document number, and PZZLDM and SBLBDM both
        /// take _PZZLDM. The apply key comes from Common.GetApplyKey with the tax id, report code
        /// and period dates. SBZT is written as 2, the saver is the logged-in user's YHGLGUID, and
        /// the save time comes from the server clock, not the local machine.
        /// </summary>
        private void UpdateSBJL()
        {//报表申报后修改申报记录表
            ServerConfigManager.UpdateSB_SBJLB(new SB_SBJLBEntity() { ZJ = _CZWDBH, CZWDBH = _CZWDBH, F_SBZB_ZJ = Common.GetApplyKey(App.SelectedQYXX.QYSH, _PZZLDM, dtSSKSRQ, dtSSJSRQ), NSRDZDAH = App.SelectedQYXX.QYBZZD_1, NSRSBH = App.SelectedQYXX.QYSH, NSRMC = App.SelectedQYXX.QYMC, PZZLDM = _PZZLDM, SBLBDM = _PZZLDM, SSSQQ = dtSSKSRQ, SSSQZ = dtSSJSRQ, SBZT = 2, BCR = App.loginResultEntity.YHGLGUID, BCSJ = Common.GetServerDataTime() });
        }

        /// <summary>
        /// 零申报初始化
        /// </summary>
        /// <param name="GNZJ"></param>
        private void ReportZeroInit(string GNZJ)
        {

            // Later lookups such as ReportInitClass.ReportHeadCombox(this.Name) and
            // ReportRepayAKindnessDatePicker(this.Name) key on this name, so setting it first
            // decides which header controls later appear.
            this.Name = GNZJ;

            // The ref arguments let ReportInitClass overwrite the report code, period start,
            // period end and document number for GNZJ. This must run before ResetReport, which
            // deletes by _CZWDBH.
            ReportInitClass.ReportZeroInit(GNZJ, ref _PZZLDM, ref dtSSKSRQ, ref dtSSJSRQ, ref _CZWDBH);

            // Clears any previously saved data for the document number just assigned, so the zero
            // declaration starts empty.
            ResetReport();

            isZeroSB = true;

            // In ReportDataGridCreateFromAccess, _TBZT equal to "0" makes the add/delete grid for
            // template S83c96a15344429890a661b88b0b2300 start with an empty data source.
            _TBZT = "0";

            // Stale messages from an earlier report are dropped so they are not shown against the
            // zero declaration.
            ReturnMessage.Clear();

            ReportVerificationClass.ErrMessage.Clear();

        }

        /// <summary>
        /// 删除保存的报表
        /// </summary>
        private void ResetReport()
        {
            // The using block disposes the service client once both deletions have been issued.
            using (MibetoServiceClient client = Common.GenerateMibetoServiceClient())
            {
                // The report is deleted through the remote service first, and then again through
                // UC_CWBBDeleteReportBLL. Both deletions are keyed only by _CZWDBH.
                client.GYDeleteFinancialStatementReport(App.loginResultEntity.userEntity, _CZWDBH);

                UC_CWBBDeleteReportBLL cwbbSave = new UC_CWBBDeleteReportBLL();
                
                cwbbSave.GYDeleteFinancialStatementReport(_CZWDBH);

            }
        }

        /// <summary>
        /// 下载查询时的刷新报表
        /// </summary>
        /// <param name="sender"></param>
        private void ReloadReport(object sender, DatePicker dp)
        {
            try
            {
                // SelectedDate is a nullable DateTime. Convert.ToDateTime on a null value yields
                // DateTime.MinValue, so an empty picker does not throw here.
                DateTime BBRQ = Convert.ToDateTime(dp.SelectedDate);

                // Only the month numbers of the current period are compared, not the years. For
                // example, a period running from month 1 to month 3 gives v = 2 (a quarter), month
                // 1 to month 12 gives 11 (a year), and a single month gives 0.
                int v = dtSSJSRQ.Month - dtSSKSRQ.Month;

                DateTime d1 = new DateTime();

                DateTime d2 = new DateTime();

                switch (v)
                {
                    case 0:
                        // Monthly period: the new period is the whole month that contains the
                        // chosen date.
                        d1 = Common.FirstDayOfMonth( BBRQ);
                        d2 = Common.LastDayOfMonth(BBRQ);
                        break;
                    // Quarterly period: the end is the last day of the chosen month and the start
                    // is the first day two months earlier. A date in month 6 gives months 4
                    // through 6.
                    case 2:
                        d2 = Common.LastDayOfMonth(BBRQ);
                        d1 = new DateTime(d2.AddMonths(-2).Year, d2.AddMonths(-2).Month, 1);
                        break;
                    // Yearly period: twelve months ending with the chosen month. A date in month
                    // 12 gives months 1 through 12 of that year.
                    case 11:
                        d2 = Common.LastDayOfMonth(BBRQ);
                        d1 = new DateTime(d2.AddMonths(-11).Year, d2.AddMonths(-11).Month, 1);
                        break;
                    // For case 1 and any other difference, d1 and d2 keep their default DateTime
                    // value, and that default is what gets written into the status entry below.
                    case 1:

                        break;
                    default:
                        break;
                }

                #region 选择日期后改变了报表所属期
                // The new period is stored as yyyy-MM-dd strings in the status table, keyed first
                // by the selected enterprise's tax id and then by report code.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQZ = d2.ToString("yyyy-MM-dd");

                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBSSQQ = d1.ToString("yyyy-MM-dd");

                // Both period fields are reset to DateTime.MinValue before the background load
                // starts. The new period is carried only by the status entries written above.
                dtSSKSRQ = DateTime.MinValue;

                dtSSJSRQ = DateTime.MinValue;

                App.ApplyEndDateForFinancial = BBRQ;

                // Changing the period returns the report's status to code "01" with the name 未申报,
                // so the newly chosen period is treated as undeclared.
                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBZT_DM = "01";

                App.EnterpriseReportStatusList[App.SelectedQYXX.QYSH][_PZZLDM].SBZT_MC = "未申报";

                dpRepayAKindness(false);
                #endregion

                // DoWork and RunWorkerCompleted are attached before RunWorkerAsync, so both
                // handlers are in place for this run. A new worker is created on each reload.
                BackgroundWorker ReportLoadingWorker = new BackgroundWorker();

                ReportLoadingWorker.DoWork += new DoWorkEventHandler(ReportLoadingWorker_DoWork);

                ReportLoadingWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportLoadingWorker_RunWorkerCompleted);

                ReportLoadingWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 报表列表及报表头初始化
        /// </summary>
        /// <param name="Table"></param>
        private void ReportListInitHead(TableControlEntity Table)
        {
            try
            {
                DatePicker DateRq = new DatePicker();

                // The "D" prefix gives a name that starts with a letter, which WPF requires. The
                // GUID in "N" format has 32 hex digits, and dropping the first leaves 31.
                DateRq.Name = "D" + System.Guid.NewGuid().ToString("N").Substring(1);

                DateRq.PreviewMouseDown += new MouseButtonEventHandler(dpBBRQ_PreviewMouseDown);

                // Report code BDA0610611 routes date changes to dpSSQZ_SelectedDateChanged; every
                // other code uses dpBBRQ_SelectedDateChanged.
                if (_PZZLDM == "BDA0610611")
                {
                    DateRq.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(dpSSQZ_SelectedDateChanged);
                }
                else
                {
                    DateRq.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(dpBBRQ_SelectedDateChanged);
                }

                // The picker starts disabled and shows today's date taken from the server clock.
                DateRq.IsEnabled = false;

                DateRq.Text = Common.GetServerDataTime().ToString("yyyy-MM-dd");

                ScrollViewer scrol = new ScrollViewer();

                Grid gd = new Grid();

                // The tab title comes from the first template entry, so ListSB_BBMB must contain
                // at least one element.
                TabItem ti = ReportHelper.ReportTabItemInit(scrol, gd, this.Resources, Table.ListSB_BBMB[0].ITEMNANE);

                if (Table.ListSB_TABLEITEM != null)
                {
                    // The header is built only when the table defines head items. It receives the
                    // current period start and end as yyyy-MM-dd strings and the report code.
                    ReportHelper.AddTableHeadControl(gd, Table, DateRq, new UC_JRQYCWGYXXFKEntity() { SSSQQ = dtSSKSRQ.ToString("yyyy-MM-dd"), SSSQZ = dtSSJSRQ.ToString("yyyy-MM-dd"), CWBBLBDM = _PZZLDM });
                }

                tabReport.Items.Add(ti);
            }
            catch (Exception ex)
            {
                // Unlike most methods here, which rethrow, failures in this method are shown to
                // the user in a message box and the tab is not added.
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }

        /// <summary>
        /// Same steps as ReportListInitHead, line for line: a disabled server-dated picker, a tab
        /// titled from the first template, and an optional header.
        /// </summary>
        private void ReportListInitHeadFromAccess(TableControlEntity Table)
        {
            try
            {
                DatePicker DateRq = new DatePicker();

                DateRq.Name = "D" + System.Guid.NewGuid().ToString("N").Substring(1);

                DateRq.PreviewMouseDown += new MouseButtonEventHandler(dpBBRQ_PreviewMouseDown);

                if (_PZZLDM == "BDA0610611")
                {
                    DateRq.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(dpSSQZ_SelectedDateChanged);
                }
                else
                {
                    DateRq.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(dpBBRQ_SelectedDateChanged);
                }

                DateRq.IsEnabled = false;

                DateRq.Text = Common.GetServerDataTime().ToString("yyyy-MM-dd");

                ScrollViewer scrol = new ScrollViewer();

                Grid gd = new Grid();

                TabItem ti = ReportHelper.ReportTabItemInit(scrol, gd, this.Resources, Table.ListSB_BBMB[0].ITEMNANE);

                if (Table.ListSB_TABLEITEM != null)
                {
                    ReportHelper.AddTableHeadControl(gd, Table, DateRq, new UC_JRQYCWGYXXFKEntity() { SSSQQ = dtSSKSRQ.ToString("yyyy-MM-dd"), SSSQZ = dtSSJSRQ.ToString("yyyy-MM-dd"), CWBBLBDM = _PZZLDM });
                }

                tabReport.Items.Add(ti);
            }
            catch (Exception ex)
            {
                Common.ShowErrorMesssgeBoxMibeto(ex.Message);
            }
        }



        /// <summary>
        /// 创建ReportDataGrid
        /// </summary>
        /// <param name="Table"></param>
        /// <returns></returns>
        private ReportDataGrid<SB_MBBEntity> ReportDataGridCreate(TableControlEntity Table)
        {

            try
            {
                // GXSJ is parsed with DateTime.Parse. A value that cannot be parsed raises a
                // FormatException, which the catch block rethrows.
                string strXml = ServerConfigManager.ScreenReportBusiness(Table.ListSB_BBMB[0].MODENAME, DateTime.Parse(Table.ListSB_BBMB[0].GXSJ));

                // Only a Formula element whose CDATA is exactly empty is filled with
                // strFormualXML. A Formula element that already contains text is left as it is.
                strXml = strXml.Replace("<Formula><![CDATA[]]></Formula>", "<Formula><![CDATA[" + strFormualXML + "]]></Formula>");

                List<SB_MBBEntity> mbList = ReportHelper.GetTemplate<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, strXml);

                // ReportLonding is applied to the raw row list before the grid exists, and again
                // to the finished grid just before it is returned.
                ReportLondingClass.ReportLonding(mbList, Table.ListSB_BBMB[0], _CZWDBH, _LondingFrom);

                // Combo-box items are looked up per template MODENAME. When none exist, null is
                // passed, so ListCombox still runs for every template.
                if (ReportComboxData != null && ReportComboxData.ContainsKey(Table.ListSB_BBMB[0].MODENAME))
                {
                    ReportInitClass.ListCombox(ReportComboxData[Table.ListSB_BBMB[0].MODENAME], mbList, Table.ListSB_BBMB[0].MODENAME);
                }
                else
                {
                    ReportInitClass.ListCombox(null, mbList, Table.ListSB_BBMB[0].MODENAME);
                }

                ReportDataGrid<SB_MBBEntity> ReportConn;

                // An add/delete-style table whose first row has no key gets its add/delete
                // buttons, then an emptied data source that is rebound, so the grid starts with no
                // rows. An empty mbList would throw on mbList[0].
                if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True") && mbList[0].ZJ == null)
                {
                    ReportConn = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strXml, mbList, false);

                    ReportInitClass.SetIsAddOrDeleteButtonShow(ReportConn);

                    ReportConn.DataSource.Clear();

                    ReportConn.DataBinding(ReportConn.DataSource);
                }
                else
                {
                    // Every other template is generated with the same arguments but keeps its rows
                    // and gets no button setup here.
                    ReportConn = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strXml, mbList, false);
                }

                ReportLondingClass.ReportLonding(ReportConn, Table.ListSB_BBMB[0], _CZWDBH, _LondingFrom);

                return ReportConn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 获取A100000表第23行的金额
        /// </summary>
        private void GetA100000_23()
        {
            try
            {
                // The query is made with a new, empty UserManagementEntity rather than the
                // logged-in user's entity.
                UserManagementEntity loginUserResultEntity = new UserManagementEntity();
                List<SB_CWBB_GY_4LEntity> ListSB_CWBB_GY_4LEntity = ServerConfigManager.ScreenSB_CWBB_GY_4L(loginUserResultEntity, new SB_CWBB_GY_4LEntity() { CZWDBH = _CZWDBH, MBMC = "Sc354671cf0745828ca02277029f44bb" });
                // Index 22 is the 23rd row, and its L4 value is read only when the list has more
                // than 23 entries. Otherwise A100000_23 keeps its previous value.
                if (ListSB_CWBB_GY_4LEntity != null && ListSB_CWBB_GY_4LEntity.Count() > 23)
                {
                    A100000_23 = ListSB_CWBB_GY_4LEntity[22].L4;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private ReportDataGrid<SB_MBBEntity> ReportDataGridCreateFromAccess(TableControlEntity Table)
        {
            try
            {
                // Fetches and patches the template exactly as ReportDataGridCreate does. Unlike
                // that method, this one does not call ReportLonding on the finished grid.
                string strXml = ServerConfigManager.ScreenReportBusiness(Table.ListSB_BBMB[0].MODENAME, DateTime.Parse(Table.ListSB_BBMB[0].GXSJ));

                strXml = strXml.Replace("<Formula><![CDATA[]]></Formula>", "<Formula><![CDATA[" + strFormualXML + "]]></Formula>");

                List<SB_MBBEntity> mbList = ReportHelper.GetTemplate<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, strXml);

                ReportLondingClass.ReportLonding(mbList, Table.ListSB_BBMB[0], _CZWDBH, _LondingFrom);

                if (ReportComboxData != null && ReportComboxData.ContainsKey(Table.ListSB_BBMB[0].MODENAME))
                {
                    ReportInitClass.ListCombox(ReportComboxData[Table.ListSB_BBMB[0].MODENAME], mbList, Table.ListSB_BBMB[0].MODENAME);
                    // When combo data exists, both ListCombox overloads run: first with the stored
                    // items, then with only the template name.
                    ReportInitClass.ListCombox(Table.ListSB_BBMB[0].MODENAME, mbList);
                }
                else
                {
                    ReportInitClass.ListCombox(null, mbList, Table.ListSB_BBMB[0].MODENAME);
                }


                ReportDataGrid<SB_MBBEntity> ReportConn;

                // This condition and its handling match ReportDataGridCreate: the grid gets
                // add/delete buttons and starts empty.
                if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True") && mbList[0].ZJ == null)
                {
                    ReportConn = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strXml, mbList, false);

                    ReportInitClass.SetIsAddOrDeleteButtonShow(ReportConn);

                    ReportConn.DataSource.Clear();

                    ReportConn.DataBinding(ReportConn.DataSource);

                }
                else if (Table.ListSB_TBODY_STYLE[0].IsAddAndDeleteButton.Contains("True") && Table.ListSB_BBMB[0].MODENAME == "S83c96a15344429890a661b88b0b2300")
                {
                    // This branch is reached only when the first row already has a key. For this
                    // single template the rows are cleared only when _TBZT is "0", which is set by
                    // the zero-declaration path. Otherwise the rows are rebound as they are.
                    ReportConn = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strXml, mbList, false);

                    ReportInitClass.SetIsAddOrDeleteButtonShow(ReportConn);

                    if (_TBZT == "0")
                    {
                        ReportConn.DataSource.Clear();
                    }

                    ReportConn.DataBinding(ReportConn.DataSource);
                }
                else
                {
                    ReportConn = ReportHelper.GenerateForm<SB_MBBEntity>(Table.ListSB_BBMB[0].MODENAME, Table.ListSB_BBMB[0].MODENAME, strXml, mbList, false);

                    // For all other templates, ReportInitClass.IsClearDataSource decides whether
                    // the rows are kept.
                    ReportInitClass.IsClearDataSource(ReportConn);//是否清除DataSource
                }

                return ReportConn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private ComboBox ReportHeadComboBoxCreate()
        {
            ComboBox ReportComBoBox;
            try
            {
                // The method returns null unless ReportHeadCombox reports that this.Name needs a
                // header combo box. Callers must therefore handle a null result.
                ReportComBoBox = null;

                if (ReportInitClass.ReportHeadCombox(this.Name))
                {
                    ReportComBoBox = new ComboBox();

                    // Same naming scheme as the date pickers: the "C" prefix plus 31 GUID hex
                    // digits.
                    ReportComBoBox.Name = "C" + System.Guid.NewGuid().ToString("N").Substring(1);

                    ReportComBoBox.SelectionChanged += new SelectionChangedEventHandler(cb_SelectionChanged);

                    // Items are filled after the SelectionChanged handler is attached, so any
                    // selection made while filling reaches cb_SelectionChanged.
                    ReportInitClass.ReportHeadComboxValue(this.Name, ReportComBoBox);

                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ReportComBoBox;
        }

        private DatePicker ReportRepayAKindnessDatePickerCreate()
        {
            DatePicker DKindnessRq;
            try
            {
                // Null unless ReportRepayAKindnessDatePicker allows a picker for this.Name.
                DKindnessRq = null;

                if (ReportInitClass.ReportRepayAKindnessDatePicker(this.Name))
                {
                    DKindnessRq = new DatePicker();

                    DKindnessRq.Name = "D" + System.Guid.NewGuid().ToString("N").Substring(1);

                    DKindnessRq.PreviewMouseDown += new MouseButtonEventHandler(dpBBRQ_PreviewMouseDown);

                    // Only for report code BDA0610611 is this picker editable, and its changes go
                    // to dpSSQZ_SelectedDateChanged. For all other codes it is read-only.
                    if (_PZZLDM == "BDA0610611")
                    {
                        DKindnessRq.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(dpSSQZ_SelectedDateChanged);

                        DKindnessRq.IsEnabled = true;
                    }
                    else
                    {
                        DKindnessRq.SelectedDateChanged += new EventHandler<SelectionChangedEventArgs>(dpBBRQ_SelectedDateChanged);

                        DKindnessRq.IsEnabled = false;
                    }

                    DKindnessRq.Text = Common.GetServerDataTime().ToString("yyyy-MM-dd");
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return DKindnessRq;
        }

        /// <summary>
        /// 初始化控件字典方法
        /// </summary>
        private void ReportDataGridInit(List<TableControlEntity> ListTable)
        {
            try
            {
                ScrollViewer scrol = new ScrollViewer();

                Grid gd = new Grid();

                ComboBox ReportComBoBox = null;

                // ReportComBoBox stays null when no combo box applies, and AddTableHeadControl
                // receives it as null.
                if (ReportInitClass.ReportHeadCombox(this.Name))
                {
                    ReportComBoBox = ReportHeadComboBoxCreate();
                }

                DatePicker DKindnessRq = null;

                if (ReportInitClass.ReportRepayAKindnessDatePicker(this.Name))
                {
                    DKindnessRq = ReportRepayAKindnessDatePickerCreate();
                }

                // The tab is titled from the first table and is told how many tables it will hold.
                TabItem ti = ReportHelper.ReportTabItemInit(scrol, gd, this.Resources, ListTable[0].ListSB_BBMB[0].ITEMNANE, ListTable.Count);

                if (ListTable[0].ListSB_TABLEITEM != null)
                {
                    ReportInitClass.ReportChangeTabItem(ListTable, ListTable[0].ListSB_BBMB[0].ZJ, null);

                    // Unlike the other header builders, this one also passes SBRQ, today's date
                    // from the server, along with the combo box.
                    ReportHelper.AddTableHeadControl(gd, ListTable[0], DKindnessRq, new UC_JRQYCWGYXXFKEntity() { SSSQQ = dtSSKSRQ.ToString("yyyy-MM-dd"), SSSQZ = dtSSJSRQ.ToString("yyyy-MM-dd"), SBRQ = Common.GetServerDataTime().ToString("yyyy-MM-dd"), CWBBLBDM = _PZZLDM }, ReportComBoBox);
                }

                // One grid is built per table. Each styling call runs on the newly generated grid
                // and is keyed by that table's template ZJ, before the grid is registered and
                // placed.
                for (int i = 0; i < ListTable.Count; i++)
                {
                    ReportDataGrid<SB_MBBEntity> ReportDataGrid = ReportDataGridCreate(ListTable[i]);

                    ReportInitClass.SetIsAddOrDeleteButtonShow(ReportDataGrid);

                    ReportInitClass.ReportHeadMergeCells(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetCellBorderHidden(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetValueBold(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetHeadBold(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetValueAlignment(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetValueColors(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetTitleCellAlignment(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetFooterCellTooltip(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetDatePickerCalendarIsYear(ListTable[i].ListSB_BBMB[0].ZJ,ReportDataGrid);

                    ReportInitClass.SetDatePickerCalendarIsMonthYear(ListTable[i].ListSB_BBMB[0].ZJ,ReportDataGrid);

                    ReportInitClass.SetReportFooterCollapsed(ReportDataGrid);

                    ReportInitClass.SetCellValue(ReportDataGrid, null);

                    ReportInitClass.SetFooterCellValue(ReportDataGrid);

                    ReportInitClass.SetFootText(ReportDataGrid.Name, gd);

                    ReportInitClass.SetRightText(ReportDataGrid.Name, gd);

                    ReportInitClass.SetReportRowCollapsed(ReportDataGrid, null);

                    Dictionary<object, object> Controls = new Dictionary<object, object>();

                    Controls.Add(ListTable[i].ListSB_BBMB[0], ReportDataGrid);

                    // Each template key is added once; the dictionary maps the template entity to
                    // its grid so later code can find the grid by template key.
                    dicLondingReports.Add(ListTable[i].ListSB_BBMB[0].ZJ, Controls);

                    // Only two specific template keys get navigation buttons; for all others the
                    // call adds nothing.
                    ReportChoiceButton(ListTable[i].ListSB_BBMB[0].ZJ, gd);

                    // Panels are numbered from 1, so the first table goes to position 1.
                    SetReportPanel<SB_MBBEntity>(gd, i + 1, ReportDataGrid);
                }

                // The tab is added only after every grid is in place, then the UI is refreshed.
                tabReport.Items.Add(ti);

                ReportInitClass.ReportFreshUI();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void ReportDataGridInitFromAccess(List<TableControlEntity> ListTable)
        {
            try
            {
                ScrollViewer scrol = new ScrollViewer();

                Grid gd = new Grid();

                // The picker is requested without a prior check. It is null when this.Name does
                // not call for one.
                DatePicker DKindnessRq = ReportRepayAKindnessDatePickerCreate();

                TabItem ti = ReportHelper.ReportTabItemInit(scrol, gd, this.Resources, ListTable[0].ListSB_BBMB[0].ITEMNANE, ListTable.Count);

                if (ListTable[0].ListSB_TABLEITEM != null)
                {
                    ReportHelper.AddTableHeadControl(gd, ListTable[0], DKindnessRq, new UC_JRQYCWGYXXFKEntity() { SSSQQ = dtSSKSRQ.ToString("yyyy-MM-dd"), SSSQZ = dtSSJSRQ.ToString("yyyy-MM-dd"), CWBBLBDM = _PZZLDM });
                }

                for (int i = 0; i < ListTable.Count; i++)
                {

                    ReportDataGrid<SB_MBBEntity> ReportDataGrid = ReportDataGridCreateFromAccess(ListTable[i]);


                    // Here the grid is placed in the panel before it is styled, the reverse of the
                    // order in ReportDataGridInit.
                    SetReportPanel<SB_MBBEntity>(gd, i + 1, ReportDataGrid);

                    ReportInitClass.ReportHeadMergeCells(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetCellBorderHidden(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetValueBold(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetHeadBold(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetValueAlignment(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetValueColors(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetFooterCellTooltip(ListTable[i].ListSB_BBMB[0].ZJ, ReportDataGrid);

                    ReportInitClass.SetDatePickerCalendarIsYear(ListTable[i].ListSB_BBMB[0].ZJ,ReportDataGrid);

                    ReportInitClass.SetDatePickerCalendarIsMonthYear(ListTable[i].ListSB_BBMB[0].ZJ,ReportDataGrid);

                    // Colunms is converted to an int with int.Parse, so a non-numeric value
                    // throws. The grid's position and the table count are passed along with it.
                    ReportInitClass.SetReportBoderHidden(ReportDataGrid, i + 1, ListTable.Count, int.Parse(ListTable[i].ListSB_BBMB[0].Colunms.ToString()));

                    CellValueChangeClass.AddRowSetCellIsReadOnly(ReportDataGrid);

                    ReportInitClass.SetFooterCellValue(ReportDataGrid);

                    ReportInitClass.SetReportRowCollapsed(ReportDataGrid, null);

                    // Each entry is recorded as "Colunms|gridName" for later lookup of the grids
                    // in this tab.
                    ListChioseReport.Add(ListTable[i].ListSB_BBMB[0].Colunms + "|" + ReportDataGrid.Name);

                    Dictionary<object, object> Controls = new Dictionary<object, object>();

                    Controls.Add(ListTable[i].ListSB_BBMB[0], ReportDataGrid);

                    dicLondingReports.Add(ListTable[i].ListSB_BBMB[0].ZJ, Controls);

                    // Grids of the A000000 tab and of the annual return fill-form tab are also
                    // kept in dicTab. An existing key is overwritten rather than added again, so
                    // reloading does not throw there.
                    if (ListTable[0].ListSB_BBMB[0].ITEMNANE.Contains("A000000"))
                    {
                        if (dicTab.ContainsKey(ListTable[i].ListSB_BBMB[0].ZJ))
                        {
                            dicTab[ListTable[i].ListSB_BBMB[0].ZJ] = Controls;
                        }
                        else
                        {
                            dicTab.Add(ListTable[i].ListSB_BBMB[0].ZJ, Controls);
                        }
                    }
                    else if (ListTable[0].ListSB_BBMB[0].ITEMNANE.Contains("企业所得税年度纳税申报表填报表单"))
                    {
                        if (dicTab.ContainsKey(ListTable[i].ListSB_BBMB[0].ZJ))
                        {
                            dicTab[ListTable[i].ListSB_BBMB[0].ZJ] = Controls;
                        }
                        else
                        {
                            dicTab.Add(ListTable[i].ListSB_BBMB[0].ZJ, Controls);
                        }
                    }

                    if (ListTable[0].ListSB_BBMB[0].ITEMNANE.Contains("企业所得税年度纳税申报表填报表单"))
                    {
                        // TBBD ends up holding the last grid built for the fill-form tab.
                        // CollapsedReports reads it in OpenAllReport mode.
                        TBBD = ReportDataGrid;
                    }
                }

                // The tab is remembered by type, and in OpenAllReport mode both special tabs are
                // hidden, because that mode shows the selected schedules instead.
                if (ListTable[0].ListSB_BBMB[0].ITEMNANE.Contains("A000000"))
                {
                    TabA00000 = ti;

                    if (YearReportProcess == YearReportProcessEnum.OpenAllReport)
                    {
                        ti.Visibility = System.Windows.Visibility.Hidden;
                    }

                }
                else if (ListTable[0].ListSB_BBMB[0].ITEMNANE.Contains("企业所得税年度纳税申报表填报表单"))
                {
                    TabBD = ti;

                    if (YearReportProcess == YearReportProcessEnum.OpenAllReport)
                    {
                        ti.Visibility = System.Windows.Visibility.Hidden;
                    }
                }

                // This call must come after TBBD is assigned, since the OpenAllReport rule reads
                // TBBD's rows.
                CollapsedReports(ti);

                tabReport.Items.Add(ti);

                // The newest tab is selected, although CollapsedReports may already have selected
                // it or hidden it.
                tabReport.SelectedIndex = tabReport.Items.Count - 1;

                ReportInitClass.ReportFreshUI();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        private void CollapsedReports(TabItem tab)
        {
            // Header is an object compared with Equals against literals, so a tab matches only
            // when its header is a string with exactly that text. A mode not listed leaves the tab
            // untouched.
            switch (YearReportProcess)
            {
                case YearReportProcessEnum.None:
                    if (!tab.Header.Equals("A000000"))
                    {
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else
                    {
                        tab.IsSelected = true;
                    }
                    break;
                // Only the four basic-information and financial-data tabs stay visible in this
                // mode.
                case YearReportProcessEnum.OpenHSQJReport:
                    if (!((tab.Header.Equals("基础信息")) 
                        || (tab.Header.Equals("涉税信息"))
                        || (tab.Header.Equals("财务数据（损益类）"))
                        || (tab.Header.Equals("财务数据（资产类）"))
                        ))
                    {
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                case YearReportProcessEnum.OpenQYInfoReport:
                    if (!(tab.Header.Equals("A000000")))
                    {
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else
                    {
                        tab.IsSelected = true;
                    }
                    break;
                case YearReportProcessEnum.OpenChoseReport:
                    if (!tab.Header.Equals("企业所得税年度纳税申报表填报表单"))
                    {
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else
                    {
                        tab.IsSelected = true;
                    }
                    break;
                case YearReportProcessEnum.OpenAllReport:
                    // The header is trimmed and cut at the first "-", so a header "X-Y" is matched
                    // as "X" against the L1 column of the fill-form grid.
                    string header = tab.Header.ToString().Trim();
                    if (header.Contains("-"))
                    {
                        header = header.Substring(0, header.IndexOf("-"));
                    }
                    // The exact-equality checks use the untrimmed Header. A tab stays visible only
                    // if none of the three rules hides it; a header with no matching L1 row is
                    // never hidden by the second rule.
                    if (tab.Header.Equals("企业所得税年度纳税申报表填报表单") || tab.Header.Equals("A000000"))
                    {
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (TBBD != null && TBBD.DataSource.Where(p => p.L1.Contains(header)).Count() > 0 && (TBBD.DataSource.Where(p => p.L1.Contains(header)).ToList()[0].L3 != "True")){
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else if (tab.Header.Equals("基础信息")
                        || tab.Header.Equals("涉税信息")
                        || tab.Header.Equals("财务数据（损益类）")
                        || tab.Header.Equals("财务数据（资产类）")
                        )
                    {
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    break;
                // Behaves the same as OpenQYInfoReport: only the A000000 tab is shown and
                // selected.
                case YearReportProcessEnum.UpdateQYInfoReport:
                    if (!(tab.Header.Equals("A000000")))
                    {
                        tab.Visibility = System.Windows.Visibility.Hidden;
                    }
                    else
                    {
                        tab.IsSelected = true;
                    }
                    break;
            }
        }

        private void ReportChoiceButton(string MBZJ, Grid gd)
        {
            try
            {
                // ListButton is replaced on every call, so it holds only the buttons for the
                // current template.
                ListButton = new List<Button>();

                switch (MBZJ)
                {
                    case "6082583a0f934d65a8ea715471b24e45"://企业所得税年度纳税申报表（B类适用）附表二
                        Button btnbaocun = new Button();

                        // Button names follow the pattern btnChoice_{template key}_{action}, with
                        // the confirm button aligned right and the back button aligned left.
                        btnbaocun.Name = "btnChoice_" + MBZJ + "_OkChoice";

                        btnbaocun.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

                        btnbaocun.Content = "确定选择";

                        ListButton.Add(btnbaocun);


                        Button btnsvae = new Button();

                        btnsvae.Name = "btnChoice_" + MBZJ + "_Back";

                        btnsvae.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;

                        btnsvae.Content = "上一步";

                        ListButton.Add(btnsvae);
                        break;
                    case "e471ce4c27334f76bf73f570e71dbb2c"://企业所得税年度纳税申报表填报表单
                        Button btnNext = new Button();
                        // In ImportYearAccessReport mode the fill-form gets no Next button, so the
                        // list stays empty and nothing is created.
                        if (YearReportProcess != YearReportProcessEnum.ImportYearAccessReport)
                        {
                            btnNext.Name = "btnChoice_" + MBZJ + "_Next";

                            btnNext.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;

                            btnNext.Content = "下一步";

                            ListButton.Add(btnNext);
                        }
                        break;
                    default:
                        break;
                }

                // CreateButton is called only when this template produced at least one button.
                if (ListButton.Count > 0)
                {
                    CreateButton(MBZJ, gd, ListButton);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
    }





}
